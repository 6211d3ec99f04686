using System;
using System.Collections.Generic;
using System.Drawing;
using Edu.Library.Mathematics;

namespace Edu.Library.Logo
{
    /// <summary>
    /// Turtle state: position in float pixels starting at (0,0), heading in degrees with 0 pointing
    /// along +Y, and a list of the lines drawn while the pen was down.
    /// </summary>
    public class Turtle
    {
        public List<Line> Lines { get; private set; }

        public Turtle()
        {
            _position = new PointF();
            _alpha = 0;
            _penDown = true;
            _backgroundColor = Color.White;
            _penColor = Color.Black;
            Hidden = false;
            Lines = new List<Line>();
        }

        public bool Hidden { get; private set; }

        public void HT()
        {
            Hidden = true;
        }

        public void ST()
        {
            Hidden = false;
        }

        /// <summary>
        /// This function adds the given angle to the Alpha-Coordinate of the turtle.
        /// </summary>
        /// <param name="alpha">The angle in degrees to turn to.</param>
        public void RT(double alpha = 90)
        {
            // The heading is never wrapped, so it can grow past 360 or below 0.
            _alpha += (float)alpha;
        }

        /// <summary>
        /// This function subtracts the given angle from the Alpha-Coordinate of the turtle.
        /// </summary>
        /// <param name="alpha">The angle in degrees to turn to.</param>
        public void LT(double alpha = 90)
        {
            _alpha -= (float)alpha;
        }


        /// <summary>
        /// Calculates the angle needed to turn to, and set the Alpha-Coordinate of the turtle to that angle.
        /// </summary>
        /// <param name="x">The X-Coordinate to turn to, so that the turtle looks towards that X-Coordinate.</param>
        /// <param name="y">The Y-Coordinate to turn to, so that the turtle looks towards that Y-Coordinate.</param>
        public void Towards(double x, double y)
        {
            double dx = x - _position.X;
            if (Math.Abs(dx) < 0.000001)
            {
                // handling is to small a inaccuracy to be taken into account
                dx = 0;
            }
            double dy = y - _position.Y;
            if (Math.Abs(dy) < 0.000001)
            {
                // handling is to small a inaccuracy to be taken into account
                dy = 0;
            }

            // Already at the target: the heading is left unchanged.
            if (dx == 0 && dy == 0) return;

            double c = Math.Sqrt(dx * dx + dy * dy);
            if (dx != 0)
            {
                // asin of dx / c gives an angle from -90 to 90 degrees measured from +Y.
                var radAngle = Math.Asin(dx / c);
                if (dy < 0)
                {
                    // Mirrors into the lower half. For example, dx 1 and dy -2 give 180 - 26.57 =
                    // 153.43 degrees, which matches atan2(dx, dy).
                    radAngle = Math.Sign(radAngle) * Math.PI - radAngle;
                }

                _alpha = (float)EsyMath.RadToDeg(radAngle);
                return;
            }
            if (dy != 0)
            {
                // Straight along the Y axis: acos gives 0 for a positive dy and 180 for a negative
                // dy.
                var radAngle = Math.Acos(dy / c);
                _alpha = (float)EsyMath.RadToDeg(radAngle);
                return;
            }
        }

        /// <summary>
        /// This function changes the X-Coordinate of the turtle.
        /// </summary>
        /// <param name="x">The new X-Coordinate of the turtle.</param>
        public void SetX(double x)
        {
            _position.X = (float)x;
        }

        /// <summary>
        /// This function changes the Y-Coordinate of the turtle.
        /// </summary>
        /// <param name="y">The new Y-Coordinate of the turtle.</param>
        public void SetY(double y)
        {
            _position.Y = (float)y;
        }

        /// <summary>
        /// This function changes the X- and Y-Coordinate of the turtle depending on the 2 given values.
        /// </summary>
        /// <param name="x">The new X-Coordinate of the turtle.</param>
        /// <param name="y">The new Y-Coordinate of the turtle.</param>
        public void SetXY(double x, double y)
        {
            _position.X = (float)x;
            _position.Y = (float)y;
        }

