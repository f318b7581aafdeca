namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Base for path segments. Type identifies the concrete kind without type tests.
    /// </summary>
    internal abstract class PathSegment
    {
        #region Constructor

        protected PathSegment()
        {
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Gets the type of path segment.
        /// </summary>
        public abstract PathSegmentType Type { get; }
        #endregion //Properties
    }
}
