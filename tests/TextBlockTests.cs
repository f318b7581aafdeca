/*
 * Unit tests for a TextBlock cache of font metrics, keyed on the block's current text, a font
 * object and an integer argument. A stored instance comes back as the same instance only when all
 * three match. Changing the text hides entries, and restoring it finds them again. After six
 * entries are stored, the oldest is gone while the next still hits.
 */
using Infragistics.Portable.Components.UI.Controls;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class TextBlockTests
    {
        /// <summary>
        /// A plain object serves as the font key; a different new object misses, so any object can
        /// act as a font here.
        /// </summary>
        private readonly object _font = new object();

        [Fact]
        public void MetricsAreFoundForTheSameTextAndFont()
        {
            TextBlock text = new TextBlock { Text = "abc" };
            TextFontMetrics metrics = new TextFontMetrics { Width = 20 };
            text.SetHistoricalMetrics(_font, 1, metrics);

            Assert.Same(metrics, text.GetHistoricalMetrics(_font, 1));
        }

        [Fact]
        public void ChangedTextOrFontMisses()
        {
            TextBlock text = new TextBlock { Text = "abc" };
            TextFontMetrics metrics = new TextFontMetrics();
            Assert.Null(text.GetHistoricalMetrics(_font, 1));
            text.SetHistoricalMetrics(_font, 1, metrics);

            // Same text and font but a different integer still misses, so that argument is part of
            // the key.
            Assert.Null(text.GetHistoricalMetrics(_font, 2));
            Assert.Null(text.GetHistoricalMetrics(new object(), 1));
            text.Text = "xyz";
            Assert.Null(text.GetHistoricalMetrics(_font, 1));
            // Restoring the earlier text finds the entry again, so entries outlive text changes
            // and are matched by the text's value.
            text.Text = "abc";
            Assert.Same(metrics, text.GetHistoricalMetrics(_font, 1));
        }

        [Fact]
        public void OnlyTheLastFiveAreKept()
        {
            TextBlock text = new TextBlock();
            TextFontMetrics[] metrics = new TextFontMetrics[6];
            // Stores six entries under "text0" to "text5" with one font and size; afterwards
            // "text0" misses and "text1" hits, so the oldest was dropped.
            for (int i = 0; i < metrics.Length; i++)
            {
                text.Text = "text" + i;
                metrics[i] = new TextFontMetrics();
                text.SetHistoricalMetrics(_font, 1, metrics[i]);
            }

            text.Text = "text0";
            Assert.Null(text.GetHistoricalMetrics(_font, 1));
            text.Text = "text1";
            Assert.Same(metrics[1], text.GetHistoricalMetrics(_font, 1));
        }
    }
}
