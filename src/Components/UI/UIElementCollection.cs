using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Represents a collection of UIElement values in markup for storage in properties.
    /// </summary>
    internal class UIElementCollection : ObservableCollection<UIElement>
    {
        [Runtime.Weak]
        private FrameworkElement _owner;

        /// <summary>
        /// Initializes a new instance of the UIElementCollection class.
        /// </summary>
        /// <param name="owner">The owner of the panel with these children</param>
        public UIElementCollection(FrameworkElement owner)
        {
            this._owner = owner;
        }

        /// <summary>
        /// Called by the collections changed callback.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs args)
        {
            // Base runs first, so CollectionChanged handlers still see the old Parent values.
            // Every item must be a FrameworkElement, or the casts below throw
            // InvalidCastException.
            base.OnCollectionChanged(args);
            if (args.OldItems != null)
            {
                foreach (object item in args.OldItems)
                {
                    ((FrameworkElement)item).Parent = null;
                }
            }

            // Old items are cleared before new ones are parented. An item replaced by itself
            // therefore ends with the owner as its Parent.
            if (args.NewItems != null)
            {
                foreach (object item in args.NewItems)
                {
                    ((FrameworkElement)item).Parent = _owner;
                }
            }
        }

        protected override void ClearItems()
        {
            // A Reset carries no OldItems, so parents are cleared here before base.ClearItems
            // empties the list.
            foreach(UIElement child in this)
            {
                ((FrameworkElement)child).Parent = null;
            }

            base.ClearItems();
        }
    }
}
