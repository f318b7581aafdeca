/*
 * Four per-corner radii with a uniform-value constructor; the parameterless constructor leaves
 * every corner NaN rather than 0.
 */
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
	internal class CornerRadius
	{
		public CornerRadius( double uniformRadius )
		{
            // Chained assignment sets all four corners to the same value.
            this.TopLeft = this.TopRight = this.BottomRight = this.BottomLeft = uniformRadius;
		}

		public CornerRadius( double topLeft, double topRight, double bottomRight, double bottomLeft )
		{
			this.TopLeft = topLeft;
			this.TopRight = topRight;
			this.BottomRight = bottomRight;
			this.BottomLeft = bottomLeft;
		}

		public CornerRadius()
		{
			// NaN propagates, so any arithmetic on an unset corner yields NaN.
			this.BottomLeft = double.NaN;
			this.BottomRight = double.NaN;
			this.TopLeft = double.NaN;
			this.TopRight = double.NaN;
		}

		public double BottomRight { get; set; }

		public double BottomLeft { get; set; }

		public double TopLeft { get; set; }

		public double TopRight { get; set; }
	}
}
