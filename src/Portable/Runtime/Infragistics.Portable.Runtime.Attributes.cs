using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Portable.Runtime
{
	#region DartClientNameAttribute

	/// <summary>
	/// Indicate this is the name to use for Native class name.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DartClientNameAttribute : ClientNameAttribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="DartClientNameAttribute"/> class.
		/// </summary>
		/// <param name="name">
		/// The name.
		/// </param>
		public DartClientNameAttribute(string name)
			: base(name)
		{
		}
		#endregion //Constructor
	}

	#endregion //DartClientNameAttribute

	#region SwiftClientNameAttribute
	/// <summary>
	/// Indicate this is the name to use for Native class name.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SwiftClientNameAttribute : ClientNameAttribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="SwiftClientNameAttribute"/> class.
		/// </summary>
		/// <param name="name">
		/// The name.
		/// </param>
		public SwiftClientNameAttribute(string name)
			: base(name)
		{
		}
		#endregion //Constructor
	} 
	#endregion //SwiftClientNameAttribute

	#region JsonAPIClientNameAttribute
	/// <summary>
	/// Indicate this is the name to use for Native class name.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class JsonAPIClientNameAttribute : ClientNameAttribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="JsonAPIClientNameAttribute"/> class.
		/// </summary>
		/// <param name="name">
		/// The name.
		/// </param>
		public JsonAPIClientNameAttribute(string name)
			: base(name)
		{
		}
		#endregion //Constructor
	}
	#endregion //JsonAPIClientNameAttribute

	#region ClientScriptAttribute

	/// <summary>
	/// Attribute used to indicate that the associated type or member is to be emitted in a separate js script than the main mono.xf.js file.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientScriptAttribute : Attribute
	{
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientScriptAttribute"/> class.
        /// </summary>
        /// <param name="name">The name to use for the js script file.</param>
        public ClientScriptAttribute(string name)
        {
            // The name is stored as passed, with no check, so null or empty reaches ClientScript
            // unchanged. The public setter also lets a named argument in the attribute usage
            // replace it.
            this.ClientScript = name;
        }
        #endregion //Constructor

		#region Properties

		#region ClientScriptProperty

		/// <summary>
		/// Gets or sets the name that the type or member is to be associated with. 
		/// </summary>
		public string ClientScript { get; set; }

		#endregion //ClientScriptProperty

		#endregion //Properties
	}

	#endregion //ClientScriptAttribute

	#region DontObfuscateAttribute

	/// <summary>
	/// Indicate this type should not be obfuscated
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DontObfuscateAttribute : Attribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="DontObfuscateAttribute"/> class.
		/// </summary>
        public DontObfuscateAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //DontObfuscateAttribute

    #region JSDontObfuscateAttribute

    /// <summary>
    /// Indicate this type should not be obfuscated
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class JSDontObfuscateAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="JSDontObfuscateAttribute"/> class.
        /// </summary>
        public JSDontObfuscateAttribute()
		{
		}
		#endregion //Constructor
	}

	#endregion //JSDontObfuscateAttribute

	#region DartDontObfuscateAttribute

	/// <summary>
	/// Indicate this type should not be obfuscated
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DartDontObfuscateAttribute : Attribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="DartDontObfuscateAttribute"/> class.
		/// </summary>
		public DartDontObfuscateAttribute()
		{
		}
		#endregion //Constructor
	}

    #endregion //DartDontObfuscateAttribute

    #region EmitIgnoreAttribute

    /// <summary>
    /// Indicate this property / function / field / constructor / event should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event)]
    public class EmitIgnoreAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EmitIgnoreAttribute"/> class.
        /// </summary>
        public EmitIgnoreAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //EmitIgnoreAttribute

    #region EmitIgnoreSpecificAttribute
    /// <summary>
    /// Indicate this property / function / field / constructor / event should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event)]
    public class EmitIgnoreSpecificAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EmitIgnoreSpecificAttribute"/> class.
        /// </summary>
        public EmitIgnoreSpecificAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //EmitIgnoreSpecificAttribute

    #region JAVAEmitIgnoreAttribute

    /// <summary>
    /// Indicate this property / function / field / constructor / event should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event)]
    public class JAVAEmitIgnoreAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="JAVAEmitIgnoreAttribute"/> class.
        /// </summary>
        public JAVAEmitIgnoreAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //JAVAEmitIgnoreAttribute

    #region OBJCEmitIgnoreAttribute

    /// <summary>
    /// Indicate this property / function / field / constructor / event should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event)]
    public class OBJCEmitIgnoreAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OBJCEmitIgnoreAttribute"/> class.
        /// </summary>
        public OBJCEmitIgnoreAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //OBJCEmitIgnoreAttribute

    #region JSEmitIgnoreAttribute

    /// <summary>
    /// Indicate this property / function / field / constructor / event should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event)]
    public class JSEmitIgnoreAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="JSEmitIgnoreAttribute"/> class.
        /// </summary>
        public JSEmitIgnoreAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //JSEmitIgnoreAttribute

    #region EmitIgnoreTypeAttribute

    /// <summary>
    /// Indicate that this type should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class)]
	public class EmitIgnoreTypeAttribute : Attribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="EmitIgnoreTypeAttribute"/> class.
		/// </summary>
		public EmitIgnoreTypeAttribute()
		{
		}
		#endregion //Constructor
	}

	#endregion //EmitIgnoreTypeAttribute

	#region JAVAEmitIgnoreTypeAttribute

	/// <summary>
	/// Indicate that this type should be excluded from output
	/// </summary>
	[AttributeUsage(
        AttributeTargets.Class)]
	public class JAVAEmitIgnoreTypeAttribute : Attribute
	{
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="JAVAEmitIgnoreTypeAttribute"/> class.
        /// </summary>
        public JAVAEmitIgnoreTypeAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //JAVAEmitIgnoreTypeAttribute

    #region OBJCEmitIgnoreTypeAttribute

    /// <summary>
    /// Indicate that this type should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class)]
	public class OBJCEmitIgnoreTypeAttribute : Attribute
	{
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OBJCEmitIgnoreTypeAttribute"/> class.
        /// </summary>
        public OBJCEmitIgnoreTypeAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //OBJCEmitIgnoreTypeAttribute

    #region JSEmitIgnoreTypeAttribute

    /// <summary>
    /// Indicate that this type should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class)]
	public class JSEmitIgnoreTypeAttribute : Attribute
	{
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="JSEmitIgnoreTypeAttribute"/> class.
        /// </summary>
        public JSEmitIgnoreTypeAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //JSEmitIgnoreTypeAttribute

    #region DartEmitIgnoreTypeAttribute

    /// <summary>
    /// Indicate that this type should be excluded from output
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class)]
	public class DartEmitIgnoreTypeAttribute : Attribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="DartEmitIgnoreTypeAttribute"/> class.
		/// </summary>
		public DartEmitIgnoreTypeAttribute()
		{
		}
		#endregion //Constructor
	} 
    #endregion //DartEmitIgnoreTypeAttribute

    #region ExtensionAttribute

    /// <summary>
    /// With no AttributeUsage, the language defaults apply: any target, at most once per target,
    /// and inherited by derived classes and overriding members.
    /// </summary>
    public class ExtensionAttribute : Attribute
    {
        /// <summary>
        /// Carries no data; only whether the attribute is present matters.
        /// </summary>
        public ExtensionAttribute()
        {

        }

    }

    #endregion //ExtensionAttribute

    #region GlobalMemberAttribute

    /// <summary>
    /// A marker with no state. It is a separate type from the JAVA, JS, TS, Dart and OBJC variants
    /// below, with no shared base, so a lookup for this type never matches those variants.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class GlobalMemberAttribute : Attribute
    {

        public GlobalMemberAttribute()
        {
        }

    }

    #endregion //GlobalMemberAttribute

    #region JAVAGlobalMemberAttribute

    /// <summary>
    /// Independent of GlobalMemberAttribute. Marking a member with this does not mark it with the
    /// unprefixed attribute, and the reverse is also true.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class JAVAGlobalMemberAttribute : Attribute
	{

        public JAVAGlobalMemberAttribute()
        {
        }

    }

    #endregion //JAVAGlobalMemberAttribute

    #region JSGlobalMemberAttribute

    /// <summary>
    /// Any target, at most once per target, because AllowMultiple keeps its default of false.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class JSGlobalMemberAttribute : Attribute
	{

        public JSGlobalMemberAttribute()
        {
        }

    }

    #endregion //JSGlobalMemberAttribute

    #region TSGlobalMemberAttribute

    /// <summary>
    /// The only TS-prefixed member of this group. The Ignore, InlineItemAccess and InlineProperty
    /// groups have no TS variant.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class TSGlobalMemberAttribute : Attribute
	{

        public TSGlobalMemberAttribute()
        {
        }

    }

    #endregion //TSGlobalMemberAttribute

    #region DartGlobalMemberAttribute

    /// <summary>
    /// Marker with no state; only its presence on a target matters.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class DartGlobalMemberAttribute : Attribute
	{

		public DartGlobalMemberAttribute()
		{
		}

	}

    #endregion //DartGlobalMemberAttribute

    #region OBJCGlobalMemberAttribute

    /// <summary>
    /// Independent of the other GlobalMember variants. Each platform's marker is looked up by its
    /// own type.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class OBJCGlobalMemberAttribute : Attribute
	{

        public OBJCGlobalMemberAttribute()
        {
        }

    }

    #endregion //OBJCGlobalMemberAttribute

    #region IgnoreAttribute

    /// <summary>
    /// A marker allowed on any target, once per target. Unlike the EmitIgnore family above, which
    /// is limited to constructors, methods, properties, fields and events, it is not restricted.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class IgnoreAttribute : Attribute
    {

        public IgnoreAttribute()
        {
        }

    }

    #endregion //IgnoreAttribute

    #region JAVAIgnoreAttribute

    /// <summary>
    /// Separate type from IgnoreAttribute, so applying both to one member is allowed and each is
    /// seen on its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class JAVAIgnoreAttribute : Attribute
	{

        public JAVAIgnoreAttribute()
        {
        }

    }

    #endregion //JAVAIgnoreAttribute

    #region OBJCIgnoreAttribute

    /// <summary>
    /// Marker with no state. It is inherited by derived classes and overriding members because
    /// Inherited keeps its default of true.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class OBJCIgnoreAttribute : Attribute
	{

        public OBJCIgnoreAttribute()
        {
        }

    }

    #endregion //OBJCIgnoreAttribute

    #region JSIgnoreAttribute

    /// <summary>
    /// Any target, at most once per target.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class JSIgnoreAttribute : Attribute
	{

        public JSIgnoreAttribute()
        {
        }

    }

    #endregion //JSIgnoreAttribute

    #region InlineItemAccessAttribute

    /// <summary>
    /// Classes only, so the compiler rejects it on structs, interfaces and members. It can be
    /// written with no argument or with one accessor syntax string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
	public class InlineItemAccessAttribute : Attribute
	{

        /// <summary>
        /// The form used when no accessor syntax string is given.
        /// </summary>
        public InlineItemAccessAttribute()
        {
        }

        /// <summary>
        /// Specify inline getter and Get / Set syntax declaration strings.
        /// </summary>
        /// <param name="AccessorDeclarationSyntax">Format: &lt;propertyname&gt;-&gt;&lt;OUTPUT SYNTAX&gt;&lt;/propertyname&gt;; &lt;propertyname&gt;&lt;-&gt;&lt;INPUT SYNTAX&gt;&lt;/propertyname&gt;</param>
        public InlineItemAccessAttribute(string AccessorDeclarationSyntax)
        {
        }

    }

    #endregion //InlineItemAccessAttribute

    #region JAVAInlineItemAccessAttribute

    /// <summary>
    /// Classes only and at most once per class. It is a different type from
    /// InlineItemAccessAttribute, so a class can carry both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
	public class JAVAInlineItemAccessAttribute : Attribute
    {

        public JAVAInlineItemAccessAttribute()
        {
        }

        /// <summary>
        /// Specify inline getter and Get / Set syntax declaration strings.
        /// </summary>
        /// <param name="AccessorDeclarationSyntax">Format: &lt;propertyname&gt;-&gt;&lt;OUTPUT SYNTAX&gt;&lt;/propertyname&gt;; &lt;propertyname&gt;&lt;-&gt;&lt;INPUT SYNTAX&gt;&lt;/propertyname&gt;</param>
        public JAVAInlineItemAccessAttribute(string AccessorDeclarationSyntax)
        {
        }

    }

    #endregion //JAVAInlineItemAccessAttribute

    #region JSInlineItemAccessAttribute

    /// <summary>
    /// Classes only, at most once per class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
	public class JSInlineItemAccessAttribute : Attribute
	{

        public JSInlineItemAccessAttribute()
        {
        }

        /// <summary>
        /// Specify inline getter and Get / Set syntax declaration strings.
        /// </summary>
        /// <param name="AccessorDeclarationSyntax">Format: &lt;propertyname&gt;-&gt;&lt;OUTPUT SYNTAX&gt;&lt;/propertyname&gt;; &lt;propertyname&gt;&lt;-&gt;&lt;INPUT SYNTAX&gt;&lt;/propertyname&gt;</param>
        public JSInlineItemAccessAttribute(string AccessorDeclarationSyntax)
        {
        }

    }

    #endregion //JSInlineItemAccessAttribute

    #region OBJCInlineItemAccessAttribute

    /// <summary>
    /// Classes only, at most once per class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
	public class OBJCInlineItemAccessAttribute : Attribute
	{

        public OBJCInlineItemAccessAttribute()
        {
        }

        /// <summary>
        /// Specify inline getter and Get / Set syntax declaration strings.
        /// </summary>
        /// <param name="AccessorDeclarationSyntax">Format: &lt;propertyname&gt;-&gt;&lt;OUTPUT SYNTAX&gt;&lt;/propertyname&gt;; &lt;propertyname&gt;&lt;-&gt;&lt;INPUT SYNTAX&gt;&lt;/propertyname&gt;</param>
        public OBJCInlineItemAccessAttribute(string AccessorDeclarationSyntax)
        {
        }

    }

    #endregion //OBJCInlineItemAccessAttribute

    #region InlinePropertyAttribute

    /// <summary>
    /// Properties only, so applying it to a field or method is a compile error.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InlinePropertyAttribute : Attribute
    {

        public InlinePropertyAttribute()
        {
        }

    }

    #endregion //InlinePropertyAttribute

    #region OBJCInlinePropertyAttribute

    /// <summary>
    /// Properties only and independent of InlinePropertyAttribute. A property can carry both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
	public class OBJCInlinePropertyAttribute : Attribute
	{

        public OBJCInlinePropertyAttribute()
        {
        }

    }

    #endregion //OBJCInlinePropertyAttribute

    #region JSInlinePropertyAttribute

    /// <summary>
    /// Properties only, at most once per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
	public class JSInlinePropertyAttribute : Attribute
	{

        public JSInlinePropertyAttribute()
        {
        }

    }

    #endregion //JSInlinePropertyAttribute

    #region JAVAInlinePropertyAttribute

    /// <summary>
    /// Properties only, at most once per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
	public class JAVAInlinePropertyAttribute : Attribute
	{

        public JAVAInlinePropertyAttribute()
        {
        }

    }

    #endregion //JAVAInlinePropertyAttribute

    #region InternalsVisibleToAttribute

    /// <summary>
    /// Assembly-level only. AllowMultiple lets one assembly name several friend assemblies, one
    /// attribute each, and Inherited = false keeps it from flowing anywhere else.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    public sealed class InternalsVisibleToAttribute : Attribute
    {
        /// <summary>
        /// The only constructor, so every instance starts with an assembly name and
        /// AllInternalsVisible set to true.
        /// </summary>
        public InternalsVisibleToAttribute(string assemblyName)
        {
            // Defaults to true, but the public setter lets a named argument turn it off, as in
            // [InternalsVisibleTo("x", AllInternalsVisible = false)].
            this.AllInternalsVisible = true;
            // Stored as given; null or empty is not rejected here.
            this.AssemblyName = assemblyName;
        }


        public bool AllInternalsVisible { get; set; }

        public string AssemblyName { get; set; }
    }

    #endregion //InternalsVisibleToAttribute
}
