/*
 * Abstract base shared by the rotate, translate, matrix and group transforms; it adds nothing to
 * DependencyObject.
 */
using Infragistics.Portable.Components;

namespace Infragistics.Portable.Graphics.Media
{
    internal abstract class Transform : DependencyObject
    {
        #region Constructor

        protected Transform() { }
        #endregion //Constructor
    }
}
