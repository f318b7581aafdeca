/*
 * Tests ExternalObjectFactory, which keeps static tables of factory functions keyed by type. It
 * uses them to turn internal objects into native ones and native objects into Xf ones and back,
 * and to attach mediators between a native and an Xf object. The static constructor fills the
 * tables once for the whole class. The tests check lookups, the base-type fallback, null for
 * unregistered types, and how a collection mediator is kept or replaced.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Xunit;

namespace Fensarix.Win.Portable.Core.Tests
{
    public class ExternalObjectTests
    {
        private class NativeBase { }
        private class Native : NativeBase { }
        private class XfBase { }

        private class Xf : XfBase
        {
            public object Context;
        }

        // The mediators that a control's assembly registers and hands in.
        private class Mediator : IXFMediator, ICollectionMediator
        {
            /// <summary>
            /// Source and Target are set by the factory or by the test; Calls records update and
            /// dispose calls in order.
            /// </summary>
            public object Source { get; set; }
            public object Target { get; set; }
            public string Calls = "";

            public void SetSource(object newSource) { Source = newSource; }
            public void UpdateFromSource() { Calls += "source;"; }
            public void UpdateFromTarget() { Calls += "target;"; }
            public void Dispose() { Calls += "disposed;"; }
        }

        /// <summary>
        /// Every mediator built by the NativeBase entry, so a test can find the one made for its
        /// own object.
        /// </summary>
        private static readonly List<Mediator> Created = new List<Mediator>();

        static ExternalObjectTests()
        {
            // Maps each InternalItem to its External object.
            ExternalObjectFactory.Table[typeof(InternalItem)] = o => ((InternalItem)o).External;
            ExternalObjectFactory.NativeToXfTable[typeof(Native)] = context => new Xf { Context = context };
            // Registered on XfBase, so an Xf, which derives from it, is converted through the base
            // type's entry.
            ExternalObjectFactory.XFToNativeTable[typeof(XfBase)] = context => new Native();
            // Used when a native list must be created for a List<Xf>.
            ExternalObjectFactory.XFToNativeTable[typeof(List<Xf>)] = context => new List<Native>();
            ExternalObjectFactory.XfMediatorTable[typeof(NativeBase)] = o =>
            {
                Mediator mediator = new Mediator { Target = o };
                Created.Add(mediator);
                return mediator;
            };
        }

        [Fact]
        public void ObjectsAreMadeFromTheRegisteredTables()
        {
            InternalItem item = new InternalItem();
            Assert.Same(item.External, ExternalObjectFactory.NativeFromInternal(item));

            Native native = new Native();
            // The context argument is handed to the registered function and kept on the new Xf.
            Xf xf = Assert.IsType<Xf>(ExternalObjectFactory.GetOrCreateXf(native, "context"));
            Assert.Equal("context", xf.Context);
            // the mediator is registered for NativeBase and found through the base type
            Mediator mediator = Assert.Single(Created, m => m.Target == native);
            // The new mediator's Source is the Xf made for the native object.
            Assert.Same(xf, mediator.Source);

            Assert.IsType<Native>(ExternalObjectFactory.NativeFromXf(new Xf(), null));
        }

        [Fact]
        public void TypesWithNoEntryGiveNull()
        {
            Assert.Null(ExternalObjectFactory.NativeFromInternal("text"));
            Assert.Null(ExternalObjectFactory.NativeFromInternal(null));
            // The NativeToXf table holds only Native, and a NativeBase instance does not match a
            // derived type's entry.
            Assert.Null(ExternalObjectFactory.XfFromNative(new NativeBase(), null));
            Assert.Null(ExternalObjectFactory.NativeFromXf(new object(), null));
            Assert.Null(ExternalObjectFactory.CreateXfMediator(new object()));
        }

        [Fact]
        public void TheSamePairKeepsItsCollectionMediator()
        {
            Mediator mediator = null;
            List<Xf> xfItems = new List<Xf>();
            // With no mediator and no native list yet, the List<Native> is created from the table
            // and a mediator is built by the given function; that mediator is updated from its
            // source once.
            var nativeItems = (List<Native>)ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, Xf, Native>(
                ref mediator, xfItems, null, true, (x, n) => new Mediator { Source = x, Target = n }, null);
            Mediator first = mediator;
            Assert.Same(nativeItems, first.Target);
            Assert.Equal("source;", first.Calls);

            // The same Xf and native lists keep the existing mediator, and the factory function
            // given here is not used.
            Assert.Same(nativeItems, ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, Xf, Native>(
                ref mediator, xfItems, nativeItems, true, (x, n) => new Mediator(), null));
            Assert.Same(first, mediator);

            List<Xf> otherItems = new List<Xf>();
            ExternalObjectFactory.OnXfCollectionPropertyChanged<Mediator, Xf, Native>(
                ref mediator, otherItems, nativeItems, true, (x, n) => new Mediator { Source = x, Target = n }, null);
            // A different Xf list disposes the old mediator, after its earlier update, and builds
            // a new one for the new list.
            Assert.Equal("source;disposed;", first.Calls);
            Assert.Same(otherItems, mediator.Source);
        }
    }
}
