using System.Linq;

namespace System.Windows.Media
{
    /// <summary>
    /// Defines constants that specify how the image is resized to fill the space in the layout.
    /// </summary>
    public enum Stretch
    {
        /// <summary>
        /// The image preserves its original size.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// The image is resized to fill the allotted space exactly. In this case, this causes the image to be stretched in the non-uniform manner to fill the layout, when necessary.
        /// </summary>
        Fill = 0x1,

        /// <summary>
        /// The image is resized to fit inside the allotted space.
        /// </summary>
        Uniform = 0x2,

        /// <summary>
        /// The image is resized so that it fills the entire allotted space, and then it's clipped to match that space. In this case, one dimension is served from the aspect ratio to fill the allotted space and the other dimension is clipped. As an example: if the image is 200x200 and the available space is 200x100, only the centered 200x100 pixels of the image are displayed.
        /// </summary>
        UniformToFill = 0x3
    }
}
