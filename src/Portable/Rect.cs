/*
 * A mutable rectangle that keeps two views of its bounds in sync: X, Y, Width and Height, and the
 * edges Left, Top, Right and Bottom. Every setter recomputes the dependent fields, while Intersect
 * and Union write all eight fields directly. A negative width marks the rectangle as empty. Empty
 * uses a positive infinite position with a negative infinite size, so containment and intersection
 * tests fail for it.
 */
using System;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    [DontObfuscate]
	internal class Rect
	{

        #region Fields

        /// <summary>
        /// _x and _left always hold the same value, as do _y and _top; _right and _bottom are
        /// derived as position plus size.
        /// </summary>
        private double _x;
        private double _y;
        private double _width;
        private double _height;

        private double _top;
        private double _left;
        private double _right;
        private double _bottom;

        #endregion // Fields

        #region Constructors

        public Rect( double left, double top, double width, double height )
        {
            this.Top = top;
            this.Left = left;
            this.Width = width;
            this.Height = height;
        }

        public Rect( double left, double top, Size size )
        {
            this.Top = top;
            this.Left = left;
            this.Width = size.Width;
            this.Height = size.Height;
        }

        /// <summary>
        /// Accepts the two corners in any order; for example, (5, 1) and (2, 4) give Left 2, Top 1,
        /// Width 3, Height 3.
        /// </summary>
        public Rect( Point point1, Point point2 )
        {
            this.Top = System.Math.Min( point1.Y, point2.Y );
            this.Left = System.Math.Min( point1.X, point2.X );
            this.Width = System.Math.Max( System.Math.Max( point1.X, point2.X ) - this.Left, 0 );
            this.Height = System.Math.Max( System.Math.Max( point1.Y, point2.Y ) - this.Top, 0 );
        }

        public Rect( Point point1, Size size )
        {
            this.Top = point1.Y;
            this.Left = point1.X;
            this.Width = size.Width;
            this.Height = size.Height;
        }

        public Rect()
        {
            this.Top = 0;
            this.Left = 0;
            this.Width = 0;
            this.Height = 0;
        }

        #endregion // Constructors

        #region Properties

        public double X
        {
            get { return _x; }
            // Moving X shifts Right along with it, keeping the current width.
            set 
            { 
                _x = value;
                _left = _x;
                _right = _left + _width;
            }
        }
        public double Y
        {
            get { return _y; }
            set 
            { 
                _y = value;
                _top = _y;
                _bottom = _top + _height;
            }
        }

        public double Width
        {
            get { return _width; }
            // Changing the width moves Right and leaves Left in place.
            set 
            { 
                _width = value;
                _right = _left + _width;
            }
        }
        public double Height
        {
            get { return _height; }
            set 
            { 
                _height = value;
                _bottom = _top + _height;
            }
        }

        public double Top
        {
            get { return _top; }
            set 
            { 
                // Top and Left delegate to Y and X, so the duplicated position fields and the far
                // edge stay consistent.
                _top = value;
                this.Y = _top;
            }
        }

        public double Left
        {
            get { return _left; }
            set 
            { 
                _left = value;
                this.X = _left;
            }
        }

        public double Right
        {
            get { return _right; }
            // Setting Right keeps Left fixed and resizes; a Right to the left of Left yields a
            // negative width, which makes the rectangle empty.
            set 
            { 
                _right = value;
                _width = _right - _left;
            }
        }

        public double Bottom
        {
            get { return _bottom; }
            set 
            { 
                _bottom = value;
                _height = _bottom - _top;
            }
        }

        public bool IsEmpty
        {
            // Only the width is tested, so a rectangle with a negative height but a non-negative
            // width is not empty.
            get { return _width < 0; }
        }

        public static Rect Empty
        {
            // Positive infinite origin with negative infinite size; IsEmpty is true, and Union
            // replaces such a rectangle wholesale with the other one.
            get { return new Rect( double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity ); }
        }

        #endregion // Properties

       #region MethodsForRect

		public bool Equals( Rect value )
		{
			if ( value == null )
				return false;
			if ( value.X == this.X && value.Y == this.Y && value.Width == this.Width && value.Height == this.Height )
				return true;

			return false;
		}

		private bool ContainsInternal( double x, double y )
		{
			// Edges are inclusive: for rect (0, 0, 10, 5), the point (10, 5) passes because 10 -
			// 10 <= 0 and 5 - 5 <= 0, while (10.1, 5) fails.
			return x >= _x &&

				// Check x+width value to avoid overflow
				 // Can't rely on _width to be positive due to the fact that we're
				 // explicitly stating that IsEmpty is equal to _width < 0.
				 // When _width is negative and _x+_width < _x -> contains returns true but should be false
				x - this._width <= _x &&
				y >= _y &&

				// Check y+Height value to avoid overflow
				y - this._height <= _y;
		}

		[ClientName( "containsLocation" )]
		public bool Contains( double x, double y )
		{
			// An empty rectangle contains no point, whatever its stored coordinates.
			return ( false == this.IsEmpty )
				&& ContainsInternal( x, y );
		}

		[ClientName( "containsPoint" )]
        public bool Contains(Point point)
        {
            return Contains(point.X, point.Y);
        }

		[ClientName( "containsRect" )]
		public bool Contains( Rect rect )
		{
			// Both rectangles must be non-empty; shared edges count as contained, so a rectangle
			// contains itself.
			return ( false == this.IsEmpty &&
				     false == rect.IsEmpty &&
					 _x <= rect._x &&
					 _y <= rect._y &&
				// Check (x+width) values to avoid overflow
					 _x + this._width >= rect._x + rect._width &&
					 _y + this._height >= rect._y + rect._height );
		}

		public void Inflate( double width, double height )
		{
			// Grows by the given amount on every side; for example, (10, 10, 4, 4) inflated by (1,
			// 2) becomes (9, 8, 6, 8). A shrink past zero size, such as (-3, 0) applied to a width
			// of 4, makes it Empty.
			this.X -= width;
			this.Y -= height;
			this.Width += ( width * 2 );
			this.Height += ( height * 2 );
			if ( ( this._width < 0.0 ) || ( this._height < 0.0 ) )
			{
				this.MakeEmpty();
			}
		}

		private void MakeEmpty()
		{
			// Sets the same infinities as Empty, through the setters, so all eight fields agree.
			this.Top = double.PositiveInfinity;
			this.Left = double.PositiveInfinity;
			this.Width = double.NegativeInfinity;
			this.Height = double.NegativeInfinity;
		}



		public bool IntersectsWith( Rect rect )
		{
			if ( this.IsEmpty || rect.IsEmpty )
			{
				return false;
			}
			// The comparisons are strict, so rectangles that only share an edge, like (0, 0, 5, 5)
			// and (5, 0, 5, 5), do not intersect.
			return ( ( ( ( ( rect.Left < this.Right ) && ( this.Left < rect.Right ) ) && ( rect.Top < this.Bottom ) ))
				&& ( this.Top < rect.Bottom ) );
		}

		public void Intersect( Rect other )
		{
			// Disjoint or empty inputs leave this rectangle Empty.
			if ( !this.IntersectsWith( other ) )
			{
				this.MakeEmpty();
				return;
			}
			// The overlap runs from the larger origin to the smaller far edge: (0, 0, 10, 10) with
			// (5, 5, 10, 10) gives left 5, top 5, width min(10, 15) - 5 = 5 and height 5.
			double left = System.Math.Max( this.X, other.X );
			double top = System.Math.Max( this.Y, other.Y );
			double right = System.Math.Min( (this.X + this.Width), (other.X + other.Width) ) - left;
			double bottom = System.Math.Min( (this.Y + this.Height), (other.Y + other.Height) ) - top;
			if ( right < 0.0 )
			{
				right = 0.0;
			}
			if ( bottom < 0.0 )
			{
				bottom = 0.0;
			}
			// Assigns all eight fields directly, deriving Right and Bottom from the new origin and
			// size.
			this._width = right;
			this._height = bottom;
			this._x = left;
			this._y = top;
			this._left = _x;
			this._top = _y;
			this._right = _left + _width;
			this._bottom = _top + _height;
		}

		public void Union( Rect other )
		{
			// An empty receiver takes the other rectangle's bounds as they are, even if that one
			// is empty too.
			if ( this.IsEmpty )
			{
                this._x = other.X;
                this._y = other.Y;
                this._width = other.Width;
                this._height = other.Height;
                this._left = _x;
			    this._top = _y;
			    this._right = _left + _width;
			    this._bottom = _top + _height;
				return;
			}
			// An empty other leaves this rectangle unchanged.
			if ( !other.IsEmpty )
			{
                // we need to take care of infinities because subtracting them
                // yields NaN values

				double left = System.Math.Min( this.X, other.X );
				double top = System.Math.Min( this.Y, other.Y );
                double width = this.Width;
                double height = this.Height;

                // if both values are infinity, they are equal, so just the width to pos inf
                if (other.Width == double.PositiveInfinity || this.Width == double.PositiveInfinity)
                    width = double.PositiveInfinity;
                else
                    width = System.Math.Max(this.Right, other.Right) - left;

                // if both values are infinity, they are equal, so just the height to pos inf
                if (other.Height == double.PositiveInfinity || this.Height == double.PositiveInfinity)
                    height = double.PositiveInfinity;
                else
                    height = System.Math.Max(this.Bottom, other.Bottom) - top;

				// For (0, 0, 2, 2) united with (5, 1, 1, 3), this stores origin (0, 0) and a size
				// of 6 by 4, with Right and Bottom derived from them.
				this._x = left;
                this._y = top;
                this._width = width;
                this._height = height;
                this._left = _x;
                this._top = _y;
                this._right = _left + _width;
                this._bottom = _top + _height;
			}
		}

        #endregion // MethodsForRect

		#region EqualsMembers

		/// <summary>
		/// Implicitly converts a portable rectangle to a System.Drawing.RectangleF.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static implicit operator System.Drawing.RectangleF( Infragistics.Portable.Rect value )
		{
			// Each double is narrowed to float, so precision beyond float is lost.
			return new System.Drawing.RectangleF( (float)value.Left, (float)value.Top, (float)value.Width, (float)value.Height );
		}

		/// <summary>
		/// Implicitly converts a System.Drawing.RectangleF to a portable Rect.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static implicit operator Infragistics.Portable.Rect( System.Drawing.RectangleF value )
		{
			return new Rect( value.Left, value.Top, value.Width, value.Height );
		}

		#region EqualsMembersRect

		/// <summary>
		/// Compares Left, Top, Width and Height, which equal the X, Y, Width and Height used by ==
		/// and GetHashCode; a null argument gives false.
		/// </summary>
		public override bool Equals( object obj )
		{
			if ( obj == null )
				return base.Equals( obj );

			Rect other = (Rect)obj;

			return ( other.Left == this.Left && other.Top == this.Top && other.Width == this.Width && other.Height == this.Height );
		}

		public override int GetHashCode()
        {
            // XOR of the four field hashes, built from the same fields that == compares, so equal
            // rectangles hash alike.
            return _x.GetHashCode() ^ _y.GetHashCode() ^ _width.GetHashCode() ^ _height.GetHashCode();
        }

		public static bool operator ==( Rect a, Rect b )
		{
			// Reference casts avoid recursive calls to this operator; two nulls are equal, and a
			// single null is not.
			if ( (object)a == null )
				return ( (object)b == null );

			if ( (object)b == null )
				return false;

			return a._x == b._x && a._y == b._y && a._width == b._width && a._height == b._height;
		}

		public static bool operator !=( Rect a, Rect b )
		{
			// Written out field by field as the exact negation of ==, including the null cases.
			if ( (object)a == null )
				return ( (object)b != null );

			if ( (object)b == null )
				return true;

			return a._x != b._x || a._y != b._y || a._width != b._width || (a._height != b._height);
		}

		#endregion EqualsMembersRect

		#endregion EqualsMembers

		#region Copy

		public Rect Copy()
		{
			// Returns a new, independent instance, so later changes to either rectangle do not
			// affect the other.
			return new Rect( this.X, this.Y, this.Width, this.Height );
		}

		#endregion Copy
	}
}
