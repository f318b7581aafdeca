namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Cubic curve from the previous end point to Point3, bent by the control points Point1 and
    /// Point2. The parser stores quadratic curves in this form too.
    /// </summary>
    internal class BezierSegment : PathSegment
    {
        #region Constructor
        public BezierSegment()
            : base()
        {
            // All three properties start out as the same (0,0) instance.
            this.Point3 = this.Point2 = this.Point1 = new Point(0d, 0d);
        }

        public BezierSegment(Point cp1, Point cp2, Point p)
            : base()
        {
            this.Point1 = cp1;
            this.Point2 = cp2;
            this.Point3 = p;
        }
        #endregion //Constructor
        #region Properties
        private Point _point1;
        /// <summary>
        /// Gets or sets the first control point of the BezierSegment. The default value is a 0,0-defined Point.
        /// </summary>
        public Point Point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }

        private Point _point2;
        /// <summary>
        /// Gets or sets the second control point of the BezierSegment. The default value is a 0,0-defined Point.
        /// </summary>
        public Point Point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }

        private Point _point3;
        /// <summary>
        /// Gets or sets the end point for the BezierSegment. The default value is a 0,0-defined Point.
        /// </summary>
        public Point Point3
        {
            get { return _point3; }
            set { _point3 = value; }
        }

        public override PathSegmentType Type
        {
            get { return PathSegmentType.Bezier; }
        }
        #endregion //Properties
    }
}
