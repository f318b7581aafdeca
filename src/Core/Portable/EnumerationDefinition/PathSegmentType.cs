namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Defines different types of <see cref="PathSegmentContext" /> that can be included in a <see cref="PathGeometryContext" />.
    /// </summary>
    internal enum PathSegmentType
    {
        /// <summary>
        /// A straight line.
        /// </summary>
        Line, 

        /// <summary>
        /// A Bezier curve.
        /// </summary>
        Bezier, 

        /// <summary>
        /// A series of Bezier curves.
        /// </summary>
        PolyBezier,

        /// <summary>
        /// A series of straight lines.
        /// </summary>
        PolyLine,

        /// <summary>
        /// An elliptical arc.
        /// </summary>
        Arc 
    }
}
