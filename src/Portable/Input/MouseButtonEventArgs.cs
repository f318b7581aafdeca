/*
 * Mouse event data plus a Handled flag that a handler can set; it starts false.
 */
namespace Infragistics.Portable.Input
{
	internal class MouseButtonEventArgs : MouseEventArgs
    {
		public bool Handled { get; set; }
	}
}
