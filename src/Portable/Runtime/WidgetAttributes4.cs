/*
 * Defines attribute families on WidgetAttributeBase, each made of a general base type plus
 * per-platform subclasses that add nothing but their own type. MainWidgetAttribute holds a
 * settable Name, and the SuppressWidgetMember and SuppressWidgetMemberCopy families are
 * argument-free markers. Because each platform type derives from its family base, a reflection
 * lookup for the base type returns platform instances as well. A lookup for one subclass type
 * returns only that subclass. DependencyPropertyConstantAttribute stands apart because it derives
 * directly from System.Attribute.
 */
namespace Infragistics.Portable.Runtime
{
    using System;
    using System.ComponentModel;

    #region MainWidgetAttribute
	/// <summary>
	/// The attribute is limited to classes and allows one per class. The JAVA, OBJC and JS
	/// subclasses are distinct attribute types, so a class can carry several of them side by side,
	/// for example [JAVAMainWidget("A")] together with [JSMainWidget("B")].
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Class )]
	public class MainWidgetAttribute : WidgetAttributeBase
	{
		#region C'Tors

		public MainWidgetAttribute()
		{
			// Name is left null when no name is given, so code reading Name must handle null.
			this.Name = null;
		}

		public MainWidgetAttribute( string name )
		{
			// The argument is stored as given, so null or an empty string passes through
			// unchanged.
			this.Name = name;
		}

		#endregion //C'Tors

		#region Properties

		/// <summary>
		/// The public setter permits named-argument syntax, for example [MainWidget(Name =
		/// "Chart")], which sets Name after the constructor has run.
		/// </summary>
		public string Name { get; set; }
		#endregion // Properties
	}
    #endregion

    #region JAVAMainWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Class )]
	public class JAVAMainWidgetAttribute : MainWidgetAttribute
	{
		/// <summary>
		/// Chains implicitly to the parameterless MainWidgetAttribute constructor, so Name starts
		/// as null.
		/// </summary>
		public JAVAMainWidgetAttribute()
		{
		}

		/// <summary>
		/// Forwards the name to the base constructor, which stores it in Name.
		/// </summary>
		public JAVAMainWidgetAttribute( string name )
			: base( name )
		{
		}
	}
    #endregion

    #region OBJCMainWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Class )]
	public class OBJCMainWidgetAttribute : MainWidgetAttribute
	{
		/// <summary>
		/// Chains implicitly to the parameterless MainWidgetAttribute constructor, so Name starts
		/// as null.
		/// </summary>
		public OBJCMainWidgetAttribute()
		{
		}

		/// <summary>
		/// Forwards the name to the base constructor, which stores it in Name.
		/// </summary>
		public OBJCMainWidgetAttribute( string name )
			: base( name )
		{
		}
	}
    #endregion

    #region JSMainWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Class )]
	public class JSMainWidgetAttribute : MainWidgetAttribute
	{
		/// <summary>
		/// Chains implicitly to the parameterless MainWidgetAttribute constructor, so Name starts
		/// as null.
		/// </summary>
		public JSMainWidgetAttribute()
		{
		}

		/// <summary>
		/// Forwards the name to the base constructor, which stores it in Name.
		/// </summary>
		public JSMainWidgetAttribute( string name )
			: base( name )
		{
		}
    }
    #endregion

    #region SuppressWidgetMemberAttribute
	/// <summary>
	/// AttributeTargets.All lets the marker go on any element, one per element. The platform
	/// subclasses below derive from it, so a lookup for this type finds all of them.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class SuppressWidgetMemberAttribute : WidgetAttributeBase
	{
		public SuppressWidgetMemberAttribute()
		{
		}
    }
    #endregion

    #region JAVASuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class JAVASuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		/// <summary>
		/// Adds no members, so the attribute's only meaning comes from its type being checked.
		/// </summary>
		public JAVASuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region WFSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class WFSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public WFSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region OBJCSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class OBJCSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public OBJCSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region JSSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class JSSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public JSSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region JsonAPISuppressWidgetMemberAttribute
    [EditorBrowsable(EditorBrowsableState.Never)]
	[AttributeUsage( AttributeTargets.All )]
    public class JsonAPISuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
    {
        public JsonAPISuppressWidgetMemberAttribute()
        {
        }
    }
    #endregion

    #region BlazorIncludeWidgetMemberAttribute
	/// <summary>
	/// This type derives from SuppressWidgetMemberAttribute, so a lookup by that base type also
	/// returns it.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class BlazorIncludeWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public BlazorIncludeWidgetMemberAttribute()
		{
		}

	}
    #endregion

    #region BlazorSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class BlazorSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public BlazorSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region ChildContentCollectionAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class ChildContentCollectionAttribute : WidgetAttributeBase
	{
		public ChildContentCollectionAttribute()
		{
		}

		public ChildContentCollectionAttribute( string name )
			: base()
		{
		}
	}
    #endregion

    #region ChildContentAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class ChildContentAttribute : WidgetAttributeBase
	{
		public ChildContentAttribute()
		{
		}

		public ChildContentAttribute( string name )
			: base()
		{
		}
	}
    #endregion

    #region ContentParentAttribute
	/// <summary>
	/// AllowMultiple = true lets one class carry several of these, each with its own name argument.
	/// The attribute is restricted to classes.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = true )]
	public class ContentParentAttribute : WidgetAttributeBase
	{
		public ContentParentAttribute( string name )
			: base()
		{
		}
	}
    #endregion

    #region BlazorSuppressSerializeAttribute
	/// <summary>
	/// This is part of the SuppressWidgetMemberAttribute family, so a lookup by the base type
	/// matches it too.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class BlazorSuppressSerializeAttribute : SuppressWidgetMemberAttribute
	{
		public BlazorSuppressSerializeAttribute()
		{
		}
    }
    #endregion

    #region BlazorSuppressNativeEventAttribute
    /// <summary>
    /// The AttributeUsage here narrows the inherited All targets to properties and events only.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Event)]
    public class BlazorSuppressNativeEventAttribute : SuppressWidgetMemberAttribute
    {
        public BlazorSuppressNativeEventAttribute()
        {
        }

    }
    #endregion

    #region HybridJavaSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class HybridJavaSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public HybridJavaSuppressWidgetMemberAttribute()
		{
		}
    }
    #endregion

    #region TSSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class TSSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public TSSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region DartSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class DartSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public DartSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region SwiftSuppressWidgetMemberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class SwiftSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public SwiftSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region MvcSuppressWidgetMemberAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All)]
	public class MvcSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public MvcSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region WpfSuppressWidgetMemberAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All)]
	public class WpfSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
	{
		public WpfSuppressWidgetMemberAttribute()
		{
		}
	}
    #endregion

    #region DependencyPropertyConstantAttribute
	/// <summary>
	/// Deriving from System.Attribute rather than WidgetAttributeBase means a lookup for
	/// WidgetAttributeBase does not return it. It can be applied only to fields.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Field )]
	public class DependencyPropertyConstantAttribute : System.Attribute
	{
		public DependencyPropertyConstantAttribute()
		{
		}
	}
	#endregion

	#region SuppressWidgetMemberCopyAttribute
	/// <summary>
	/// This is a separate family from SuppressWidgetMemberAttribute, so lookups for one never
	/// return the other.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class SuppressWidgetMemberCopyAttribute : WidgetAttributeBase
	{
		public SuppressWidgetMemberCopyAttribute()
		{
		}
    }
    #endregion

    #region JAVASuppressWidgetMemberCopyAttribute
	/// <summary>
	/// Matched by a lookup for SuppressWidgetMemberCopyAttribute, but not by one for
	/// SuppressWidgetMemberAttribute.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class JAVASuppressWidgetMemberCopyAttribute : SuppressWidgetMemberCopyAttribute
	{
		public JAVASuppressWidgetMemberCopyAttribute()
		{
		}
	}
    #endregion

    #region OBJCSuppressWidgetMemberCopyAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class OBJCSuppressWidgetMemberCopyAttribute : SuppressWidgetMemberCopyAttribute
	{
		public OBJCSuppressWidgetMemberCopyAttribute()
		{
		}
	}
    #endregion

    #region JSSuppressWidgetMemberCopyAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All )]
	public class JSSuppressWidgetMemberCopyAttribute : SuppressWidgetMemberCopyAttribute
	{
		public JSSuppressWidgetMemberCopyAttribute()
		{
		}
	}
    #endregion
}
