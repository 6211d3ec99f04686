/*
 * Holds one drawn turtle segment: the start point Pa, the end point Pb and the pen colour it was
 * drawn with.
 */
using System.Drawing;

namespace Edu.Library.Logo
{
    public class Line
    {
        public Line(PointF pa, PointF pb, Color color)
        {
            this.Pa = pa;
            this.Pb = pb;
            this.PenColor = color;
        }

        public Color PenColor { get; set; }

        public PointF Pa { get; set; }

        public PointF Pb { get; set; }
    }
}
