namespace Infragistics.Portable.Components.UI.Controls
{
    internal class Panel : FrameworkElement
    {
        /// <summary>
        /// Initializes a new instance of the Panel class.
        /// </summary>
        public Panel()
        {
            // The collection is bound to this panel, so items added to it get this panel as
            // Parent.
            this.Children = new UIElementCollection(this);
        }

        /// <summary>
        /// Gets or sets the collection of child visual objects.
        /// </summary>
        public UIElementCollection Children {get; set;}
    }
}
