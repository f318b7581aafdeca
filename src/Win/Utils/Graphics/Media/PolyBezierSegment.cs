using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Cubic curves described by one point list; Points starts empty. PathMarkupParser emits single
    /// BezierSegments instead of this type.
    /// </summary>
    internal class PolyBezierSegment : PathSegment
    {
        #region Constructor

        public PolyBezierSegment()
            : base()
        {
            this.Points = new PointCollection();
        }
        #endregion //Constructor

        #region Properties
        /// <summary>
        /// Gets or sets the PointCollection that defines the points of the PolyBezierSegment. The default is an empty PointCollection.
        /// </summary>
        public PointCollection Points
        {
            get;
            set;
        }

        public override PathSegmentType Type
        {
            get { return PathSegmentType.PolyBezier; }
        }
        #endregion //Properties
    }
}
