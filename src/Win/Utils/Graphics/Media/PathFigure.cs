using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// One connected run of segments. It starts at StartPoint, and each segment continues from the
    /// previous one's end.
    /// </summary>
    internal class PathFigure
    {
        #region Constructor

        public PathFigure()
        {
            this.Segments = new PathSegmentCollection();
            // A new figure is open, filled and has no segments. StartPoint stays unset until it is
            // assigned.
            this.IsClosed = false;
            this.IsFilled = true;
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Gets or sets a PathSegmentCollection that contains the figure's segments. 
        /// </summary>
        [DontObfuscate]
        private PathSegmentCollection _segments;
        [InlineProperty]
        public PathSegmentCollection Segments
        {
            get { return _segments; }
            set { _segments = value; }
        }

        /// <summary>
        /// Gets or sets the Point that specifies the starting location of the PathFigure, or in other words the origin from which all subsequent segments on a path are drawn from. 
        /// </summary>
        [DontObfuscate]
        private Point _startPoint;
        [InlineProperty]
        public Point StartPoint
        {
            get { return _startPoint; }
            set { _startPoint = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the area provided by the PathFigure is painted. 
        /// </summary>
        [DontObfuscate]
        private bool _isFilled;
        [InlineProperty]
        public bool IsFilled
        {
            get { return _isFilled; }
            set { _isFilled = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether a PathFigure object is explicitly closed. 
        /// </summary>
        [DontObfuscate]
        private bool _isClosed;
        [InlineProperty]
        public bool IsClosed
        {
            get { return _isClosed; }
            set { _isClosed = value; }
        }
        #endregion //Properties
    }
}
