/*
 * Converts the portable rect, color, point, size and render-template types to and from their
 * System.Drawing or CustomRenderTemplate counterparts, declares two member-less marker attributes,
 * and reads and edits font strings of the form Key;Value;Key;Value. The font setters change a key
 * in place when the string is well formed and already has the key. Otherwise they append the pair
 * and pass the result through ReviseFontString, which rebuilds a canonical FontFamily, FontSize,
 * FontStyle string via GetFontString. The getters scan only even positions for a case-insensitive
 * key match and fall back to caller defaults or the DefaultFontFamily, DefaultFontSize and
 * DefaultFontStyle constants.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics;

namespace Infragistics
{
    /// <summary>
    /// Can be applied to types which will be converted by the migration tool.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class WinMDTypeAttribute : Attribute
    {
    }

    /// <summary>
    /// Can be applied to properties which will have its type converted by the migration tool.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class WinMDPropertyToObjectTypeAttribute : Attribute
    {
    }

    internal partial class APIConverters
    {
        /// <summary>
        /// Converts an infragistics rectangle to a System.Rectangle. This is mainly for control interop.
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static System.Drawing.RectangleF ConvertRect( Infragistics.Portable.Rect rect )
        {
            // A null rect maps to RectangleF.Empty; otherwise each double is narrowed to float.
            if ( rect != null )
                return new System.Drawing.RectangleF( (float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height );
            else
                return System.Drawing.RectangleF.Empty;
        }

        /// <summary>
        /// Converts a System.Rectangle to an infragistics rectangle. This is mainly for control interop.
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static Infragistics.Portable.Rect ConvertRect( System.Drawing.RectangleF rect )
        {
            // Widening from float loses nothing; a negative source width makes the result IsEmpty.
            return new Infragistics.Portable.Rect( rect.X, rect.Y, rect.Width, rect.Height );
        }

        /// <summary>
        /// Converts an infragistics color to a System.Color. This is mainly for control interop.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static System.Drawing.Color ConvertColor( Infragistics.Portable.Graphics.Media.Color color )
        {
            // A null color maps to Color.Empty; otherwise the channels pass straight through in A,
            // R, G, B order.
            if ( color == null )
                return System.Drawing.Color.Empty;

            return System.Drawing.Color.FromArgb(  color.A,  color.R, color.G, color.B );
        }

        /// <summary>
        /// Converts a System.Color to an infragistics color. This is mainly for control interop.
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Infragistics.Portable.Graphics.Media.Color ConvertColor( System.Drawing.Color color )
        {
            return Portable.Graphics.Media.Color.FromArgb( color.A, color.R, color.G, color.B );
        }

        /// <summary>
        /// Converts a System.Drawing.PointF to an infragistics point. This is mainly for control interop.
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public static Infragistics.Portable.Point ConvertPoint( System.Drawing.PointF position )
        {
            return new Portable.Point( position.X, position.Y );
        }

        public static System.Drawing.PointF ConvertPoint( Infragistics.Portable.Point position )
        {
            // Null maps to PointF.Empty, which is (0, 0).
            if ( position != null )
                return new System.Drawing.PointF( (float)position.X, (float)position.Y );

            return System.Drawing.PointF.Empty;
        }

        /// <summary>
        /// Converts an infragistics DataTemplate to Infragistics.Graphics.CustomRenderTemplate. This is mainly for control interop.
        /// </summary>
        /// <param name="dataTemplate"></param>
        /// <returns></returns>
        public static Infragistics.Graphics.CustomRenderTemplate ConvertDataTemplate( Infragistics.Portable.Components.Data.DataTemplate dataTemplate )
        {
            // Null in, null out. The new template receives the same four delegate instances, so
            // both objects invoke the same handlers, while later reassigning one object's property
            // does not affect the other.
            if ( dataTemplate == null )
                return null;

            return new Graphics.CustomRenderTemplate()
            {
                Measure = dataTemplate.Measure,
                Render = dataTemplate.Render,
                PassStarting = dataTemplate.PassStarting,
                PassCompleted = dataTemplate.PassCompleted
            };
        }

        /// <summary>
        /// Converts an Infragistics.Graphics.CustomRenderTemplate to Infragistics.Portable.Components.Data.DataTemplate. This is mainly for control interop.
        /// </summary>
        /// <param name="dataTemplate"></param>
        /// <returns></returns>
        public static Infragistics.Portable.Components.Data.DataTemplate ConvertDataTemplate( Infragistics.Graphics.CustomRenderTemplate dataTemplate )
        {
            // Mirror of the conversion above, copying the four delegates back onto a new
            // DataTemplate.
            if ( dataTemplate == null )
                return null;

            return new Infragistics.Portable.Components.Data.DataTemplate()
            {
                Measure = dataTemplate.Measure,
                Render = dataTemplate.Render,
                PassStarting = dataTemplate.PassStarting,
                PassCompleted = dataTemplate.PassCompleted
            };
        }

        /// <summary>
        /// Converts an infragistics size to a System.Drawing.Size. This is mainly for control interop.
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static System.Drawing.SizeF ConvertSize( Infragistics.Portable.Size size )
        {
            // Size is a struct, so no null check is needed; the values are narrowed to float.
            return new System.Drawing.SizeF( (float)size.Width, (float)size.Height );
        }

        /// <summary>
        /// Converts a System.Drawing.Size to an infragistics size. This is mainly for control interop.
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static Infragistics.Portable.Size ConvertSize( System.Drawing.SizeF size )
        {
            return new Infragistics.Portable.Size( size.Width, size.Height );
        }
                
        #region FontString Utility Methods

                /// <summary>
                /// Returns prev with its FontSize value set to size. For example,
                /// "FontFamily;Sans;FontSize;10;FontStyle;Bold" with size 14 splits into six parts,
                /// finds the key at index 2, parses 10 and returns the same string with 14 in its
                /// place; an equal size returns prev as is.
                /// </summary>
                public static string SetFontSize(string prev, double size, string defaultFamily = null, System.Drawing.FontStyle? defaultStyle = null)
                {
                        // With no prior string, builds a complete one from defaultFamily, size and
                        // defaultStyle.
                        if (string.IsNullOrEmpty(prev))
                                return GetFontString(defaultFamily, size, defaultStyle);

                        var fontParts = prev.Split(';');

                        // An odd part count leaves some key without a value, so appending and
                        // revising is used instead of in-place editing. For example,
                        // "FontFamily;Sans;FontSize" becomes
                        // "FontFamily;Sans;FontSize;FontSize;14", and ReviseFontString skips the
                        // first FontSize because "FontSize" does not parse as a number, then reads
                        // 14.
                        if (fontParts.Length % 2 != 0)
                        {
                                return ReviseFontString(prev + ";FontSize;" + size, defaultFamily, defaultFontSize: null, defaultFontStyle: defaultStyle);
                        }

                        // Steps by two so only key positions are compared; the key match ignores
                        // case.
                        for (int i = 0, n = fontParts.Length; i < n; i += 2)
                        {
                                if (string.Compare(fontParts[i], "fontsize", StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                        if (i + 1 > n)
                                                return prev;

                                        double prevSize;
                                        // A value that does not parse is left untouched, and the
                                        // new size is not applied.
                                        if (double.TryParse(fontParts[i + 1], out prevSize))
                                        {
                                                if (prevSize != size)
                                                {
                                                        // size.ToString() and double.TryParse both use the
                                                        // current culture, so the written value reads back
                                                        // under that same culture.
                                                        fontParts[i + 1] = size.ToString();
                                                        return String.Join(";", fontParts);
                                                }
                                                else
                                                        return prev;
                                        }
                                        else
                                        {
                                                return prev;
                                        }
                                }
                        }

                        // When the key is absent, appending the pair and revising also drops any
                        // keys other than FontFamily, FontSize and FontStyle and fills the missing
                        // ones from defaults.
                        return ReviseFontString(prev + ";FontSize;" + size, defaultFamily, defaultFontSize: null, defaultFontStyle: defaultStyle);
                }

                /// <summary>
                /// Follows the same flow as SetFontSize for the FontFamily key, except the value is
                /// a plain string: it is replaced when it differs by ordinal, case-sensitive
                /// comparison, with no parsing.
                /// </summary>
                public static string SetFontFamily(string prev, string family, double? defaultSize = null, System.Drawing.FontStyle? defaultStyle = null)
                {
                        if (string.IsNullOrEmpty(prev))
                                return GetFontString(family, defaultSize, defaultStyle);

                        var fontParts = prev.Split(';');

                        if (fontParts.Length % 2 != 0)
                        {
                                return ReviseFontString(prev + ";FontFamily;" + family, defaultFontFamily:null, defaultFontSize: defaultSize, defaultFontStyle: defaultStyle);
                        }

                        for (int i = 0, n = fontParts.Length; i < n; i += 2)
                        {
                                if (string.Compare(fontParts[i], "fontfamily", StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                        // The even part count checked above guarantees a value
                                        // after every key.
                                        if (fontParts[i + 1] != family)
                                        {
                                                fontParts[i + 1] = family;
                                                return String.Join(";", fontParts);
                                        }
                                        else
                                                return prev;
                                }
                        }

                        return ReviseFontString(prev + ";FontFamily;" + family, defaultFontFamily: null, defaultFontSize: defaultSize, defaultFontStyle: defaultStyle);
                }

                /// <summary>
                /// Returns the first FontSize value found, or the fallback: defaultSize if given,
                /// else DefaultFontSize. For example, "FontSize;abc" yields the fallback because
                /// its value does not parse.
                /// </summary>
                public static double GetFontSize(string prev, double? defaultSize = null)
                {
                        double fontSize = defaultSize == null ? DefaultFontSize : (double)defaultSize;
                        if (string.IsNullOrEmpty(prev))
                                return fontSize;

                        var fontParts = prev.Split(';');

                        for (int i = 0, n = fontParts.Length; i < n; i += 2)
                        {
                                if (string.Compare(fontParts[i], "fontsize", StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                        // A key in the last position has no value, so the fallback
                                        // is used.
                                        if (i + 1 >= n)
                                                return fontSize;

                                        double size;
                                        return double.TryParse(fontParts[i + 1], out size) ? size : fontSize;
                                }
                        }

                        return fontSize;
                }

        /// <summary>
        /// Like GetFontSize, but returns the raw value string after the first FontFamily key, with
        /// defaultFamily or DefaultFontFamily as the fallback.
        /// </summary>
        public static string GetFontFamily(string prev, string defaultFamily = null)
        { 
            if (defaultFamily == null)
                defaultFamily = DefaultFontFamily;

            if (string.IsNullOrEmpty(prev))
                return defaultFamily;

                        var fontParts = prev.Split(';');

                        for (int i = 0, n = fontParts.Length; i < n; i += 2)
            {
                                if (string.Compare(fontParts[i], "fontfamily", StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                        if (i + 1 >= n)
                                                return defaultFamily;

                                        return fontParts[i + 1];
                                }
                        }

                        return defaultFamily;
        }

        /// <summary>
        /// Reads the first FontStyle value and combines comma-separated names into one flags value;
        /// unlike ReviseFontString, it throws InvalidEnumArgumentException when any name fails to
        /// parse. For example, "FontStyle;Bold,Italic" yields Bold | Italic.
        /// </summary>
        public static System.Drawing.FontStyle GetFontStyle(string input, System.Drawing.FontStyle? defaultStyle = null)
        {
            System.Drawing.FontStyle fontStyle = defaultStyle == null ? DefaultFontStyle : (System.Drawing.FontStyle)defaultStyle;
            if (string.IsNullOrEmpty(input))
                return fontStyle;

                        var fontParts = input.Split(';');

                        for (int i = 0, n = fontParts.Length; i < n; i += 2)
            {
                                if (string.Compare(fontParts[i], "fontstyle", StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                        if (i + 1 >= n)
                                                return fontStyle;

                                        // Some controls might require more than 1 FontStyle and pass as a comma delmited list
                                        // Check if more than one and parse accordingly
                                        var styleParts = fontParts;
                                        // Without a comma the loop runs once, over fontParts[i +
                                        // 1]; with one, it runs over every comma-separated piece.
                                        var startIdx = i + 1;
                                        var endIdx = i + 2;
                                        if (fontParts[i + 1].Contains(","))
                                        {
                                                styleParts = fontParts[i + 1].Split(',');
                                                startIdx = 0;
                                                endIdx = styleParts.Length;
                                        }
                                        // Starts at Regular, whose value is zero, so the OR keeps
                                        // only the parsed flags.
                                        System.Drawing.FontStyle value = System.Drawing.FontStyle.Regular;
                                        for (int x = startIdx; x < endIdx; x++)
                                        {
                                                System.Drawing.FontStyle style;
                                                if (!Enum.TryParse(styleParts[x], out style))
                                                    throw new System.ComponentModel.InvalidEnumArgumentException(string.Format("Unable to parse the System.Drawing.FontStyle with the given input = {0}", input));

                                                value |= style;
                                        }
                                        return value;
                                }
                        }

                        return fontStyle;
        }

        /// <summary>
        /// Follows the same flow as SetFontFamily for the FontStyle key, comparing value.ToString()
        /// with the stored text, so a stored "bold" differs from "Bold" and is rewritten.
        /// </summary>
        public static string SetFontStyle(string prev, System.Drawing.FontStyle value, string defaultFamily = null, double? defaultSize = null)
                {
                        if (string.IsNullOrEmpty(prev))
                                return GetFontString(defaultFamily, defaultSize, value);

                        // Combined flags format as a comma-separated list such as "Bold, Italic",
                        // which GetFontStyle splits on the comma.
                        var newValue = value.ToString();
                        var fontParts = prev.Split(';');

                        if (fontParts.Length % 2 != 0)
                        {
                                return ReviseFontString(prev + ";FontStyle;" + newValue, defaultFamily, defaultSize, null);
                        }

                        for (int i = 0, n = fontParts.Length; i < n; i += 2)
                        {
                                if (string.Compare(fontParts[i], "fontstyle", StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                        if (fontParts[i + 1] != newValue)
                                        {
                                                fontParts[i + 1] = newValue;
                                                return String.Join(";", fontParts);
                                        }
                                        else
                                                return prev;
                                }
                        }

                        return ReviseFontString(prev + ";FontStyle;" + newValue, defaultFamily, defaultSize, null);
                }

                /// <summary>
                /// Always emits all three keys in a fixed order, substituting defaults for null or
                /// empty inputs. For example, (null, 10.5, Bold) gives FontFamily with
                /// DefaultFontFamily, then FontSize;10.5 and FontStyle;Bold, with the size
                /// formatted by the current culture.
                /// </summary>
                public static string GetFontString(string fontFamily, double? fontSize, System.Drawing.FontStyle? fontStyle)
                {
                        var input = "FontFamily;{0};FontSize;{1};FontStyle;{2}";
                        var family = string.IsNullOrEmpty(fontFamily) ? DefaultFontFamily : fontFamily;
                        var size = fontSize ?? DefaultFontSize;
                        var style = fontStyle ?? DefaultFontStyle;
                        return string.Format(input, family, size, style);
                }

        #region Private Methods

        /// <summary>
        /// Rebuilds a canonical font string from a possibly malformed one. It walks the tokens
        /// once, and later keys override earlier ones, so an appended pair wins over an existing
        /// one. Unknown tokens are skipped one at a time so the scan can resynchronise, and
        /// anything it cannot parse leaves the matching default in place.
        /// </summary>
        private static string ReviseFontString(string fontString, string defaultFontFamily, double? defaultFontSize, System.Drawing.FontStyle? defaultFontStyle)
        {
            string activeFontFamily = defaultFontFamily ?? DefaultFontFamily;
            double activeFontSize = defaultFontSize ?? DefaultFontSize;
            System.Drawing.FontStyle activeFontStyle = defaultFontStyle ?? DefaultFontStyle;
            var fontParts = fontString.Split(';');

            int i = 0;
            int n = fontParts.Length;
            // Stopping one short of the end guarantees that fontParts[i + 1] exists for every key
            // read below.
            while (i < n - 1)
            {
                switch (fontParts[i].ToLowerInvariant())
                {
                    case "fontfamily":
                        i++;
                        var family = fontParts[i];
                        // If the value slot holds another key name, only the FontFamily key is
                        // consumed, so the next pass reads that name as a key.
                        if (string.Compare(family, "fontsize", StringComparison.InvariantCultureIgnoreCase) == 0 || string.Compare(family, "fontstyle", StringComparison.InvariantCultureIgnoreCase) == 0)
                            break;

                        activeFontFamily = family;
                        i++;
                        break;
                    case "fontsize":
                        double size;
                        // The value is consumed only when it parses; otherwise just the key is
                        // skipped, and the unparsed token is read as a key next.
                        if (double.TryParse(fontParts[i + 1], out size))
                        {
                            activeFontSize = size;
                            i++;
                        }
                        i++;
                        break;
                    case "fontstyle":
                        var styleParts = fontParts;
                        var startIdx = i + 1;
                        var endIdx = i + 2;
                        if (fontParts[i + 1].Contains(","))
                        {
                            styleParts = fontParts[i + 1].Split(',');
                            startIdx = 0;
                            endIdx = styleParts.Length;
                        }
                        System.Drawing.FontStyle value = System.Drawing.FontStyle.Regular;
                        // step becomes 2 only if some style name parsed, so an unparsable token
                        // after FontStyle is re-read as a key, and nothing throws; if nothing
                        // parsed, the style still becomes Regular.
                        var step = 1;
                        for (int x = startIdx; x < endIdx; x++)
                        {
                            System.Drawing.FontStyle style;
                            if (Enum.TryParse(styleParts[x], out style))
                            {
                                value |= style;
                                step = 2;
                            }
                        }
                        activeFontStyle = value;
                        i += step;
                        break;
                    default:
                        i++;
                        break;
                }
            }

            // The defaults here come from the arguments, or from the class constants when those
            // are null.
            return GetFontString(activeFontFamily, activeFontSize, activeFontStyle);
        }

        #endregion //Private Methods

        #endregion //FontString Utility Methods
    }
}
