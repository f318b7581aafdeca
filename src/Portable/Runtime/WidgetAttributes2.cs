namespace Infragistics.Portable.Runtime
{
    using System;
    using System.ComponentModel;

    #region UwpWidgetAttribute
	/// <summary>
	/// No AttributeUsage is declared here, so targets and multiplicity come from WidgetAttribute.
	/// The same holds for every class in this file that lacks its own AttributeUsage.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class UwpWidgetAttribute : WidgetAttribute
	{
		public UwpWidgetAttribute()
		{
		}

		public UwpWidgetAttribute( string name )
            : base(name)
		{
		}
    }
    #endregion

    #region WpfWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class WpfWidgetAttribute : WidgetAttribute
	{
		public WpfWidgetAttribute()
		{
		}

		public WpfWidgetAttribute( string name )
            : base( name )
        {
		}
    }
    #endregion

    #region JsonAPIWidgetAttribute
	/// <summary>
	/// Both constructors exist so the attribute can be written bare or with a name.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIWidgetAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with an empty name.
		/// </summary>
		public JsonAPIWidgetAttribute()
		{
		}

		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public JsonAPIWidgetAttribute( string name )
            : base( name )
        {
		}
	}
    #endregion

    #region BlazorWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class BlazorWidgetAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with an empty name.
		/// </summary>
		public BlazorWidgetAttribute()
		{
		}

		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public BlazorWidgetAttribute( string name )
			: base(name)
        {
		}
	}
    #endregion

    #region BlazorElementAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class BlazorElementAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with an empty name.
		/// </summary>
		public BlazorElementAttribute()
		{
		}

		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public BlazorElementAttribute( string name )
			: base(name)
        {
		}
	}
    #endregion

    #region WCElementTagAttribute
	/// <summary>
	/// The only constructor takes a name, so the tag can never be omitted.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class WCElementTagAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		public WCElementTagAttribute( string name )
			: base( name )
		{
		}
	}
    #endregion

    #region WCPackageAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class WCPackageAttribute : WidgetAttribute
	{
		/// <summary>
		/// A package name is required, because there is no parameterless constructor.
		/// </summary>
		public WCPackageAttribute( string name )
			: base( name )
		{
		}
    }
    #endregion

    #region JsonAPIMustSetInCodePlatformsAttribute
	/// <summary>
	/// Limited to properties and fields, so other targets fail to compile. AllowMultiple keeps its
	/// default of false, so at most one is allowed per member.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Field )]
	public class JsonAPIMustSetInCodePlatformsAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public JsonAPIMustSetInCodePlatformsAttribute( string name )
            : base(name)
        {
		}
	}
    #endregion

    #region JsonAPIMustCoerceToIntAttribute
	/// <summary>
	/// A data-free marker for properties and fields. Only its presence matters, and a second copy
	/// on the same member is rejected.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Field )]
	public class JsonAPIMustCoerceToIntAttribute : WidgetAttribute
	{
	}
    #endregion

    #region JsonAPIMainWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIMainWidgetAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with an empty name.
		/// </summary>
		public JsonAPIMainWidgetAttribute()
		{
		}

		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public JsonAPIMainWidgetAttribute( string name )
            : base( name )
        {
		}
	}
    #endregion

    #region JsonAPIIgnoreAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIIgnoreAttribute : WidgetAttribute
	{
	}
    #endregion

    #region JsonAPIPlainObjectAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIPlainObjectAttribute : WidgetAttribute
	{
	}
    #endregion

    #region JsonAPIManageCollectionInMarkupAttribute
	/// <summary>
	/// Carries no data. Like the neighbouring JsonAPI markers, presence alone is the signal.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIManageCollectionInMarkupAttribute : WidgetAttribute
	{
	}
    #endregion

    #region JsonAPIManageItemInMarkupAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIManageItemInMarkupAttribute : WidgetAttribute
	{
	}
    #endregion

    #region JsonAPIMustUseNGParentAnchorAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIMustUseNGParentAnchorAttribute : WidgetAttribute
	{
	}
    #endregion

    #region WebContainerInlineBlockAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class WebContainerInlineBlockAttribute : WidgetAttribute
	{
		public WebContainerInlineBlockAttribute()
		{
		}
	}
    #endregion

    #region WebDeepImportAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class WebDeepImportAttribute : WidgetAttribute
	{
		public WebDeepImportAttribute( string deepPath )
		{
		}
	}
    #endregion

    #region BlazorSupportsVisualChildrenAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class BlazorSupportsVisualChildrenAttribute : WidgetAttribute
	{
	}
    #endregion

    #region JsonAPIMarshalByValueAttribute
	/// <summary>
	/// Allowed on classes and properties only. Other targets fail to compile, and only one is
	/// allowed per target.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Property )]
	public class JsonAPIMarshalByValueAttribute : WidgetAttribute
	{
	}
    #endregion
}
