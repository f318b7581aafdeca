using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Portable.Components.UI
{
    internal class ContentControl : Control
    {
        /// <summary>
        /// Gets or sets the content of a control.
        /// </summary>
        [Runtime.DontObfuscate]
        public object Content { get; set; }

        /// <summary>
        /// Only stored; nothing in this class applies the template to Content.
        /// </summary>
        public DataTemplate ContentTemplate { get; set; }

    }

}
