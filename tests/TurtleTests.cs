/*
 * Checks the turtle's moves and shapes by its pose (XCor, YCor, AlphaCor) and by pixel colours on
 * the IDE's drawing screen. Most tests call Esy directly on the test thread, after an Ide has set
 * Esy.InOut, and call Esy.Reset between cases because that state is static. Heading 0 points up
 * the y axis and grows clockwise.
 */
using Edu.Library;
using Edu.Library.Logo;

namespace Edu.Tests
{
  public class TurtleTests
  {
    static void AssertPose(double x, double y, double alpha)
    {
      // Positions are compared to two decimal places.
      Assert.Equal(x, Esy.XCor, 2);
      Assert.Equal(y, Esy.YCor, 2);
      // The heading is never wrapped: a full turn adds 360.
      Assert.Equal(0, Math.IEEERemainder(Esy.AlphaCor - alpha, 360), 2);
    }

    [Fact]
    public void MovesPenColoursPositionAndHeading()
    {
      using var ide = new Ide();
      Esy.Reset();
      // FD(100) draws black up to (0,100); RT(90) then faces along x, and the pen-up Forward(50)
      // moves to (50,100) without drawing.
      Esy.FD(100);
      Esy.RT(90);
      Esy.PU();
      Esy.Forward(50);
      AssertPose(50, 100, 90);
      Assert.Equal(Color.White.ToArgb(), ide.Pixel(25, 100).ToArgb());
      Esy.PD();
      Esy.PC(Color.Red);
      // BK(100) draws red back to (-50,100) over the span where (-25,100) lies.
      Esy.BK(100);
      Esy.LT(45);
      AssertPose(-50, 100, 45);
      Assert.Equal(Color.Black.ToArgb(), ide.Pixel(0, 50).ToArgb());
      Assert.Equal(Color.Red.ToArgb(), ide.Pixel(-25, 100).ToArgb());

      // BG changes the background but keeps the lines already drawn.
      Esy.BG(Color.Yellow);
      Assert.Equal(Color.Yellow.ToArgb(), ide.Pixel(40, -40).ToArgb());
      Assert.Equal(Color.Black.ToArgb(), ide.Pixel(0, 50).ToArgb());

      Esy.SetXY(30, -20);
      // The point (30,10) lies straight above (30,-20), so the heading becomes 0.
      Esy.Towards(30, 10);
      AssertPose(30, -20, 0);
      Esy.Home();
      AssertPose(0, 0, 0);
      // CS clears the lines and also the yellow background, leaving white at (0,50).
      Esy.CS();
      Assert.Equal(Color.White.ToArgb(), ide.Pixel(0, 50).ToArgb());

      // While the turtle is hidden, DrawTurtle leaves nothing at (-10,0); after ST it draws there
      // in red.
      Esy.HT();
      Esy.DrawTurtle(Color.Red, Color.Red);
      Assert.Equal(Color.White.ToArgb(), ide.Pixel(-10, 0).ToArgb());
      Esy.ST();
      Esy.DrawTurtle(Color.Red, Color.Red);
      Assert.Equal(Color.Red.ToArgb(), ide.Pixel(-10, 0).ToArgb());
    }

    [Fact]
    public void TowardsFacesThePointInEveryQuarter()
    {
      var turtle = new Turtle();
      // From the origin, (1,2) gives atan(1/2) = 26.57 degrees, and points to the left give
      // negative headings, -180 to 0. The query is evaluated by Assert.All, and the turtle never
      // moves, so each Towards starts at the origin.
      var headings = new[] { (1.0, 2.0, 26.57), (1, -2, 153.43), (-1, -2, -153.43), (-1, 2, -26.57), (0, -5, 180), (-3, 0, -90) }
        .Select(target => { turtle.Towards(target.Item1, target.Item2); return Math.Round(turtle.AlphaCor - target.Item3, 2); });
      Assert.All(headings, difference => Assert.Equal(0, difference));

      // Towards the turtle's own position gives -90.
      turtle.Towards(0, 0);
      Assert.Equal(-90, turtle.AlphaCor, 2);
    }

