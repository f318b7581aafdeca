using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Represents the visual properties of a color
	/// </summary>
	public class Color
	{
		#region A

		/// <summary>
		/// Gets or sets a value that determines the opacity of the Color
		/// </summary>
		public byte A
		{
			get
			{
				return _a;
			}
			set
			{
				_a = value;
				// Every channel setter marks the cached ColorString stale, so it is rebuilt on the
				// next read.
				_stringDirty = true;
			}
		}

		/// <summary>
		/// Member variable for the <see cref="A"/> property.
		/// </summary>
		[Runtime.DontObfuscate]
		private byte _a;

		#endregion //A

		#region R

		/// <summary>
		/// Gets or sets a value that determines the red color value.
		/// </summary>
		public byte R
		{
			get
			{
				return _r;
			}
			set
			{
				_r = value;
				_stringDirty = true;
			}
		}

		/// <summary>
		/// Member variable for the <see cref="R"/> property.
		/// </summary>
		[Runtime.DontObfuscate]
		private byte _r;

		#endregion //R

		#region G

		/// <summary>
		/// Gets or sets a value that determines the green color value.
		/// </summary>
		public byte G
		{
			get
			{
				return _g;
			}
			set
			{
				_g = value;
				_stringDirty = true;
			}
		}

		/// <summary>
		/// Member variable for the <see cref="G"/> property.
		/// </summary>
		[Runtime.DontObfuscate]
		private byte _g;

		#endregion //G

		#region B

		/// <summary>
		/// Gets or sets a value that determines the blue color value.
		/// </summary>
		public byte B
		{
			get
			{
				return _b;
			}
			set
			{
				_b = value;
				_stringDirty = true;
			}
		}

		/// <summary>
		/// Member variable for the <see cref="B"/> property.
		/// </summary>
		[Runtime.DontObfuscate]
		private byte _b;

		#endregion //B

		#region ColorString



		/// <summary>
		/// Gets or sets the string representation of this <see cref="Infragistics.Portable.Graphics.Media.Color"/>
		/// </summary>
		public string ColorString
		{
			get
			{
				// Cleared before rebuilding; UpdateColorString only formats the channels and never
				// sets the flag.
				if (_stringDirty)
				{
					_stringDirty = false;
					UpdateColorString();
				}

				return _colorString;
			}
			set
			{
				// we don't update stringDirty as we don't want to regenerate the string
				_colorString = value;
				UpdateColors();
			}
		}

		void UpdateColorString()
		{
			// Channels are written as integers and alpha as a 0-1 fraction in invariant culture,
			// so the decimal separator is always a dot. Example: A=255, R=255, G=0, B=0 gives
			// "rgba(255,0,0,1)", and A=0 gives a final "0".
			_colorString = "rgba(" +
							this._r.ToString() + "," +
							this._g.ToString() + "," +
							this._b.ToString() + "," + (this._a / 255.0).ToString(CultureInfo.InvariantCulture) + ")";
		}

		/// <summary>
		/// Member variable for the <see cref="ColorString"/> property.
		/// </summary>
		[Runtime.DontObfuscate]
		private string _colorString = "";

		/// <summary>
		/// Starts true so a new Color builds its string on the first read. This covers FromInt,
		/// which sets the fields directly.
		/// </summary>
		private bool _stringDirty = true;

		#endregion  //ColorString

		#region Methods

		#region Public Methods

		#region Equals

		/// <summary>
		///  Determines whether the specified Color is equal to the current Color.
		/// </summary>
		/// <param name="obj">An <see cref="Infragistics.Portable.Graphics.Media.Color"/> to compare.</param>
		/// <returns>
		/// 	<c>true</c> if is equal; otherwise <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			// Only the four channels are compared; the cached string takes no part.
			if (!(obj is Color))
			{
				return false;
			}
			Color c2 = (Color)obj;
			return (this.A == c2.A
				&& this.R == c2.R
				&& this.G == c2.G
				&& this.B == c2.B);
		}

		#endregion //Equals

		#region GetHashCode

        /// <summary>
        /// Gets the hash code for this instance.
        /// </summary>
        /// <returns>
        /// System.Int32.
        /// </returns>
		public override int GetHashCode()
		{
			// XOR keeps equal colors on equal hashes, as Equals requires. Channel order does not
			// affect the hash, so colors with swapped channel values collide.
			return _a.GetHashCode()
				 ^ _b.GetHashCode()
				 ^ _g.GetHashCode()
				 ^ _r.GetHashCode();
		}

		#endregion //GetHashCode

		#region ToString

		public override string ToString()
		{
            return ColorString;
		}

		#endregion //ToString
		#endregion // Public Methods

		#region Private Methods

        private static int ParseInvariantInt(string str)
        {
            return int.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static double ParseInvariantDouble(string str)
        {
            return double.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
        }

		/// <summary>
		/// Reads the int as AARRGGBB. A negative value, whose top byte is 0x80 or more, still
		/// works: the shift is arithmetic, but the 0xFF mask drops the sign bits. Example:
		/// 0x80FF0000 gives A=128, R=255, G=0, B=0.
		/// </summary>
		internal static byte[] IntToArgb(int value)
		{
			//Format is AARRGGBB
			byte a = (byte)((value >> 24) & 0xFF);
			byte r = (byte)((value >> 16) & 0xFF);
			byte g = (byte)((value >> 8) & 0xFF);
			byte b = (byte)(value & 0xFF);
			return new byte[] { a, r, g, b };
		}

		internal static byte[] IntToRgba(int value)
		{
			// The same bytes reordered to R, G, B, A, the order StringToRGBA returns.
			byte[] rgba = IntToArgb(value);
			return new byte[] { rgba[1], rgba[2], rgba[3], rgba[0] };
		}

		internal static Color FromInt(int value)
		{
			byte[] col = IntToArgb(value);
            return new Color() { _a = col[0], _r = col[1], _g = col[2], _b = col[3] };
		}

		internal static Color FromString(string value)
		{
			byte[] col = Color.StringToRGBA(value);
            // StringToRGBA returns R, G, B, A in that order, unlike IntToArgb.
            return new Color() { R = col[0], G = col[1], B = col[2], A = col[3] };
		}

		private Color StringToColor(string str)
		{
            return Color.FromString(str);
		}

		internal static byte[] StringToRGBA(string str)
		{
			byte r = 0;
			byte g = 0;
			byte b = 0;
			byte a = 255;

            // Spaces are removed and case is lowered before any test, so "Alice Blue" and
            // "ALICEBLUE" both match a table name.
            string strNoSpace = str.Replace(" ", "").ToLower();

            if (strNoSpace == "transparent")
            {
                return new byte[] { 0, 0, 0, 0 };
            }

            if (_wellKnownColors.ContainsKey(strNoSpace))
            {
                // Table values are six hex digits with no '#', so a named color falls through to
                // the hex branch with alpha 255.
                str = _wellKnownColors[strNoSpace];
            }
            else
            {
                str = strNoSpace;
            }

			// rgba must be tested before rgb, since every "rgba" string also starts with "rgb".
			if (str.StartsWith("rgba"))
			{
				str = str.Replace("rgba", "").Replace(" ", "").Replace("(", "").Replace(")", "");

				// Fewer than four parts throws IndexOutOfRangeException, and non-numeric parts
				// throw FormatException. Channel values are cast to byte, not clamped.
				string[] parts = str.Split(new[] { ',' });
                r = (byte)ParseInvariantInt(parts[0]);
                g = (byte)ParseInvariantInt(parts[1]);
                b = (byte)ParseInvariantInt(parts[2]);
                // Alpha is a 0-1 fraction scaled by 255 and truncated: "0.5" gives 127 and "1"
                // gives 255.
                a = (byte)(ParseInvariantDouble(parts[3]) * 255);
			}
			else if (str.StartsWith("rgb"))
			{
				str = str.Replace("rgb", "").Replace(" ", "").Replace("(", "").Replace(")", "");

				string[] parts = str.Split(new[] { ',' });
                r = (byte)ParseInvariantInt(parts[0]);
                g = (byte)ParseInvariantInt(parts[1]);
                b = (byte)ParseInvariantInt(parts[2]);
			}
			else
			{
				// Only lengths 8, 6 and 3 are read; any other length leaves r, g and b at 0 and
				// alpha at 255.
				str = str.Replace("#", "").Replace(" ", "");
				// Eight digits are AARRGGBB, with alpha first, matching IntToArgb.
				if (str.Length == 8)
				{
					a = (byte)(Convert.ToInt32(str.Substring(0, 2), 16));
					r = (byte)(Convert.ToInt32(str.Substring(2, 2), 16));
					g = (byte)(Convert.ToInt32(str.Substring(4, 2), 16));
					b = (byte)(Convert.ToInt32(str.Substring(6, 2), 16));
				}
				// A length-8 string fails this test and skips the length-3 branch too, so its
				// result stands.
				if (str.Length == 6)
				{
					a = 255;
					r = (byte)(Convert.ToInt32(str.Substring(0, 2), 16));
					g = (byte)(Convert.ToInt32(str.Substring(2, 2), 16));
					b = (byte)(Convert.ToInt32(str.Substring(4, 2), 16));
				}
				else if (str.Length == 3)
				{
					a = 255;
					// Each digit is doubled: "f80" reads as ff, 88, 00, giving 255, 136, 0.
					r = (byte)(Convert.ToInt32(str.Substring(0, 1) + str.Substring(0, 1), 16));
					g = (byte)(Convert.ToInt32(str.Substring(1, 1) + str.Substring(1, 1), 16));
					b = (byte)(Convert.ToInt32(str.Substring(2, 1) + str.Substring(2, 1), 16));
				}
			}
			return new byte[] { r, g, b, a };
		}

		private void UpdateColors()
		{
			Color color = StringToColor(_colorString);
			this.A = color.A;
			this.B = color.B;
			this.G = color.G;
			this.R = color.R;
		}
		#endregion //private methods

		#endregion //Methods


		#region Static

		#region FromArgb

		/// <summary>
		/// Creates a new <see cref="Infragistics.Portable.Graphics.Media.Color"/> and initializes it to the specified values.
		/// </summary>
		/// <param name="a_">The alpha component value.</param>
		/// <param name="r_">The red component value.</param>
		/// <param name="g_">The green component value.</param>
		/// <param name="b_">The blue component value.</param>
		/// <returns>The new <see cref="Infragistics.Portable.Graphics.Media.Color"/>.</returns>
		public static Color FromArgb(byte a_, byte r_, byte g_, byte b_)
		{
            return new Color() { A = a_, B = b_, G = g_, R = r_, _stringDirty = true };
		}

		#endregion //FromArgb

		#endregion //Static

        #region Conversions

        /// <summary>
        /// Converts this Color to the object's native type.
        /// </summary>
        /// <returns>The native representation of this object.</returns>
        public System.Drawing.Color ToColor()
        {
            // Byte channels widen to int for System.Drawing.Color.FromArgb, so they are always
            // within its 0-255 range.
            return System.Drawing.Color.FromArgb(this.A, this.R, this.G, this.B);
        }

        /// <summary>
        /// Method to convert a native color to a Color type.
        /// </summary>
        /// <param name="color">Native color object.</param>
        /// <returns>Color object.</returns>
        public static implicit operator Color(System.Drawing.Color color)
        {
            // Implicit, so a System.Drawing.Color can be passed wherever this Color is expected;
            // the string is built on the first read.
            return new Color() { A = color.A, R = color.R, G = color.G, B = color.B };
        }

        /// <summary>
        /// Keys must be lowercase with no spaces, because input is normalized that way before
        /// lookup. Values must be six hex digits with no '#'.
        /// </summary>
        static Dictionary<string, string> _wellKnownColors = new Dictionary<string, string>() { {"aliceblue", "f0f8ff"}, {"antiquewhite", "faebd7"}, {"aqua", "00ffff"},
        {"aquamarine", "7fffd4"}, {"azure", "f0ffff"}, {"beige", "f5f5dc"}, {"bisque", "ffe4c4"}, {"black", "000000"}, {"blanchedalmond", "ffebcd"}, {"blue", "0000ff"},
        {"blueviolet", "8a2be2"}, {"brown", "a52a2a"}, {"burlywood", "deb887"}, {"cadetblue", "5f9ea0"}, {"chartreuse", "7fff00"}, {"chocolate", "d2691e"}, {"coral", "ff7f50"},
        {"cornflowerblue", "6495ed"}, {"cornsilk", "fff8dc"}, {"crimson", "dc143c"}, {"cyan", "00ffff"}, {"darkblue", "00008b"}, {"darkcyan", "008b8b"},
        {"darkgoldenrod", "b8860b"}, {"darkgray", "a9a9a9"}, {"darkgreen", "006400"}, {"darkkhaki", "bdb76b"}, {"darkmagenta", "8b008b"}, {"darkolivegreen", "556b2f"},
        {"darkorange", "ff8c00"}, {"darkorchid", "9932cc"}, {"darkred", "8b0000"}, {"darksalmon", "e9967a"}, {"darkseagreen", "8fbc8f"}, {"darkslateblue", "483d8b"},
        {"darkslategray", "2f4f4f"}, {"darkturquoise", "00ced1"}, {"darkviolet", "9400d3"}, {"deeppink", "ff1493"}, {"deepskyblue", "00bfff"}, {"dimgray", "696969"},
        {"dodgerblue", "1e90ff"}, {"feldspar", "d19275"}, {"firebrick", "b22222"}, {"floralwhite", "fffaf0"}, {"forestgreen", "228b22"}, {"fuchsia", "ff00ff"},
        {"gainsboro", "dcdcdc"}, {"ghostwhite", "f8f8ff"}, {"gold", "ffd700"}, {"goldenrod", "daa520"}, {"gray", "808080"}, {"green", "008000"}, {"greenyellow", "adff2f"},
        {"honeydew", "f0fff0"}, {"hotpink", "ff69b4"}, {"indianred", "cd5c5c"}, {"indigo", "4b0082"}, {"ivory", "fffff0"}, {"khaki", "f0e68c"}, {"lavender", "e6e6fa"},
        {"lavenderblush", "fff0f5"}, {"lawngreen", "7cfc00"}, {"lemonchiffon", "fffacd"}, {"lightblue", "add8e6"}, {"lightcoral", "f08080"}, {"lightcyan", "e0ffff"},
        {"lightgoldenrodyellow", "fafad2"}, {"lightgrey", "d3d3d3"}, {"lightgreen", "90ee90"}, {"lightpink", "ffb6c1"}, {"lightsalmon", "ffa07a"}, {"lightseagreen", "20b2aa"},
        {"lightskyblue", "87cefa"}, {"lightslateblue", "8470ff"}, {"lightslategray", "778899"}, {"lightsteelblue", "b0c4de"}, {"lightyellow", "ffffe0"}, {"lime", "00ff00"},
        {"limegreen", "32cd32"}, {"linen", "faf0e6"}, {"magenta", "ff00ff"}, {"maroon", "800000"}, {"mediumaquamarine", "66cdaa"}, {"mediumblue", "0000cd"},
        {"mediumorchid", "ba55d3"}, {"mediumpurple", "9370d8"}, {"mediumseagreen", "3cb371"}, {"mediumslateblue", "7b68ee"}, {"mediumspringgreen", "00fa9a"},
        {"mediumturquoise", "48d1cc"}, {"mediumvioletred", "c71585"}, {"midnightblue", "191970"}, {"mintcream", "f5fffa"}, {"mistyrose", "ffe4e1"}, {"moccasin", "ffe4b5"},
        {"navajowhite", "ffdead"}, {"navy", "000080"}, {"oldlace", "fdf5e6"}, {"olive", "808000"}, {"olivedrab", "6b8e23"}, {"orange", "ffa500"}, {"orangered", "ff4500"},
        {"orchid", "da70d6"}, {"palegoldenrod", "eee8aa"}, {"palegreen", "98fb98"}, {"paleturquoise", "afeeee"}, {"palevioletred", "d87093"}, {"papayawhip", "ffefd5"},
        {"peachpuff", "ffdab9"}, {"peru", "cd853f"}, {"pink", "ffc0cb"}, {"plum", "dda0dd"}, {"powderblue", "b0e0e6"}, {"purple", "800080"}, {"red", "ff0000"},
        {"rosybrown", "bc8f8f"}, {"royalblue", "4169e1"}, {"saddlebrown", "8b4513"}, {"salmon", "fa8072"}, {"sandybrown", "f4a460"}, {"seagreen", "2e8b57"}, {"seashell", "fff5ee"},
        {"sienna", "a0522d"}, {"silver", "c0c0c0"}, {"skyblue", "87ceeb"}, {"slateblue", "6a5acd"}, {"slategray", "708090"}, {"snow", "fffafa"}, {"springgreen", "00ff7f"},
        {"steelblue", "4682b4"}, {"tan", "d2b48c"}, {"teal", "008080"}, {"thistle", "d8bfd8"}, {"tomato", "ff6347"}, {"turquoise", "40e0d0"}, {"violet", "ee82ee"},
        {"violetred", "d02090"}, {"wheat", "f5deb3"},{"white", "ffffff"},  {"whitesmoke", "f5f5f5"},{"yellow", "ffff00"},  {"yellowgreen", "9acd32"}, };

        #endregion
	}
}
