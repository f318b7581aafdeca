using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Specifies the direction that is used to draw an <see cref="ArcSegmentContext" />.
    /// </summary>
    [TSWidget]
    public enum SweepDirection
    {
        /// <summary>
        /// Counterclockwise.
        /// </summary>
        Counterclockwise,

        /// <summary>
        /// Clockwise.
        /// </summary>
        Clockwise
    }
}
