using System.Drawing;

namespace Edu.Library
{
    /// <summary>
    /// Static facade that scripts call directly. All drawing state lives in one shared turtle, and
    /// all text and drawing output goes through InOut, which the host must set before any script
    /// runs.
    /// </summary>
    public static class Esy
    {
        public static IEduInOut InOut { get; set; }

        /// <summary>
        /// Unlike ResetTurtle, this tolerates a null InOut for the text clear, but ResetTurtle
        /// still calls InOut.ClearScreen, so InOut must be set anyway.
        /// </summary>
        public static void Reset()
        {
            if (InOut != null)
            {
                InOut.Clear();
            }

            // The turtle is replaced after the text clear, so a reset always starts from the
            // origin, facing 0 degrees, with an empty line list.
            ResetTurtle();
        }

        public static void ClearTextArea()
        {
            InOut.ClearTextArea();
        }

        /// <summary>
        /// Concats all given values & prints them to the console.
        /// </summary>
        public static void Write(params object[] values)
        {
            // A null values array gives an empty string, so the host always receives non-null
            // text.
            string text = Helpers.EsyString.Concat(values);
            InOut.Write(text);
        }


        /// <summary>
        /// Concats all given values & shows them in a message box dialog.
        /// </summary>
        public static void MessageBox(params object[] values)
        {
            string text = Helpers.EsyString.Concat(values);
            InOut.MessageBox(text);
        }

        /// <summary>
        /// Concats all given values & shows them in a confirmation dialog.
        /// </summary>
        public static bool ConfirmBox(params object[] values)
        {
            string text = Helpers.EsyString.Concat(values);
            return InOut.ConfirmBox(text);
        }

        /// <summary>
        /// Concats all given values & asks for a text, using them as prompt.
        /// </summary>
        public static string ReadString(params object[] values)
        {
            string text = Helpers.EsyString.Concat(values);
            return InOut.ReadText(text);
        }

        /// <summary>
        /// Concats all given values & asks for an integer, using them as prompt.
        /// </summary>
        public static int ReadInteger(params object[] values)
        {
            string text = Helpers.EsyString.Concat(values);
            return InOut.ReadInteger(text);
        }

        /// <summary>
        /// Concats all given values & asks for a boolean, using them as prompt.
        /// </summary>
        public static bool ReadBoolean(params object[] values)
        {
            string text = Helpers.EsyString.Concat(values);
            return InOut.ReadBoolean(text);
        }

        //////////////////////////////
        /// Turtle
        //////////////////////////////

        private static Logo.Turtle _turtle = new Logo.Turtle();

        public static void HT()
        {
            _turtle.HT();
        }

        public static void ST()
        {
            _turtle.ST();
        }

        public static void ResetTurtle()
        {
            // A new turtle rather than CS, so position, angle, pen state and colors all return to
            // their defaults as well.
            _turtle = new Logo.Turtle();

            InOut.ClearScreen();
        }

        /// <summary>
        /// Clears the screen & brings the turtle in a new position.
        /// </summary>
        public static void CS()
        {
            // The turtle keeps its position and angle; only its stored lines and the host drawing
            // are cleared.
            _turtle.CS();

            InOut.ClearScreen();
        }

        /// <summary>
        /// Clears the screen & brings the turtle in a new position.
        /// </summary>
        public static void ClearScreen()
        {
            CS();
        }

        /// <summary>
        /// Clears the lines of the turtle & brings it back to its original position.
        /// </summary>
        public static void Draw()
        {
            _turtle.Draw();
        }

        /// <summary>
        /// Lifts the PenColor so that the turtle does not draw when moving.
        /// </summary>
        public static void PU()
        {
            _turtle.PU();
        }

        /// <summary>
        /// Lifts the PenColor so that the turtle does not draw when moving.
        /// </summary>
        public static void PenUp()
        {
            PU();
        }

        /// <summary>
        /// The PenColor is lowered, so that the turtle draws a line when moving.
        /// </summary>
        public static void PD()
        {
            _turtle.PD();
        }

        /// <summary>
        /// The PenColor is lowered, so that the turtle draws a line when moving.
        /// </summary>
        public static void PenDown()
        {
            PD();
        }

        /// <summary>
        /// This function lets the turtle move forward by the given amount of pixels in the current orientation.
        /// The turtle draws a line if the PenColor is down.
        /// A direction of 0 means to move up (north), a direction of 90 means to move right (east).
        /// </summary>
        /// <param name="pixels">The number of pixels to move by.</param>
        public static void FD(double pixels)
        {
            // The turtle returns null when the pen is up, so InOut.Draw(Line) must accept null.
            var line = _turtle.FD(pixels);
            InOut.Draw(line);
        }

