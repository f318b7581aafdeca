/*
 * Holds a straight line segment from (X1, Y1) to (X2, Y2) as plain shape data; the constructor
 * sets all four coordinates to zero.
 */
namespace Infragistics.Portable.Graphics.Shapes
{
	internal class Line : Shape
	{
		#region Constructor

		public Line()
        {
            this.X1 = 0.0;
			this.X2 = 0.0;
			this.Y1 = 0.0;
            this.Y2 = 0.0;
        }

		#endregion //Constructor

		#region Properties

		public double X1 { get; set; }
		public double X2 { get; set; }
		public double Y1 { get; set; }
		public double Y2 { get; set; }

		#endregion //Properties
	}
}
