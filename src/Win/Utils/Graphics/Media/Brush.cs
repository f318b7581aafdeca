using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Reading Color can rewrite Fill: a null Fill on a gradient brush is filled from
    /// GetPrimaryColor, and a nine-character Fill is replaced by the parsed color's ColorString.
    /// </summary>
    [TSImportModule("CssGradientUtil", "CssGradientUtil")]
    [TSWidgetIncludeDepends("System.Windows.Media.LinearGradientBrush")]
    [TSWidgetIncludeDepends("System.Windows.Media.GradientStop")]
    [DontObfuscate]
	public class Brush
    {
		public bool IsGradient;
		public bool IsRadialGradient;
		public bool IsImageFill;

		[DontObfuscate] 
        private string _fill;

        private string _cachedFill; // If set in color setter, track self.
        private Color _cachedColor; // Be sure this is only set by setter.

        // Allow subclasses within same file access the color without the need for 
        // working around the encapsulated locks in nested functions. With JSinlining,
        // property access becomes field access.
        [InlineProperty]
		public string Fill 
        { 
            get { return _fill; } 
            set { _fill = value; }
        }

		public Color Color 
        { 
            get
            {
				// If the Fill is still null and this is of type Gradient Brush then try calling the GetPrimaryColor 
                // to give this some color.
				if ( null == this.Fill )
				{
					if ( this.IsGradient || this.IsRadialGradient )
						this.Fill = this.GetPrimaryColor();
				}

            	// Both fields start null, so a brush that never had a Fill returns the unset
            	// cached color here.
            	if ( _fill == _cachedFill )
                {
                    // Another performance tuning measure made necessary by JS
                    // repeating computations.
                    return _cachedColor;
                }

                Color color = new Color();

                if ( null != _fill )
                {
                    color.ColorString = _fill;
                    _cachedColor = color;
                    _cachedFill = _fill;

                    // Example: "#80ff0000" parses to alpha 128, and Fill then becomes that color's
                    // ColorString, so Equals and GetHashCode see the rewritten text.
                    if ( _fill.Length == 9 )
                    {
                        // An attempt to replace 8-digit color written by ColorSettings into 
                        // 7-digit color. This may not be a hardcoded 9-digit in a color setting, but
                        // an opacity value with a brush for example, eg: #FF2353753aa.
                    	_fill = (this._cachedFill = this._cachedColor.ColorString);
                    }
                }

                return color;
            }
            set
            {
                // Fill always follows the color's ColorString, e.g. opaque blue becomes
                // "rgba(0,0,255,1)".
                _cachedColor = value;
                _fill = (this._cachedFill = this._cachedColor.ColorString);
            }
        }

		/// <summary>
		/// Base brushes have no primary color; the tests show a linear gradient returning its first
		/// stop's color.
		/// </summary>
		internal virtual string GetPrimaryColor()
        {
            return null;
        }

		#region Equals Members

		public override bool Equals( object obj )
		{
			if ( !(obj is Brush) )
				return false;
			Brush other = (Brush)obj;
			// Color is read before Fill, so any Fill rewrite done by the getter happens before the
			// Fill strings are compared.
			return object.Equals( this.Color, other.Color ) && object.Equals( this.Fill, other.Fill ) && object.Equals( this.CreatedFrom, other.CreatedFrom ) && this.IsGradient == other.IsGradient && this.IsImageFill == other.IsImageFill && this.IsRadialGradient == other.IsRadialGradient;
		}

		public override int GetHashCode()
		{
			// Read first for the same reason as in Equals, so the hash uses the rewritten Fill.
			Color color = this.Color;
			int hashCode = this.IsGradient.GetHashCode() ^ this.IsRadialGradient.GetHashCode() ^ this.IsImageFill.GetHashCode();
			if ( this.Fill != null )
				hashCode ^= this.Fill.GetHashCode();
			if ( color != null )
				hashCode ^= color.GetHashCode();

			return hashCode;
		}
		#endregion 

		public object CreatedFrom { get; set; }
	}
}
