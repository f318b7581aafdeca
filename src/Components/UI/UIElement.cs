using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Represents objects that have basic layout characteristics and rendering support.
    /// </summary>
    internal class UIElement : DependencyObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UIElement"/> class.
        /// </summary>
        public UIElement()
        {
        }

        /// <summary>
        /// Gets or sets transform information that affects the rendering position of this element.
        /// </summary>
        public Transform RenderTransform { get; set; }
    }
}