        /// <summary>
        /// This function lets the turtle move forward by the given amount of pixels in the current orientation.
        /// The turtle draws a line if the PenColor is down.
        /// A direction of 0 means to move up (north), a direction of 90 means to move right (east).
        /// </summary>
        /// <param name="pixels">The number of pixels to move by.</param>
        public static void Forward(double pixels)
        {
            FD(pixels);
        }

        /// <summary>
        /// This function lets the turtle move backward by the given amount of pixels in the current orientation.
        /// The turtle draws a line if the PenColor is down.
        /// A direction of 0 means to move up (north), a direction of 90 means to move right (east).
        /// </summary>
        /// <param name="pixels">The number of pixels to move by.</param>
        public static void BK(double pixels)
        {
            var line = _turtle.BK(pixels);
            InOut.Draw(line);
        }

        /// <summary>
        /// This function lets the turtle move backward by the given amount of pixels in the current orientation.
        /// The turtle draws a line if the PenColor is down.
        /// A direction of 0 means to move up (north), a direction of 90 means to move right (east).
        /// </summary>
        /// <param name="pixels">The number of pixels to move by.</param>
        public static void Backward(double pixels)
        {
            BK(pixels);
        }

        /// <summary>
        /// This function changes the BackgroundColor.
        /// </summary>
        /// <param name="color">The new BackgroundColor.</param>
        public static void BG(Color color)
        {
            // The whole line list is redrawn with the new background, because the host redraws
            // from the list rather than patching the old picture.
            _turtle.BG(color);
            InOut.Draw(_turtle.Lines, color, true);
        }

        /// <summary>
        /// This function changes the BackgroundColor.
        /// </summary>
        /// <param name="color">The new BackgroundColor.</param>
        public static void Background(Color color)
        {
            BG(color);
        }

        /// <summary>
        /// This function changes the PenColor.
        /// </summary>
        /// <param name="color">The new PenColor.</param>
        public static void PC(Color color)
        {
            _turtle.PC(color);
        }

        /// <summary>
        /// This function changes the PenColor.
        /// </summary>
        /// <param name="color">The new PenColor.</param>
        public static void PenColor(Color color)
        {
            PC(color);
        }

        /// <summary>
        /// This function changes the X-Coordinate of the turtle.
        /// </summary>
        /// <param name="x">The new X-Coordinate of the turtle.</param>
        public static void SetX(double x)
        {
            _turtle.SetX(x);
        }

        /// <summary>
        /// This function changes the Y-Coordinate of the turtle.
        /// </summary>
        /// <param name="y">The new Y-Coordinate of the turtle.</param>
        public static void SetY(double y)
        {
            _turtle.SetY(y);
        }

        /// <summary>
        /// This function changes the X- and Y-Coordinate of the turtle depending on the 2 given values.
        /// </summary>
        /// <param name="x">The new X-Coordinate of the turtle.</param>
        /// <param name="y">The new Y-Coordinate of the turtle.</param>
        public static void SetXY(double x, double y)
        {
            _turtle.SetXY(x, y);
        }

        /// <summary>
        /// This function adds the given angle to the Alpha-Coordinate of the turtle.
        /// </summary>
        /// <param name="alpha">The angle in degrees to turn to.</param>
        public static void RT(double alpha = 90)
        {
            _turtle.RT(alpha);
        }

        /// <summary>
        /// This function adds the given angle to the Alpha-Coordinate of the turtle.
        /// </summary>
        /// <param name="alpha">The angle in degrees to turn to.</param>
        public static void Right(double alpha = 90)
        {
            RT(alpha);
        }

        /// <summary>
        /// This function subtracts the given angle from the Alpha-Coordinate of the turtle.
        /// </summary>
        /// <param name="alpha">The angle in degrees to turn to.</param>
        public static void LT(double alpha = 90)
        {
            _turtle.LT(alpha);
        }

        /// <summary>
        /// This function subtracts the given angle from the Alpha-Coordinate of the turtle.
        /// </summary>
        /// <param name="alpha">The angle in degrees to turn to.</param>
        public static void Left(double alpha = 90)
        {
            LT(alpha);
        }

        /// <summary>
        /// Turn right 1/16 of a circle
        /// </summary>
        public static void RTS()
        {
            // 22.5 degrees is 360 / 16.
            _turtle.RT(22.5);
        }

