using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Represents xaml style information for all of the primitives of the app that created it.
    /// </summary>
    [Runtime.WFWidgetDesignTimeContent]
    internal class Style
    {
        /// <summary>
        /// Plain stored values; Opacity starts at 0 here, whereas FrameworkElement starts at 1.
        /// </summary>
        public Brush Fill { get; set; }

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }

        public double Opacity { get; set; }
    }
}
