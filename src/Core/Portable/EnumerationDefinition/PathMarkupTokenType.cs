namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Specifies the different token types.
	/// </summary>
	internal enum PathMarkupTokenType
	{
		/// <summary>
		/// M or m - Move
		/// </summary>
		Move,

		/// <summary>
		/// L or l - Line
		/// </summary>
		Line,

		/// <summary>
		/// H or h - Horizontal
		/// </summary>
		Horizontal,

		/// <summary>
		/// V or v - Vertical
		/// </summary>
		Vertical,

		/// <summary>
		/// C or c - Curve
		/// </summary>
		CubicBezier,

		/// <summary>
		/// Q or q - Quad
		/// </summary>
		QuadraticBezier,

		/// <summary>
		/// S or s - Smooth Curve
		/// </summary>
		SmoothCubicBezier,

		/// <summary>
		/// T or t - Smooth Quad
		/// </summary>
		SmoothQuadraticBezier,

		/// <summary>
		/// A or a - Arc
		/// </summary>
		Arc,

		/// <summary>
		/// Z or z - Close
		/// </summary>
		Close,

		/// <summary>
		/// Actual numeric value
		/// </summary>
		Number,

		/// <summary>
		/// Placeholder.
		/// </summary>
		None
	}
}
