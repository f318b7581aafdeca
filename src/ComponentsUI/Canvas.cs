namespace Infragistics.Portable.Components.UI.Controls
{
    /// <summary>
    /// Represents the layout surface that draws the object hierarchy.
    /// </summary>
    internal class Canvas : Panel
    {
        /// <summary>
        /// Initializes a new instance of the Canvas class.
        /// </summary>
        public Canvas()
        {
        }
    }
}