        /// <summary>
        /// Turn left 1/16 of a circle
        /// </summary>
        public static void LTS()
        {
            _turtle.LT(22.5);
        }

        /// <summary>
        /// Calculates the angle needed to turn to, and set the Alpha-Coordinate of the turtle to that angle.
        /// </summary>
        /// <param name="x">The X-Coordinate to turn to, so that the turtle looks towards that X-Coordinate.</param>
        /// <param name="y">The Y-Coordinate to turn to, so that the turtle looks towards that Y-Coordinate.</param>
        public static void Towards(double x, double y)
        {
            _turtle.Towards(x, y);
        }

        /// <summary>
        /// The turtle moves back to itsoriginal position.
        /// If the input flag is set tb rue the turtle is also turned to the initial direction (0 degrees).
        /// </summary>
        /// <param name="resetDirection"></param>
        public static void Home(bool resetDirection = true)
        {
            _turtle.Home(resetDirection);
        }

        /// <summary>
        /// Returns the X-Coordinate of the turtle.
        /// </summary>
        public static double XCor => _turtle.XCor;

        /// <summary>
        /// Returns the Y-Coordinate of the turtle.
        /// </summary>
        public static double YCor => _turtle.YCor;

        /// <summary>
        /// Returns the Alpha-Coordinate of the turtle (= looking towards angel).
        /// </summary>
        public static double AlphaCor => _turtle.AlphaCor;

        /// <summary>
        /// Draws the turtle on the drawing area.
        /// </summary>
        public static void DrawTurtle(Color color1, Color color2)
        {
            if (_turtle.Hidden)
            {
                return;
            }

            // The outline is built on a clone of the turtle with size 20, so drawing it never adds
            // to the real turtle's lines or moves it.
            var lines = _turtle.GetTurtleLines(20, color1, color2);
            // A null background and false keep the current picture; the outline is painted over
            // it.
            InOut.Draw(lines, null, false);
        }

        /// <summary>
        /// Turns the turtle in right direction by the given amount or degrees.
        /// </summary>
        /// <param name="alpha"></param>
        /// <param name="right"></param>
        public static void Rotate(double alpha, bool right = true)
        {
            if (right)
            {
                RT(alpha);
            }
            else
            {
                LT(alpha);
            }
        }

        /// <summary>
        /// Moves the turtle forth and backs by the given amount of pixels.
        /// </summary>
        /// <param name="pixels"></param>
        public static void FDBK(double pixels)
        {
            FD(pixels);
            BK(pixels);
        }

        /// <summary>
        /// Four edges and four 90 degree turns bring the turtle back to its start pose.
        /// </summary>
        public static void DrawRectangle(int edge1, int edge2, bool right = true)
        {
            FD(edge1);
            Rotate(90, right);
            FD(edge2);
            Rotate(90, right);
            FD(edge1);
            Rotate(90, right);
            FD(edge2);
            Rotate(90, right);
        }

        /// <summary>
        /// Draws edge2 parallel strokes of length edge1, one pixel apart, each sideways step going
        /// right. The last three steps walk back edge2 pixels so the turtle ends at its start pose,
        /// while the pen draws over the filled area on the way back.
        /// </summary>
        public static void FillRectangle(int edge1, int edge2)
        {
            for (int i = 0; i < edge2; i++)
            {
                FDBK(edge1);
                RT(90);
                FD(1);
                LT(90);
            }

            LT(90);
            FD(edge2);
            RT(90);
        }

        /// <summary>
        /// Each turn is the exterior angle 360 / count; for example, count 6 gives 60 degrees. A
        /// count of 0 gives an infinite angle but no loop iterations.
        /// </summary>
        public static void DrawPolygon(int count, int edge, bool right = true)
        {
            var angle = 360.0 / count;

            for (int i = 0; i < count; i++)
            {
                FD(edge);
                Rotate(angle, right);
            }
        }

        /// <summary>
        /// Approximates the circle with 1-pixel chords. Each chord of length 1 subtends 2*phi,
        /// where sin(phi) = 0.5 / radius, so there are pi / phi sides. For radius 50, phi is about
        /// 0.01 and there are about 314 sides. Radius 0 gives an infinite phi term, and radius 0
        /// gives no drawing.
        /// </summary>
        public static void DrawCircle(int radius, bool right = true)
        {
            var perpendicular = 1;
            var phi = Math.Asin(0.5 * perpendicular / radius);
            DrawPolygon((int)(Math.PI / phi), perpendicular, right);
        }