    [Fact]
    public void TurtleOutlineLeavesTheTurtlesLines()
    {
      var turtle = new Turtle();
      turtle.FD(10);
      // The outline is made of 4 lines kept apart from Lines, which holds only the FD(10) line.
      Assert.Equal(4, turtle.GetTurtleLines().Count);
      Assert.Single(turtle.Lines);

      using var ide = new Ide();
      ide.Run("Esy.FD(50); Esy.DrawTurtle(Color.Red, Color.Red); Esy.RT(90); Esy.FD(80); Esy.BG(Color.Yellow); Esy.HT();");
      // After HT, the outline drawn at (0,50) is gone, and the yellow background shows at
      // (-10,50).
      Assert.Equal(Color.Yellow.ToArgb(), ide.Pixel(-10, 50).ToArgb());
    }

    [Fact]
    public void ShapesEndAtTheirStartPose()
    {
      using var ide = new Ide();
      var shapes = new Action<bool>[]
      {
        right => Esy.DrawRectangle(40, 20, right), right => Esy.FillRectangle(9, 5), right => Esy.DrawPolygon(6, 20, right),
        right => Esy.DrawCircle(15, right), right => Esy.DrawTriangle(30, right), right => Esy.FillTriangle(5, right),
        right => Esy.DrawHalfRectangle(8, 4, right), right => Esy.FillHalfRectangle(8, 4, right),
        right => Esy.DrawStar(5, 20), right => Esy.FillCircle(10),
      };
      // Each shape is drawn to both sides from (10,-5), heading 30, and must end at that same
      // pose.
      foreach (var right in new[] { true, false })
      {
        foreach (var shape in shapes)
        {
          Esy.Reset();
          Esy.SetXY(10, -5);
          Esy.RT(30);
          shape(right);
          AssertPose(10, -5, 30);
        }
      }
    }

    [Fact]
    public void FilledShapesFillTheSideTheyAreTold()
    {
      using var ide = new Ide();
      foreach (var right in new[] { true, false })
      {
        Esy.Reset();
        Esy.FillTriangle(60, right);
        Esy.FillHalfRectangle(40, 20, right);
        var side = right ? 1 : -1;
        // A shape drawn to the right fills x > 0 at (30,30) and (5,30), and the mirrored points
        // stay white; the left side is the reverse.
        Assert.Equal(Color.Black.ToArgb(), ide.Pixel(side * 30, 30).ToArgb());
        Assert.Equal(Color.Black.ToArgb(), ide.Pixel(side * 5, 30).ToArgb());
        Assert.Equal(Color.White.ToArgb(), ide.Pixel(-side * 30, 30).ToArgb());
        Assert.Equal(Color.White.ToArgb(), ide.Pixel(-side * 5, 30).ToArgb());
      }
    }

    [Fact]
    public void NotesLastAsTheTempoSays()
    {
      using var ide = new Ide();
      // At tempo 80 a quarter note lasts 60/80 = 0.75 s, a half 1.5 s, a whole 3 s, and a dotted
      // eighth 0.375 × 1.5 = 0.5625 s; "1/5" gives 0.
      Assert.Equal("0.75 1.5 0.5625 3 0", ide.Run("Esy.SetTempo(80); Esy.Write(Esy.GetDuration(\"1/4\"), \" \", Esy.GetDuration(\"1/2\"), \" \", Esy.GetDuration(\"1/8.\"), \" \", Esy.GetDuration(\"1\"), \" \", Esy.GetDuration(\"1/5\"));"));
      var watch = System.Diagnostics.Stopwatch.StartNew();
      ide.Run("Esy.SetTempo(240); Esy.Pause(\"1/4\"); Esy.DO(\"1/16\"); Esy.LA2(); Esy.DO3(\"1/8\"); Esy.Write(Esy.GetDuration(\"1/4\"));");
      Assert.Equal("0.25", ide.Output);
      // At tempo 240 the quarter pause alone takes 250 ms, the lower bound here.
      Assert.InRange(watch.ElapsedMilliseconds, 250, 5000);
      // SetTempo is called on the static Esy, so this sets the tempo back to 80 for later runs.
      Esy.SetTempo(80);
    }
  }
}
