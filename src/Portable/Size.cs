/*
 * A mutable value-type width and height with field-wise equality; Empty holds negative infinity in
 * both, and IsEmpty tests only whether the width is negative.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    [DontObfuscate]
	internal struct Size
	{
		#region VariablesForSize

		private double _width;
		private double _height;

		#endregion VariablesForSize

		#region Constructors

		public Size( double width, double height )
        {
            _width = width;
			_height = height;
        }

		#endregion Constructors

		#region MethodsForSize

		public override bool Equals( object obj )
		{
			// A null argument yields false.
			if ( obj == null )
				return base.Equals( obj );

			Size other = (Size)obj;

			return ( other._width == this._width && other._height == this._height );
		}

		public override int GetHashCode()
		{
			return this._width.GetHashCode() ^ this._height.GetHashCode();
		}

		#endregion MethodsForSize

		#region Properties

		public double Width
		{
			get { return _width; }
			set { _width = value; }
		}

		public double Height
		{
			get { return _height; }
			set { _height = value; }
		}

		public static bool operator !=( Size left, Size right )
		{
			return !( left == right );
		}

		public static bool operator ==( Size left, Size right )
		{
			// Uses exact floating-point comparison; because NaN never equals itself, a Size with a
			// NaN side is not == to itself.
			return ( left._width == right._width ) && ( left._height == right._height );
		}

		public bool IsEmpty
		{
			// new Size() and default(Size) are 0 by 0, which is not empty; only a negative width
			// counts.
			get { return this._width < 0; }
		}

		public static Size Empty
		{
			get
			{
				// Each call builds a fresh struct copy, so changing one returned value does not
				// alter later ones.
				Size empty = new Size();
				empty._width = double.NegativeInfinity;
				empty._height = double.NegativeInfinity;
				return empty;
			}
		}

		#endregion Properties
	}
}
