using System.ComponentModel;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// INTERNAL USE ONLY
    /// An interface that defines an external adapter object (or shim) that is sharing a type that is only available to or internal to the external framework flavor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [SuppressWidgetMember]
    internal interface IXFWidgetInternalObject
    {
        /// <summary>
        /// Accesses a shared object that represents the external value of the adapter object.
        /// </summary>
        object XFExternalObject { get; }
    }
}
