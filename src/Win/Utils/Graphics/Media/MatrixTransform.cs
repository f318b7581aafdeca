namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Transform that wraps a Matrix. The matrix stays null until it is set.
    /// </summary>
    internal class MatrixTransform : Transform
    {
        #region Properties

        /// <summary>
        /// Gets or sets the matrix for this MatrixTransform.
        /// </summary>
        public Matrix Matrix
        {
            get;
            set;
        }
        #endregion //Properties
    }
}
