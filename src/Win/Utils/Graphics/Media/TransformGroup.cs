namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Transform made of child transforms. Children starts as an empty collection.
    /// </summary>
    internal class TransformGroup : Transform
    {
        #region Constructor

        public TransformGroup()
            : base()
        {
            this.Children = new TransformCollection();
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the collection of Transform objects that make up the TransformGroup.
        /// </summary>
        public TransformCollection Children
        {
            get;
            set;
        }
        #endregion //Properties
    }
}
