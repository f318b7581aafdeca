/*
 * A FrameworkElement holding an untyped source and a hit-test flag.
 */
namespace Infragistics.Portable.Components.UI.Controls
{
    internal class Image : FrameworkElement
    {
        /// <summary>
        /// Typed as object, so any value is accepted unchecked.
        /// </summary>
        public object Source { get; set; }

        public bool IsHitTestVisible { get; set; }
    }
}
