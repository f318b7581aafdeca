/*
 * Tests Geometry.Parse on path markup. A letter picks the command, upper case takes absolute
 * coordinates and lower case takes them relative to the current point. The result is a
 * PathGeometry of figures holding line, cubic Bezier and arc segments. The tests cover implied
 * lines after a move, smooth curves that reflect the previous control point, quadratics turned
 * into cubics, number splitting, culture independence, several figures and rejected input.
 */
using System;
using System.Globalization;
using System.Threading;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class PathMarkupTests
    {
        /// <summary>
        /// Fails unless the markup yields a PathGeometry with exactly one figure.
        /// </summary>
        private static PathFigure Figure(string markup)
        {
            return Assert.Single(Assert.IsType<PathGeometry>(Geometry.Parse(markup)).Figures);
        }

        private static Point End(PathSegment segment)
        {
            // Fails unless the segment is a line.
            return Assert.IsType<LineSegment>(segment).Point;
        }

        private static Point[] Bezier(PathSegment segment)
        {
            BezierSegment bezier = Assert.IsType<BezierSegment>(segment);
            return new[] { bezier.Point1, bezier.Point2, bezier.Point3 };
        }

        [Fact]
        public void ParsesAClosedFigureOfLines()
        {
            PathFigure figure = Figure("M 0,0 L 10,0 L 10,10 Z");

            Assert.Equal(new Point(0, 0), figure.StartPoint);
            Assert.Equal(new Point(10, 0), End(figure.Segments[0]));
            Assert.Equal(new Point(10, 10), End(figure.Segments[1]));
            // Z marks the figure closed without adding a segment.
            Assert.Equal(2, figure.Segments.Count);
            Assert.True(figure.IsClosed);
        }

        [Fact]
        public void MoveWithExtraPairsAddsLines()
        {
            // Coordinate pairs after the first one of a move are taken as lines.
            PathFigure figure = Figure("M 1 1 2 2 3 3");

            Assert.Equal(new Point(1, 1), figure.StartPoint);
            Assert.Equal(new[] { new Point(2, 2), new Point(3, 3) }, figure.Segments.ConvertAll(End));
            Assert.False(figure.IsClosed);
        }

        [Fact]
        public void HorizontalAndVerticalKeepTheOtherCoordinate()
        {
            PathFigure absolute = Figure("M 0 0 H 10 V 10");
            Assert.Equal(new Point(0, 0), absolute.StartPoint);
            Assert.Equal(new[] { new Point(10, 0), new Point(10, 10) }, absolute.Segments.ConvertAll(End));

            PathFigure relative = Figure("m 1 1 l 2 2 h 3 v 4");
            Assert.Equal(new Point(1, 1), relative.StartPoint);
            // Relative steps: (1,1) plus (2,2) gives (3,3), then h 3 gives (6,3) and v 4 gives
            // (6,7).
            Assert.Equal(new[] { new Point(3, 3), new Point(6, 3), new Point(6, 7) }, relative.Segments.ConvertAll(End));
        }

        [Fact]
        public void CubicBeziersAreRelativeToTheCurrentPointAndSmoothOnesReflect()
        {
            PathFigure figure = Figure("M 1 1 c 1 0 2 1 3 3 s 2 -1 3 0");

            // Lower-case c adds the current point (1,1) to each pair: (1,0), (2,1) and (3,3)
            // become (2,1), (3,2) and (4,4).
            Assert.Equal(new[] { new Point(2, 1), new Point(3, 2), new Point(4, 4) }, Bezier(figure.Segments[0]));
            // The smooth curve's first control reflects (3,2) about the end point (4,4), giving
            // (5,6); its other points are (4,4) plus (2,-1) and (3,0).
            Assert.Equal(new[] { new Point(5, 6), new Point(6, 3), new Point(7, 4) }, Bezier(figure.Segments[1]));

            // With a line before it there is no control point to reflect, so S starts from the
            // current point (2,2).
            Assert.Equal(new Point(2, 2), Bezier(Figure("M 1 1 L 2 2 S 3 3 4 4").Segments[1])[0]);
        }

        [Fact]
        public void QuadraticBeziersBecomeCubicsAndSmoothOnesReflect()
        {
            PathFigure figure = Figure("M 0 0 Q 3 3 6 0 t 6 0");

            // Each cubic control lies two thirds of the way from an end toward the quadratic
            // control (3,3): from (0,0) that is (2,2), from (6,0) it is (4,2).
            Assert.Equal(new[] { new Point(2, 2), new Point(4, 2), new Point(6, 0) }, Bezier(figure.Segments[0]));
            // t reflects (3,3) about (6,0) to (9,-3) and ends at (6,0) plus (6,0), that is (12,0);
            // two thirds toward (9,-3) from each end gives (8,-2) and (10,-2).
            Assert.Equal(new[] { new Point(8, -2), new Point(10, -2), new Point(12, 0) }, Bezier(figure.Segments[1]));
        }

        [Fact]
        public void NumbersEndWhereASignOrASecondPointStarts()
        {
            PathFigure figure = Figure("M0-1L1.5-2 1e1-3 .5.5");

            Assert.Equal(new Point(0, -1), figure.StartPoint);
            // A minus sign or a second decimal point starts a new number, and "1e1" is read with
            // its exponent as 10.
            Assert.Equal(new[] { new Point(1.5, -2), new Point(10, -3), new Point(0.5, 0.5) }, figure.Segments.ConvertAll(End));
        }

        [Fact]
        public void NumbersIgnoreTheCurrentCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // German culture uses a comma as decimal separator, so a culture-bound parse of "1.5"
            // would not give 1.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new Point(1.5, 2), End(Figure("M 0 0 L 1.5 2").Segments[0]));
            }
            finally
            {
                // Restores the thread culture so later tests are unaffected.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ArcsReadSizeAngleAndFlags()
        {
            // Arc arguments are radius x, radius y, rotation, large-arc flag, sweep flag and end
            // point; sweep 1 is read as Clockwise.
            ArcSegment absolute = Assert.IsType<ArcSegment>(Figure("M 0 0 A 5 6 30 1 1 10 0").Segments[0]);
            Assert.Equal(new Size(5, 6), absolute.Size);
            Assert.Equal(30, absolute.RotationAngle);
            Assert.True(absolute.IsLargeArc);
            Assert.Equal(SweepDirection.Clockwise, absolute.SweepDirection);
            Assert.Equal(new Point(10, 0), absolute.Point);

            ArcSegment relative = Assert.IsType<ArcSegment>(Figure("M 1 1 a 5 5 0 0 0 10 0").Segments[0]);
            Assert.False(relative.IsLargeArc);
            Assert.Equal(SweepDirection.Counterclockwise, relative.SweepDirection);
            // The relative end (10,0) is added to the current point (1,1).
            Assert.Equal(new Point(11, 1), relative.Point);
        }

        [Fact]
        public void SeveralFiguresCloseOnTheirOwn()
        {
            PathGeometry geometry = Assert.IsType<PathGeometry>(Geometry.Parse("M 0 0 L 1 1 Z M 5 5 L 6 6"));

            Assert.Equal(2, geometry.Figures.Count);
            Assert.True(geometry.Figures[0].IsClosed);
            Assert.False(geometry.Figures[1].IsClosed);
            Assert.Equal(new Point(5, 5), geometry.Figures[1].StartPoint);

            // After Z, drawing without a new move stays in the same figure and continues from its
            // start point (1,1), so l 1 1 ends at (2,2).
            Assert.Equal(new Point(2, 2), End(Figure("M 1 1 L 5 1 Z l 1 1").Segments[1]));
        }

        [Fact]
        public void BadMarkupIsRejected()
        {
            // Markup that does not start with a move gives null, as does null input.
            Assert.Null(Geometry.Parse("L 1 1"));
            Assert.Null(Geometry.Parse(null));
            // A line with only one coordinate throws instead of returning null.
            Assert.Throws<InvalidOperationException>(() => Geometry.Parse("M 0 0 L 5 Z"));
        }
    }
}
