using System;
using System.Linq;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Defines the name of a variable or property that is used in the 
    /// supported clients.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This name will be used by the build-time JSON generator when parsing the 
    /// code files representing a serializeable object.
    /// </para>
    /// <para>
    /// The @value@ member on hte Options object passed to the IgniteUINative() jQuery method, and
    /// type parameters to IgniteUINative.ensureType() are strongly typed and must accurately reflect the 
    /// name of the target control. Apply this attribute to the name of the control property and the name of the 
    /// options type property used to configure the control's options.
    /// </para>
    /// <para>
    /// Another application of this attribute is when obfuscation of potential client API members is set to true.
    /// To ensure that any potential client API member that cannot be detected by the build-time obfuscator still 
    /// maintains its name, there must be an attribute applied to the member.
    /// </para>
    /// </remarks>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.All)]
    public class ClientNameAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientNameAttribute"/> class.
        /// </summary>
        /// <param name="name">The name of the property or variable to which this 
        /// attribute is applied.</param>
        public ClientNameAttribute(string name)
        {
            // Stores the name unchanged, without checking for null or empty. Both boolean flags
            // start false. The language-specific attributes below derive from this class, so a
            // reflection lookup for ClientNameAttribute also returns them. Each type is counted
            // separately, so one member can carry this attribute and one of each subclass, but not
            // two of the same type.
            this.ClientName = name;
        }

        /// <summary>
        /// Gets or sets whether name conflicts may happen with the items named by this property.
        /// </summary>
        public bool AllowConflict { get; set; }

        /// <summary>
        /// Gets or sets whether the client name can be changed by an obfuscation tool.
        /// </summary>
        public bool AllowObfuscation { get; set; }

        /// <summary>
        /// Gets or sets the name which will be refered to in the JSON output.
        /// </summary>
        public string ClientName
        {
            // The setter is public, so the name can change after construction; readers see the
            // current value.
            get;
            set;
        }
    }

    /// <summary>
    /// Defines the name of a variable or property that is used in the 
    /// supported clients for the JAVA client.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This name will be used by the build-time JSON generator when parsing the 
    /// code files representing a serializeable object.
    /// </para>
    /// <para>
    /// The @value@ member on the Options object passed to the IgniteUINative() jQuery method, and
    /// type parameters to IgniteUINative.ensureType() are strongly typed and must accurately reflect the 
    /// name of the target control. Apply this attribute to the name of the control property and the name of the 
    /// options type property used to configure the control's options.
    /// </para>
    /// <para>
    /// Another application of this attribute is when obfuscation of potential client API members is set to true.
    /// To ensure that any potential client API member that cannot be detected by the build-time obfuscator still 
    /// maintains its name, there must be an attribute applied to the member.
    /// </para>
    /// </remarks>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.All)]
    public class JAVAClientNameAttribute : ClientNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientNameAttribute"/> class.
        /// </summary>
        /// <param name="name">The name of the property or variable to which this 
        /// attribute is applied.</param>
        public JAVAClientNameAttribute(string name) : base(name) { }
    }

    /// <summary>
    /// Defines the name of a variable or property that is used in the 
    /// supported clients for the OBJC client.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This name will be used by the build-time JSON generator when parsing the 
    /// code files representing a serializeable object.
    /// </para>
    /// <para>
    /// The @value@ member on the Options object passed to the IgniteUINative() jQuery method, and
    /// type parameters to IgniteUINative.ensureType() are strongly typed and must accurately reflect the 
    /// name of the target control. Apply this attribute to the name of the control property and the name of the 
    /// options type property used to configure the control's options.
    /// </para>
    /// <para>
    /// Another application of this attribute is when obfuscation of potential client API members is set to true.
    /// To ensure that any potential client API member that cannot be detected by the build-time obfuscator still 
    /// maintains its name, there must be an attribute applied to the member.
    /// </para>
    /// </remarks>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.All)]
    public class OBJCClientNameAttribute : ClientNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientNameAttribute"/> class.
        /// </summary>
        /// <param name="name">The name of the property or variable to which this 
        /// attribute is applied.</param>
        public OBJCClientNameAttribute(string name)
            : base(name)
        {
        }
    }

    /// <summary>
    /// Defines the name of a variable or property that is used in the 
    /// supported clients for the JavaScript client.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This name will be used by the build-time JSON generator when parsing the 
    /// code files representing a serializeable object.
    /// </para>
    /// <para>
    /// The @value@ member on the Options object passed to the IgniteUINative() jQuery method, and
    /// type parameters to IgniteUINative.ensureType() are strongly typed and must accurately reflect the 
    /// name of the target control. Apply this attribute to the name of the control property and the name of the 
    /// options type property used to configure the control's options.
    /// </para>
    /// <para>
    /// Another application of this attribute is when obfuscation of potential client API members is set to true.
    /// To ensure that any potential client API member that cannot be detected by the build-time obfuscator still 
    /// maintains its name, there must be an attribute applied to the member.
    /// </para>
    /// </remarks>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.All)]
    public class JSClientNameAttribute : ClientNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientNameAttribute"/> class.
        /// </summary>
        /// <param name="name">The name of the property or variable to which this 
        /// attribute is applied.</param>
        public JSClientNameAttribute(string name) : base(name) { }
    }

    /// <summary>
    /// Defines the name of a variable or property that is used in the 
    /// supported clients for the TypeScript client.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This name will be used by the build-time JSON generator when parsing the 
    /// code files representing a serializeable object.
    /// </para>
    /// <para>
    /// The @value@ member on the Options object passed to the IgniteUINative() jQuery method, and
    /// type parameters to IgniteUINative.ensureType() are strongly typed and must accurately reflect the 
    /// name of the target control. Apply this attribute to the name of the control property and the name of the 
    /// options type property used to configure the control's options.
    /// </para>
    /// <para>
    /// Another application of this attribute is when obfuscation of potential client API members is set to true.
    /// To ensure that any potential client API member that cannot be detected by the build-time obfuscator still 
    /// maintains its name, there must be an attribute applied to the member.
    /// </para>
    /// </remarks>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.All)]
    public class TSClientNameAttribute : ClientNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientNameAttribute"/> class.
        /// </summary>
        /// <param name="name">The name of the property or variable to which this 
        /// attribute is applied.</param>
        public TSClientNameAttribute(string name) : base(name) { }
    }
}
