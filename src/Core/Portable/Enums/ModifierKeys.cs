using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Input
{
    /// <summary>
    /// Defines modifier keys for use in commands or other APIs.
    /// </summary>
    [TSWidget]
    [WFWidget]
    [WFWidgetNamespace("Infragistics.Win.DataVisualization")]
    internal enum ModifierKeys
    {
        /// <summary>
        /// No modifiers exist.
        /// </summary>
        None = 0,

        /// <summary>
        /// The ALT modifier.
        /// </summary>
        Alt = 1,
        
        /// <summary>
        /// The CTRL modifier.
        /// </summary>
        Control = 2,
        
        /// <summary>
        /// The SHIFT modifier.
        /// </summary>
        Shift = 4,

        /// <summary>
        /// The Windows modifier.
        /// </summary>
        Windows = 8,

        /// <summary>
        /// The Apple modifier.
        /// </summary>
        Apple = 8
    }
}
