/*
 * Declares attribute classes that a separate tool can read through reflection or metadata to tag
 * assemblies, types, members and parameters. None of them contains logic. At most, a constructor
 * copies its arguments into public properties, and some constructors ignore their arguments. Many
 * types are thin subclasses that only give a shared base a different type name, so a lookup can
 * tell them apart. Such a subclass also inherits the base's AttributeUsage when it declares none
 * of its own. The three types marked Conditional("WINDOWS_FORMS") are written into metadata only
 * when that symbol is defined where they are applied, and EditorBrowsable(Never) hides nearly all
 * of these types from editor completion lists without stopping code that uses them from compiling.
 */
namespace Infragistics.Portable.Runtime
{
    #region JSWidgetDefaultPropertyValue

    /// <summary>
    /// Adds nothing to WidgetDefaultBooleanAttribute except its type name and a narrower target. It
    /// can only be put on properties, and its constructor passes the value straight to the base, so
    /// the base decides how the value is stored.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class JSWidgetDefaultBooleanAttribute : WidgetDefaultBooleanAttribute
    {
        public JSWidgetDefaultBooleanAttribute(bool /*boolean*/ value)
            : base(value)
        {
        }

    }
    #endregion

    #region MVC

    /// <summary>
    /// A marker with no data: only its presence on a property can be detected. Like the other
    /// WidgetAttributeBase subclasses here, it is returned when a reflection lookup asks for the
    /// WidgetAttributeBase type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class MvcEnumSetStringEnumAttribute : WidgetAttributeBase
    {
        public MvcEnumSetStringEnumAttribute()
        {
        }
    }

