using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Ellipse given by its center and two radii. A new instance has zero radii and no center.
    /// </summary>
    internal class EllipseGeometry : Geometry
    {
        /// <summary>
        /// Gets or sets the center of the EllipseGeometry.
        /// </summary>
        public Point Center
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the radius of the Ellipse on the X axis.
        /// </summary>
        public double RadiusX
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the radius of the Ellipse on the Y axis.
        /// </summary>
        public double RadiusY
        {
            get;
            set;
        }

        public override GeometryType Type
        {
            get { return GeometryType.Ellipse; }
        }
    }
}
