/*
 * Represents a fraction of two ints whose denominator is never 0. Simplify, Amplify and Invert
 * change the instance in place, so the operators clone their operands before calling them. Results
 * are not reduced afterwards.
 */
namespace Edu.Library.Mathematics
{
    public class Fraction
    {
        public int Numerator { get; private set; }
        public int Denominator { get; private set; }

        public Fraction(int numerator, int denominator)
        {
            if (denominator == 0)
            {
                throw new ArgumentException("Denominator cannot be 0!");
            }

            Numerator = numerator;
            Denominator = denominator;
        }

        public Fraction(int numerator) : this(numerator, 1)
        {
        }

        /// <summary>
        /// Repeatedly replaces (a, b) with (b, a % b) until the remainder is 0. For 12 and 18 it
        /// steps through 18,12 then 12,6 then 6,0 and returns 6. b must not be 0.
        /// </summary>
        public static int Euclid(int a, int b)
        {
            int remainder;
            do
            {
                remainder = a % b;
                a = b;
                b = remainder;
            } while (remainder != 0);
            return a;
        }

        public static int SmallestMultiple(int a, int b)
        {
            int euclid = Euclid(a, b);
            // Least common multiple: for 4 and 6 it computes 24 / 2 = 12.
            return (a * b) / euclid;
        }

        public void Simplify()
        {
            // Divides both parts by their greatest common divisor, so 6/8 becomes 3/4.
            int euclid = Euclid(Numerator, Denominator);
            Numerator /= euclid;
            Denominator /= euclid;
        }

        public void Amplify(int factor)
        {
            Numerator *= factor;
            Denominator *= factor;
        }

        public void Invert()
        {
            if (Numerator == 0) {
                throw new ArgumentException("0 cannot be inverted!");
            }
            int swap = Numerator;
            Numerator = Denominator;
            Denominator = swap;
        }

        public override string ToString()
        {
            return $"{Numerator}/{Denominator}";
        }

        public override bool Equals(object? obj)
        {
            Fraction? f = obj as Fraction;
            if (f == null)
            {
                return false;
            }

            // Cross multiplication lets 1/2 and 2/4 compare equal, since 1*4 == 2*2, without
            // reducing either fraction.
            int p = Numerator * f.Denominator;
            int q = Denominator * f.Numerator;

            return p == q;
        }

        public override int GetHashCode()
        {
            Clone().Simplify();
            // Hashes the quotient as a double, so equal fractions such as 1/2 and 2/4 both hash
            // 0.5.
            return ((double) Numerator / Denominator).GetHashCode();
        }

        public Fraction Clone()
        {
            return (MemberwiseClone() as Fraction)!;
        }

        public static Fraction operator *(Fraction f1, Fraction f2)
        {
            // Not reduced: 2/3 * 3/4 gives 6/12.
            return new Fraction(f1.Numerator * f2.Numerator, f1.Denominator * f2.Denominator);
        }

        public static Fraction operator /(Fraction f1, Fraction f2)
        {
            // f2 is cloned so inverting it leaves the caller's fraction unchanged. Dividing by a
            // fraction with numerator 0 throws from Invert.
            var f2i = f2.Clone();
            f2i.Invert();
            return f1 * f2i;
        }

        public static Fraction operator +(Fraction f1, Fraction f2)
        {
            var f1c = f1.Clone();
            var f2c = f2.Clone();

            f1c.Simplify();
            f2c.Simplify();

            // Brings both denominators to their least common multiple: 1/4 + 1/6 becomes 3/12 +
            // 2/12 = 5/12.
            int smp = SmallestMultiple(f1c.Denominator, f2c.Denominator);
            f1c.Amplify(smp / f1c.Denominator);
            f2c.Amplify(smp / f2c.Denominator);

            return new Fraction(f1c.Numerator + f2c.Numerator, smp);
        }

        public static Fraction operator -(Fraction f1, Fraction f2)
        {
            // Subtraction adds f2 multiplied by -1/1, so 1/2 - 1/3 gives 1/6.
            Fraction n = new Fraction(-1) * f2.Clone();
            return f1 + n;
        }
    }
}
