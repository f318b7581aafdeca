/*
 * A gradient brush defined by start and end coordinates and an ordered array of gradient stops.
 * Clone copies every stop, so changes to the copy never reach the original. Equals compares the
 * base brush, the coordinates, the flags and the stops index by index. The primary color is taken
 * from the first stop.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    [DontObfuscate]
    public class LinearGradientBrush : Brush
    {
        /// <summary>
        /// By default the gradient runs from (0,0) to (1,1).
        /// </summary>
        internal const double StartXDefaultValue = 0d;
        internal const double StartYDefaultValue = 0d;
        internal const double EndXDefaultValue = 1d;
        internal const double EndYDefaultValue = 1d;

        public bool UseCustomDirection;
        public double StartX;
        public double StartY;
        public double EndX;
        public double EndY;
        public bool IsAbsolute;
        public GradientStop[] GradientStops;

        public LinearGradientBrush()
        {
            this.UseCustomDirection = false;
            this.StartX = StartXDefaultValue;
            this.StartY = StartYDefaultValue;
            this.EndX = EndXDefaultValue;
            this.EndY = EndYDefaultValue;
            this.IsAbsolute = false;
            this.GradientStops = new GradientStop[0];
            // This flag, set on the base Brush, tells code that handles Brush values that this one
            // is a gradient.
            this.IsGradient = true;
        }

        public LinearGradientBrush Clone()
        {
            LinearGradientBrush clone = new LinearGradientBrush();

            clone.StartX = this.StartX;
            clone.StartY = this.StartY;
            clone.EndX = this.EndX;
            clone.EndY = this.EndY;
            clone.UseCustomDirection = this.UseCustomDirection;
            clone.IsAbsolute = this.IsAbsolute;

            // Each stop is cloned, so editing a stop on the copy leaves this brush unchanged. A
            // null element in the array would throw here.
            if (this.GradientStops != null)
            {
                clone.GradientStops = new GradientStop[this.GradientStops.Length];

                for (int i = 0; i < this.GradientStops.Length; i++)
                {
                    clone.GradientStops[i] = this.GradientStops[i].Clone();
                }
            }

            return clone;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            LinearGradientBrush compared = obj as LinearGradientBrush;
            if (compared == null) { return false; }
            // The base comparison runs first, so both brushes must also be equal as plain Brushes.
            if (base.Equals(obj) == false ||
                this.StartX != compared.StartX ||
                this.StartY != compared.StartY ||
                this.EndX != compared.EndX ||
                this.EndY != compared.EndY ||
                this.IsAbsolute != compared.IsAbsolute ||
                this.UseCustomDirection != compared.UseCustomDirection) { return false; }

            // Both arrays must be non-null. Stops are matched by position, so the same stops in a
            // different order count as unequal.
            if (this.GradientStops.Length != compared.GradientStops.Length)
            {
                return false;
            }

            for (int i = 0, count = this.GradientStops.Length; i < count; i++)
            {
                if (this.GradientStops[i].Equals(compared.GradientStops[i]) == false)
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Stops and flags are left out of the hash. That keeps equal brushes hashing alike, at
            // the cost of more collisions between brushes that differ only in stops.
            return base.GetHashCode() ^
                this.StartX.GetHashCode() ^
                this.StartY.GetHashCode() ^
                this.EndX.GetHashCode() ^
                this.EndY.GetHashCode();
        }

        internal override string GetPrimaryColor()
        {
            if (this.GradientStops != null && this.GradientStops.Length > 0)
            {
                // The first stop in array order is used, whatever its Offset. An empty array falls
                // back to the base brush's color.
                return this.GradientStops[0].Color.ColorString;
            }

            return base.GetPrimaryColor();
        }
    }
}
