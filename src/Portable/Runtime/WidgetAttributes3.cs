namespace Infragistics.Portable.Runtime
{
    using System;
    using System.ComponentModel;

    #region HybridJavaWidgetAttribute
	/// <summary>
	/// Targets and multiplicity come from WidgetAttribute, because no AttributeUsage is declared in
	/// this file's classes unless shown.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class HybridJavaWidgetAttribute : WidgetAttribute
	{
		public HybridJavaWidgetAttribute()
		{
		}

		public HybridJavaWidgetAttribute( string name )
			: base(name)
		{
		}
	}
    #endregion

    #region HybridJavaSuppressWidgetAttribute
	/// <summary>
	/// Derives from WidgetAttribute, not SuppressWidgetMemberAttribute, so a lookup for
	/// SuppressWidgetMemberAttribute does not return it.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class HybridJavaSuppressWidgetAttribute : WidgetAttribute
	{
		public HybridJavaSuppressWidgetAttribute()
		{
		}

		public HybridJavaSuppressWidgetAttribute( string name )
			: base( name )
		{
		}
	}
    #endregion

    #region JsonAPIRedirectAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIRedirectAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with an empty name.
		/// </summary>
		public JsonAPIRedirectAttribute()
		{
		}

		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public JsonAPIRedirectAttribute( string name )
            : base( name )
        {
		}
	}
    #endregion

    #region JsonAPINGQueryListNameAttribute
	/// <summary>
	/// Valid only on properties. It is allowed once per property, since AllowMultiple is not set.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class JsonAPINGQueryListNameAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with an empty name.
		/// </summary>
		public JsonAPINGQueryListNameAttribute()
		{
		}

		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public JsonAPINGQueryListNameAttribute( string name )
            : base( name )
        {
		}
	}
    #endregion

    #region JsonAPIRedirectWidgetAttribute
	/// <summary>
	/// Unlike JsonAPIRedirectAttribute, this has only a parameterless constructor, so no name can
	/// be passed.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class JsonAPIRedirectWidgetAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with an empty name.
		/// </summary>
		public JsonAPIRedirectWidgetAttribute()
		{
		}
	}
    #endregion

    #region JsonAPIStringEnumAttribute
	/// <summary>
	/// Valid only on enum declarations, and a name must always be supplied.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Enum )]
	public class JsonAPIStringEnumAttribute : WidgetAttribute
	{
		/// <summary>
		/// Creates an instance with the specified name.
		/// </summary>
		/// <param name="name">The name to be set.</param>
		public JsonAPIStringEnumAttribute( string name )
            : base( name )
        {
		}
	}
    #endregion

    #region BlazorByRefReadOnlyDataItemsAttribute
	/// <summary>
	/// Properties only, and one per property.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class BlazorByRefReadOnlyDataItemsAttribute : WidgetAttribute
	{
		public BlazorByRefReadOnlyDataItemsAttribute()
		{
		}
    }
    #endregion

    #region BlazorByValueArrayAttribute
	/// <summary>
	/// Properties only. It is a marker with no stored data.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class BlazorByValueArrayAttribute : WidgetAttribute
	{
		public BlazorByValueArrayAttribute()
		{
		}
    }
    #endregion

    #region BlazorIgnoreAttribute
	/// <summary>
	/// The target list includes Assembly, so [assembly: BlazorIgnore] compiles, but Struct is
	/// absent. Only one is allowed per target.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate )]
	public class BlazorIgnoreAttribute : WidgetAttribute
	{
		/// <summary>
		/// This attribute will prevent a class from being generated for specific platform
		/// </summary>
		public BlazorIgnoreAttribute()
		{
		}
    }
    #endregion

    #region BlazorIgnoreModulesAttribute
	/// <summary>
	/// Same target list as BlazorIgnoreAttribute. It holds no data and is not repeatable.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate )]
	public class BlazorIgnoreModulesAttribute : WidgetAttribute
	{
		/// <summary>
		/// This attribute will prevent a class from being generated for specific platform
		/// </summary>
		public BlazorIgnoreModulesAttribute()
		{
		}
	}
    #endregion

    #region BlazorIgnoreModuleAttribute
	/// <summary>
	/// AllowMultiple lets one type carry several instances. For example, excluding a class from two
	/// module files takes two separate attributes.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = true )]
	public class BlazorIgnoreModuleAttribute : WidgetAttribute
	{
		/// <summary>
		/// This attribute will cause a class to not be generated into a specific module file only.
		/// </summary>
		public BlazorIgnoreModuleAttribute(string moduleFile)
		{
		}
    }
    #endregion

    #region BlazorAlwaysWritebackAttribute
	/// <summary>
	/// Properties only. It is a data-free marker.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class BlazorAlwaysWritebackAttribute : WidgetAttribute
	{
		public BlazorAlwaysWritebackAttribute()
		{
		}
	}
    #endregion

    #region JsonAPICanMarshalByValueAttribute
	/// <summary>
	/// Classes only, so structs and interfaces cannot carry it.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Class )]
	public class JsonAPICanMarshalByValueAttribute : WidgetAttribute
	{
		public JsonAPICanMarshalByValueAttribute()
		{
		}
	}
    #endregion

    #region BlazorPassByValueAttribute
	/// <summary>
	/// Properties only, and at most one per property.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class BlazorPassByValueAttribute : WidgetAttribute
	{
		public BlazorPassByValueAttribute()
		{
		}
	}
    #endregion

    #region BlazorSynthesizeTwoWayBindAttribute
	/// <summary>
	/// Properties only. Its presence alone carries the meaning.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class BlazorSynthesizeTwoWayBindAttribute : WidgetAttribute
	{
		public BlazorSynthesizeTwoWayBindAttribute()
		{
		}
	}
    #endregion

    #region BlazorSynthesizeGetMethodAttribute
	/// <summary>
	/// Properties only. Like its siblings here, it stores nothing.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class BlazorSynthesizeGetMethodAttribute : WidgetAttribute
	{
		public BlazorSynthesizeGetMethodAttribute()
		{
		}
	}
    #endregion

    #region BlazorTwoWayBindConditionAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class BlazorTwoWayBindConditionAttribute : WidgetAttribute
	{
		/// <summary>
		/// The condition string is stored exactly as given, including null or empty.
		/// </summary>
		public BlazorTwoWayBindConditionAttribute(string condition)
		{
			Condition = condition;
		}

		/// <summary>
		/// The public setter also allows it to be assigned as a named argument. There is one per
		/// property, since AllowMultiple is false.
		/// </summary>
		public string Condition { get; set; }
	}
	#endregion
}
