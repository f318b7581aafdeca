namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Defines intersecting rules in regard to geometric shapes.
    /// Used to define a geometry.
    /// </summary>
    internal enum FillRule
    {
        /// <summary>
        ///  Specifies that standard alternating rules are used to define the interior of this geometry.
        /// </summary>
        EvenOdd,

        /// <summary>
        /// Specifies that the nonzero winding rule is used to define the interior of this geometry.
        /// </summary>
        Nonzero
    }
}
