/*
 * Declares attributes that mark types for widget output and members for JSON API mapping.
 * WidgetAttribute is the hub: it holds an optional Name and a settable IgnoreScope flag. The JAVA,
 * JS, TS, Dart, DartMain, Swift and TSIncludeBaseProperty attributes derive from it and only
 * forward their name to its constructor. Because they derive from it, a reflection lookup for
 * WidgetAttribute also returns these subclasses, while each subclass can still be requested by its
 * own type. The remaining attributes are stateless markers or hold a single name fixed at
 * construction.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Portable.Runtime
{
    #region WidgetAttributeBase
    /// <summary>
    /// Defines an attribute that is being emitted for a type or member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface )]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class WidgetAttributeBase : Attribute
    {
        #region Constructor
        /// <summary>
        /// An internal constructor on an abstract class means no code outside this assembly can
        /// derive from it, and the class can never be applied itself.
        /// </summary>
        internal WidgetAttributeBase()
        {
        }
        #endregion //Constructor
    }
    #endregion //WidgetAttributeBase

    #region WidgetAttribute
    /// <summary>
    /// Indicate this class type should be emitted as a widget
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WidgetAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Name stays null when no name is given, so readers of Name must treat null as unnamed.
        /// </summary>
        public WidgetAttribute()
        {
            this.Name = null;
        }
        public WidgetAttribute(string name)
        {
            this.Name = name;
        }
        #endregion //Constructor

        #region Properties

        #region Name
        /// <summary>
        /// The private setter keeps Name out of named-argument syntax, since attribute named
        /// arguments need a public setter. A name can only arrive through the constructor.
        /// </summary>
        public String Name
        {
            get;
            private set;
        }

        #endregion //Name

        #region IgnoreScope
        /// <summary>
        /// Public and settable, so it is given as a named argument, for example [Widget("x",
        /// IgnoreScope = true)]; left unset it is false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IgnoreScope { get; set; }
        #endregion //IgnoreScope

        #endregion //Properties
    }
    #endregion //WidgetAttribute

    #region WidgetExternalObjectCollectionAttribute

    /// <summary>
    /// Class-only and stateless.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WidgetExternalObjectCollectionAttribute : Attribute
    {

        public WidgetExternalObjectCollectionAttribute()
        {
        }

    }

    #endregion //WidgetExternalObjectCollectionAttribute

    #region WidgetTreatAsCollectionAttribute

    [AttributeUsage(AttributeTargets.Class)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WidgetTreatAsCollectionAttribute : Attribute
    {

        /// <summary>
        /// Name is fixed here; as with WidgetAttribute, the private setter rules out setting it by
        /// named argument.
        /// </summary>
        public WidgetTreatAsCollectionAttribute(string name)
        {
            this.Name = name;
        }

        #region Properties

        #region Name
        public string Name
        {
            get;
            private set;
        }

        #endregion //Name

        #endregion //Properties
    }

    #endregion //WidgetTreatAsCollectionAttribute

    #region WidgetAttribute
    #region JsonAPITreatAsRefAttribute

    /// <summary>
    /// Property-only; the JSON API markers below each state their own targets, so check
    /// AttributeUsage before moving one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class JsonAPITreatAsRefAttribute : Attribute
    {

        public JsonAPITreatAsRefAttribute()
        {
        }

    }

    #endregion //JsonAPITreatAsRefAttribute

    #region JsonAPIRefAlternateAttribute

    [AttributeUsage(AttributeTargets.Property)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class JsonAPIRefAlternateAttribute : Attribute
    {

        public JsonAPIRefAlternateAttribute(string typeName)
        {
        }

    }
    #endregion //JsonAPIRefAlternateAttribute
    #region JsonAPIIncludeMemberAttribute

    /// <summary>
    /// When specified on a method, property, field or event defines that it is to be used when serializing or deserializing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class JsonAPIIncludeMemberAttribute : Attribute
    {

        /// <summary>
        /// Methods, properties, fields and events may carry it; types and parameters may not.
        /// </summary>
        public JsonAPIIncludeMemberAttribute()
        {
        }

    }

    #endregion //JsonAPIIncludeMemberAttribute
    #region JsonAPIPrimitiveValueAttribute

    /// <summary>
    /// Specified on a Type when mapping to a JsonPrimitive.  The property specified by this Attribute will be used as the value of the JsonPrimitive.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class JsonAPIPrimitiveValueAttribute : Attribute
    {

        /// <summary>
        /// AttributeUsage allows this only on properties, so the compiler rejects it on a type or
        /// field.
        /// </summary>
        public JsonAPIPrimitiveValueAttribute()
        {
        }

    }

    #endregion //JsonAPIPrimitiveValueAttribute
    #region JsonAPITreatAsCollectionAttribute

    /// <summary>
    /// Property-only, with both a parameterless and a string-taking constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class JsonAPITreatAsCollectionAttribute : Attribute
    {

        public JsonAPITreatAsCollectionAttribute()
        {
        }

        public JsonAPITreatAsCollectionAttribute(String elementTypeName)
        {
        }

    }

    #endregion //JsonAPITreatAsCollectionAttribute

    #region JsonAPITreatAsJsonArrayAttribute

    /// <summary>
    /// Parameter and ReturnValue are allowed too, so it can be written as [return:
    /// JsonAPITreatAsJsonArray] on a method's result.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class JsonAPITreatAsJsonArrayAttribute : Attribute
    {

        public JsonAPITreatAsJsonArrayAttribute()
        {
        }

    }

    #endregion //JsonAPITreatAsJsonArrayAttribute

    #region HybridJavaTreatAsJsonArrayAttribute

    /// <summary>
    /// Same targets as JsonAPITreatAsJsonArrayAttribute but a separate type, so a lookup for one
    /// does not find the other.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class HybridJavaTreatAsJsonArrayAttribute : Attribute
    {

        public HybridJavaTreatAsJsonArrayAttribute()
        {
        }

    }

    #endregion //HybridJavaTreatAsJsonArrayAttribute

    #region WidgetIncludeBaseMembers

    /// <summary>
    /// The class name lacks the Attribute suffix, so it is applied as [WidgetIncludeBaseMembers],
    /// which the C# compiler resolves directly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WidgetIncludeBaseMembers : Attribute
    {

        public WidgetIncludeBaseMembers()
        {
        }

    }

    #endregion //WidgetIncludeBaseMembers

    #region JAVAWidgetAttribute

    /// <summary>
    /// There is no AttributeUsage here, so it takes WidgetAttribute's targets, because
    /// AttributeUsageAttribute is itself inherited; the JS, TS, Dart, DartMain and Swift variants
    /// do the same.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class JAVAWidgetAttribute : WidgetAttribute
	{


        #region Constructor

        /// <summary>
        /// Forwards to the base, leaving Name null.
        /// </summary>
        public JAVAWidgetAttribute() : base()
        {
        }


        /// <summary>
        /// Only the name is forwarded; IgnoreScope can still be set by named argument because it is
        /// inherited as a public property.
        /// </summary>
        public JAVAWidgetAttribute(string name) : base(name)
        {
        }

		#endregion //Constructor
	}

    #endregion //JAVAWidgetAttribute

    #region JSWidgetAttribute

    [EditorBrowsable(EditorBrowsableState.Never)]
	public class JSWidgetAttribute : WidgetAttribute
	{


        #region Constructor

        public JSWidgetAttribute() : base()
        {
        }


        public JSWidgetAttribute(string name) : base(name)
        {
        }

		#endregion //Constructor
	}

    #endregion //JSWidgetAttribute

    #region ObfuscationPrefixAttribute

    /// <summary>
    /// Any target, and only one per target, since AllowMultiple keeps its default of false.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.All)]
    public class ObfuscationPrefixAttribute : Attribute
    {

        /// <summary>
        /// Name is stored unchecked and cannot be changed later, because its setter is private.
        /// </summary>
        public ObfuscationPrefixAttribute(string name)
        {
            this.Name = name;
        }

        #region Properties

        #region Name
        public String Name
        {
            get;
            private set;
        }

        #endregion //Name

        #endregion //Properties
    }

    #endregion //ObfuscationPrefixAttribute

    #region TSWidgetAttribute

    [EditorBrowsable(EditorBrowsableState.Never)]
	public class TSWidgetAttribute : WidgetAttribute
	{


        #region Constructor

        public TSWidgetAttribute() : base()
        {
        }


        public TSWidgetAttribute(string name) : base(name)
        {
        }

		#endregion //Constructor
	}

    #endregion //TSWidgetAttribute

    #region DartWidgetAttribute

    [EditorBrowsable(EditorBrowsableState.Never)]
	public class DartWidgetAttribute : WidgetAttribute
	{
		#region Constructor

		public DartWidgetAttribute()
			: base()
		{
		}


		public DartWidgetAttribute(string name)
			: base(name)
		{
		}

		#endregion //Constructor
	}

    #endregion //DartWidgetAttribute

    #region DartMainWidgetAttribute

    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DartMainWidgetAttribute : WidgetAttribute
    {
        #region Constructor

        /// <summary>
        /// Derives straight from WidgetAttribute, not from DartWidgetAttribute, so a lookup for
        /// DartWidgetAttribute does not return it.
        /// </summary>
        public DartMainWidgetAttribute()
            : base()
        {
        }


        public DartMainWidgetAttribute(string name)
            : base(name)
        {
        }

        #endregion //Constructor
    }
    #endregion //DartMainWidgetAttribute

    #region SwiftWidgetAttribute

    [EditorBrowsable(EditorBrowsableState.Never)]
	public class SwiftWidgetAttribute : WidgetAttribute
	{
		#region Constructor

		public SwiftWidgetAttribute()
			: base()
		{
		}


		public SwiftWidgetAttribute(string name)
			: base(name)
		{
		}

		#endregion //Constructor
	}
	#endregion //SwiftWidgetAttribute

	#region TSIncludeBasePropertyAttribute

	/// <summary>
	/// AllowMultiple = true and the Class-only target override the usage inherited from
	/// WidgetAttribute, so one class may carry several instances, each with its own name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class TSIncludeBasePropertyAttribute : WidgetAttribute
	{
        #region Constructor
        /// <summary>
        /// Unlike the other subclasses, it has no parameterless constructor, so every use must
        /// supply a name.
        /// </summary>
        public TSIncludeBasePropertyAttribute(string name)
            : base(name)
        {
        }
        #endregion //Constructor
    }

    #endregion //TSIncludeBasePropertyAttribute
    #endregion //WidgetAttribute
}
