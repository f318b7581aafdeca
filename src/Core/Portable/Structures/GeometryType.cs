namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Specifies the type of geometry.
	/// </summary>
	internal enum GeometryType
	{
		/// <summary>
		/// G - Group
		/// </summary>
		Group,

		/// <summary>
		/// l - Line
		/// </summary>
		Line,

		/// <summary>
		/// r - Rectangle
		/// </summary>
		Rectangle,

		/// <summary>
		/// e - Ellipse
		/// </summary>
		Ellipse,

		/// <summary>
		/// p - Path
		/// </summary>
		Path
	}
}
