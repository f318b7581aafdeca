/*
 * A disposable pairing that exposes its source and target objects as untyped values.
 */
using System;

namespace Infragistics.Portable.Runtime
{
	internal interface IMediator : IDisposable
	{
		object Source { get; }
		object Target { get; }
	}
}
