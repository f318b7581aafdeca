/*
 * A path segment that draws a straight line from the current point to Point. The path parser emits
 * it for L, H and V commands.
 */
namespace Infragistics.Portable.Graphics.Media
{
    internal class LineSegment : PathSegment
    {
        #region Constructor

        /// <summary>
        /// The parser uses this overload so each segment carries its end point from the start.
        /// </summary>
        public LineSegment(Point point)
            : base()
        {
            this.Point = point;
        }

        public LineSegment()
            : 
            base()
        {
        }
        #endregion //Constructor
        #region Properties

        private Point _point;
        /// <summary>
        /// Gets or sets the end point of the line segment.
        /// </summary>
        public Point Point
        {
            get { return _point; }
            set { _point = value; }
        }

        public override PathSegmentType Type
        {
            get { return PathSegmentType.Line; }
        }
        #endregion //Properties
    }
}
