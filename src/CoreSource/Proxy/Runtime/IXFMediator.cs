/*
 * A mediator that also accepts a new source object through SetSource.
 */
using System;

namespace Infragistics.Portable.Runtime
{
	internal interface IXFMediator : IMediator, IDisposable
	{
		void SetSource(Object newSource);
	}
}
