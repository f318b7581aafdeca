/*
 * Tests for the element tree. A Canvas's Children collection sets and clears each child's Parent
 * on add, remove, replace and clear. A FrameworkElement starts with default visibility, opacity
 * and size, and calls its change hooks only when a value really changes.
 */
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class ElementTreeTests
    {
        /// <summary>
        /// Records each hook call in Calls, so the test can check their order and count.
        /// </summary>
        private class Recorder : FrameworkElement
        {
            public string Calls = "";

            protected override void OnVisibilityChanged(Visibility oldValue, Visibility newValue)
            {
                // Writes the enum names, so one change gives "Visible>Collapsed;".
                Calls += oldValue + ">" + newValue + ";";
            }

            protected override void OnOpacityChanged()
            {
                Calls += "Opacity;";
            }
        }

        [Fact]
        public void ChildrenOfACanvasKnowTheirParent()
        {
            Canvas canvas = new Canvas();
            FrameworkElement first = new FrameworkElement();
            FrameworkElement second = new Image();

            canvas.Children.Add(first);
            Assert.Same(canvas, first.Parent);

            canvas.Children.Remove(first);
            Assert.Null(first.Parent);

            canvas.Children.Add(first);
            // Replacing by index detaches the old child and attaches the new one.
            canvas.Children[0] = second;
            Assert.Null(first.Parent);
            Assert.Same(canvas, second.Parent);

            canvas.Children.Clear();
            Assert.Null(second.Parent);
        }

        [Fact]
        public void ElementsStartVisibleAndReportRealChanges()
        {
            Recorder element = new Recorder();
            Assert.Equal(Visibility.Visible, element.Visibility);
            Assert.Equal(1, element.Opacity);
            // Width and Height default to NaN, not 0.
            Assert.True(double.IsNaN(element.Width) && double.IsNaN(element.Height));

            // These two assignments keep the current values, so neither hook runs; only the next
            // two add to Calls.
            element.Visibility = Visibility.Visible;
            element.Opacity = 1;
            element.Visibility = Visibility.Collapsed;
            element.Opacity = 0.5;

            Assert.Equal("Visible>Collapsed;Opacity;", element.Calls);
            Assert.Equal(0.5, element.Opacity);
        }
    }
}
