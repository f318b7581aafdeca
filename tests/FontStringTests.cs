/*
 * Tests the font string helpers on APIConverters, which store a font as
 * "FontFamily;name;FontSize;size;FontStyle;style", read each part back, and set one part while
 * keeping the others. Missing or unreadable parts take the defaults Verdana, 12 and Regular.
 */
using System.ComponentModel;
using System.Drawing;
using Infragistics;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class FontStringTests
    {
        [Fact]
        public void FontStringsAreWrittenAndReadBack()
        {
            string font = APIConverters.GetFontString("Arial", 10, FontStyle.Bold);
            Assert.Equal("FontFamily;Arial;FontSize;10;FontStyle;Bold", font);

            // Each setter returns a new string, so the result must be kept and passed to the next
            // call.
            font = APIConverters.SetFontSize(font, 14);
            font = APIConverters.SetFontFamily(font, "Tahoma");
            font = APIConverters.SetFontStyle(font, FontStyle.Italic);

            Assert.Equal("FontFamily;Tahoma;FontSize;14;FontStyle;Italic", font);
            Assert.Equal("Tahoma", APIConverters.GetFontFamily(font));
            Assert.Equal(14, APIConverters.GetFontSize(font));
            Assert.Equal(FontStyle.Italic, APIConverters.GetFontStyle(font));
        }

        [Fact]
        public void MissingPartsTakeTheDefaults()
        {
            Assert.Equal("FontFamily;Verdana;FontSize;12;FontStyle;Regular", APIConverters.GetFontString(null, null, null));
            Assert.Equal("Verdana", APIConverters.GetFontFamily(null));
            // There is no FontSize entry, so the default 12 is read.
            Assert.Equal(12, APIConverters.GetFontSize("FontFamily;Arial"));
            // A size that is not a number also gives 12.
            Assert.Equal(12, APIConverters.GetFontSize("FontSize;big"));
            Assert.Equal(FontStyle.Regular, APIConverters.GetFontStyle(""));
            Assert.Equal("FontFamily;Verdana;FontSize;9;FontStyle;Regular", APIConverters.SetFontSize(null, 9));
        }

        [Fact]
        public void IncompleteStringsAreRebuiltWhole()
        {
            // The FontStyle key has no value, so the string is rebuilt with all three parts: the
            // given family, the new size and the default style.
            Assert.Equal("FontFamily;Arial;FontSize;14;FontStyle;Regular", APIConverters.SetFontSize("FontFamily;Arial;FontStyle", 14));
            Assert.Equal("FontFamily;Verdana;FontSize;8;FontStyle;Bold", APIConverters.SetFontStyle("FontSize;8", FontStyle.Bold));
        }

        [Fact]
        public void StylesCombineAndUnknownStylesThrow()
        {
            // Styles separated by a comma are combined as flags.
            Assert.Equal(FontStyle.Bold | FontStyle.Underline, APIConverters.GetFontStyle("FontSize;9;FontStyle;Bold,Underline"));
            // A style name that is not a FontStyle member throws rather than falling back to
            // Regular.
            Assert.Throws<InvalidEnumArgumentException>(() => APIConverters.GetFontStyle("FontStyle;Heavy"));
        }
    }
}
