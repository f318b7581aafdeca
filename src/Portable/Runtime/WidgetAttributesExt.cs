/*
 * Declares per-platform naming attributes and ignore markers, all derived from WidgetAttribute.
 * The naming attributes take an optional name that is passed to the base constructor. The ignore
 * markers take no arguments, and their AttributeUsage allows assemblies, classes, structs, enums,
 * interfaces and delegates but not methods, properties, fields or events. Every type is hidden
 * from editor completion by EditorBrowsableState.Never.
 */
namespace Infragistics.Portable.Runtime
{
    using System;
    using System.ComponentModel;

    #region XamiOSWidgetAttribute
	/// <summary>
	/// Without an AttributeUsage, this attribute can go on any target but only once per element.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class XamiOSWidgetAttribute : WidgetAttribute
	{
		public XamiOSWidgetAttribute()
		{
		}

		/// <summary>
		/// The name goes to WidgetAttribute unchanged, and the parameterless overload above
		/// supplies none.
		/// </summary>
		public XamiOSWidgetAttribute( string name )
            : base(name)
		{
		}
	}
    #endregion

    #region XamAndroidWidgetAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class XamAndroidWidgetAttribute : WidgetAttribute
	{
		public XamAndroidWidgetAttribute()
		{
		}

		/// <summary>
		/// Same pattern as the iOS type: the name is forwarded, or omitted when the parameterless
		/// form is used.
		/// </summary>
		public XamAndroidWidgetAttribute( string name )
            : base(name)
		{
		}
	}
    #endregion

    #region XamWrapperWidgetAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class XamWrapperWidgetAttribute : WidgetAttribute
	{
		public XamWrapperWidgetAttribute()
		{
		}

		/// <summary>
		/// The name is forwarded unchanged to the base constructor.
		/// </summary>
		public XamWrapperWidgetAttribute( string name )
            : base(name)
		{
		}
	}
    #endregion

    #region UnoIgnoreWidgetAttribute
    /// <summary>
    /// Use this to mark interfaces and classes that should be ignored for Uno
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class UnoIgnoreWidgetAttribute : WidgetAttribute
    {
        /// <summary>
        /// This attribute will prevent a class from being generated for specific platform
        /// </summary>
        public UnoIgnoreWidgetAttribute()
        {
        }
    }
    #endregion

    #region XamIgnoreWidgetAttribute
    /// <summary>
    /// Use this to mark interfaces and classes that should be ignored for Xamarin products
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class XamIgnoreWidgetAttribute : WidgetAttribute
    {
        /// <summary>
        /// This attribute will prevent a class from being generated for specific platform
        /// </summary>
        public XamIgnoreWidgetAttribute()
        {
        }
    }
    #endregion

    #region XamiOSIgnoreWidgetAttribute
    /// <summary>
    /// Applying this marker to a member such as a property or method is a compile error, because
    /// those targets are not listed.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class XamiOSIgnoreWidgetAttribute : WidgetAttribute
    {
        public XamiOSIgnoreWidgetAttribute()
        {
        }
    }
    #endregion

    #region XamAndroidIgnoreWidgetAttribute
    /// <summary>
    /// Uses the same target set as the other ignore markers, and only one instance is allowed per
    /// element.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class XamAndroidIgnoreWidgetAttribute : WidgetAttribute
    {
        public XamAndroidIgnoreWidgetAttribute()
        {
        }
    }
    #endregion

    #region XamWrapperIgnoreWidgetAttribute
    /// <summary>
    /// Another argument-free marker, recognised only by its type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class XamWrapperIgnoreWidgetAttribute : WidgetAttribute
    {
        public XamWrapperIgnoreWidgetAttribute()
        {
        }
    }
    #endregion
}
