/*
 * Gives read-only access to a list while relaying the list's collection and property notifications
 * with the wrapper as sender. Handlers are attached to the inner list lazily: the first subscriber
 * to either event attaches them, and removing the last subscriber detaches them, so the list keeps
 * no reference back while nobody listens. The list can still change underneath, and those changes
 * reach subscribers only if the list raises them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using System.Collections;

namespace Infragistics.Collections
{
	/// <summary>
	/// Default Generic Observable Collection 
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class ReadOnlyObservableCollectionWrapper<T> : ReadOnlyCollection<T>, ICollectionWrapper, INotifyPropertyChanged, INotifyCollectionChanged
	{
		public ReadOnlyObservableCollectionWrapper(IList<T> list) : base(list) { }



		#region INotifyCollectionChanged Members

		private NotifyCollectionChangedEventHandler _collectionChanged;

		public event NotifyCollectionChangedEventHandler CollectionChanged
		{
			add
			{
				var collectionChanged = this._collectionChanged;
				this._collectionChanged += value;
				if (collectionChanged == null && this._collectionChanged != null)
				{
					var innerCollectionChanged = this.Items as INotifyCollectionChanged;
					if (innerCollectionChanged != null)
						innerCollectionChanged.CollectionChanged += this.OnItemsCollectionChanged;
				}
			}
			remove
			{
				// Detaches only when this removal empties the handler list; removing a handler
				// that was never added leaves the list non-empty and changes nothing.
				var collectionChanged = this._collectionChanged;
				this._collectionChanged -= value;
				if (collectionChanged != null && this._collectionChanged == null)
				{
					var innerCollectionChanged = this.Items as INotifyCollectionChanged;
					if (innerCollectionChanged != null)
						innerCollectionChanged.CollectionChanged -= this.OnItemsCollectionChanged;
				}
			}
		}

		private void OnItemsCollectionChanged(Object sender, NotifyCollectionChangedEventArgs e)
		{
			this._collectionChanged(this, e);
		}
		#endregion INotifyCollectionChanged Members

		#region INotifyPropertyChanged Members
		private PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				var propertyChanged = this._propertyChanged;
				this._propertyChanged += value;
				if (propertyChanged == null && this._propertyChanged != null)
				{
					var innerPropertyChanged = this.Items as INotifyPropertyChanged;
					if (innerPropertyChanged != null)
						innerPropertyChanged.PropertyChanged += this.OnItemsPropertyChanged;
				}
			}
			remove
			{
				var propertyChanged = this._propertyChanged;
				this._propertyChanged -= value;
				if (propertyChanged != null && this._propertyChanged == null)
				{
					var innerPropertyChanged = this.Items as INotifyPropertyChanged;
					if (innerPropertyChanged != null)
						innerPropertyChanged.PropertyChanged -= this.OnItemsPropertyChanged;
				}
			}
		}

		private void OnItemsPropertyChanged(Object sender, PropertyChangedEventArgs e)
		{
			this._propertyChanged(this, e);
		}
		#endregion INotifyPropertyChanged Members

		#region ICollectionWrapper Members

		/// <summary>
		/// Exposes the wrapped list to code that works only through ICollectionWrapper.
		/// </summary>
		object ICollectionWrapper.InnerItems
		{
			get { return this.Items; }
		}

		#endregion
	}

}
