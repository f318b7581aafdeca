namespace Infragistics.Collections
{
	/// <summary>
	/// Interface declaring a class that supports an <see cref="IDeferUpdate"/> state.
	/// </summary>
	internal interface IDeferUpdate
	{
		/// <summary>
		/// Begins the deferment of an update propagation on this object.
		/// </summary>
		void BeginUpdate();
		/// <summary>
		/// Ends the deferment of an update propagation on this object.
		/// </summary>
		void EndUpdate();
	}
}
