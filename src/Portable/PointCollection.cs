/*
 * A Point list whose copying constructor shares the source's Point objects rather than cloning
 * them.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
	[InlineItemAccess]
	internal class PointCollection : List<Point>
	{
		public PointCollection()
		{
		}

		public PointCollection( List<Point> source_ )
		{
			this.InsertRange( 0, source_ );
		}
	}
}
