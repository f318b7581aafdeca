/*
 * Carries a mouse position and source object; GetPosition returns the stored Position without
 * converting it to relativeTo.
 */
using System;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable.Input
{
	internal class MouseEventArgs : EventArgs
    {
		public Point Position { get; set; }

		public object OriginalSource { get; set; }

		public Point GetPosition( UIElement relativeTo )
        {
            return this.Position;
        }
    }
}
