using System;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// Adds stored settings (style key, padding, content alignment) over FrameworkElement; none of
	/// them is acted on in this class.
	/// </summary>
	internal class Control : FrameworkElement
	{
		/// <summary>
		/// OnApplyTemplate does nothing at this level, so a subclass that builds its visual tree
		/// must override it.
		/// </summary>
		public Control()
		{

		}

		/// <summary>
		/// Gets or sets the default Style key for the Control.
		/// </summary>
		public Type DefaultStyleKey { get; set; }


		/// <summary>
		/// Gets or sets the padding inside the control.
		/// </summary>
		public Thickness Padding { get; set;}

		/// <summary>
		/// Called when a new Template is applied.
		/// </summary>
		/// <remarks>
		/// Using the Attribute because the OnApplyTemplate method is what makes the user's visual tree.
		/// </remarks>
		[Runtime.JsonAPISuppressWidgetMember]
		public virtual void OnApplyTemplate()
		{

		}

		/// <summary>
		/// Gets or sets the horizontal content alignment of this control within its parent
		/// </summary>
		public HorizontalAlignment HorizontalContentAlignment { get; set;}

		/// <summary>
		/// Gets or sets the vertical content alignment of this control within its parent
		/// </summary>
		public VerticalAlignment VerticalContentAlignment { get; set;}
	}
}