        /// <summary>
        /// This function lets the turtle move forward by the given amount of pixels in the current orientation.
        /// The turtle draws a line if the PenColor is down.
        /// A direction of 0 means to move up (north), a direction of 90 means to move right (east).
        /// </summary>
        /// <param name="pixels">The number of pixels to move by.</param>
        public Line FD(double pixels)
        {
            double angle = EsyMath.DegToRad(_alpha);

            // sin for x and cos for y, because heading 0 points along +Y. For example, 90 degrees
            // with 10 pixels gives dx 10 and dy about 0.
            double dx = pixels * Math.Sin(angle);
            double dy = pixels * Math.Cos(angle);

            var point = new PointF(_position.X + (float)dx, _position.Y + (float)dy);
            var line = new Line(_position, point, _penColor);

            // The position moves even with the pen up; only the recording is skipped.
            _position = point;
            if (_penDown)
            {
                this.Lines.Add(line); // updating its local set of lines
                return line;
            }

            return null; // nothing 
        }

        /// <summary>
        /// This function lets the turtle move backward by the given amount of pixels in the current orientation.
        /// The turtle draws a line if the PenColor is down.
        /// A direction of 0 means to move up (north), a direction of 90 means to move right (east).
        /// </summary>
        /// <param name="pixels">The number of pixels to move by.</param>
        public Line BK(double pixels)
        {
            // A negative distance along the same heading, so the pen rules match FD.
            return FD(-pixels);
        }

        /// <summary>
        /// Lifts the PenColor so that the turtle does not draw when moving.
        /// </summary>
        public void PU()
        {
            _penDown = false;
        }

        /// <summary>
        /// The PenColor is lowered, so that the turtle draws a line when moving.
        /// </summary>
        public void PD()
        {
            _penDown = true;
        }

        /// <summary>
        /// This function changes the PenColor.
        /// </summary>
        /// <param name="color">The new PenColor.</param>
        public void PC(Color color)
        {
            _penColor = color;
        }

        /// <summary>
        /// This function changes the BackgroundColor.
        /// </summary>
        /// <param name="color">The new BackgroundColor.</param>
        public void BG(Color color)
        {
            _backgroundColor = color;
        }

        /// <summary>
        /// This function clears all lines drawn by the turtle.
        /// </summary>
        public void CS()
        {
            // A new list rather than Clear, so clones made before this keep their own lines.
            Lines = new List<Line>();
        }

        /// <summary>
        /// The turtle moves back to itsoriginal position.
        /// If the input flag is set tb rue the turtle is also turned to the initial direction (0 degrees).
        /// </summary>
        /// <param name="resetDirection"></param>
        public void Home(bool resetDirection = true)
        {
            if (resetDirection)
            {
                _alpha = 0;
            }
            _position = new PointF();
        }

        public void Draw()
        {
            CS();
            Home(true);
        }

        /// <summary>
        /// Returns the PenColor.
        /// </summary>
        public Color PenColor
        {
            get { return _penColor; }
        }

        /// <summary>
        /// Returns the Backgroundcolor.
        /// </summary>
        public Color BgColor
        {
            get { return _backgroundColor; }
        }

        /// <summary>
        /// Returns the X-Coordinate of the turtle.
        /// </summary>
        public double XCor
        {
            get { return _position.X; }
        }

        /// <summary>
        /// Returns the Y-Coordinate of the turtle.
        /// </summary>
        public double YCor
        {
            get { return _position.Y; }
        }

        /// <summary>
        /// Returns the Alpha-Coordinate of the turtle (= looking towards angel).
        /// </summary>
        public double AlphaCor
        {
            get { return _alpha; }
        }

        /// <summary>
        /// Builds the arrow-head outline on a MemberwiseClone. The clone gets a new, empty Lines list,
        /// so only the outline is returned and this turtle's lines stay as they are.
        /// </summary>
        public List<Line> GetTurtleLines(int size = 15, Color? color1 = null, Color? color2 = null)
        {
            color1 ??= Color.DarkGray;
            color2 ??= Color.Black;

            var t = Clone();
            t.CS();
            t.PC(color1.Value);
            t.PD();
            t.LT(90);
            t.FD(size);
            t.RT(135);
            t.PC(color2.Value);
            t.FD(size * Math.Sqrt(2));
            t.LT(45);
            t.PU();
            // Pen up for this move, so no line is drawn back to the apex.
            t.BK(size);

            t.PD();
            t.PC(color1.Value);
            t.RT(90);
            t.FD(size);
            t.LT(135);
            t.PC(color2.Value);
            t.FD(size * Math.Sqrt(2));

            return t.Lines;
        }

        public Turtle Clone()
        {
            return (MemberwiseClone() as Turtle)!;
        }

        #region Private fields

        private PointF _position;
        private float _alpha;

        private bool _penDown;

        private System.Drawing.Color _penColor;
        private System.Drawing.Color _backgroundColor;

        #endregion // Private fields
    }
}
