/*
 * A mutable two-coordinate point with value equality and implicit conversions to and from
 * System.Drawing.PointF. The equality operators accept null on either side. Equals and GetHashCode
 * use the same X and Y, so equal points hash alike.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
	[TSDontTranslate]
	[TSImportRedirect("type", "Point")]
    [DontObfuscate]
	internal class Point
	{
		[DontObfuscate] private double _x;
		[DontObfuscate] private double _y;

		[TSStaticRedirect("PointUtil.create", "type", "PointUtil")]
		public Point()
		{
			_x = 0;
			_y = 0;
		}

		[JSInlineProperty]
		[OBJCInlineProperty]
		[JAVAInlineProperty]
		public double X
		{
			get { return _x; }
			set { _x = value; }
		}
		[OBJCInlineProperty]
		[JSInlineProperty]
		[JAVAInlineProperty]
		public double Y
		{
			get { return _y; }
			set { _y = value; }
		}

		[TSStaticRedirect("PointUtil.createXY", "type", "PointUtil")]
		public Point( double x, double y )
		{
			_x = x;
			_y = y;
		}

		/// <summary>
		/// Narrows each double to float, so large or very precise coordinates lose precision; the
		/// reverse conversion widens without loss.
		/// </summary>
		public static implicit operator System.Drawing.PointF( Point value )
		{
			return new System.Drawing.PointF( (float)value.X, (float)value.Y );
		}


		public static implicit operator Point( System.Drawing.PointF value )
		{
			return new Point( value.X, value.Y );
		}

		#region EqualsMembersPoint

		[TSStaticRedirect("PointUtil.equals", "type", "PointUtil")]
		public override bool Equals( object obj )
		{
			if ( obj == null )
				return base.Equals( obj );

			Point other = (Point)obj;

			return ( other.X == this.X && other.Y == this.Y );
		}

		[TSStaticRedirect("PointUtil.getHashCode", "type", "PointUtil")]
		public override int GetHashCode()
        {
            // XOR of the coordinate hashes makes (1, 2) and (2, 1) collide, which costs hashing
            // speed but not correctness.
            return _x.GetHashCode() ^ _y.GetHashCode();
        }

		[TSStaticRedirect("PointUtil.equals", "type", "PointUtil")]
		public static bool operator ==( Point a, Point b )
		{
			// Casts to object so the null checks compare references instead of recursing into this
			// operator.
			if ( (object)a == null )
				return ( (object)b == null );

			if ( (object)b == null )
				return false;

			return a._x == b._x && a._y == b._y;
		}

		[TSStaticRedirect("PointUtil.notEquals", "type", "PointUtil")]
		public static bool operator !=( Point a, Point b )
		{
			return !( a == b );
		}

		#endregion EqualsMembersPoint

	}
}
