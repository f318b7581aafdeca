/*
 * Declares marker attributes with no logic of their own: each constructor only copies its
 * arguments into properties, and some store nothing at all. Any effect depends on code that reads
 * these attributes back through reflection. Each `AttributeUsage` fixes which declarations an
 * attribute may sit on and whether it may repeat there; breaking either rule is a compile error
 * where the attribute is applied. Most classes derive from `WidgetAttributeBase`, and most are
 * hidden from IntelliSense by `EditorBrowsable(Never)`. The few that derive straight from
 * `Attribute` or lack that hiding are pointed out below.
 */
using System;

namespace Infragistics.Portable.Runtime
{
	// ReSharper disable InconsistentNaming

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Assembly)]
	public class ObjCFrameworkNameAttribute : Attribute
	{
		/// <summary>
		/// Allowed only at assembly level, as `[assembly: ObjCFrameworkName("...")]`.
		/// `AllowMultiple` is not set and defaults to false, so an assembly can carry at most one.
		/// Unlike most classes here, it derives from `Attribute` directly.
		/// </summary>
		public ObjCFrameworkNameAttribute(String frameworkName)
		{
			this.FrameworkName = frameworkName;
		}
		/// <summary>
		/// Has a public setter, so the value given to the constructor can also be replaced with
		/// named-argument syntax.
		/// </summary>
		public String FrameworkName { get; set; }
	}

	/// <summary>
	/// The parameterless markers from here on hold no data, so the only signal is whether a member
	/// carries one. `AllowMultiple = false` rejects a second copy on the same property.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class XamWrapperCreateDefaultValueAttribute : WidgetAttributeBase
	{
		public XamWrapperCreateDefaultValueAttribute()
		{
		}
	}

	/// <summary>
	/// Same shape as the marker above: property-only, no data, one per property.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class LogicalChildrenAttribute : WidgetAttributeBase
	{
		public LogicalChildrenAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DynamicDefaultValueAttribute : WidgetAttributeBase
	{
		public DynamicDefaultValueAttribute()
		{
		}
	}

	/// <summary>
	/// Accepts methods as well as properties, unlike the property-only markers above it.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public class AddGenericArgumentAttribute : WidgetAttributeBase
	{
		public AddGenericArgumentAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public class DropCastOnThisAttribute : WidgetAttributeBase
	{
		public DropCastOnThisAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public class AddNestedGenericArgumentAttribute : WidgetAttributeBase
	{
		public AddNestedGenericArgumentAttribute()
		{
		}
	}

	/// <summary>
	/// Restricted to methods, while the unprefixed `AddGenericArgumentAttribute` also accepts
	/// properties. Putting this one on a property fails to compile.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class TSAddGenericArgumentAttribute : WidgetAttributeBase
	{
		public TSAddGenericArgumentAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class DartAddGenericArgumentAttribute : WidgetAttributeBase
	{
		public DartAddGenericArgumentAttribute()
		{
		}
	}

	/// <summary>
	/// `AttributeTargets.All` lets this marker sit on any declaration kind, including assemblies,
	/// parameters and generic parameters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class TSDontTranslateAttribute : WidgetAttributeBase
	{
		public TSDontTranslateAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class DartDontTranslateAttribute : WidgetAttributeBase
	{
		public DartDontTranslateAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class SwiftDontTranslateAttribute : WidgetAttributeBase
	{
		public SwiftDontTranslateAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public class SwiftMustUnwrapAttribute : WidgetAttributeBase
	{
		public SwiftMustUnwrapAttribute()
		{
		}
	}

	/// <summary>
	/// Derives from `Attribute` rather than `WidgetAttributeBase` and has no `EditorBrowsable`
	/// hiding. Code that looks only for `WidgetAttributeBase` subclasses will not match it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class SwiftLiteralUnwrapAttribute : Attribute
	{
		public SwiftLiteralUnwrapAttribute()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class DartLiteralUnwrapAttribute : Attribute
	{
		public DartLiteralUnwrapAttribute()
		{
		}
	}

	/// <summary>
	/// Class-only. Structs, interfaces and members cannot take it.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class SwiftFatalErrorAttribute : WidgetAttributeBase
	{
		public SwiftFatalErrorAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public class SwiftForceEmitAttribute : WidgetAttributeBase
	{
		public SwiftForceEmitAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public class DartForceEmitAttribute : WidgetAttributeBase
	{
		public DartForceEmitAttribute()
		{
		}
	}

	/// <summary>
	/// Interface-only. Placing it on a class or struct is a compile error.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
	public class SwiftClassBoundInterfaceAttribute : WidgetAttributeBase
	{
		public SwiftClassBoundInterfaceAttribute()
		{
		}
	}

	/// <summary>
	/// Targets generic type parameters, written inline as `class C&lt;[NonNullableTypeParam]
	/// T&gt;`. Reflection reads it from the parameter's `Type` object, not from the containing
	/// type.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.GenericParameter, AllowMultiple = false)]
	public class NonNullableTypeParamAttribute : WidgetAttributeBase
	{
		public NonNullableTypeParamAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.GenericParameter, AllowMultiple = false)]
	public class NullableTypeParamAttribute : WidgetAttributeBase
	{
		public NullableTypeParamAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.GenericParameter, AllowMultiple = false)]
	public class NeedsTypeInfoAttribute : WidgetAttributeBase
	{
		public NeedsTypeInfoAttribute()
		{
		}
	}

	/// <summary>
	/// Covers methods, properties and fields. On a method it applies to the method declaration, not
	/// to a return value unless written with the `return:` target.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public class NonNullableMemberAttribute : WidgetAttributeBase
	{
		public NonNullableMemberAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public class NullableMemberAttribute : WidgetAttributeBase
	{
		public NullableMemberAttribute()
		{
		}
	}

	/// <summary>
	/// With `Conditional("JS")`, the compiler keeps an application of this attribute only when the
	/// `JS` symbol is defined in the compilation that applies it. In other builds, reflection finds
	/// no instance.
	/// </summary>
	[System.Diagnostics.Conditional("JS")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false)]
	public class JSWidgetSnippetAttribute : WidgetAttributeBase
	{
		public JSWidgetSnippetAttribute()
		{
		}

		/// <summary>
		/// These overloads let a string, bool or double literal appear as the first argument. None
		/// of them keeps its argument, so after construction only the three named properties below
		/// hold readable data.
		/// </summary>
		public JSWidgetSnippetAttribute(String exampleValue, bool isCode)
		{
		}

		public JSWidgetSnippetAttribute(Boolean exampleValue)
		{
		}

		public JSWidgetSnippetAttribute(Double exampleValue)
		{
		}

		/// <summary>
		/// Set through named arguments in the attribute usage, for example `[JSWidgetSnippet(true,
		/// BeforeInitializeCode = "...")]`. Left unset, each one stays null.
		/// </summary>
		public String BeforeInitializeCode { get; set; }
		/// <summary>
		/// A one-dimensional string array is a legal attribute argument type, so this can be
		/// written as `OtherInitializeProperties = new[] { "a", "b" }`.
		/// </summary>
		public String[] OtherInitializeProperties { get; set; }
		public String EventDelegateCode { get; set; }
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class JSDontTranslateAttribute : WidgetAttributeBase
	{
		public JSDontTranslateAttribute()
		{
		}
	}

	/// <summary>
	/// `AllowMultiple = true` lets one declaration list several modules with repeated applications.
	/// Each application becomes a separate instance with its own path.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class RequiredModuleAttribute : WidgetAttributeBase
	{
		public RequiredModuleAttribute(String modulePath)
		{
			this.ModulePath = modulePath;
			// A null here means no member was named. A caller supplies one with
			// `[RequiredModule("path", ImportedMember = "name")]`.
			this.ImportedMember = null;
		}
		public String ModulePath { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Applies to method parameters, and several hints may sit on the same parameter.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Parameter, AllowMultiple = true)]
	public class TSParameterTypeHintAttribute : WidgetAttributeBase
	{
		public TSParameterTypeHintAttribute(String hint)
		{
			this.Hint = hint;
		}
		public String Hint { get; set; }
	}

	/// <summary>
	/// Same shape as `RequiredModuleAttribute`: path positional, `ImportedMember` optional and null
	/// unless set by name.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ImportModuleAttribute : WidgetAttributeBase
	{
		public ImportModuleAttribute(String modulePath)
		{
			this.ModulePath = modulePath;
			this.ImportedMember = null;
		}
		public String ModulePath { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Same shape again: path positional, `ImportedMember` null unless named.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class SuppressImportModuleAttribute : WidgetAttributeBase
	{
		public SuppressImportModuleAttribute(String modulePath)
		{
			this.ModulePath = modulePath;
			this.ImportedMember = null;
		}
		public String ModulePath { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Stores its single constructor string unchanged. The attribute can repeat, so a declaration
	/// may carry several such strings.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ExtraDeclarationAttribute : WidgetAttributeBase
	{
		public ExtraDeclarationAttribute(String literalDeclaration)
		{
			this.Declaration = literalDeclaration;
		}
		public String Declaration { get; set; }
	}

	/// <summary>
	/// Identical layout to `ExtraDeclarationAttribute`. Reflection treats the two as unrelated
	/// types, so a lookup for one never returns the other.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TSExtraDeclarationAttribute : WidgetAttributeBase
	{
		public TSExtraDeclarationAttribute(String declaration)
		{
			this.Declaration = declaration;
		}
		public String Declaration { get; set; }
	}

	/// <summary>
	/// The constructor leaves `ImportedMember` at its default of null. Its starting state therefore
	/// matches the explicit null assignment in `RequiredModuleAttribute`.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class JSRequiredModuleAttribute : WidgetAttributeBase
	{
		public JSRequiredModuleAttribute(String modulePath)
		{
			this.ModulePath = modulePath;
		}
		public String ModulePath { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// All three strings are positional, so every application must supply them. Null literals are
	/// still accepted by the compiler.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class StaticRedirectAttribute : WidgetAttributeBase
	{
		public StaticRedirectAttribute(String targetMethod, String owningModule, String importedMember)
		{
			this.TargetMethod = targetMethod;
			this.OwningModule = owningModule;
			this.ImportedMember = importedMember;
		}
		public String TargetMethod { get; set; }
		public String OwningModule { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Same three-string layout as `StaticRedirectAttribute`, but it is a separate type that
	/// lookups for that class do not match.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TSStaticRedirectAttribute : WidgetAttributeBase
	{
		public TSStaticRedirectAttribute(String targetMethod, String owningModule, String importedMember)
		{
			this.TargetMethod = targetMethod;
			this.OwningModule = owningModule;
			this.ImportedMember = importedMember;
		}
		public String TargetMethod { get; set; }
		public String OwningModule { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Same three-string layout again, kept as its own type.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class DartStaticRedirectAttribute : WidgetAttributeBase
	{
		public DartStaticRedirectAttribute(String targetMethod, String owningModule, String importedMember)
		{
			this.TargetMethod = targetMethod;
			this.OwningModule = owningModule;
			this.ImportedMember = importedMember;
		}
		public String TargetMethod { get; set; }
		public String OwningModule { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Parameterless yet `AllowMultiple = true`, so repeating it on a property or field yields
	/// several identical instances rather than a compile error.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public class SuppressSynthesizedInitializerAttribute : WidgetAttributeBase
	{
		public SuppressSynthesizedInitializerAttribute()
		{
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public class TSSuppressSynthesizedInitializerAttribute : WidgetAttributeBase
	{
		public TSSuppressSynthesizedInitializerAttribute()
		{
		}
	}

	/// <summary>
	/// Unlike `ImportModuleAttribute`, this takes the imported member as a required positional
	/// argument.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TSImportModuleAttribute : WidgetAttributeBase
	{
		public TSImportModuleAttribute(String modulePath, String importedMember)
		{
			this.ModulePath = modulePath;
			this.ImportedMember = importedMember;
		}
		public String ModulePath { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Holds an owning module and a member name, both positional. It has no path or target-method
	/// field.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TSImportRedirectAttribute : WidgetAttributeBase
	{
		public TSImportRedirectAttribute(String owningModule, String importedMember)
		{
			this.OwningModule = owningModule;
			this.ImportedMember = importedMember;
		}
		public String OwningModule { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Same two-string layout as `TSImportRedirectAttribute`.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class DartImportRedirectAttribute : WidgetAttributeBase
	{
		public DartImportRedirectAttribute(String owningModule, String importedMember)
		{
			this.OwningModule = owningModule;
			this.ImportedMember = importedMember;
		}
		public String OwningModule { get; set; }
		public String ImportedMember { get; set; }
	}

	/// <summary>
	/// Field-only. The private setter means `Resource` can come only from the constructor, because
	/// named attribute arguments need a public read-write property.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class EmbeddedResourceAttribute : WidgetAttributeBase
	{
		public EmbeddedResourceAttribute(string resource)
		{
			this.Resource = resource;
		}

		/// <summary>
		/// A private setter blocks `Resource = ...` in the attribute syntax, so the value is fixed
		/// once the attribute is constructed.
		/// </summary>
		public string Resource { get; private set; }
	}

	/// <summary>
	/// Base of the three language-prefixed module attributes below. A reflection query for
	/// `WidgetModuleAttribute` also returns instances of those subclasses, since attribute lookups
	/// match derived types.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class WidgetModuleAttribute : WidgetAttributeBase
	{
		public WidgetModuleAttribute(String name)
		{
			this.Name = name;
		}
		public String Name { get; set; }
	}

	/// <summary>
	/// Adds nothing to its base and only forwards `name`. It exists as a distinct type that lookups
	/// can pick out on its own.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class JAVAWidgetModuleAttribute : WidgetModuleAttribute
	{
		public JAVAWidgetModuleAttribute(String name)
			: base(name)
		{
		}
	}

	/// <summary>
	/// Forwards `name` to the base unchanged, like the class above.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class JSWidgetModuleAttribute : WidgetModuleAttribute
	{
		public JSWidgetModuleAttribute(String name)
			: base(name)
		{
		}
	}

	/// <summary>
	/// Forwards `name` to the base unchanged.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class OBJCWidgetModuleAttribute : WidgetModuleAttribute
	{
		public OBJCWidgetModuleAttribute(String name)
			: base(name)
		{
		}
	}

	/// <summary>
	/// Derives from `Attribute`, not `WidgetAttributeBase`. `RestrictToSameAssembly` has no
	/// constructor parameter, so it is false unless set by name, as in `[WidgetModuleParent("x",
	/// RestrictToSameAssembly = true)]`.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class WidgetModuleParentAttribute : Attribute
	{
		public WidgetModuleParentAttribute(String name)
		{
			this.Name = name;
		}
		public String Name { get; set; }
		public bool RestrictToSameAssembly { get; set; }
	}

	/// <summary>
	/// Derives from `Attribute` directly. It can repeat to list several names on one declaration.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class WidgetIgnoreDependsAttribute : Attribute
	{
		public WidgetIgnoreDependsAttribute(String name)
		{
			this.Name = name;
		}
		public String Name { get; set; }
	}

	/// <summary>
	/// Unlike the ignore counterpart above, this has no `EditorBrowsable` hiding, so it appears in
	/// IntelliSense.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class WidgetIncludeDependsAttribute : Attribute
	{
		public WidgetIncludeDependsAttribute(String name)
		{
			this.Name = name;
		}
		public String Name { get; set; }
	}

	/// <summary>
	/// Same layout as `WidgetIncludeDependsAttribute`, kept as a separate type for separate
	/// lookups.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class TSWidgetIncludeDependsAttribute : Attribute
	{
		public TSWidgetIncludeDependsAttribute(String name)
		{
			this.Name = name;
		}
		public String Name { get; set; }
	}

	/// <summary>
	/// Derives from `Attribute`, is not hidden from IntelliSense, and can repeat to name several
	/// parents.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class WidgetModuleExclusionParentAttribute : Attribute
	{
		public WidgetModuleExclusionParentAttribute(String name)
		{
			this.Name = name;
		}
		public String Name { get; set; }
	}
}
