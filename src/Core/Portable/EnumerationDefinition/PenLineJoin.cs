using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Specifies the type of join that is used at the vertices of a Shape.
    /// </summary>
    [Widget]
    public enum PenLineJoin
    {
        /// <summary>
        /// Mitered (angular) join.
        /// </summary>
        Miter,

        /// <summary>
        /// Beveled (trimmed) join.
        /// </summary>
        Bevel,

        /// <summary>
        /// Circular (rounded) join.
        /// </summary>
        Round
    }
}
