/*
 * Exposes a wrapping collection's inner item store as an untyped object.
 */
namespace Infragistics.Portable.Runtime
{
    interface ICollectionWrapper
    {
        object InnerItems { get; }
    }
}
