/*
 * Ordered list of the segments drawn after a figure's start point.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
    [InlineItemAccess]
    internal class PathSegmentCollection : List<PathSegment>
    {
    }
}
