using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Defines the different visibility possibilities.
    /// </summary>
    [TSWidget]
    public enum Visibility : int
    {
        /// <summary>
        /// Displays the element.
        /// </summary>
        Visible = 0x00,

        /// <summary>
        /// Does not display the element, which does not occupy the space the element would 
        /// otherwise occupy.
        /// </summary>
        Collapsed = 0x01
    }
}
