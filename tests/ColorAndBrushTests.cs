/*
 * Tests for the portable Color, Brush, LinearGradientBrush and GradientStop types. A color is
 * parsed from a named, hex, rgb or rgba string, written back as an "rgba(r,g,b,a)" string and
 * converted to and from System.Drawing.Color. Brushes and stops derive their Color from a Fill
 * string and compare by value.
 */
using Infragistics.Portable.Graphics.Media;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class ColorAndBrushTests
    {
        /// <summary>
        /// Makes a two-stop gradient whose first stop is blue at offset 0, so its derived Color is
        /// fixed and only the second stop varies between calls.
        /// </summary>
        private static LinearGradientBrush Gradient(string secondFill)
        {
            LinearGradientBrush brush = new LinearGradientBrush();
            brush.GradientStops = new[]
            {
                new GradientStop { Fill = "blue", Offset = 0 },
                new GradientStop { Fill = secondFill, Offset = 1 }
            };
            return brush;
        }

        [Fact]
        public void ColorsGoFromStringsToSystemDrawingAndBack()
        {
            // The named color is matched even with a space inside its name.
            Color color = new Color { ColorString = "Alice Blue" };

            Assert.Equal(Color.FromArgb(255, 240, 248, 255), color);
            // ColorString writes the alpha as a fraction of 1, so 255 becomes "1".
            Assert.Equal("rgba(240,248,255,1)", color.ColorString);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 240, 248, 255), color.ToColor());
            // System.Drawing.Color converts implicitly to the portable Color.
            Color fromDrawing = System.Drawing.Color.Red;
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), fromDrawing);
            Assert.False(color.Equals(fromDrawing));
            Assert.False(color.Equals(null));
            Assert.False(color.Equals("Alice Blue"));
        }

        /// <summary>
        /// A three-digit hex form doubles each digit, so "#0f8" reads as 00, ff, 88, that is 0,
        /// 255, 136, with full alpha; an eight-digit form leads with the alpha byte, 80 being 128;
        /// in rgba the alpha is a fraction, and 0.5 of 255 is 127.5 while the expected byte is 127;
        /// a leading space and upper case are accepted.
        /// </summary>
        [Theory]
        [InlineData("transparent", 0, 0, 0, 0)]
        [InlineData("#0f8", 255, 0, 255, 136)]
        [InlineData("#102030", 255, 16, 32, 48)]
        [InlineData("#80102030", 128, 16, 32, 48)]
        [InlineData("rgb(1, 2, 3)", 255, 1, 2, 3)]
        [InlineData("rgba(1,2,3,0.5)", 127, 1, 2, 3)]
        [InlineData(" RGBA(1,2,3,0.5)", 127, 1, 2, 3)]
        public void ColorStringsOfEveryForm(string text, byte a, byte r, byte g, byte b)
        {
            Assert.Equal(Color.FromArgb(a, r, g, b), new Color { ColorString = text });
        }

        [Fact]
        public void BrushesTakeTheirColorFromTheFill()
        {
            Brush brush = new Brush { Fill = "red" };
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), brush.Color);

            brush.Color = Color.FromArgb(255, 0, 0, 255);
            // Setting Color rewrites Fill in the rgba form.
            Assert.Equal("rgba(0,0,255,1)", brush.Fill);

            Brush translucent = new Brush { Fill = "#80ff0000" };
            Color color = translucent.Color;
            Assert.Equal(Color.FromArgb(128, 255, 0, 0), color);
            // After Color has been read, Fill is expected to match that color's ColorString.
            Assert.Equal(color.ColorString, translucent.Fill);

            // Two brushes with no Fill compare equal.
            Assert.True(new Brush().Equals(new Brush()));
            Assert.False(new Brush().Equals(brush));
            Assert.False(brush.Equals(brush.Color));

            Brush read = new Brush { Fill = "red" };
            Assert.NotNull(read.Color);
            // Brushes with equal fills give equal hash codes.
            Assert.Equal(read.GetHashCode(), new Brush { Fill = "red" }.GetHashCode());
        }

        [Fact]
        public void GradientBrushesTakeTheFirstStopAndCompareByStops()
        {
            LinearGradientBrush brush = Gradient("#00ff00");

            // The gradient's Color is its first stop's color, blue.
            Assert.Equal(Color.FromArgb(255, 0, 0, 255), brush.Color);
            Assert.True(brush.Equals(brush.Clone()));
            Assert.False(brush.Equals(Gradient("#ff0000")));
            Assert.False(brush.Equals(null));
        }

        [Fact]
        public void GradientStopsTakeTheirColorFromTheFill()
        {
            GradientStop stop = new GradientStop { Fill = "#00ff00", Offset = 0.5 };

            Assert.Equal(Color.FromArgb(255, 0, 255, 0), stop.Color);
            Assert.True(stop.Equals(stop.Clone()));
            Assert.False(stop.Equals(new GradientStop { Fill = "#00ff00", Offset = 1 }));
            Assert.False(stop.Equals(new GradientStop { Fill = "lime ", Offset = 0.5 }));
            // Two stops with no Fill and the default offset compare equal.
            Assert.True(new GradientStop().Equals(new GradientStop()));
            Assert.False(stop.Equals(stop.Color));

            GradientStop read = new GradientStop { Fill = "#0f8" };
            Assert.NotNull(read.Color);
            Assert.Equal(read.GetHashCode(), new GradientStop { Fill = "#0f8" }.GetHashCode());
        }
    }
}
