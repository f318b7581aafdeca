namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Scale about (CenterX, CenterY). Both factors start at zero, not 1, and the center starts at
    /// (0,0), so ScaleX and ScaleY must be set explicitly.
    /// </summary>
    internal class ScaleTransform : Transform
    {
        #region Properties

        /// <summary>
        /// Gets or sets the scaling factor in the x-direction. 
        /// </summary>
        public double ScaleX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the scaling factor in the y-direction. 
        /// </summary>
        public double ScaleY
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the x-axis coordinate of where the scale transform is centered. 
        /// </summary>
        public double CenterX
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the y-axis coordinate of where the scale transform is centered.
        /// </summary>
        public double CenterY
        {
            get;
            set;
        }
        #endregion //Properties
    }
}
