/*
 * Links three views of an object, internal, external (native) and XF, and converts between them.
 * WidgetUtilities follows the interface links an object already has and returns null whenever a
 * link is missing. ExternalObjectFactory keeps static, type-keyed factory tables, creates XF or
 * native counterparts from them, attaches an XF mediator, and rebuilds collection mediators when a
 * collection property changes. ConversionUtilities hands out one cached public wrapper per
 * internal list and maps wrappers back to their lists. Lookups in the factory tables return null
 * until matching entries have been registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Infragistics.Collections;

namespace Infragistics.Portable.Runtime
{
    #region WidgetUtilities

    /// <summary>
    /// Utility methods when defining mediators.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class WidgetUtilities
    {
        #region FromExternalObject(object externalObject)
        /// <summary>
        /// Get the internal object associated with an external object.
        /// </summary>
        /// <param name="externalObject">An object that exposes the IWidgetExternalObject interface.</param>
        /// <returns>The internal object.</returns>
        public static object FromExternalObject(object externalObject)
        {
            // The as cast turns both a null argument and an object without IWidgetExternalObject
            // into a null result instead of an exception.
            var widget = externalObject as IWidgetExternalObject;
            if (widget == null)
            {
                return null;
            }
            return widget.InternalObject;
        }

        #endregion //FromExternalObject

        #region ToExternalObject(object internalObject)
        /// <summary>
        /// Get the external object associated to an internal object.
        /// </summary>
        /// <param name="internalObject">An object that exposes the IWidgetInternalObject interface.</param>
        /// <returns>The external object.</returns>
        public static object ToExternalObject(object internalObject)
        {
            // Same null rule as FromExternalObject, going the other way through
            // IWidgetInternalObject.
            var widget = internalObject as IWidgetInternalObject;
            if (widget == null)
            {
                return null;
            }
            return widget.ExternalObject;
        }
        #endregion  //ToExternalObject

        #region FromXFExternalObject
        internal static object FromXFExternalObject(object externalObject)
        {
            var widget = externalObject as IXFWidgetExternalObject;
            if (widget == null)
            {
                return null;
            }
            return widget.XFInternalObject;
        }
        #endregion //FromXFExternalObject

        #region ToXFExternalObject
        internal static object ToXFExternalObject(object internalObject)
        {
            var widget = internalObject as IXFWidgetInternalObject;
            if (widget == null)
            {
                return null;
            }
            return widget.XFExternalObject;
        }

        /// <summary>
        /// Goes from XF to internal to native. If the first step yields null, ToExternalObject
        /// receives null and also returns null, so a break anywhere in the chain gives null.
        /// </summary>
        internal static object FromXfToNativeObject(object xfObject)
        {
            return WidgetUtilities.ToExternalObject(WidgetUtilities.FromXFExternalObject(xfObject));
        }

        internal static object FromNativeToXfObject(object nativeObject)
        {
            return WidgetUtilities.ToXFExternalObject(WidgetUtilities.FromExternalObject(nativeObject));
        }
        #endregion //ToXFExternalObject

        #region Convert

        /// <summary>
        /// Converts a nullable input to a nullable output based on the conversion method passed in.
        /// </summary>
        public static Nullable<TOutput> Convert<TInput, TOutput>(Nullable<TInput> input, Func<TInput, TOutput> conversion)
            where TInput : struct
            where TOutput : struct
        {
            // A null input skips the conversion: Convert((int?)null, i => i * 2.0) returns null,
            // while 3 returns 6.0.
            if (!input.HasValue)
                return null;

            return conversion(input.Value);
        }

        /// <summary>
        /// Returns an array after applying the conversion function on the elements of the input array.
        /// </summary>
        public static TOutput[] Convert<TInput, TOutput>(TInput[] input, Func<TInput, TOutput> converter)
        {
            // A null array gives null; an empty one gives a new empty array.
            if (input == null)
                return null;

            var output = new TOutput[input.Length];
            for (int i = 0; i < input.Length; i++)
                output[i] = converter(input[i]);

            return output;
        }
        #endregion //Convert
    }
    #endregion //WidgetUtilities

    #region ExternalObjectFactory

    internal static class ExternalObjectFactory
	{
        #region Member Variables

        /// <summary>
        /// Keyed by the exact runtime type of an internal object and read by NativeFromInternal.
        /// ConcurrentDictionary makes concurrent lookups safe; adding a duplicate key through
        /// IDictionary.Add throws, while the indexer replaces the entry.
        /// </summary>
        internal static readonly IDictionary<Type, Func<object, object>> Table =
            new System.Collections.Concurrent.ConcurrentDictionary<Type, Func<object, object>>();
       
        internal static readonly IDictionary<Type, Func<object, object>> XFTable =
           new System.Collections.Concurrent.ConcurrentDictionary<Type, Func<object, object>>();
        /// <summary>
        /// Maps a native type to an XF factory and is read by XfFromNative; its factories receive
        /// the caller's context, not the native object.
        /// </summary>
        internal static readonly IDictionary<Type, Func<object, object>> NativeToXfTable =
            new System.Collections.Concurrent.ConcurrentDictionary<Type, Func<object, object>>();
         /// <summary>
         /// Maps an XF type to a native factory and is read by NativeFromXf, which also tries base
         /// types; factories receive only the context.
         /// </summary>
         internal static readonly IDictionary<Type, Func<object, object>> XFToNativeTable =
            new System.Collections.Concurrent.ConcurrentDictionary<Type, Func<object, object>>();

        /// <summary>
        /// Maps a type to an XF mediator factory and is read by CreateXfMediator with a base-type
        /// walk; these factories receive the object itself.
        /// </summary>
        internal static readonly IDictionary<Type, Func<object, IXFMediator>> XfMediatorTable =
            new System.Collections.Concurrent.ConcurrentDictionary<Type, Func<object, IXFMediator>>();


        #endregion Member Variables

        #region Methods

        #region OnXfCollectionPropertyChanged
        /// <summary>
        /// Keeps the mediator, passed by ref, matched to the current pair of lists. The side named
        /// by updateFromXf is the source; the other side is replaced by a new collection from the
        /// factory tables, then a new mediator over both is told to update before the rebuilt side
        /// is returned for the caller to store. For example, with updateFromXf true and XF list A,
        /// NativeFromXf builds native list N from the context, the mediator runs UpdateFromSource,
        /// and N is returned.
        /// </summary>
        internal static object OnXfCollectionPropertyChanged<TMediator, TXfItem, TNativeItem>(ref TMediator mediator, IList<TXfItem> xfItems, IList<TNativeItem> nativeItems, bool updateFromXf, Func<IList<TXfItem>, IList<TNativeItem>, TMediator> createMediator, object context)
            where TMediator : class, ICollectionMediator
        {
            if (mediator != null)
            {
                // An unchanged pair means nothing needs rebuilding, so the existing mediator stays
                // and the target side is returned as is.
                if (mediator.Source == xfItems && mediator.Target == nativeItems)
                {
                    if (updateFromXf)
                        return nativeItems;

                    return xfItems;
                }

                // dispose the mediator first.
                mediator.Dispose();
                // Cleared right after disposal so that, if no new mediator is created below, the
                // caller's reference is null rather than a disposed mediator.
                mediator = default(TMediator);
            }

            // get the value from the source. dont add it to the target
            if (updateFromXf)
                nativeItems = xfItems == null ? null : (IList<TNativeItem>)NativeFromXf(xfItems, context);
            else
                xfItems = nativeItems == null ? null : (IList<TXfItem>)XfFromNative(nativeItems, context);


            // create a new mediator to manage synchronizing the items in the collection.
            if (xfItems != null && nativeItems != null)
            {
                // createMediator may return null, in which case no initial update runs and the ref
                // stays null.
                mediator = createMediator(xfItems, nativeItems);
                if (mediator != null)
                {
                    // The initial update runs in the direction of the change: XF to native through
                    // UpdateFromSource, native to XF through UpdateFromTarget.
                    if (updateFromXf)
                        mediator.UpdateFromSource();
                    else
                        mediator.UpdateFromTarget();
                }
            }

            if (updateFromXf)
                return nativeItems;

            return xfItems;

        }
        #endregion //OnXfCollectionPropertyChanged

        #region NativeFromInternal
        /// <summary>
        /// Matches only the exact runtime type, so an instance of a subclass of a registered type
        /// gets null.
        /// </summary>
        public static object NativeFromInternal(object internalObject)
        {
            if (internalObject != null)
            {
                Func<object, object> function;
                if (ExternalObjectFactory.Table.TryGetValue(internalObject.GetType(), out function))
                    return function(internalObject);
            }
            return null;
        }
        #endregion

        #region NativeFromXf
        public static object NativeFromXf(object xfObject, object context)
        {
            if (xfObject != null)
            {
                Type t = xfObject.GetType();
                // Walks up the base types until a factory is found. For D deriving from B with
                // only B registered, D misses, B hits, and B's factory runs with the context;
                // going past object ends with null.
                do
                {
                    Func<object, object> function;
                    if (ExternalObjectFactory.XFToNativeTable.TryGetValue(t, out function))
                        return function(context);

                    t = t.BaseType;

                } while (t != null);

            }
            return null;
        }
        #endregion

        #region XfFromInternal
        public static object XfFromInternal(object internalObject)
        {
            if (internalObject != null)
            {
                Func<object, object> function;
                if (ExternalObjectFactory.XFTable.TryGetValue(internalObject.GetType(), out function))
                    return function(internalObject);
            }
            return null;
        }
        #endregion

        #region XfFromNative
        public static object XfFromNative(object nativeObject, object context)
        {
            if (nativeObject != null)
            {
                Func<object, object> function;
                // Exact-type match only, unlike NativeFromXf; the native object serves only to
                // choose the factory.
                if (ExternalObjectFactory.NativeToXfTable.TryGetValue(nativeObject.GetType(), out function))
                    return function(context);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Reuses an XF object already linked to the native one. Otherwise it creates one from
        /// NativeToXfTable and, when a mediator factory matches the native object's type, hands the
        /// new XF object to that mediator through SetSource. Returns null when neither path
        /// produces an object.
        /// </summary>
        public static object GetOrCreateXf(object nativeObject, object context = null)
        {
            var xfObject = WidgetUtilities.FromNativeToXfObject(nativeObject);
            if (xfObject == null)
            {
                xfObject = ExternalObjectFactory.XfFromNative(nativeObject, context);
                if (xfObject != null)
                {
                    var xfMediator = CreateXfMediator(nativeObject);
                    if (xfMediator != null)
                    {
                        xfMediator.SetSource(xfObject);
                    }
                }
            }

            return xfObject;
        }

        /// <summary>
        /// The search starts at the runtime type and stops at the first registration found, so an
        /// entry for a derived type wins over one for its base.
        /// </summary>
        public static IXFMediator CreateXfMediator(object o)
        {
            IXFMediator mediator = null;
            if (o != null)
            {
                Type t = o.GetType();
                do
                {
                    Func<Object, IXFMediator> function;
                    if (ExternalObjectFactory.XfMediatorTable.TryGetValue(t, out function))
                    {
                        mediator = function(o);
                        break;
                    }

                    t = t.BaseType;

                } while (t != null);
            }

            return mediator;
        }
        #endregion //Methods

    }
    #endregion  //ExternalObjectFactory

    #region ConversionUtilities<InternalType,PublicType>
    /// <summary>
    /// Each TInternal/TPublic pair is a separate closed type with its own static cache and
    /// callback.
    /// </summary>
    internal static class ConversionUtilities<TInternal, TPublic>
    {
        #region Private Members

        /// <summary>
        /// ConditionalWeakTable matches keys by reference and does not keep the list alive, so a
        /// wrapper lives as long as its internal list, and two equal but distinct lists get
        /// separate wrappers.
        /// </summary>
        private static ConditionalWeakTable<IList<TInternal>, ObservableCollectionWrapper<TPublic>> _nativeReference = new ConditionalWeakTable<IList<TInternal>, ObservableCollectionWrapper<TPublic>>();

        /// <summary>
        /// Runs once per new key. A list that already implements IWidgetInternalObject gives back
        /// its ExternalObject, which the direct cast requires to be an
        /// ObservableCollectionWrapper&lt;TPublic&gt;, or an InvalidCastException follows; any
        /// other list gets a new wrapper over an adapter.
        /// </summary>
        private static ConditionalWeakTable<IList<TInternal>, ObservableCollectionWrapper<TPublic>>.CreateValueCallback _createNativeCallback = delegate(IList<TInternal> internalList)
        {
            var internalListAsInternalObject = internalList as IWidgetInternalObject;
            if (internalListAsInternalObject != null)
                return (ObservableCollectionWrapper<TPublic>)internalListAsInternalObject.ExternalObject;

            // The two lambdas convert each item through its IWidgetInternalObject or
            // IWidgetExternalObject link, one lambda for each direction.
            return new ObservableCollectionWrapper<TPublic>
                (new AdapterNotifyCollection<TPublic, TInternal>(internalList,
                                                                 i => (TPublic)WidgetUtilities.ToExternalObject(i),
                                                                 i => (TInternal)WidgetUtilities.FromExternalObject(i)));
        };

        #endregion

        #region GetPublicCollection
        internal static ObservableCollectionWrapper<TPublic> GetPublicCollection(IList<TInternal> internalList)
        {
            // This guard is needed because ConditionalWeakTable.GetValue throws
            // ArgumentNullException for a null key.
            if (internalList == null) return null;
            // Calling twice with the same list returns the same wrapper instance, since the
            // callback's result is stored for that key.
            return _nativeReference.GetValue(internalList, _createNativeCallback);
        }
        #endregion //GetPublicCollection

        #region GetInternalCollection
        /// <summary>
        /// Checks IWidgetExternalObject first, then ICollectionWrapper, so a list implementing both
        /// is resolved through InternalObject. A plain list implementing neither, or one whose
        /// inner list has another element type, yields null; nothing is copied.
        /// </summary>
        internal static IList<TInternal> GetInternalCollection(IList<TPublic> publicList)
        {
            var publicListAsExternalObject = publicList as IWidgetExternalObject;
            if (publicListAsExternalObject != null)
            {
                return publicListAsExternalObject.InternalObject as IList<TInternal>;
            }
            var publicListAsCollectionWrapper = publicList as ICollectionWrapper;
            if (publicListAsCollectionWrapper != null)
            {
                return publicListAsCollectionWrapper.InnerItems as IList<TInternal>;
            }
            return null;
        }

        #endregion
    }
    #endregion //ConversionUtilities
}
