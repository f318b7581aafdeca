/*
 * Tests the portable Rect, a mutable type compared by value with ==, covering containment,
 * copying, inflating, intersection, union, empty results and the two-point constructor, plus value
 * equality for Point and Size.
 */
using Infragistics.Portable;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class RectTests
    {
        [Fact]
        public void RectsContainInflateIntersectAndUnite()
        {
            Rect rect = new Rect(0, 0, 10, 10);

            Assert.True(rect.Contains(5, 5));
            Assert.False(rect.Contains(new Point(11, 5)));
            Assert.True(rect.Contains(new Rect(2, 2, 3, 3)));
            // (8,8,3,3) reaches 11 on both axes, past the edge at 10.
            Assert.False(rect.Contains(new Rect(8, 8, 3, 3)));

            Rect copy = rect.Copy();
            Assert.True(copy == rect);
            Assert.NotSame(rect, copy);

            copy.Inflate(1, 2);
            // Inflate grows each side: x and y move out by 1 and 2, so width and height grow by 2
            // and 4.
            Assert.True(copy == new Rect(-1, -2, 12, 14));
            Assert.Equal(11, copy.Right);

            copy.Intersect(new Rect(5, 5, 10, 10));
            // The overlap runs from 5 to 11 across and from 5 to 12 down, giving width 6 and
            // height 7.
            Assert.True(copy == new Rect(5, 5, 6, 7));

            copy.Union(new Rect(20, 0, 1, 1));
            // The union spans x from 5 to 21 and y from 0 to 12.
            Assert.True(copy == new Rect(5, 0, 16, 12));

            Assert.True(new Point(1, 2) == new Point(1, 2));
            Assert.True(new Size(1, 2) != new Size(2, 1));
        }

        [Fact]
        public void EmptyRectsComeFromDisjointIntersectsAndOverDeflation()
        {
            Rect disjoint = new Rect(0, 0, 10, 10);
            // Rects that only touch at x = 10 do not intersect.
            Assert.False(disjoint.IntersectsWith(new Rect(10, 0, 5, 5)));
            disjoint.Intersect(new Rect(20, 20, 5, 5));
            Assert.True(disjoint.IsEmpty);

            Rect deflated = new Rect(0, 0, 10, 10);
            // Shrinking width 10 by 6 on each side leaves a negative width, so the rect becomes
            // empty and contains no point, not even its own corner.
            deflated.Inflate(-6, -1);
            Assert.True(deflated.IsEmpty);
            Assert.False(deflated.Contains(deflated.X, deflated.Y));
        }

        [Fact]
        public void UnionWithAnEmptyRectKeepsTheOther()
        {
            Rect empty = Rect.Empty;
            empty.Union(new Rect(1, 2, 3, 4));
            // An empty rect takes the other rect whole when united, and uniting with Rect.Empty
            // changes nothing.
            Assert.True(empty == new Rect(1, 2, 3, 4));

            Rect rect = new Rect(1, 2, 3, 4);
            rect.Union(Rect.Empty);
            Assert.True(rect == new Rect(1, 2, 3, 4));
        }

        [Fact]
        public void RectFromTwoPointsTakesTheirCorners()
        {
            Rect rect = new Rect(new Point(5, 1), new Point(1, 4));

            // The corners are sorted: the smaller x and y give the origin (1,1), and the
            // differences give width 4 and height 3.
            Assert.True(rect == new Rect(1, 1, 4, 3));
            Assert.Equal(5, rect.Right);
            Assert.Equal(4, rect.Bottom);
        }
    }
}
