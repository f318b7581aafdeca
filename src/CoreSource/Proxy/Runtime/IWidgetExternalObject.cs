using System.ComponentModel;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// For internal use.  An interface that defines an internal portable adapter object (or shim) that is sharing a type that is part of the internal framework flavor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IWidgetExternalObject
    {
        /// <summary>
        /// Accesses a shared object that represents the internal value of the adapter object.
        /// </summary>
        object InternalObject { get; }
    }
}
