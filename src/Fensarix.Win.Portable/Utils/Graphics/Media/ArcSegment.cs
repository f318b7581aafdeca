namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Elliptical arc from the previous segment's end to Point, with Size giving the x and y radii.
    /// PathMarkupParser builds one of these for each argument group of an A command.
    /// </summary>
    internal class ArcSegment : PathSegment
    {
        #region Constructor
        public ArcSegment()
            : base()
        {
            // These defaults give the smaller arc swept counterclockwise, which matches arc flags
            // of 0 in path markup.
            this.IsLargeArc = false;
            this.SweepDirection = Media.SweepDirection.Counterclockwise;
        }
        #endregion //Constructor

        #region Properties
        /// <summary>
        /// Gets or sets a value of the ending point of the ArcSegment. The default value is a 0,0-defined Point.
        /// </summary>
        public Point Point
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets a value indicating whether to draw the larger of the two possible ArcSegments. A value of true indicates that the ArcSegment to be drawn should be greater than 180 degrees; otherwise, false. The default value is false.
        /// </summary>
        public bool IsLargeArc
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets a value indicating whether to draw the ArcSegment in a clockwise or counterclockwise direction. The default value is Counterclockwise.
        /// </summary>
        public SweepDirection SweepDirection
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets a value that defines the x- and y-radius of the ArcSegment.
        /// </summary>
        public Size Size
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets a value that indicates the amount to rotate the ellipse of which the ArcSegment is a part; or in other words, the X-axis rotation (in degrees).
        /// </summary>
        public double RotationAngle
        {
            get;
            set;
        }

        public override PathSegmentType Type
        {
            get { return PathSegmentType.Arc; }
        }
        #endregion //Properties
    }
}
