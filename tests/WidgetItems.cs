/*
 * Links a test internal object and its external shim, each exposing the other through the widget
 * runtime interfaces. Building an InternalItem creates its ExternalItem, so the pair always starts
 * from the internal side.
 */
using Infragistics.Portable.Runtime;

namespace Fensarix.Win.Portable.Core.Tests
{
    // An internal object and its external shim, as the controls' assemblies pair them.
    internal class InternalItem : IWidgetInternalObject
    {
        public InternalItem()
        {
            // Passing this lets External.Internal return this same item, closing the two-way link.
            External = new ExternalItem(this);
        }

        public ExternalItem External { get; private set; }

        object IWidgetInternalObject.ExternalObject
        {
            get { return External; }
        }
    }

    internal class ExternalItem : IWidgetExternalObject
    {
        public ExternalItem(InternalItem item)
        {
            Internal = item;
        }

        public InternalItem Internal { get; private set; }

        object IWidgetExternalObject.InternalObject
        {
            get { return Internal; }
        }
    }
}
