/*
 * Presents a list of one item type as a live list of another type, converting elements on the fly
 * through two caller-supplied functions instead of storing converted copies. Reads map source
 * items to wrappers, while writes, lookups and removals map wrappers back to items and act on the
 * source list directly. Initialize attaches to the source's change events, and
 * OnSourceCollectionChanged re-raises them with wrapper payloads, collapsing multi-item changes
 * into a Reset. Property notifications and BeginUpdate/EndUpdate are passed through to the source
 * when it supports them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Infragistics.Collections
{
	internal class AdapterNotifyCollection<TWrapper, TItem> : IList<TWrapper>, IList, INotifyCollectionChanged, INotifyPropertyChanged, IDeferUpdate


	{
		#region Members

		/// <summary>
		/// Never null once Initialize has run, because a null source is replaced by an empty array,
		/// so Count and the indexer need no null checks.
		/// </summary>
		private IList<TItem> _source;
		/// <summary>
		/// Called on every indexer read, copy and enumeration step, and nothing is cached, so each
		/// access yields whatever wrapper the callback returns for that item.
		/// </summary>
		private Func<TItem, TWrapper> _toWrapperCallback;
		/// <summary>
		/// Used by Add, Contains, IndexOf, Remove, Insert and the setter. Lookups succeed only when
		/// the item it returns compares equal to the stored item under the source's own equality.
		/// </summary>
		private Func<TWrapper, TItem> _toItemCallback;

		/// <summary>
		/// A Reset carries no items or indices, so this one instance serves both the resets raised
		/// here and every multi-item change collapsed in OnSourceCollectionChanged.
		/// </summary>
		private static readonly NotifyCollectionChangedEventArgs ResetArgs = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
		/// <summary>
		/// Backing field for the explicitly implemented INotifyPropertyChanged event below; it is
		/// protected, so derived types can raise or inspect it.
		/// </summary>
		protected PropertyChangedEventHandler PropertyChanged;

		#endregion // Members

		#region Constructor

		/// <summary>
		/// Both callbacks are checked before Initialize so that every other member can call them
		/// without null checks; the source itself may be null.
		/// </summary>
		public AdapterNotifyCollection(IList<TItem> source, Func<TItem, TWrapper> toWrapperCallback, Func<TWrapper, TItem> toItemCallback)
		{
			if (toWrapperCallback == null)
				throw new ArgumentNullException("toWrapperCallback");
			if (toItemCallback == null)
				throw new ArgumentNullException("toItemCallback");

			this._toWrapperCallback = toWrapperCallback;
			this._toItemCallback = toItemCallback;
			Initialize(source);
		}

		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { this.PropertyChanged += value; }
			remove { this.PropertyChanged -= value; }
		}

		#endregion // Constructor

		#region Base Class Overrides
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		#endregion // Base Class Overrides

		#region IList<TWrapper> Members

		#region IEnumerable<TWrapper> Members

		IEnumerator<TWrapper> IEnumerable<TWrapper>.GetEnumerator()
		{
			return new Enumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new Enumerator(this);
		}
		#endregion // IEnumerable<TWrapper> Members

		#region ICollection<TWrapper> Members

		void ICollection.CopyTo(Array array, Int32 index)
		{
			for (Int32 i = 0, count = this._source.Count; i < count; i++)
				array.SetValue(this._toWrapperCallback(this._source[i]), index++);
		}

		public Int32 Count
		{
			get { return this._source.Count; }
		}

		Boolean ICollection.IsSynchronized
		{
			get { return ((ICollection)this._source).IsSynchronized; }
		}

		Object ICollection.SyncRoot
		{
			get { return ((ICollection)this._source).SyncRoot; }
		}

		public void Add(TWrapper item)
		{
			this._source.Add(this._toItemCallback(item));
		}

		public void Clear()
		{
			this._source.Clear();
		}

		public Boolean Contains(TWrapper item)
		{
			return this._source.Contains(this._toItemCallback(item));
		}

		void ICollection<TWrapper>.CopyTo(TWrapper[] array, Int32 arrayIndex)
		{
			for (Int32 i = 0, count = this._source.Count; i < count; i++)
				array[arrayIndex++] = this._toWrapperCallback(this._source[i]);
		}

		public Boolean IsReadOnly
		{
			get { return this._source.IsReadOnly; }
		}

		public Boolean Remove(TWrapper item)
		{
			return this._source.Remove(this._toItemCallback(item));
		}
		#endregion // ICollection<TWrapper> Members

		#region IList Members

		/// <summary>
		/// Reports the new item's index as Count - 1, which matches a source that appends: adding
		/// to a three-item source returns 3.
		/// </summary>
		Int32 IList.Add(Object value)
		{
			Add((TWrapper)value);
			return this._source.Count - 1;
		}

		Boolean IList.Contains(Object value)
		{
			return Contains((TWrapper)value);
		}

		Int32 IList.IndexOf(Object value)
		{
			return IndexOf((TWrapper)value);
		}

		void IList.Insert(Int32 index, Object value)
		{
			Insert(index, (TWrapper)value);
		}

		Boolean IList.IsFixedSize
		{
			get { return this._source is IList && ((IList)this._source).IsFixedSize; }
		}

		void IList.Remove(Object value)
		{
			this._source.Remove(this._toItemCallback((TWrapper)value));
		}

		public void RemoveAt(Int32 index)
		{
			this._source.RemoveAt(index);
		}

		Object IList.this[Int32 index]
		{
			get { return this[index]; }
			set { this[index] = (TWrapper)value; }
		}
		#endregion // IList Members

		#region IList<TWrapper> Members

		public Int32 IndexOf(TWrapper item)
		{
			return this._source.IndexOf(this._toItemCallback(item));
		}

		public void Insert(Int32 index, TWrapper item)
		{
			this._source.Insert(index, this._toItemCallback(item));
		}

		public TWrapper this[Int32 index]
		{
			get { return this._toWrapperCallback(this._source[index]); }
			set { this._source[index] = this._toItemCallback(value); }
		}
		#endregion // IList<TWrapper> Members

		#endregion // IList<TWrapper> Members

		#region Internal Methods

		protected IList<TItem> Source { get { return this._source; } }

		/// <summary>
		/// Unsubscribes from the old list's change and property events, subscribes to the new
		/// list's, substitutes an empty array for null, and then raises a Reset. Passing the
		/// current source again returns at once, so no duplicate subscriptions or events occur.
		/// </summary>
		public virtual void Initialize(IList<TItem> source)
		{
			if (source == this._source)
				return;

			if (this._source != null)
			{
				INotifyCollectionChanged sourceChanged = this._source as INotifyCollectionChanged;
				if (sourceChanged != null)
					sourceChanged.CollectionChanged -= this.OnSourceCollectionChanged;

				INotifyPropertyChanged sourcePropertyChanged = this._source as INotifyPropertyChanged;
				if (sourcePropertyChanged != null)
					sourcePropertyChanged.PropertyChanged -= this.OnSourceCollectionPropertyChanged;
			}

			this._source = source;

			if (this._source != null)
			{
				INotifyCollectionChanged sourceChanged = this._source as INotifyCollectionChanged;
				if (sourceChanged != null)
					sourceChanged.CollectionChanged += this.OnSourceCollectionChanged;

				INotifyPropertyChanged sourcePropertyChanged = this._source as INotifyPropertyChanged;
				if (sourcePropertyChanged != null)
					sourcePropertyChanged.PropertyChanged += this.OnSourceCollectionPropertyChanged;
			}
			if (this._source == null)
				this._source = new TItem[0];

			this.OnCollectionReset();
		}

		protected TWrapper GetWrapper(TItem item)
		{
			return this._toWrapperCallback(item);
		}

		#endregion Internal Methods

		#region Private Methods

		#region OnCollectionChanged

		private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			NotifyCollectionChangedEventHandler handler = this.CollectionChanged;
			if (handler != null)
				handler(this, e);
		}

		#endregion // OnCollectionChanged

		#region OnCollectionReset

		/// <summary>
		/// Raises the collection Reset first, then change notices for the indexer and for Count,
		/// the property names that bindings watch for list contents.
		/// </summary>
		private void OnCollectionReset()
		{
			this.OnCollectionChanged(ResetArgs);
			this.OnPropertyChanged("Item[]");
			this.OnPropertyChanged("Count");
		}

		#endregion // OnCollectionReset

		#region OnPropertyChanged

		private void OnPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion // OnPropertyChanged

		#region OnSourceCollectionChanged

		/// <summary>
		/// Single-item Add, Replace, Remove and Move get new args that hold freshly converted
		/// wrappers and the source's indices. If any of these touches more than one item, for
		/// example a three-item add, it becomes a Reset. Other actions, such as Reset, are
		/// forwarded with the source's own args, and the sender is always this list.
		/// </summary>
		private void OnSourceCollectionChanged(Object sender, NotifyCollectionChangedEventArgs e)
		{
			NotifyCollectionChangedEventHandler handler = this.CollectionChanged;
			// Returning early when nobody listens avoids calling the wrapper callback for the
			// changed items.
			if (handler == null)
				return;

			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					if (e.NewItems.Count > 1)
						e = ResetArgs;
					else
						e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new TWrapper[] { this._toWrapperCallback((TItem)e.NewItems[0]) }, e.NewStartingIndex);
					break;
				case NotifyCollectionChangedAction.Replace:
					if (e.NewItems.Count > 1)
						e = ResetArgs;
					else
						e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, new TWrapper[] { this._toWrapperCallback((TItem)e.NewItems[0]) }, new TWrapper[] { this._toWrapperCallback((TItem)e.OldItems[0]) }, e.NewStartingIndex);
					break;
				case NotifyCollectionChangedAction.Remove:
					if (e.OldItems.Count > 1)
						e = ResetArgs;
					else
						e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new TWrapper[] { this._toWrapperCallback((TItem)e.OldItems[0]) }, e.OldStartingIndex);
					break;
				case NotifyCollectionChangedAction.Move:
					if (e.NewItems.Count > 1)
						e = ResetArgs;
					else
						e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, new TWrapper[] { this._toWrapperCallback((TItem)e.NewItems[0]) }, e.NewStartingIndex, e.OldStartingIndex);
					break;
			}
			handler(this, e);
		}

		#endregion // OnSourceCollectionChanged
		/// <summary>
		/// Source property changes pass through unchanged, except that this list becomes the
		/// sender.
		/// </summary>
		private void OnSourceCollectionPropertyChanged(Object sender, PropertyChangedEventArgs e)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, e);
		}
		#endregion // Private Methods




		#region IDeferUpdate Members

		/// <summary>
		/// Forwards deferral to the source when it implements IDeferUpdate; otherwise BeginUpdate
		/// and EndUpdate do nothing.
		/// </summary>
		void IDeferUpdate.BeginUpdate()
		{
			IDeferUpdate x = this._source as IDeferUpdate;
			if (x != null)
				x.BeginUpdate();
		}

		void IDeferUpdate.EndUpdate()
		{
			IDeferUpdate x = this._source as IDeferUpdate;
			if (x != null)
				x.EndUpdate();
		}

		#endregion

		#region Enumerator

		/// <summary>
		/// Wraps the source list's enumerator and converts an element only when Current is read.
		/// The list is captured at creation, so an enumerator that starts before Initialize swaps
		/// the source keeps walking the old list.
		/// </summary>
		private class Enumerator : IEnumerator<TWrapper>
		{
			private Func<TItem, TWrapper> _toWrapperCallback;
			private IEnumerator<TItem> _sourceEnumerator;

			internal Enumerator(AdapterNotifyCollection<TWrapper, TItem> source)
			{
				this._toWrapperCallback = source._toWrapperCallback;
				IList<TItem> list = source._source ?? new TItem[0];
				this._sourceEnumerator = list.GetEnumerator();
				this.Reset();
			}

			public TWrapper Current
			{
				get { return this._toWrapperCallback(this._sourceEnumerator.Current); }
			}

			public void Dispose()
			{
				this._sourceEnumerator.Dispose();
			}

			Object IEnumerator.Current
			{
				get { return this.Current; }
			}

			public Boolean MoveNext()
			{
				return this._sourceEnumerator.MoveNext();
			}

			public void Reset()
			{
				this._sourceEnumerator.Reset();
			}
		}

		#endregion // Enumerator
	} // AdapterNotifyCollection
}
