/*
 * Reads a path markup and a colour string from the first two command-line arguments, falling back
 * to built-in samples, and prints what was parsed. The markup goes through Geometry.Parse, and
 * each figure is listed with its start point, closed state and segments, which Describe turns into
 * text using Show for points. The colour is set through ColorString, and its channels are read
 * back.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Fensarix.Win.Portable.Core.Example
{
    // Parses a path markup and a colour as a control's assembly would, and prints what the library made of them.
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string markup = args.Length > 0 ? args[0] : "M 0 0 L 10 0 C 12 2 12 8 10 10 A 5 5 0 0 1 0 10 Z";
            string colour = args.Length > 1 ? args[1] : "#80ff8000";

            // The cast lets a null result pass through unchanged, so the null check below decides
            // whether any figures are printed.
            PathGeometry geometry = (PathGeometry)Geometry.Parse(markup);
            if (geometry == null)
            {
                Console.WriteLine("Not path markup (it must start with M): {0}", markup);
            }
            else
            {
                foreach (PathFigure figure in geometry.Figures)
                {
                    Console.WriteLine("Figure from {0}, {1}", Show(figure.StartPoint), figure.IsClosed ? "closed" : "open");
                    foreach (PathSegment segment in figure.Segments)
                    {
                        Console.WriteLine("  {0}", Describe(segment));
                    }
                }
            }

            // ColorString is the only value set here; A, R, G and B are read back from it, along
            // with ColorString itself.
            Color color = new Color { ColorString = colour };
            Console.WriteLine("Colour {0}: A {1}, R {2}, G {3}, B {4}, {5}", colour, color.A, color.R, color.G, color.B, color.ColorString);
        }

        private static string Describe(PathSegment segment)
        {
            // Segment types are tested in turn with as, which yields null on a mismatch instead of
            // throwing.
            LineSegment line = segment as LineSegment;
            if (line != null)
                return "Line to " + Show(line.Point);

            BezierSegment bezier = segment as BezierSegment;
            if (bezier != null)
                return "Bezier through " + Show(bezier.Point1) + " and " + Show(bezier.Point2) + " to " + Show(bezier.Point3);

            ArcSegment arc = segment as ArcSegment;
            return string.Format("Arc to {0}, size {1} x {2}, angle {3}, {4} arc, {5}", Show(arc.Point), arc.Size.Width, arc.Size.Height,
                arc.RotationAngle, arc.IsLargeArc ? "large" : "small", arc.SweepDirection);
        }

        private static string Show(Point point)
        {
            return "(" + point.X + ", " + point.Y + ")";
        }
    }
}
