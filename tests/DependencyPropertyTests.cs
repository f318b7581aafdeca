/*
 * Tests a dependency property system. Properties are registered once per owner type with a default
 * value and an optional change callback. GetValue falls back to the default until SetValue stores
 * a local value, ClearValue removes that value again, and QueryRegisteredProperty looks a name up
 * along the owner's base types.
 */
using System.Collections.Generic;
using Infragistics.Portable.Components;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class DependencyPropertyTests
    {
        private class Owner : DependencyObject
        {
            /// <summary>
            /// A static list, so it collects changes from every Owner instance; the count checks
            /// below hold only while no other test sets Value.
            /// </summary>
            public static readonly List<DependencyPropertyChangedEventArgs> Changes = new List<DependencyPropertyChangedEventArgs>();

            /// <summary>
            /// Default 1, and a callback that records each change's arguments.
            /// </summary>
            public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
                "Value", typeof(int), typeof(Owner), new PropertyMetadata(1, (d, e) => Changes.Add(e)));

            public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(
                "Label", typeof(string), typeof(Owner), new PropertyMetadata("none"));

            /// <summary>
            /// Registered with no metadata, so its value reads as null.
            /// </summary>
            public static readonly DependencyProperty TagProperty = DependencyProperty.Register(
                "Tag", typeof(object), typeof(Owner), null);
        }

        private class DerivedOwner : Owner
        {
        }

        [Fact]
        public void ValuesAreSetReadAndCleared()
        {
            Owner owner = new Owner();
            Assert.Equal("none", owner.GetValue(Owner.LabelProperty));
            // ReadLocalValue returns the UnsetValue sentinel, not the default, when nothing was
            // set locally.
            Assert.Same(DependencyProperty.UnsetValue, owner.ReadLocalValue(Owner.LabelProperty));

            owner.SetValue(Owner.LabelProperty, "set");
            Assert.Equal("set", owner.GetValue(Owner.LabelProperty));
            Assert.Equal("set", owner.ReadLocalValue(Owner.LabelProperty));

            owner.ClearValue(Owner.LabelProperty);
            Assert.Equal("none", owner.GetValue(Owner.LabelProperty));
            Assert.Same(DependencyProperty.UnsetValue, owner.ReadLocalValue(Owner.LabelProperty));
            Assert.Null(owner.GetValue(Owner.TagProperty));
        }

        [Fact]
        public void TheChangeCallbackGetsOldAndNewValues()
        {
            Owner owner = new Owner();
            owner.SetValue(Owner.ValueProperty, 5);
            owner.SetValue(Owner.ValueProperty, 7);

            Assert.Equal(2, Owner.Changes.Count);
            // The first change reports the default 1 as its old value.
            Assert.Equal(new object[] { 1, 5 }, new[] { Owner.Changes[0].OldValue, Owner.Changes[0].NewValue });
            Assert.Equal(new object[] { 5, 7 }, new[] { Owner.Changes[1].OldValue, Owner.Changes[1].NewValue });
            Assert.Same(Owner.ValueProperty, Owner.Changes[1].Property);

            owner.SetValue(Owner.ValueProperty, null);
            owner.SetValue(Owner.ValueProperty, 9);
            // Setting null is stored as a value: it is change 3, and the next change reports null
            // as its old value.
            Assert.Null(Owner.Changes[3].OldValue);
        }

        [Fact]
        public void TheQueryWalksBaseTypes()
        {
            // Value is registered on Owner, and the lookup from DerivedOwner finds it through the
            // base type.
            Assert.Same(Owner.ValueProperty, DependencyProperty.QueryRegisteredProperty("Value", typeof(DerivedOwner)));
            Assert.Null(DependencyProperty.QueryRegisteredProperty("Missing", typeof(DerivedOwner)));
        }
    }
}
