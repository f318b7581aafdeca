using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Defines the different horizontal alignment possibilities.
    /// </summary>
    [TSWidget]
    public enum HorizontalAlignment
    {
        /// <summary>
        /// Aligns the start of an element with the start of a parent element.
        /// </summary>                        
        Left,

        /// <summary>
        /// Aligns the center of an element with the center of a parent element.
        /// </summary>                           
        Center,

        /// <summary>
        /// Aligns the end of an element with the end of a parent element.
        /// </summary>                         
        Right,

        /// <summary>
        /// Stretches an element to fill a parent element.
        /// </summary>                         
        Stretch
    }
}
