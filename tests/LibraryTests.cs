/*
 * Checks the library's helpers, both as programs compiled and run in the IDE and by direct calls
 * on the test thread. Fractions keep the parts they are given until Simplify is called but compare
 * by value, lists and strings count from one, and the reflection lookups cache their results by
 * type name. Unknown names give null or empty results rather than exceptions, while bad indexes
 * and zero denominators throw.
 */
using Edu.Library;
using Edu.Library.Collections;
using Edu.Library.Helpers;
using Edu.Library.Mathematics;

namespace Edu.Tests
{
  public class LibraryTests
  {
    /// <summary>
    /// Each program runs through the IDE, and the expected text is the whole output box. 3/4
    /// divided by 1/2 is written 6/4: the quotient is not simplified, while 1/4 + 1/6 over the
    /// common denominator 12 is 5/12.
    /// </summary>
    [Theory]
    [InlineData("Esy.Write(new Fraction(1, 4) + new Fraction(1, 6), \" \", new Fraction(3, 4) / new Fraction(1, 2));", "5/12 6/4")]
    [InlineData("Esy.Write(EsyMath.RadToDeg(EsyMath.Pi / 2), \" \", EsyMath.Sqrt(81), \" \", EsyMath.GetRandom(7, 7));", "90 9 7")]
    [InlineData("var list = new EsyStringList(new[] { \"a\", \"b\", \"c\" }); list.RemoveAt(1); Esy.Write(list[1], list.Count);", "b2")]
    [InlineData("Esy.Write(EsyString.Char(\"abc\", 1), EsyString.LastChar(\"abc\"), EsyString.Length(\"abc\"));", "ac3")]
    [InlineData("var file = Path.GetTempFileName(); EsyFile.Write(file, new[] { \"one\" }); EsyFile.AppendLine(file, \"  two \"); Esy.Write(string.Join(\"|\", EsyFile.Read(file))); File.Delete(file);", "one|two")]
    [InlineData("Esy.Write(EsyNamespaces.GetNamespace(\"Fraction\"));", "Edu.Library.Mathematics")]
    [InlineData("Esy.Write(ReflectionHelper.GetMethods(\"Edu.Library.Esy\", typeof(Esy).Assembly).Any(m => m.Name == \"FD\"));", "True")]
    public void LibraryJobsRunInTheIde(string program, string output)
    {
      using var ide = new Ide();
      Assert.Equal(output, ide.Run(program));
    }

    [Fact]
    public void FractionArithmeticAndEquality()
    {
      // The sums here use the smallest common denominator: 1/2 + 1/3 is 3/6 + 2/6, written 5/6.
      var half = new Fraction(1, 2);
      Assert.Equal("5/6", (half + new Fraction(1, 3)).ToString());
      Assert.Equal("1/6", (half - new Fraction(1, 3)).ToString());
      Assert.Equal("3/8", (half * new Fraction(3, 4)).ToString());
      Assert.Equal("1/2", half.ToString());
      // 2/4 equals 1/2 and has the same hash code, so equality compares values, not the stored
      // parts; a string never equals a fraction.
      Assert.Equal(new Fraction(2, 4), half);
      Assert.Equal(new Fraction(2, 4).GetHashCode(), half.GetHashCode());
      Assert.NotEqual(new Fraction(1, 3), half);
      Assert.False(half.Equals("1/2"));

      var f = new Fraction(6, 8);
      // Simplify divides both parts by Euclid's greatest common divisor, 2 for 6/8, and Amplify(3)
      // multiplies both parts back up to 9/12.
      f.Simplify();
      Assert.Equal("3/4", f.ToString());
      f.Amplify(3);
      Assert.Equal("9/12", f.ToString());
      f.Invert();
      Assert.Equal("12/9", f.ToString());
      var zero = new Fraction(0, 5);
      // The divisor of 0 and 5 is 5, so zero simplifies to 0/1.
      zero.Simplify();
      Assert.Equal("0/1", zero.ToString());
      Assert.Equal(6, Fraction.Euclid(12, 18));
      Assert.Equal(12, Fraction.SmallestMultiple(4, 6));
    }

    [Fact]
    public void FractionRejectsZeroDenominatorAndZeroInversion()
    {
      Assert.Throws<ArgumentException>(() => new Fraction(1, 0));
      Assert.Throws<ArgumentException>(() => new Fraction(0).Invert());
      var divisor = new Fraction(0, 3);
      // Dividing by a zero fraction throws and leaves the divisor's parts as 0/3.
      Assert.Throws<ArgumentException>(() => new Fraction(1, 2) / divisor);
      Assert.Equal("0/3", divisor.ToString());
    }

    [Fact]
    public void MathHelpers()
    {
      Assert.Equal(Math.PI, EsyMath.DegToRad(180), 10);
      // Two hundred draws from 1 to 3 hit every value and nothing else, so both bounds are
      // included.
      var drawn = Enumerable.Range(0, 200).Select(i => EsyMath.GetRandom(1, 3)).Distinct().OrderBy(n => n);
      Assert.Equal(new[] { 1, 2, 3 }, drawn);
    }

