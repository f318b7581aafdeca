/*
 * A gradient stop whose color is stored as a color string in Fill, at a position given by Offset.
 * The Color property turns Fill into a Color on demand. It caches the result together with the
 * Fill string it came from, so repeated reads skip the conversion until Fill changes. Setting
 * Color writes its string back into Fill.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    [DontObfuscate]
    public class GradientStop
    {
        public double Offset;

        [DontObfuscate]
        private string _fill;
        /// <summary>
        /// Both fields form a cache. _cachedColor is valid only while Fill still equals
        /// _cachedFill, and the getter checks exactly that.
        /// </summary>
        private string _cachedFill;
        private Color _cachedColor;

        public GradientStop()
        {
            this.Offset = 0d;
        }

        public GradientStop Clone()
        {
            return new GradientStop()
            {
                Offset = this.Offset,
                Fill = this.Fill
            };
        }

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
                // A hit is a string comparison. While Fill and _cachedFill are both still null,
                // this returns the field's default value.
                if (this.Fill == _cachedFill)
                {
                    return _cachedColor;
                }

                Color color = new Color();

                // A null Fill gives a fresh Color that is not cached, so later reads build it
                // again.
                if (this.Fill != null)
                {
                    color.ColorString = this.Fill;
                    _cachedColor = color;
                    _cachedFill = this.Fill;
                }

                return color;
            }
            set
            {
                // Updating the cache and Fill together means the next get is a cache hit and
                // returns this same instance.
                _cachedColor = value;
                _cachedFill = _cachedColor.ColorString;
                this.Fill = _cachedFill;
            }
        }

        /// <summary>
        /// Offset, the converted Color and the raw Fill must all match. Reading Color here can fill
        /// either stop's cache.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is GradientStop))
            {
                return false;
            }

            GradientStop other = (GradientStop)obj;

            return
                this.Offset == other.Offset &&
                object.Equals(this.Color, other.Color) &&
                object.Equals(this.Fill, other.Fill);
        }

        public override int GetHashCode()
        {
            // The hash combines only Offset and Color, both of which Equals also compares, so
            // equal stops hash alike.
            int hashCode = this.Offset.GetHashCode();
            Color color = this.Color;

            if (color != null)
            {
                hashCode ^= color.GetHashCode();
            }

            return hashCode;
        }
    }
}
