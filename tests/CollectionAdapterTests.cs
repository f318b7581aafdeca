/*
 * Tests that pair an internal list with a public collection. ConversionUtilities builds or finds
 * an ObservableCollectionWrapper over an internal list. AdapterNotifyCollection presents a list of
 * one item type as a list of another through two converter functions, and
 * ReadOnlyObservableCollectionWrapper re-raises its list's change events. The tests check that
 * changes made on one side appear, converted, on the other.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Infragistics.Collections;
using Infragistics.Portable.Runtime;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class CollectionAdapterTests
    {
        /// <summary>
        /// Builds an adapter that shows each int n as the string "#n" and turns a string back into
        /// an int by dropping its first character, so "#12" becomes 12.
        /// </summary>
        private static AdapterNotifyCollection<string, int> Adapter(IList<int> source)
        {
            return new AdapterNotifyCollection<string, int>(source, i => "#" + i, s => int.Parse(s.Substring(1)));
        }

        [Fact]
        public void ThePublicCollectionMirrorsTheInternalList()
        {
            ObservableCollection<InternalItem> items = new ObservableCollection<InternalItem>();
            ObservableCollectionWrapper<ExternalItem> shown = ConversionUtilities<InternalItem, ExternalItem>.GetPublicCollection(items);
            List<NotifyCollectionChangedEventArgs> changes = new List<NotifyCollectionChangedEventArgs>();
            shown.CollectionChanged += (sender, e) => changes.Add(e);

            InternalItem first = new InternalItem();
            items.Add(first);
            // The add on the internal list is raised on the public side with the item's External
            // object, not the internal one.
            Assert.Same(first.External, Assert.Single(changes[0].NewItems));
            Assert.Same(first.External, Assert.Single(shown));

            InternalItem second = new InternalItem();
            // Writing an external item to the public side puts the matching internal item into the
            // internal list.
            shown.Add(second.External);
            Assert.Same(second, items[1]);

            // A second request for the same list returns the same wrapper instance, and a null
            // list gives null.
            Assert.Same(shown, ConversionUtilities<InternalItem, ExternalItem>.GetPublicCollection(items));
            Assert.Null(ConversionUtilities<InternalItem, ExternalItem>.GetPublicCollection(null));
        }

        [Fact]
        public void SourceChangesAreRaisedWithConvertedItems()
        {
            ObservableCollection<int> source = new ObservableCollection<int> { 1 };
            AdapterNotifyCollection<string, int> adapter = Adapter(source);
            List<NotifyCollectionChangedEventArgs> changes = new List<NotifyCollectionChangedEventArgs>();
            adapter.CollectionChanged += (sender, e) => changes.Add(e);

            source.Add(2);
            // Source is [1, 2] here, so replacing index 0 raises a Replace with new "#3" and old
            // "#1"; the RemoveAt that follows removes the 2 at index 1.
            source[0] = 3;
            source.RemoveAt(1);
            source.Clear();

            Assert.Equal(NotifyCollectionChangedAction.Add, changes[0].Action);
            Assert.Equal("#2", changes[0].NewItems[0]);
            Assert.Equal(1, changes[0].NewStartingIndex);
            Assert.Equal(NotifyCollectionChangedAction.Replace, changes[1].Action);
            Assert.Equal(new object[] { "#3", "#1" }, new[] { changes[1].NewItems[0], changes[1].OldItems[0] });
            Assert.Equal(NotifyCollectionChangedAction.Remove, changes[2].Action);
            Assert.Equal("#2", changes[2].OldItems[0]);
            Assert.Equal(NotifyCollectionChangedAction.Reset, changes[3].Action);

            source.Add(4);
            source.Add(5);
            // The adds of 4 and 5 raise changes 4 and 5, so the move is the seventh event; it
            // carries the converted item "#4" moving from index 0 to 1.
            source.Move(0, 1);
            Assert.Equal(NotifyCollectionChangedAction.Move, changes[6].Action);
            Assert.Equal("#4", changes[6].NewItems[0]);
            Assert.Equal(new[] { 0, 1 }, new[] { changes[6].OldStartingIndex, changes[6].NewStartingIndex });
        }

        [Fact]
        public void AdapterWritesGoThroughToTheSource()
        {
            // A plain List raises no events, so this test only checks that writes on the adapter
            // reach the source.
            List<int> source = new List<int>();
            AdapterNotifyCollection<string, int> adapter = Adapter(source);

            adapter.Add("#1");
            adapter.Insert(0, "#2");
            // After the Add and the Insert the source is [2, 1]; setting index 1 to "#3" stores
            // the converted 3 there.
            adapter[1] = "#3";
            Assert.Equal(new[] { 2, 3 }, source);
            // IndexOf finds "#3" by the position of 3 in the source.
            Assert.Equal(1, adapter.IndexOf("#3"));
            Assert.True(adapter.Remove("#2"));
            Assert.Equal(new[] { "#3" }, adapter);
        }

        [Fact]
        public void TheReadOnlyWrapperForwardsItsListsChanges()
        {
            ObservableCollection<int> list = new ObservableCollection<int>();
            ReadOnlyObservableCollectionWrapper<int> readOnly = new ReadOnlyObservableCollectionWrapper<int>(list);
            List<object> senders = new List<object>();
            readOnly.CollectionChanged += (sender, e) => senders.Add(sender);

            list.Add(1);

            // The event's sender is the read-only wrapper, not the inner list.
            Assert.Same(readOnly, Assert.Single(senders));
            Assert.Equal(new[] { 1 }, readOnly);
        }

        [Fact]
        public void TheInternalCollectionIsFoundBehindAPublicOne()
        {
            List<string> inner = new List<string>();
            Assert.Same(inner, ConversionUtilities<string, string>.GetInternalCollection(new ObservableCollectionWrapper<string>(inner)));
            // A list that is not a wrapper has no internal collection behind it, so null comes
            // back.
            Assert.Null(ConversionUtilities<string, string>.GetInternalCollection(inner));
        }
    }
}
