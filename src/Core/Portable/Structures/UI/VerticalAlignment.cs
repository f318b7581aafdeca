using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Defines the different vertical alignment possibilities.
    /// </summary>
    [TSWidget]
    public enum VerticalAlignment
    {  
        /// <summary>
        /// Aligns the start of an element with the start of a parent element.
        /// </summary>
        Top,

        /// <summary>
        /// Aligns the center of an element with the center of a parent element.
        /// </summary>
        Center,
        
        /// <summary>
        /// Aligns the end of an element with the end of a parent element.
        /// </summary>
        Bottom,

        /// <summary>
        /// Stretches an element to fill a parent element.
        /// </summary>
        Stretch,
    }
}
