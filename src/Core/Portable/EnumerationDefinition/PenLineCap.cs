using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Describes the shape at the end of a line or segment.
    /// </summary>
    [Widget]
    public enum PenLineCap
    {
        /// <summary>
        /// A line cap with no extension.
        /// </summary>
        Flat,

        /// <summary>
        /// A square line cap that has a line width length and a height of one half the line width.
        /// </summary>
        Square,

        /// <summary>
        /// A circular line cap with a line width diameter.
        /// </summary>
        Round,
    }
}