        public static void DrawTriangle(int edge, bool right = true)
        {
            // The turtle is tilted 30 degrees before drawing and turned back afterwards. The
            // triangle's 120 degree exterior turns then place its first edge 30 degrees off the
            // current heading.
            Rotate(30, right);
            DrawPolygon(3, edge, right);
            Rotate(-30, right);
        }

        public static void DrawHalfRectangle(int edge1, int edge2, bool right = true)
        {
            FDBK(edge1);
            Rotate(90, right);
            FD(edge2);
            Rotate(-90, right);

            // gamma is the angle from the edge2 direction back to the hypotenuse. For edges 3 and
            // 4, phi is atan(0.75), about 36.87 degrees, so gamma is about 53.13 degrees.
            var phi = Math.Atan((double)edge1 / edge2);
            var gamma = 90 - Mathematics.EsyMath.RadToDeg(phi);
            Rotate(-gamma, right);
            // The hypotenuse is drawn out and back along the same path, so the turtle returns to
            // the corner before undoing the turns.
            FDBK(Math.Sqrt(edge1 * edge1 + edge2 * edge2));
            Rotate(gamma, right);
            Rotate(90, right);
            BK(edge2);
            Rotate(-90, right);
        }

        public static void FillHalfRectangle(int edge1, int edge2, bool right = true)
        {
            // Nebenkathetas
            var m = (double)edge1 / edge2;
            // The loop runs edge2 + 1 times, including a zero-length stroke at the tip. The
            // strokes shrink linearly from edge1 to 0; for example, with edge1 8 and edge2 4, the
            // lengths are 8, 6, 4, 2, 0.
            for (int i = 0; i <= edge2; i++)
            {
                var distance = edge2 - i;
                FDBK(m * distance);
                Rotate(90, right);
                FD(1);
                Rotate(-90, right);
            }

            // The turtle walks back along the stepped side: edge2 + 1 one-pixel steps.
            Rotate(-90, right);
            FD(edge2 + 1);
            Rotate(90, right);
        }

        public static void FillTriangle(int edge, bool right = true)
        {
            // tan(60 degrees) is about 1.732: each pixel of step along the base raises the stroke
            // height by that much.
            var tanGamma = Math.Tan(Math.PI / 3);

            // Integer halving; for an odd edge, the steps total edge - 1, and the return walk
            // matches them.
            for (int i = 0; i < edge / 2; i++)
            {
                // The rising half has heights 1 to edge/2 times tan 60; the falling half mirrors
                // it.
                FDBK((i + 1) * tanGamma);
                Rotate(90, right);
                FD(1);
                Rotate(-90, right);
            }

            for (int i = edge / 2; i > 0; i--)
            {
                FDBK(i * tanGamma);
                Rotate(90, right);
                FD(1);
                Rotate(-90, right);
            }

            Rotate(-90, right);
            FD(edge / 2 * 2);
            Rotate(90, right);
        }

        /// <summary>
        /// Draws count spokes out and back from a single point, so the turtle ends where it began
        /// and, after the full turn, faces its start heading.
        /// </summary>
        public static void DrawStar(int count, int radius)
        {
            var angle = 360.0 / count;

            for (int i = 0; i < count; i++)
            {
                FDBK(radius);
                RT(angle);
            }
        }

        /// <summary>
        /// Filled by spokes one pixel apart at the rim, using the same side count as DrawCircle for
        /// the same radius.
        /// </summary>
        public static void FillCircle(int radius)
        {
            var perpendicular = 1;
            var phi = Math.Asin(0.5 * perpendicular / radius);
            DrawStar((int)(Math.PI / phi), radius);
        }

        /// <summary>
        /// Beats per minute. A value of 0 makes every duration infinite.
        /// </summary>
        private static int Tempo { get; set; } = 80;

        public static void SetTempo(int bpm)
        {
            Tempo = bpm;
        }

        private const string WHOLE = "1";
        private const string HALF = "1/2";
        private const string HALFDOT = "1/2.";
        private const string FOURTH = "1/4";
        private const string FOURTHDOT = "1/4.";
        private const string EIGHTH = "1/8";
        private const string EIGHTHDOT = "1/8.";
        private const string SIXTEENTH = "1/16";
        private const string SIXTEENTHDOT = "1/16.";

