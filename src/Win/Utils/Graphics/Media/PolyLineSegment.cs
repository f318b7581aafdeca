/*
 * A path segment made of a connected run of points, held in a PointCollection, and reported as
 * PolyLine.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    internal class PolyLineSegment : PathSegment
    {
        #region Constructor

        public PolyLineSegment()
            : base()
        {
            // Starts with an empty collection so points can be added right away.
            this.Points = new PointCollection();
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Gets the PointCollection that specifies all the points of the PolyLineSegment.
        /// </summary>
        [DontObfuscate]
        private PointCollection _points;
        [InlineProperty]
        public PointCollection Points
        {
            get { return _points; }
            set { _points = value; }
        }

        public override PathSegmentType Type
        {
            get { return PathSegmentType.PolyLine; }
        }
        #endregion //Properties
    }
}
