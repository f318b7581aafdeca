namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Holds six affine coefficients without applying them. A new instance has all six at zero, not
    /// the identity.
    /// </summary>
    internal class Matrix : Transform
    {
        #region Properties

        /// <summary>
        /// Gets or sets the M11 value of the matrix
        /// </summary>
        public double M11
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the M12 value of the matrix
        /// </summary>
        public double M12
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the M21 value of the matrix
        /// </summary>
        public double M21
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the M22 value of the matrix
        /// </summary>
        public double M22
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the OffsetX value of the matrix
        /// </summary>
        public double OffsetX
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the OffsetY value of the matrix
        /// </summary>
        public double OffsetY
        {
            get;
            set;
        }
        #endregion //Properties
    }
}
