/*
 * Holds four edge lengths as doubles and converts them to and from WinForms Padding. Double.NaN
 * marks an edge as unset: the parameterless constructor leaves all four edges NaN, and the
 * conversion to Padding keeps such edges at zero. The two numeric constructors set either one
 * value for every edge or each edge on its own. Equals and ToString compare and print the edges in
 * fixed orders.
 */
using System;
using System.Windows.Forms;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    [WidgetFlattenedMemberInfo("{0}{1}")]
    internal class Thickness
    {
        public Thickness(double uniformLength)
        {
            // Every edge gets the same value, so new Thickness(4) behaves like new Thickness(4, 4,
            // 4, 4).
            this.Right = this.Top = this.Left = this.Bottom = uniformLength;
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public Thickness()
        {
            // NaN here means "not set", which the Padding conversion below treats as zero.
            this.Bottom = this.Left = this.Right = this.Top = Double.NaN;
        }

        [DontObfuscate]
        public double Bottom { get; set; }

        [DontObfuscate]
        public double Left { get; set; }

        [DontObfuscate]
        public double Right { get; set; }

        [DontObfuscate]
        public double Top { get; set; }

        /// <summary>
        /// The argument must be non-null, since its edges are read directly. Because double.Equals
        /// treats NaN as equal to NaN, two default-constructed instances compare equal.
        /// </summary>
        public bool Equals(Thickness thickness)
        {
            return this.Bottom.Equals(thickness.Bottom) && this.Top.Equals(thickness.Top) && this.Left.Equals(thickness.Left) && this.Right.Equals(thickness.Right);
        }

        public override string ToString()
        {
            // Order is left, top, right, bottom, and each value uses the current culture's number
            // format, so "1.5,2,3,4" in one culture can print as "1,5,2,3,4" in another.
            return this.Left.ToString() + "," + this.Top.ToString() + "," + this.Right.ToString() + "," + this.Bottom.ToString();
        }

        /// <summary>
        /// Starting from Padding.Empty, every edge is zero. Each non-NaN edge is rounded up to an
        /// int, so 1.2 becomes 2 and -1.5 becomes -1, while NaN edges stay zero.
        /// </summary>
        public static implicit operator Padding(Thickness value)
        {
            Padding padding = Padding.Empty;
            if (!Double.IsNaN(value.Left))
                padding.Left = (int)Math.Ceiling(value.Left);
            if (!Double.IsNaN(value.Top))
                padding.Top = (int)Math.Ceiling(value.Top);
            if (!Double.IsNaN(value.Right))
                padding.Right = (int)Math.Ceiling(value.Right);
            if (!Double.IsNaN(value.Bottom))
                padding.Bottom = (int)Math.Ceiling(value.Bottom);
            return padding;
        }

        /// <summary>
        /// Padding holds ints, so this direction is exact and never produces NaN edges.
        /// </summary>
        public static implicit operator Thickness(Padding value)
        {
            return new Thickness(value.Left, value.Top, value.Right, value.Bottom);
        }
    }
}
