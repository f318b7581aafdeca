/*
 * Groups several geometries into one, with a fill rule for how their overlapping areas combine.
 */
namespace Infragistics.Portable.Graphics.Media
{
    internal class GeometryGroup : Geometry
    {
        #region Constructor

        public GeometryGroup()
            : base()
        {
            // Starts with an empty list so callers can add children at once. The setter can still
            // replace it with null.
            this.Children = new GeometryCollection();
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the collection of Geometry objects.
        /// </summary>
        public GeometryCollection Children
        {
            get;
            set;
        }

        public override GeometryType Type
        {
            get { return GeometryType.Group; }
        }

        public FillRule FillRule { get; set; }
        #endregion //Properties
    }
}
