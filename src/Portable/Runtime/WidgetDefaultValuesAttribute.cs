/*
 * Defines property-only attributes that carry a default value as a string, a double or a bool.
 * Each comes in a general form and in JAVA, OBJC and JS subclasses whose constructors pass the
 * value up to the base, which stores it in Value. These derive from System.Attribute rather than
 * WidgetAttribute, so lookups for WidgetAttribute do not return them. A reflection lookup for a
 * general type also returns its platform subclasses.
 */
namespace Infragistics.Portable.Runtime
{
    using System;
    using System.ComponentModel;

    #region WidgetDefaultStringAttribute
    /// <summary>
    /// Only properties can carry this attribute, and only one instance per property is allowed.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Property)]
    public class WidgetDefaultStringAttribute : System.Attribute
    {
        public WidgetDefaultStringAttribute(string value)
        {
            // The value is stored as given. A null constant is a legal attribute argument, so
            // [WidgetDefaultString(null)] leaves Value null.
            this.Value = value;
        }

        /// <summary>
        /// The setter is public, but the constructor already requires a positional value, so Value
        /// is always set at construction.
        /// </summary>
        public string Value { get; set; }
    }
    #endregion

    #region JAVAWidgetDefaultStringAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class JAVAWidgetDefaultStringAttribute : WidgetDefaultStringAttribute
	{
		/// <summary>
		/// Adds nothing beyond its type, and Value comes from the base constructor.
		/// </summary>
		public JAVAWidgetDefaultStringAttribute( string value )
			: base( value )
		{
		}
	}
    #endregion

    #region OBJCWidgetDefaultStringAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class OBJCWidgetDefaultStringAttribute : WidgetDefaultStringAttribute
	{
		public OBJCWidgetDefaultStringAttribute( string value )
			: base( value )
		{
		}
	}
    #endregion

    #region JSWidgetDefaultStringAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class JSWidgetDefaultStringAttribute : WidgetDefaultStringAttribute
	{
		public JSWidgetDefaultStringAttribute( string value )
			: base( value )
		{
		}
	}
    #endregion

    #region WidgetDefaultNumberAttribute
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Property)]
    public class WidgetDefaultNumberAttribute : System.Attribute
    {
        /// <summary>
        /// Attribute arguments must be compile-time constants. An int literal such as 5 widens to
        /// 5.0, and a decimal such as 0.1 is stored as the nearest double.
        /// </summary>
        public WidgetDefaultNumberAttribute(double value)
        {
            this.Value = value;
        }

        public double Value { get; set; }
    }
    #endregion

    #region JAVAWidgetDefaultNumberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class JAVAWidgetDefaultNumberAttribute : WidgetDefaultNumberAttribute
	{
		public JAVAWidgetDefaultNumberAttribute( double value )
			: base( value )
		{
		}
	}
    #endregion

    #region OBJCWidgetDefaultNumberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class OBJCWidgetDefaultNumberAttribute : WidgetDefaultNumberAttribute
	{
		public OBJCWidgetDefaultNumberAttribute( double value )
			: base( value )
		{
		}
	}
    #endregion

    #region JSWidgetDefaultNumberAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class JSWidgetDefaultNumberAttribute : WidgetDefaultNumberAttribute
	{
		/// <summary>
		/// The base constructor runs before this body and has already set Value from the argument.
		/// </summary>
		public JSWidgetDefaultNumberAttribute( double value )
			: base( value )
		{
            this.Value = value;
        }
	}
    #endregion

    #region WidgetDefaultBooleanAttribute
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Property)]
    public class WidgetDefaultBooleanAttribute : System.Attribute
    {
        /// <summary>
        /// Value holds the flag exactly as passed, so true and false are the only possible values.
        /// </summary>
        public WidgetDefaultBooleanAttribute(bool value)
        {
            this.Value = value;
        }

        public bool Value { get; set; }
    }
    #endregion

    #region JAVAWidgetDefaultBooleanAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class JAVAWidgetDefaultBooleanAttribute : WidgetDefaultBooleanAttribute
	{
		/// <summary>
		/// Adds nothing beyond its type, and the flag is stored by WidgetDefaultBooleanAttribute.
		/// </summary>
		public JAVAWidgetDefaultBooleanAttribute( bool value )
			: base( value )
		{
		}
	}
    #endregion

    #region OBJCWidgetDefaultBooleanAttribute
	[EditorBrowsable( EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class OBJCWidgetDefaultBooleanAttribute : WidgetDefaultBooleanAttribute
	{
		/// <summary>
		/// Adds nothing beyond its type, and the flag is stored by WidgetDefaultBooleanAttribute.
		/// </summary>
		public OBJCWidgetDefaultBooleanAttribute( bool value )
			: base( value )
		{
		}
	}
    #endregion
}