    /// <summary>
    /// Behaves like DontHideAttribute, but its own AttributeUsage overrides the base's All targets,
    /// so it can be placed on classes only. A lookup by the DontHideAttribute type also returns
    /// instances of this subclass, so one such query sees both.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class JAVADontHideAttribute : DontHideAttribute
    {

    }
    /// <summary>
    /// Tells the translator not to 'hide' a type. A 'hidden' type is 'deprecated' and not exported.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class DontHideAttribute : WidgetAttributeBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DontHideAttribute()
        {
        }
    }
    /// <summary>
    /// Tells the translator to 'hide' a type. A 'hidden' type is 'deprecated' and not exported.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class HideAttribute : WidgetAttributeBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public HideAttribute()
        {
        }
    }

    /// <summary>
    /// Tells the file generator not to create the type metadata template for the given type.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface)]
    public class OmitFromTypeMarkingAttribute : WidgetAttributeBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public OmitFromTypeMarkingAttribute()
        {
        }
    }

    /// <summary>
    /// This class and the other SuppressWidgetMemberAttribute subclasses below differ only in their
    /// type names. A reader can ask for one exact subclass to act on just that variant, or ask for
    /// the base type, which also returns every derived instance. Each of these subclasses allows
    /// all targets.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class XamSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
    {
        public XamSuppressWidgetMemberAttribute()
        {
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class XamiOSSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
    {
        public XamiOSSuppressWidgetMemberAttribute()
        {
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class UwpSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
    {
        public UwpSuppressWidgetMemberAttribute()
        {
        }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class XamAndroidSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
    {
        public XamAndroidSuppressWidgetMemberAttribute()
        {
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class XamWPSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
    {
        public XamWPSuppressWidgetMemberAttribute()
        {
        }
    }

    /// <summary>
    /// A parameterless marker. It is independent of XamiOSTreatAsFloatAttribute, and nothing in the
    /// code stops both from being placed on the same member, so any conflict between them is left
    /// to whatever reads them.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class XamiOSTreatAsDoubleAttribute : WidgetAttributeBase
    {
        public XamiOSTreatAsDoubleAttribute()
        {
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class XamWrapperSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute
    {
        public XamWrapperSuppressWidgetMemberAttribute()
        {
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class XamiOSTreatAsFloatAttribute : WidgetAttributeBase
    {
        public XamiOSTreatAsFloatAttribute()
        {
        }
    }

    /// <summary>
    /// Copies the given string into Value unchanged, with no check, so null or empty names are kept
    /// as they are. Because Value has a public setter, a named argument in the usage can replace
    /// the constructor value.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Enum | System.AttributeTargets.Property)]
    public class XamiOSEnumNameAttribute : WidgetAttributeBase
    {
        public XamiOSEnumNameAttribute(string value)
        {
            Value = value;
        }
        
        public string Value { get; set; }
    }
    /// <summary>
    /// Derives from System.Attribute rather than WidgetAttributeBase, so a lookup by
    /// WidgetAttributeBase will not return it. The same holds for the other direct System.Attribute
    /// subclasses in this file. Name is stored as given and can only be put on properties.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class WidgetParseMethodAttribute : System.Attribute
    {
        public WidgetParseMethodAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

    }

    /// <summary>
    /// Same shape as TSWidgetNameBindingAttribute, but it is a separate type with no shared base
    /// except System.Attribute. A reader must query each one by its own type, because asking for
    /// one never returns the other.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class WidgetNameBindingAttribute : System.Attribute
    {
        public WidgetNameBindingAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// A parameterless marker for properties. It carries no data, so only its presence matters to a
    /// reader.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class WidgetSkipExternalCheckAttribute : System.Attribute
    {
        public WidgetSkipExternalCheckAttribute()
        {
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class TSWidgetNameBindingAttribute : System.Attribute
    {
        public TSWidgetNameBindingAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// Serves as the base of the WF, HybridJava, Uwp and Xam member-name subclasses further down.
    /// Those subclasses declare no AttributeUsage, so they inherit these four targets. A lookup for
    /// this type also returns their instances. The WC, TS and Dart versions below derive from
    /// System.Attribute instead, so they never appear in that lookup.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event)]
    public class WidgetMemberNameAttribute : System.Attribute
    {
        public WidgetMemberNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// This class and the next five copy one string into Name, just as WidgetMemberNameAttribute
    /// does, and share its four targets. Each stands alone, so applying one never affects what the
    /// others' lookups return.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event)]
    public class WCWidgetMemberNameAttribute : System.Attribute
    {
        public WCWidgetMemberNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event)]
    public class WCEnumNameAttribute : System.Attribute
    {
        public WCEnumNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event)]
    public class TSWidgetMemberNameAttribute : System.Attribute
    {
        public TSWidgetMemberNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event)]
    public class DartWidgetMemberNameAttribute : System.Attribute
    {
        public DartWidgetMemberNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// Takes one string and stores it in Name, like its neighbours, but it is a separate type. That
    /// lets a reader tell its values apart from member names.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event)]
    public class TSHostBindingAttribute : System.Attribute
    {
        public TSHostBindingAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// Same pattern: the constructor stores its string in Name, and a named argument can overwrite
    /// Name afterwards.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event)]
    public class TSNGInputAttribute : System.Attribute
    {
        public TSNGInputAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
    #endregion

    #region windows specific

    // we have a separate attribute derived from the WidgetMemberName attribute to be able to xcheck against it in WFml)
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class WFWidgetMemberNameAttribute : WidgetMemberNameAttribute
    {
        /// <summary>
        /// Passes the name to WidgetMemberNameAttribute, so the value is read through the inherited
        /// Name property. The type can go on methods, properties, fields and events, because the
        /// base's AttributeUsage is inherited.
        /// </summary>
        public WFWidgetMemberNameAttribute(string name)
            : base(name)
        {
        }
    }
    #endregion

    #region JAVA specific

    /// <summary>
    /// Adds no members. It exists so that a reader can select this variant by its exact type while
    /// still getting Name from WidgetMemberNameAttribute.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class HybridJavaWidgetMemberNameAttribute : WidgetMemberNameAttribute
    {
        public HybridJavaWidgetMemberNameAttribute(string name)
            : base(name)
        {
        }
    }

    #endregion

    #region UWP specific

    /// <summary>
    /// Another variant that only renames WidgetMemberNameAttribute. Its constructor forwards the
    /// name, and the base stores it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class UwpWidgetMemberNameAttribute : WidgetMemberNameAttribute
    {
        public UwpWidgetMemberNameAttribute(string name)
            : base(name)
        {
        }
    }
    #endregion
    #region xamarin specific

    /// <summary>
    /// Forwards the name to the base without change. The base's targets and its Name property apply
    /// unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XamWidgetMemberNameAttribute : WidgetMemberNameAttribute
    {
        public XamWidgetMemberNameAttribute(string name)
            : base(name)
        {
        }
    }
    #endregion

    #region namespace attributes

    /// <summary>
    /// Can be placed on classes, structs, interfaces, enums and delegates. The one-argument
    /// constructor leaves SourceNamespace null. Because both properties have setters,
    /// [WidgetNamespace("A", SourceNamespace = "B")] ends with the same values as
    /// [WidgetNamespace("A", "B")]: Namespace "A", SourceNamespace "B".
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface | System.AttributeTargets.Enum | System.AttributeTargets.Delegate)]
    public class WidgetNamespaceAttribute : WidgetAttributeBase
    {
        public WidgetNamespaceAttribute(string @namespace)
        {
            Namespace = @namespace;
        }

        /// <summary>
        /// Stores both strings as given. There is no check that they differ or are non-null.
        /// </summary>
        public WidgetNamespaceAttribute(string @namespace, string sourceNamespace)
        {
            Namespace = @namespace;
            SourceNamespace = sourceNamespace;
        }

        public string Namespace { get; set; }

        public string SourceNamespace { get; set; }
    }

    #region windows specific

    /// <summary>
    /// This class and each namespace subclass below it only rename WidgetNamespaceAttribute. Both
    /// constructors forward to the matching base constructor, so the single-argument form again
    /// leaves SourceNamespace null. None of them declares AttributeUsage, so they inherit the
    /// base's type-level targets.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class WFWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public WFWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public WFWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base (@namespace, sourceNamespace)
        {
        }
    }

    /// <summary>
    /// Same two forwarding constructors as the other namespace subclasses. A lookup by
    /// WidgetNamespaceAttribute also returns instances of this class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XamWrapperWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public XamWrapperWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public XamWrapperWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    /// <summary>
    /// A pure rename of WidgetNamespaceAttribute. The values land in the inherited Namespace and
    /// SourceNamespace properties.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XamWrapperAndroidWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public XamWrapperAndroidWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public XamWrapperAndroidWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    /// <summary>
    /// Forwards to the base exactly as its siblings do, so only the type name tells it apart.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XamWrapperIOSWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public XamWrapperIOSWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public XamWrapperIOSWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    /// <summary>
    /// Same pattern: there is no own state, and both constructors map one-to-one onto the base
    /// constructors.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XamWrapperUwpWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public XamWrapperUwpWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public XamWrapperUwpWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    #endregion

    #region JAVA specific

    /// <summary>
    /// Another WidgetNamespaceAttribute subclass whose only difference is its type name.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XamAndroidWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public XamAndroidWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public XamAndroidWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    #endregion
    
    #region XAMARIN specific
    
    /// <summary>
    /// Forwards both constructor forms to the base and adds nothing.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XamiOSWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public XamiOSWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public XamiOSWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }
    
    #endregion

    #region UWP specific
    
    /// <summary>
    /// Same forwarding pattern, and it inherits the base's targets.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class UwpWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public UwpWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public UwpWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }
    #endregion

    /// <summary>
    /// Another rename of WidgetNamespaceAttribute, with identical behaviour.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class WpfWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public WpfWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public WpfWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    /// <summary>
    /// The last namespace subclass. It behaves like the others and stores its values through the
    /// base properties.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class NativeWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        public NativeWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }
        public NativeWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    #endregion

    #region class and member level declaration attributes
    /// <summary>
    /// Can be applied at most once per assembly, class or property, and Inherited = true lets
    /// reflection see it on derived classes. The argument is not kept in any property, so a reader
    /// can only tell forms apart through the constructor arguments recorded in metadata.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(
        System.AttributeTargets.Assembly | System.AttributeTargets.Class | System.AttributeTargets.Property,
        AllowMultiple = false, Inherited = true)]
    public class WidgetDependencyPropertyAttribute : System.Attribute
    {
        /// <summary>
        /// Chains to the bool constructor with true, so the bare form runs the same code as
        /// [WidgetDependencyProperty(true)]. However, metadata records no argument for the bare
        /// form.
        /// </summary>
        public WidgetDependencyPropertyAttribute()
            : this(true)
        {
        }
        /// <summary>
        /// Ignores isDependencyProperty. The value survives only as a constructor argument in the
        /// attribute's metadata, because the instance itself holds no state.
        /// </summary>
        public WidgetDependencyPropertyAttribute(bool isDependencyProperty)
        {
        }
    }

    /// <summary>
    /// Like the dependency-property attribute, it discards its bool, so reading it by value means
    /// inspecting constructor arguments in metadata. It allows assembly, class, property and event
    /// targets, once each.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly | System.AttributeTargets.Class | System.AttributeTargets.Property |System.AttributeTargets.Event,
                           AllowMultiple = false, Inherited = true)]
    public class WfWidgetDescriptionAttribute : WidgetAttributeBase
    {
        public WfWidgetDescriptionAttribute(bool generateDescription)
        {
        }
    }

    /// <summary>
    /// Only the first two parameters are required. The rest default to null, -1, false and false,
    /// so [WidgetFontProperty("P", "D")] is recorded with those defaults. No argument is stored on
    /// the instance, and a property can carry the attribute only once.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property,
                           AllowMultiple = false)]
    public class WidgetFontPropertyAttribute : System.Attribute
    {
        public WidgetFontPropertyAttribute(string propertyPrefix,
                                           string simpleCommentDescription,
                                           string defaultFontFamily = null,
                                           double defaultFontSize = -1,
                                           bool defaultBold = false,
                                           bool defaultItalic = false)
        {
        }
    }

    /// <summary>
    /// Because of Conditional("WINDOWS_FORMS"), the compiler drops every use of this attribute
    /// unless that symbol is defined in the project that applies it. Without the symbol, a reader
    /// finds nothing. All four arguments are required and none is stored.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class,
                           AllowMultiple = false)]
    [System.Diagnostics.Conditional("WINDOWS_FORMS")]
    public class WFWidgetEventManagerAttribute : WidgetAttributeBase
    {
        public WFWidgetEventManagerAttribute(string enumPrefix,
                                             bool canAccessInternals,
                                             bool includeMouseElementEvents,
                                             bool includeGestureEvents)
        {
        }
    }

    /// <summary>
    /// AllowMultiple = true lets one event carry several group names, one per application. Like the
    /// other Conditional types, it only appears in metadata when WINDOWS_FORMS is defined.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Event, AllowMultiple = true)]
    [System.Diagnostics.Conditional("WINDOWS_FORMS")]
    public class WFWidgetEventManagerGroupAttribute : WidgetAttributeBase
    {
        public WFWidgetEventManagerGroupAttribute(string eventGroupName)
        {
        }

    }

    /// <summary>
    /// Can be repeated on a property or event, so one member can list several categories. It is
    /// removed at compile time unless WINDOWS_FORMS is defined, and the category string is not
    /// stored.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Event, AllowMultiple = true)]
    [System.Diagnostics.Conditional("WINDOWS_FORMS")]
    public class WFWidgetCategoryAttribute : WidgetAttributeBase
    {
        public WFWidgetCategoryAttribute(string category)
        {
        }
    }

    /// <summary>
    /// internalEnumFullName defaults to null, so a one-argument use is recorded with that default.
    /// It is conditional on WINDOWS_FORMS like its neighbours, and its body stores nothing.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    [System.Diagnostics.Conditional("WINDOWS_FORMS")]
    public class WfWidgetPropertyChangeIdAttribute : WidgetAttributeBase
    {
        public WfWidgetPropertyChangeIdAttribute(string enumName, string internalEnumFullName=null) { }
    }

    /// <summary>
    /// Unlike the three attributes just above it, this one has no Conditional, so it is always
    /// written into metadata when applied to a class.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class WFWidgetDesignTimeContentAttribute : WidgetAttributeBase
    {
        public WFWidgetDesignTimeContentAttribute()
        {
        }
    }
    #endregion

    #region parameter type and method name adjustment attributes
    /// <summary>
    /// Targets methods and parameters. The parameterless constructor sets Name to null explicitly,
    /// which is the value Name would have anyway, so [ObjCUseCArray] and [ObjCUseCArray(null)] end
    /// in the same state.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
    public class ObjCUseCArrayAttribute : WidgetAttributeBase
    {
        public ObjCUseCArrayAttribute(string name)
        {
            Name = name;
        }

        public ObjCUseCArrayAttribute()
        {
            Name = null;
        }

        public string Name { get; set; }

    }

    /// <summary>
    /// The one-argument form fixes Index at 0, so [ConvertToInstanceInvocation("M")] leaves Name
    /// "M" and Index 0, the same as [ConvertToInstanceInvocation("M", 0)]. No range check is made
    /// on the index, so negative values are stored as given.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
    public class ConvertToInstanceInvocationAttribute : WidgetAttributeBase
    {
        public ConvertToInstanceInvocationAttribute(string name, int instanceIndex)
        {
            Index = instanceIndex;
            Name = name;
        }

        public ConvertToInstanceInvocationAttribute(string name)
        {
            Index = 0;
            Name = name;
        }

        public int Index { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// Mirrors ConvertToInstanceInvocationAttribute field for field but does not derive from it. A
    /// lookup for one type never returns the other, so a reader must ask for each one separately.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Parameter)]
    public class TSConvertToInstanceInvocationAttribute : WidgetAttributeBase
    {
        public TSConvertToInstanceInvocationAttribute(string name, int instanceIndex)
        {
            Index = instanceIndex;
            Name = name;
        }

        public TSConvertToInstanceInvocationAttribute(string name)
        {
            Index = 0;
            Name = name;
        }

        public int Index { get; set; }

        public string Name { get; set; }

    }

    #endregion

    #region member type naming and use of array attributes
    /// <summary>
    /// Allowed only on assemblies, and AllowMultiple lets one assembly carry several entries, each
    /// pairing a prefix with a namespace. The one-argument constructor leaves TypeNamespace null,
    /// so a reader sees an entry with no namespace.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    public class TranslatedTypePrefixAttribute : WidgetAttributeBase
    {
        public TranslatedTypePrefixAttribute(string prefix, string typeNamespace)
        {
            Prefix = prefix;
            TypeNamespace = typeNamespace;
        }

        public TranslatedTypePrefixAttribute(string prefix)
        {
            Prefix = prefix;
        }

        public string Prefix { get; set; }

        public string TypeNamespace { get; set; }

    }

    /// <summary>
    /// An assembly-level table entry. Each application adds one TypeName-to-Alias pair, and
    /// repeated or conflicting pairs are not rejected here. It derives from System.Attribute, not
    /// WidgetAttributeBase.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    public class ArrayTypeNameAliasAttribute : System.Attribute
    {
        public ArrayTypeNameAliasAttribute(string typeName, string alias)
        {
            TypeName = typeName;
            Alias = alias;
        }

        public string TypeName { get; set; }
        public string Alias { get; set; }
    }
    #endregion

    #region objc attributes

    /// <summary>
    /// A marker that can sit on an assembly, class or method, so a reader can find it at any of
    /// those three levels.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly | System.AttributeTargets.Class| System.AttributeTargets.Method)]
    public class UseSimpleObjCMethodNamingAttribute : WidgetAttributeBase
    {
        public UseSimpleObjCMethodNamingAttribute()
        {
        }
    }

    /// <summary>
    /// Declares no constructor, so the compiler's implicit parameterless one is used. It carries no
    /// data and derives from System.Attribute directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly | System.AttributeTargets.Class)]
    public class EncapsulatePrivateFieldsAttribute : System.Attribute
    {
    }
    #endregion

    #region xam classes-header related
    /// <summary>
    /// A class-only marker with no data.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class XamWrapperAttribute : WidgetAttributeBase
    {
        public XamWrapperAttribute()
        {
        }
    }

    #endregion

    /// <summary>
    /// A class-only marker. Only whether it is present can be read.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class WCSkipRegisterAttribute : WidgetAttributeBase
    {
        public WCSkipRegisterAttribute()
        {
        }
    }

    /// <summary>
    /// A parameterless marker for classes, with no stored state.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class WidgetElementAttribute : WidgetAttributeBase
    {
        public WidgetElementAttribute()
        {
        }
    }

    /// <summary>
    /// Tells the translator that a class needs to register for creation
    /// even when it has subclasses but is not abstract
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class WidgetCreatableNonLeafAttribute : WidgetAttributeBase
    {
        public WidgetCreatableNonLeafAttribute()
        {
        }
    }

    /// <summary>
    /// Assembly-only, and because AllowMultiple keeps its default of false, a second application in
    /// the same assembly is a compile error. This guarantees that a reader sees at most one Prefix.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    public class ShortNamePrefixAttribute : WidgetAttributeBase
    {
        public ShortNamePrefixAttribute(string prefix)
        {
            Prefix = prefix;
        }

        public string Prefix { get; set; }
    }

    /// <summary>
    /// Same rules as ShortNamePrefixAttribute: one per assembly, with the prefix stored unchanged
    /// and replaceable through the setter.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    public class JsonAPIPrefixAttribute : WidgetAttributeBase
    {
        public JsonAPIPrefixAttribute(string prefix)
        {
            Prefix = prefix;
        }

        public string Prefix { get; set; }
    }

    /// <summary>
    /// A class-level marker with no data.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class JsonAPISkipSuffixAttribute : WidgetAttributeBase
    {
        public JsonAPISkipSuffixAttribute()
        {
        }
    }


    /// <summary>
    /// Assembly-only and single-use, so each assembly can state at most one Name.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    public class PackageNameAttribute : WidgetAttributeBase
    {
        public PackageNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
    
    /// <summary>
    /// An empty assembly-level marker that relies on the implicit constructor.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Assembly)]
    public class ReferenceGlobalShortNamesAttribute : WidgetAttributeBase
    {
    }

    #region Numeric Types

    /// <summary>
    /// Allowed on all targets, unlike TreatAsDPAttribute and TreatAsSPAttribute, which are
    /// restricted to properties.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class TreatAsNumberAttribute : WidgetAttributeBase
    {
        public TreatAsNumberAttribute()
        {
        }
    }

    /// <summary>
    /// A property-only marker. It is separate from TreatAsSPAttribute and TreatAsPXAttribute, and
    /// none of them blocks the others from the same property.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class TreatAsDPAttribute : WidgetAttributeBase
    {
        public TreatAsDPAttribute()
        {
        }
    }

    /// <summary>
    /// A property-only marker with no data.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class TreatAsSPAttribute : WidgetAttributeBase
    {
        public TreatAsSPAttribute()
        {
        }
    }

    // For heterogenous wrapper, if we get a property that returns double we cannot know if it is DP
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All)]
    public class TreatAsPXAttribute : WidgetAttributeBase
    {
        public TreatAsPXAttribute()
        {
        }
    }

    #endregion

    #region Property Linking

    /// <summary>
    /// isTwoWay defaults to true, so the bare form is recorded as if true had been passed. The body
    /// stores nothing, and it can go on properties and fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
    public class XamTwoWayPropertyAttribute : WidgetAttributeBase
    {
        public XamTwoWayPropertyAttribute(bool isTwoWay = true)
        {
        }
    }

    /// <summary>
    /// All four parameters are optional, so [TSTwoWayProperty] is recorded as (true, null, null,
    /// false). None of them is kept on the instance, so a reader has to take them from the
    /// metadata's constructor arguments.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
    public class TSTwoWayPropertyAttribute : WidgetAttributeBase
    {
        public TSTwoWayPropertyAttribute(bool isTwoWay = true, string specificEvent = null, string specificProperty = null, bool isHighFrequency = false)
        {
        }
    }

    #endregion Property Linking

    #region Property flattening

    /// <summary>
    /// Neither constructor argument is stored, and propertiesToSuppress defaults to null. A
    /// property can carry it only once.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class WidgetPropertyToFlattenAttribute : WidgetAttributeBase
    {
        public WidgetPropertyToFlattenAttribute(string propertyPrefix, string[] propertiesToSuppress = null)
        {
        }

        /// <summary>
        /// Not filled by the constructor, so it is null unless set through a named argument such as
        /// Substitutions = new[] { "a" }.
        /// </summary>
        public string[] Substitutions { get; set; }
    }

    /// <summary>
    /// One per class or struct. Format is stored as given, without checking its contents.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct, AllowMultiple = false)]
    public class WidgetFlattenedMemberInfoAttribute : WidgetAttributeBase
    {
        public WidgetFlattenedMemberInfoAttribute(string format)
        {
            Format = format;
        }

        public string Format { get; set; }
    }

    #endregion Property flattening

    #region Swift Args

    /// <summary>
    /// The labels passed to the constructor are not copied into ArgumentLabels, so that property
    /// holds a value only when it is also set as a named argument. It can be applied to any target,
    /// once.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false)]
    public class SwiftArgumentLabelsAttribute : WidgetAttributeBase
    {
        public SwiftArgumentLabelsAttribute(string[] argumentLabels)
        {
        }
        public string[] ArgumentLabels { get; set; }
    }

    /// <summary>
    /// Derives from WidgetAttribute, not WidgetAttributeBase, and uses its parameterless
    /// constructor, so a lookup by WidgetAttributeBase does not return it. It is single-use per
    /// parameter.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Parameter, AllowMultiple = false)]
    public class SwiftMutableParameterAttribute : WidgetAttribute
    {
        public SwiftMutableParameterAttribute() { }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.Parameter, AllowMultiple = false)]
    public class SwiftParameterLabelAttribute : WidgetAttribute
    {
        /// <summary>
        /// Passes the label string to the WidgetAttribute constructor. That base class decides how
        /// the value is kept and read.
        /// </summary>
        public SwiftParameterLabelAttribute(string name):base(name) { }
    }

    #endregion Swift Args

    #region Exception Handling
    /// <summary>
    /// A marker that can be applied once to any target and has no stored data.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false)]
    public class ThrowsAttribute : WidgetAttributeBase
    {
        public ThrowsAttribute()
        {
            
        }
    }

    /// <summary>
    /// Same shape as ThrowsAttribute: any target, at most once per element, with no data.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false)]
    public class CatchesAllAttribute : WidgetAttributeBase
    {
        public CatchesAllAttribute()
        {
        }
    }
    #endregion Exception Handling
}
