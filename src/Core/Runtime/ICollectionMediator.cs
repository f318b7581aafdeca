/*
 * Extends the mediator contract with two calls that update from the source or from the target.
 */
using System;

namespace Infragistics.Portable.Runtime
{
	internal interface ICollectionMediator : IMediator, IDisposable
	{
		void UpdateFromSource();
		void UpdateFromTarget();
	}
}
