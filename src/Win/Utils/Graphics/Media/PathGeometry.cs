/*
 * Geometry built from one or more figures. This is the result type of markup parsing.
 */
namespace Infragistics.Portable.Graphics.Media
{
    internal class PathGeometry : Geometry
    {
        #region Constructor

        public PathGeometry()
            : base()
        {
            // Starts empty, and the parser adds one figure for each move command.
            this.Figures = new PathFigureCollection();
        }
        #endregion //Constructor

        #region Properties

        public PathFigureCollection Figures
        {
            get;
            set;
        }

        public override GeometryType Type
        {
            get { return GeometryType.Path; }
        }
        #endregion //Properties
    }
}
