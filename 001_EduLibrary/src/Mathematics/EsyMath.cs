/*
 * Converts between degrees and radians, takes square roots and draws random integers for beginner
 * code.
 */
namespace Edu.Library.Mathematics
{
    public static class EsyMath
    {
        public static double Pi => Math.PI;

        public static double RadToDeg(double rad)
        {
            return rad * 180 / Math.PI;
        }

        public static double DegToRad(double deg)
        {
            return deg * Math.PI / 180;
        }

        public static int GetRandom(int min, int max)
        {
            var random = new Random();
            // max + 1 makes the upper bound inclusive, so GetRandom(1, 6) returns 1 to 6.
            return random.Next(min, max+1);
        }

        public static double Sqrt(double number) => Math.Sqrt(number);
    }
}
