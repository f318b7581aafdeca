/*
 * Declares marker attributes in parallel families, one unprefixed and others prefixed JS, JAVA,
 * OBJC or TS. They cover kept names, literal-string output, native methods, properties and types,
 * and reference handling such as weak, strong and unowned. Almost all hold no state, so only their
 * presence on a target can be observed; the NativeMethod family alone stores a string given to its
 * constructor. No type here reads or calls another: each attribute matters only when something
 * inspects it through reflection. The prefixed variants are distinct types, so a lookup for one
 * never matches another.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Portable.Runtime
{
    #region KeepOriginalNameAttribute

    /// <summary>
    /// AttributeUsage names only the targets, so AllowMultiple stays false and Inherited stays
    /// true. Applying it twice to one member fails to compile, and a reflection lookup with
    /// inheritance turned on finds it on subclasses of a marked class.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class KeepOriginalNameAttribute : Attribute
    {

        /// <summary>
        /// No fields are set, so any two instances are alike and the attribute signals only by
        /// being present.
        /// </summary>
        public KeepOriginalNameAttribute()
        {
        }

    }

    #endregion //KeepOriginalNameAttribute

    #region JSKeepOriginalNameAttribute

    /// <summary>
    /// A separate type from KeepOriginalNameAttribute, not a subclass, so a lookup for one does not
    /// return the other; the same holds for the JAVA and OBJC variants below.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class JSKeepOriginalNameAttribute : Attribute
	{

        public JSKeepOriginalNameAttribute()
        {
        }

    }

    #endregion //JSKeepOriginalNameAttribute

    #region JAVAKeepOriginalNameAttribute

    /// <summary>
    /// Same targets and defaults as the unprefixed attribute; only its type tells it apart.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class JAVAKeepOriginalNameAttribute : Attribute
	{

        public JAVAKeepOriginalNameAttribute()
        {
        }

    }

    #endregion //JAVAKeepOriginalNameAttribute

    #region OBJCKeepOriginalNameAttribute

    /// <summary>
    /// Same shape as the JS and JAVA variants; nothing links the four types besides their shared
    /// base Attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
	public class OBJCKeepOriginalNameAttribute : Attribute
	{

        public OBJCKeepOriginalNameAttribute()
        {
        }

    }

    #endregion //OBJCKeepOriginalNameAttribute

    #region LiteralStringAttribute

    /// <summary>
    /// Indicates that the output generated for an invocation of this member should be a literal string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LiteralStringAttribute : Attribute
    {

        /// <summary>
        /// AttributeUsage restricts this to methods, so the compiler rejects it on a property,
        /// field or type.
        /// </summary>
        public LiteralStringAttribute()
        {
        }

    }

    #endregion //LiteralStringAttribute

    #region JAVALiteralStringAttribute

    /// <summary>
    /// Indicates that the output generated for an invocation of this method should be a literal string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
	public class JAVALiteralStringAttribute : Attribute
	{

        /// <summary>
        /// Method-only like LiteralStringAttribute, and equally stateless.
        /// </summary>
        public JAVALiteralStringAttribute()
        {
        }

    }

    #endregion //JAVALiteralStringAttribute

    #region JSLiteralStringAttribute

    /// <summary>
    /// Indicates that the output generated for an invocation of this method should be a literal string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
	public class JSLiteralStringAttribute : Attribute
	{

        /// <summary>
        /// Stateless; its presence on a method is all it conveys.
        /// </summary>
        public JSLiteralStringAttribute()
        {
        }

    }

    #endregion //JSLiteralStringAttribute

    #region OBJCLiteralStringAttribute

    /// <summary>
    /// Indicates that the output generated for an invocation of this method should be a literal string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
	public class OBJCLiteralStringAttribute : Attribute
	{

        public OBJCLiteralStringAttribute()
        {
        }

    }

    #endregion //OBJCLiteralStringAttribute

    #region NativeMethodAttribute
    /// <summary>
    /// Sealed and method-only, so reflection lookups by this type never match a subclass, and it
    /// cannot appear on properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NativeMethodAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// The name is stored as given with no check, so a null or empty string is kept as-is.
        /// </summary>
        public NativeMethodAttribute(string name)
        {
            this.NativeMethod = name;
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// The public setter lets a named argument override the constructor value. With
        /// [NativeMethod("a", NativeMethod = "b")], the constructor stores "a", then the named
        /// argument is applied and the property reads "b".
        /// </summary>
        public String NativeMethod { get; set; }
        #endregion //Properties
    }
    #endregion //NativeMethodAttribute

    #region TSNativeMethodAttribute
    /// <summary>
    /// Same shape as NativeMethodAttribute but a distinct sealed type, so code looking for one
    /// never sees the other; the JAVA, JS and OBJC variants below repeat this pattern.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
	public sealed class TSNativeMethodAttribute : Attribute
    {
        #region Constructor
        public TSNativeMethodAttribute(string name)
        {
            this.NativeMethod = name;
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Also publicly settable, so the named-argument override works here too.
        /// </summary>
        public String NativeMethod { get; set; }
        #endregion //Properties
    }
    #endregion //TSNativeMethodAttribute

    #region JAVANativeMethodAttribute
    [AttributeUsage(AttributeTargets.Method)]
	public sealed class JAVANativeMethodAttribute : Attribute
    {
        #region Constructor
        public JAVANativeMethodAttribute(string name)
        {
            this.NativeMethod = name;
        }
        #endregion //Constructor

        #region Properties

        public String NativeMethod { get; set; }
        #endregion //Properties
    }
    #endregion //JAVANativeMethodAttribute

    #region JSNativeMethodAttribute
    [AttributeUsage(AttributeTargets.Method)]
	public sealed class JSNativeMethodAttribute : Attribute
    {
        #region Constructor
        public JSNativeMethodAttribute(string name)
        {
            this.NativeMethod = name;
        }
        #endregion //Constructor

        #region Properties

        public String NativeMethod { get; set; }
        #endregion //Properties
    }
    #endregion //JSNativeMethodAttribute

    #region OBJCNativeMethodAttribute
    [AttributeUsage(AttributeTargets.Method)]
	public sealed class OBJCNativeMethodAttribute : Attribute
    {
        #region Constructor
        public OBJCNativeMethodAttribute(string name)
        {
            this.NativeMethod = name;
        }
        #endregion //Constructor

        #region Properties

        public String NativeMethod { get; set; }
        #endregion //Properties
    }
    #endregion //OBJCNativeMethodAttribute

    #region NativePropertyAttribute
    /// <summary>
    /// Allowed on properties and fields only; sealed and stateless, as are the prefixed variants
    /// that follow.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NativePropertyAttribute : Attribute
    {
        #region Constructor
        public NativePropertyAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //NativePropertyAttribute

    #region JSNativePropertyAttribute
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class JSNativePropertyAttribute : Attribute
    {
        #region Constructor
        public JSNativePropertyAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //JSNativePropertyAttribute

    #region TSNativePropertyAttribute
    /// <summary>
    /// Unlike the TS method attribute, this one has no name to store, so it carries no data at all.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class TSNativePropertyAttribute : Attribute
    {
        #region Constructor
        public TSNativePropertyAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //TSNativePropertyAttribute

    #region JAVANativePropertyAttribute
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class JAVANativePropertyAttribute : Attribute
    {
        #region Constructor
        public JAVANativePropertyAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //JAVANativePropertyAttribute

    #region OBJCNativePropertyAttribute
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class OBJCNativePropertyAttribute : Attribute
    {
        #region Constructor
        public OBJCNativePropertyAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //OBJCNativePropertyAttribute

    #region NativeTypeAttribute
    /// <summary>
    /// Class-only, so structs, interfaces, enums and members cannot carry it; the prefixed variants
    /// below use the same restriction.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NativeTypeAttribute : Attribute
    {
        #region Constructor
        public NativeTypeAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //NativeTypeAttribute

    #region JSNativeTypeAttribute
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JSNativeTypeAttribute : Attribute
    {
        #region Constructor
        public JSNativeTypeAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //JSNativeTypeAttribute

    #region JAVANativeTypeAttribute
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JAVANativeTypeAttribute : Attribute
    {
        #region Constructor
        public JAVANativeTypeAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //JAVANativeTypeAttribute

    #region OBJCNativeTypeAttribute
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class OBJCNativeTypeAttribute : Attribute
    {
        #region Constructor
        public OBJCNativeTypeAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //OBJCNativeTypeAttribute

    #region WeakAttribute
    /// <summary>
    /// Weak, Strong and Unowned are unrelated types with no shared base besides Attribute, so the
    /// compiler lets one member carry several of them. Any ranking among them belongs to whatever
    /// reads them.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class WeakAttribute : Attribute
    {
        #region Constructor
        public WeakAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //WeakAttribute
    
    #region StrongAttribute
    /// <summary>
    /// Like WeakAttribute, it is hidden from editor completion through EditorBrowsable but may
    /// still be applied by name.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class StrongAttribute : Attribute
    {
        #region Constructor
        public StrongAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //StrongAttribute

    #region UnownedAttribute
    /// <summary>
    /// Indicates that the reference count for an object is not controlled.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class UnownedAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Unlike the Weak and Strong markers, this one has no EditorBrowsable setting and so stays
        /// visible in completion lists.
        /// </summary>
        public UnownedAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //UnownedAttribute

    #region ManuallyReleasedAttribute
    /// <summary>
    /// Indicates that the implementor of the class will call DisposeUnmanagedResources as needed to release unsafe resources.
	/// Otherwise finalizer will be called to release any resources.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ManuallyReleasedAttribute : Attribute
    {
        #region Constructor
        /// <summary>
        /// Stateless; the attribute does not call DisposeUnmanagedResources or touch finalization
        /// itself, it only marks the target.
        /// </summary>
        public ManuallyReleasedAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //ManuallyReleasedAttribute

    #region JAVAWeakAttribute

    /// <summary>
    /// Indicates that the reference count for an object is not controlled.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class JAVAWeakAttribute : Attribute
	{
        #region Constructor
        /// <summary>
        /// The prefixed Weak variants are separate from WeakAttribute, so marking a member with one
        /// does not make a lookup for the other succeed.
        /// </summary>
        public JAVAWeakAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //JAVAWeakAttribute

    #region JSWeakAttribute

    /// <summary>
    /// Indicates that the reference count for an object is not controlled.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class JSWeakAttribute : Attribute
	{
        #region Constructor
        public JSWeakAttribute()
        {
        }
        #endregion //Constructor
    }

    #endregion //JSWeakAttribute

    #region OBJCWeakAttribute
    /// <summary>
    /// Indicates that the reference count for an object is not controlled.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public class OBJCWeakAttribute : Attribute
	{
        #region Constructor
        public OBJCWeakAttribute()
        {
        }
        #endregion //Constructor
    }
    #endregion //OBJCWeakAttribute
}