    [Fact]
    public void ListsAreIndexedFromOne()
    {
      var list = new EsyIntList(new[] { 10, 20, 30 });
      // Index 3 is the last of three items, and RemoveAt(1) removes the first, leaving 20 and 33.
      list[3] = 33;
      list.RemoveAt(1);
      Assert.Equal(new[] { 20, 33 }, list);
      Assert.Equal(20, list[1]);
      // Index 0 and an index past the count both throw.
      Assert.Throws<ArgumentOutOfRangeException>(() => list[0]);
      Assert.Throws<ArgumentOutOfRangeException>(() => list.RemoveAt(3));

      var source = new List<double> { 1.5 };
      // The list copies its source, so adding to the source afterwards leaves the count at 1.
      var copy = new EsyDoubleList(source);
      source.Add(2);
      Assert.Equal(1, copy.Count);
    }

    [Fact]
    public void StringHelpersCountFromOneAndPassNull()
    {
      // Char counts from 1, so index 2 of "abc" is "b" and index 0 throws.
      Assert.Equal("b", EsyString.Char("abc", 2));
      Assert.Equal("a", EsyString.FirstChar("abc"));
      Assert.Throws<ArgumentOutOfRangeException>(() => EsyString.Char("abc", 0));
      Assert.Throws<ArgumentOutOfRangeException>(() => EsyString.LastChar(""));
      // A null string gives length 0, and Char, Trim and ToUpper pass null through.
      Assert.Equal(0, EsyString.Length(null));
      Assert.Null(EsyString.Char(null, 1));
      Assert.Null(EsyString.Trim(null));
      Assert.Null(EsyString.ToUpper(null));
      // Concat skips null parts: "a", null and 1 give "a1".
      Assert.Equal("", EsyString.Concat(null));
      Assert.Equal("a1", EsyString.Concat("a", null, 1));
    }

    [Fact]
    public void FilesAreWrittenAppendedAndReadByLine()
    {
      var file = Path.GetTempFileName();
      try
      {
        // Read trims each line, so " a" and "b " come back as "a" and "b".
        EsyFile.Write(file, new[] { " a", "b " });
        EsyFile.AppendLine(file, "c");
        Assert.Equal(new[] { "a", "b", "c" }, EsyFile.Read(file));
        // Writing one string stores exactly that text, with no line ending.
        EsyFile.Write(file, "x");
        Assert.Equal("x", File.ReadAllText(file));
      }
      finally
      {
        File.Delete(file);
      }
    }

    [Fact]
    public void NamespacesOfKnownAndUnknownNames()
    {
      var names = new[] { "Esy", "EsyFile", "EsyString", "EsyMath", "Fraction", "Turtle", "Color", "EsyList" };
      // An unknown name such as EsyList maps to an empty string.
      Assert.Equal(new[] { "Edu.Library", "Edu.Library.Helpers", "Edu.Library.Helpers", "Edu.Library.Mathematics",
        "Edu.Library.Mathematics", "Edu.Library.Logo", "System.Drawing", "" }, names.Select(EsyNamespaces.GetNamespace));
    }

    [Fact]
    public void ReflectionLooksUpCachesAndToleratesUnknownTypes()
    {
      var library = typeof(Esy).Assembly;
      Assert.Equal(typeof(string), ReflectionHelper.LoadType("System.String"));
      Assert.Equal(typeof(Fraction), ReflectionHelper.LoadType("Edu.Library.Mathematics.Fraction", library));
      Assert.Null(ReflectionHelper.LoadType("Edu.Library.Missing", library));

      var properties = ReflectionHelper.GetProperties("Edu.Library.Mathematics.Fraction", library);
      Assert.Equal(new[] { "Denominator", "Numerator" }, properties.Select(p => p.Name).OrderBy(n => n));
      // The second call, made without the assembly, returns the very same array, because the first
      // call cached it under the type name.
      Assert.Same(properties, ReflectionHelper.GetProperties("Edu.Library.Mathematics.Fraction"));
      Assert.Contains(ReflectionHelper.GetMethods("Edu.Library.Mathematics.Fraction", library), m => m.Name == "Simplify");
      // Looked up again after being cached.
      Assert.NotNull(ReflectionHelper.TryGetProperties("Edu.Library.Mathematics.Fraction", library));
      Assert.NotNull(ReflectionHelper.TryGetMethods("Edu.Library.Mathematics.Fraction", library));
      // An unknown type or a blank name gives an empty result instead of throwing.
      Assert.Empty(ReflectionHelper.GetProperties("Edu.Library.Missing", library));
      Assert.Empty(ReflectionHelper.GetMethods(" ", library));
    }
  }
}