        /// <summary>
        /// Returns seconds. The quarter note equals one beat: 60 / Tempo. At 80 bpm, a quarter note
        /// lasts 0.75 s, a half note 1.5 s and a dotted eighth 0.5625 s. Strings outside the listed
        /// constants return 0.
        /// </summary>
        public static double GetDuration(string noteType)
        {
            var u = 60.0 / Tempo;

            var d1 = 2 * u;
            var d0_5 = u / 2;
            var d0_25 = d0_5 / 2;

            var seconds = 0.0;

            switch (noteType)
            {
                case WHOLE:
                    seconds = u * 4;
                    break;

                case HALF:
                    seconds = d1;
                    break;

                case HALFDOT:
                    seconds = 1.5 * d1;
                    break;

                case FOURTH:
                    seconds = u;
                    break;

                case FOURTHDOT:
                    seconds = u * 1.5;
                    break;

                case EIGHTH:
                    seconds = d0_5;
                    break;

                case EIGHTHDOT:
                    seconds = 1.5 * d0_5;
                    break;

                case SIXTEENTH:
                    seconds = d0_25;
                    break;

                case SIXTEENTHDOT:
                    seconds = 1.5 * d0_25;
                    break;
            }

            return seconds;
        }

        public static void Pause(int ms)
        {
            System.Threading.Thread.Sleep(ms);
        }

        public static void Pause(string noteType = "1/4")
        {
            var seconds = GetDuration(noteType);
            // Converts seconds to milliseconds; an unknown note type therefore sleeps 0 ms.
            Pause((int)(1000 * seconds));
        }

        public static void Beep(int frequency, int ms)
        {
            // Console.Beep with frequency and duration is only supported on Windows, and it throws
            // elsewhere.
            Console.Beep(frequency, ms);
        }

        public static void Beep(int frequency, double seconds, int octave)
        {
            // Octave 1 keeps the base frequency; each higher octave doubles it. For example, 440
            // at octave 2 becomes 880. The cast applies to the power before the multiply.
            frequency = (int)Math.Pow(2, octave - 1) * frequency;
            int duration = (int)(1000 * seconds);
            Beep(frequency, duration);
        }

        public static void Beep(int frequency, string noteType, int octave)
        {
            var seconds = GetDuration(noteType);
            Beep(frequency, seconds, octave);
        }

        public static void DO(string noteType = "1/4")
        {
            // The base frequencies are whole-hertz values for one chromatic octave, from 262 up to
            // 494.
            Beep(262, noteType, 1);
        }

        public static void DOH(string noteType = "1/4")
        {
            Beep(277, noteType, 1);
        }

        public static void RE(string noteType = "1/4")
        {
            Beep(294, noteType, 1);
        }

        public static void REH(string noteType = "1/4")
        {
            Beep(311, noteType, 1);
        }

        public static void MI(string noteType = "1/4")
        {
            Beep(330, noteType, 1);
        }

        public static void FA(string noteType = "1/4")
        {
            Beep(349, noteType, 1);
        }

        public static void FAH(string noteType = "1/4")
        {
            Beep(370, noteType, 1);
        }

        public static void SOL(string noteType = "1/4")
        {
            Beep(392, noteType, 1);
        }

        public static void SOLH(string noteType = "1/4")
        {
            Beep(415, noteType, 1);
        }

        public static void LA(string noteType = "1/4")
        {
            Beep(440, noteType, 1);
        }

        public static void LAH(string noteType = "1/4")
        {
            Beep(466, noteType, 1);
        }

        public static void SI(string noteType = "1/4")
        {
            Beep(494, noteType, 1);
        }

        public static void DO2(string noteType = "1/4")
        {
            Beep(262, noteType, 2);
        }

        public static void DOH2(string noteType = "1/4")
        {
            Beep(277, noteType, 2);
        }

        public static void RE2(string noteType = "1/4")
        {
            Beep(294, noteType, 2);
        }

        public static void REH2(string noteType = "1/4")
        {
            Beep(311, noteType, 2);
        }

        public static void MI2(string noteType = "1/4")
        {
            Beep(330, noteType, 2);
        }

        public static void FA2(string noteType = "1/4")
        {
            Beep(349, noteType, 2);
        }

        public static void FAH2(string noteType = "1/4")
        {
            Beep(370, noteType, 2);
        }

        public static void SOL2(string noteType = "1/4")
        {
            Beep(392, noteType, 2);
        }

        public static void SOLH2(string noteType = "1/4")
        {
            Beep(415, noteType, 2);
        }

        public static void LA2(string noteType = "1/4")
        {
            Beep(440, noteType, 2);
        }

        public static void LAH2(string noteType = "1/4")
        {
            Beep(466, noteType, 2);
        }

        public static void SI2(string noteType = "1/4")
        {
            Beep(494, noteType, 2);
        }

        public static void DO3(string noteType = "1/4")
        {
            Beep(262, noteType, 3);
        }
    }
}
