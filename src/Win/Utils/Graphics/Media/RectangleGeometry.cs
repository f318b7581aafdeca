using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Rectangle with corners rounded by RadiusX and RadiusY. Both radii start at zero.
    /// </summary>
    internal class RectangleGeometry : Geometry
    {
        /// <summary>
        /// Gets or sets a Rect structure that specifies the size and location of the RectangleGeometry object. The default value is an empty Rect.
        /// </summary>
        public Rect Rect
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the x-radius used to round the corners of the rectangle. 
        /// </summary>
        public double RadiusX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the y-radius used to round the corners of the rectangle. 
        /// </summary>
        public double RadiusY
        {
            get;
            set;
        }

        public override GeometryType Type
        {
            get { return GeometryType.Rectangle; }
        }
    }
}
