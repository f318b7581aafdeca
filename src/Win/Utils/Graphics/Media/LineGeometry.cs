namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Straight line between two points. Both points stay unset until assigned.
    /// </summary>
    internal class LineGeometry : Geometry
    {
        /// <summary>
        /// Gets or sets the start point. 
        /// </summary>
        public Point StartPoint
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the end point. 
        /// </summary>
        public Point EndPoint
        {
            get;
            set;
        }

        public override GeometryType Type
        {
            get { return GeometryType.Line; }
        }
    }
}
