/*
 * Declares attributes derived from WidgetAttribute that are applied to types, events and members
 * and carry at most a name or a flag. None has logic of its own: constructors either do nothing or
 * pass a name on to the WidgetAttribute constructor, and WFWidgetAttribute adds an IsLicensed
 * flag. EditorBrowsableState.Never hides every type here from editor completion lists. A type
 * without AttributeUsage gets the language default: any target, one instance per element,
 * inherited by derived types.
 */
namespace Infragistics.Portable.Runtime
{
    using System;
    using System.ComponentModel;

    #region TSEmitModuleDefinitionsAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class TSEmitModuleDefinitionsAttribute : WidgetAttribute
	{
		/// <summary>
		/// The parameterless form allows a bare [TSEmitModuleDefinitions] with no arguments.
		/// </summary>
		public TSEmitModuleDefinitionsAttribute()
		{
		}

		/// <summary>
		/// Extra imports string which will be emited in module before, ie: 
		/// <pre>export import TSTypes = require("igTSTypes");</pre>
		/// This should be exactly how it would be written out in the module.
		/// </summary>
		/// <param name="extraImports">The extra imports to emit.</param>
		public TSEmitModuleDefinitionsAttribute(string extraImports)
		{
		}
	}
    #endregion

    #region TSRegisterModuleCollectionAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class TSRegisterModuleCollectionAttribute : WidgetAttribute
	{
	}
    #endregion

    #region DartRegisterModuleCollectionAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DartRegisterModuleCollectionAttribute : WidgetAttribute
	{
	}
    #endregion

    #region WidgetHighFrequencyEventAttribute
	/// <summary>
	/// AttributeUsage limits this attribute to event declarations, so putting it on a property or
	/// class does not compile.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Event )]
	public class WidgetHighFrequencyEventAttribute : WidgetAttribute
	{
	}
    #endregion

    #region TSIgnoreAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class TSIgnoreAttribute : WidgetAttribute
	{
	}
    #endregion

    #region TSIsCustomEventAttribute
    /// <summary>
    /// This attribute is also event-only, so any other target is a compile error.
    /// </summary>
    [AttributeUsage(AttributeTargets.Event)]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class TSIsCustomEventAttribute : WidgetAttribute
	{
	}
    #endregion

    #region TSDontImportAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class TSDontImportAttribute : WidgetAttribute
	{
	}
    #endregion

    #region DartDontImportAttribute
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DartDontImportAttribute : WidgetAttribute
	{
	}
    #endregion

    #region OBJCWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class OBJCWidgetAttribute : WidgetAttribute
	{
		/// <summary>
		/// This constructor calls the parameterless WidgetAttribute constructor implicitly and
		/// supplies no name.
		/// </summary>
		public OBJCWidgetAttribute()
		{
		}

		/// <summary>
		/// The name is handed to WidgetAttribute unchanged, with no check here for null or empty
		/// values.
		/// </summary>
		public OBJCWidgetAttribute( string name )
            : base(name)
		{
		}
	}
    #endregion

    #region WFWidgetAttribute
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WFWidgetAttribute : WidgetAttribute
    {
        public WFWidgetAttribute()
        {
        }

        public WFWidgetAttribute( string name )
            : base(name)
        {            
        }

        /// <summary>
        /// The property has a public setter, so it can be set as a named argument, for example
        /// [WFWidget("Grid", IsLicensed = true)], and it is false when omitted.
        /// </summary>
        public bool IsLicensed { get; set; }
    }
    #endregion

    #region XamWidgetAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class XamWidgetAttribute : WidgetAttribute
	{
		public XamWidgetAttribute()
		{
		}

		public XamWidgetAttribute( string name )
            : base( name )
		{
		}
	}
    #endregion

    #region AutoModuleNameAttribute
	/// <summary>
	/// This attribute has no parameterless constructor, so every use must supply a name.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class AutoModuleNameAttribute : WidgetAttribute
	{
		public AutoModuleNameAttribute( string name )
            : base( name )
        {
		}
	}
    #endregion

    #region CheckModuleNameAttribute
	/// <summary>
	/// As with AutoModuleNameAttribute, the name argument is required and is passed straight to the
	/// base constructor.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class CheckModuleNameAttribute : WidgetAttribute
	{
		public CheckModuleNameAttribute( string name )
            : base( name )
        {
		}
	}
    #endregion

    #region BlazorUseDirectRenderAttribute
	/// <summary>
	/// The only constructor takes elementName, so the attribute cannot be written without one, and
	/// the value goes to WidgetAttribute as its name.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class BlazorUseDirectRenderAttribute : WidgetAttribute
	{
		public BlazorUseDirectRenderAttribute( string elementName )
			: base( elementName )
		{
		}
	}
    #endregion
}
