/*
 * Delegate shapes for coercing a property's value and reacting to its changes.
 */
namespace Infragistics.Portable.Components
{
	internal delegate object CoerceValueCallback(DependencyObject d, object baseValue);
	internal delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);
}
