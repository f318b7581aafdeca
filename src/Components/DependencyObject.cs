using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Components
{
    /// <summary>
    /// Represents an object that can participate in the dependency property system.
    /// </summary>
    internal class DependencyObject
    {
        #region Member Variables

        /// <summary>
        /// Keyed by DependencyProperty.Name alone, not by the owner-qualified registration key. Two
        /// properties with the same name from different owner types therefore share one slot on an
        /// instance.
        /// </summary>
        [Runtime.DontObfuscate]
        private Dictionary<object, object> localValues;
        private Dictionary<object, object> bindings;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="DependencyObject"/>
        /// </summary>
        public DependencyObject()
        {
            localValues = new Dictionary<object, object>();
            bindings = new Dictionary<object, object>();
        }

        #endregion //Constructor

        #region Properties

        #region Public Methods

        #region GetValue

        /// <summary>
        /// Gets the current effective value of a dependency property on this instance.
        /// </summary>
        public object GetValue(DependencyProperty dp)
        {
            // A stored local value wins even when it is null. Only a missing key falls back to the
            // metadata default, and with no metadata the result is null.
            if (localValues.ContainsKey(dp.Name))
            {
                return localValues[dp.Name];
            }
            return dp.PropertyMetadata != null ? dp.PropertyMetadata.DefaultValue : null;
        }

        #endregion //GetValue

        #region SetValue

        /// <summary>
        /// Sets the local value of a dependency property.
        /// </summary>
        public void SetValue(DependencyProperty dp_, object value)
        {
            // HasCallback is fixed when the property is constructed and implies non-null metadata,
            // so PropertyMetadata is non-null in this branch.
            if (dp_.HasCallback)
            {
                // The old value is the effective value before the store: the local value if one
                // exists, otherwise the metadata default.
                object oldValue = null;
                if (localValues.ContainsKey(dp_.Name))
                {
                    oldValue = localValues[dp_.Name];
                }
                else
                {
                    oldValue = dp_.PropertyMetadata.DefaultValue;
                }

                // Stored before the callback runs, so a callback that calls GetValue sees the new
                // value. The callback runs on every set, even when the value is unchanged; setting
                // the same value twice fires it twice.
                localValues[dp_._name] = value;
                dp_.PropertyMetadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(dp_, value, oldValue));
            }
            else
            {
                localValues[dp_._name] = value;
            }
        }
            
        #endregion //SetValue

        #region ClearValue

        /// <summary>
        /// Clears the local value of a dependency property.
        /// </summary>
        /// <param name="dp">The identifier of the dependency property to clear.</param>
        public void ClearValue(DependencyProperty dp)
        {
            // Removing a key that is not there does nothing. No change callback runs, so listeners
            // are not told that the effective value went back to the default.
            localValues.Remove(dp._name);
        }

        #endregion //ClearValue

        #region ReadLocalValue

        /// <summary>
        /// Returns the local value of a dependency property, if it exists.
        /// </summary>
        public object ReadLocalValue(DependencyProperty dp)
        {
            if (localValues.ContainsKey(dp._name))
            {
                return localValues[dp.Name];
            }
            // Returns the shared sentinel rather than null, so a caller can tell a locally stored
            // null from no local value. Compare the result by reference.
            return DependencyProperty.UnsetValue;
        }

        #endregion //ReadLocalValue

        /// <summary>
        /// Forwards to GetValue with identical behavior; SetValueAlt below does the same for
        /// SetValue.
        /// </summary>
        [Runtime.DontObfuscate]
        public object GetValueAlt(DependencyProperty dp)
        {
            return this.GetValue(dp);
        }

        [Runtime.DontObfuscate]
        public void SetValueAlt(DependencyProperty dp_, object value)
        {
            SetValue(dp_, value);
        }

        #endregion // Public Methods

        #endregion //Properties
    }


    /// <summary>
    /// Represents the dependency property that can use opaque structures to compute its value.
    /// </summary>
    internal class DependencyProperty
    {
        [Runtime.DontObfuscate]
        internal readonly string _name;
        private readonly Type _propertyType;
        private readonly PropertyMetadata _propertyMetadata;

        internal readonly bool _hasCallback;
        public bool HasCallback
        {
            get
            {
                return _hasCallback;
            }
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <see cref="DependencyProperty"/>
        /// </summary>
        public DependencyProperty(string name, Type propertyType, PropertyMetadata propertyMetadata)
        {
            _name = name;
            _propertyType = propertyType;
            _propertyMetadata = propertyMetadata;
            // Computed once here. If a callback is assigned to the metadata later, HasCallback
            // stays false and SetValue never calls it.
            if (_propertyMetadata != null && _propertyMetadata.PropertyChangedCallback != null)
            {
                _hasCallback = true;
            }
            else
            {
                _hasCallback = false;
            }
        }

        #endregion  // Constructor

        #region Properties

        #region Public Properties

        #region PropertyMetadata

        /// <summary>
        /// Gets the metadata of the dependency property.
        /// </summary>
        public PropertyMetadata PropertyMetadata
        {
            get
            {
                return _propertyMetadata;
            }
        }

        #endregion //PropertyMetadata

        #region PropertyType

        /// <summary>
        /// Gets the type of the dependency property.
        /// </summary>
        [Runtime.DontObfuscate]
        public Type PropertyType
        {
            get
            {
                return _propertyType;
            }
        }

        #endregion //PropertyType

        #region Name

        /// <summary>
        /// Gets the name the dependency property.
        /// </summary>
        [Runtime.DontObfuscate]
        public string Name
        {
            get
            {
                return _name;
            }
        }

        #endregion //Name

        #endregion //Public Properties

        #endregion //Properties

        #region Methods

        #region Static

        #region Register

        /// <summary>
        /// Registers a dependency property and returns the dependency property for access to the property.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata propertyMetadata)
        {
            // Delegates to the shared registry; its Register shows how the lookup key is built.
            return DependencyPropertiesCollection.Instance.Register(name, propertyType, ownerType, propertyMetadata);
        }

        #endregion //Register

        #region QueryRegisteredProperty
        
        public static DependencyProperty QueryRegisteredProperty(string name, Type ownerType)
        {
            // Reached after passing the root type: the BaseType of object is null, so the walk
            // ends here with no match.
            if (ownerType == null)
            {
                return null;
            }

            // Walks from ownerType up through its base types and returns the first match, so a
            // property registered on a base type is found from any derived type. Example: a name
            // registered on FrameworkElement is found when querying Canvas, after the Canvas and
            // Panel keys miss.
            DependencyProperty dp = DependencyPropertiesCollection.Instance.GetProperty(ownerType.Name + name);
            if (dp != null)
            {
                return dp;
            }
            else
            {
                return QueryRegisteredProperty(name, ownerType.BaseType);
            }
        }

        #endregion  //QueryRegisteredProperty

        [Runtime.DontObfuscate]
        public static DependencyProperty RegisterAlt(string name, Type propertyType, Type ownerType, PropertyMetadata propertyMetadata)
        {
            return Register(name, propertyType, ownerType, propertyMetadata);
        }

        #endregion //Static

        #endregion //Methods


        /// <summary>
        /// One shared instance serves as the not-set marker returned by ReadLocalValue.
        /// </summary>
        public static readonly object UnsetValue = new UnsetValue();
    }

    internal class UnsetValue
    {

    }


    internal class DependencyPropertiesCollection
    {
        #region Member Variables
        private Dictionary<object, object> _dependencyProperties;
        #endregion //Member Variables

        #region Properties

        #region Instance

        private static DependencyPropertiesCollection _instance;

        /// <summary>
        /// Created on first access and reused afterwards; every Register and lookup goes through
        /// this one registry.
        /// </summary>
        public static DependencyPropertiesCollection Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DependencyPropertiesCollection();
                }

                return _instance;
            }
        }

        #endregion //Instance

        #endregion Properties

        #region Constructor

        private DependencyPropertiesCollection()
        {
            if (_dependencyProperties == null)
            {
                _dependencyProperties = new Dictionary<object, object>();
            }
        }

        #endregion //Constructor

        #region Methods

        #region Public Methods

        #region GetProperty

        public DependencyProperty GetProperty(string key)
        {
            object dp;
            if (_dependencyProperties.TryGetValue(key, out dp))
            {
                return (DependencyProperty)dp;
            }
            return null;
        }

        #endregion //GetProperty

        #region Register


        /// <summary>
        /// Registers a dependency property.
        /// </summary>
        /// <param name="name">The name of the property to register.</param>
        /// <param name="propertyType">The type of the property to register.</param>
        /// <param name="ownerType">The owner type of the dependency property.</param>
        /// <param name="propertyMetadata">Metadata of the dependency property.</param>
        /// <returns>The dependency property that was registered.</returns>
        public DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata propertyMetadata)
        {
            DependencyProperty dp = new DependencyProperty(name, propertyType, propertyMetadata);
            // The key is the owner's simple type name joined directly to the property name, with
            // no separator. Re-registering the same pair replaces the earlier entry without error.
            // A DependencyProperty returned earlier still works, but lookups no longer return it.
            // Owners with the same simple name in different namespaces share keys, and joins can
            // collide: owner "Ab" with "c" and owner "A" with "bc" both give "Abc". A null
            // ownerType throws NullReferenceException.
            _dependencyProperties[ownerType.Name + name] = dp;
            return dp;
        }

        #endregion //Register

        #endregion //Public Methods

        #endregion Methods
    }

    internal class DependencyPropertyChangedEventArgs 
    {
        #region Member Variables

        private object _newValue;
        private object _oldValue;
        private DependencyProperty _property;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Values are stored as given. SetValue passes the old effective value, which may be the
        /// metadata default rather than a local value.
        /// </summary>
        public DependencyPropertyChangedEventArgs(DependencyProperty dp, object newValue, object oldValue)
        {
            _newValue = newValue;
            _oldValue = oldValue;

            _property = dp;
        }
        #endregion //Constructor

        #region Properties

        #region Public Properties

        #region Property

        /// <summary>
        /// Gets or sets the DependencyProperty that changed the value of the Property.
        /// </summary>
        /// <remarks>
        /// Returns null if the dependency property in use doesn't support value change notifications.
        /// </remarks>
        public DependencyProperty Property
        {
            get
            {
                return _property;
            }
            set
            {
                _property = value;
            }
        }

        #endregion

        #region NewValue

        /// <summary>
        /// Gets a value that represents the new effective value of the Property.
        /// </summary>
        [Runtime.DontObfuscate]
        public object NewValue
        {
            get
            {
                return _newValue;
            }
        }

        #endregion //NewValue

        #region OldValue

        /// <summary>
        /// Gets a value that represents the previous effective value of the Property.
        /// </summary>
        [Runtime.DontObfuscate]
        public object OldValue
        {
            get
            {
                return _oldValue;
            }
        }

        #endregion //OldValue

        #endregion //Public Properties
        #endregion //Properties
    }


    /// <summary>
    /// Provides notifications about property changes and property behavior.
    /// </summary>
    internal class PropertyMetadata
    {
        #region Member Variables

        private object _defaultValue;
        private PropertyChangedCallback _propertyChangedCallback;

        #endregion //Member Variables

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyMetadata"/> class providing only a default value.
        /// </summary>
        public PropertyMetadata(object defaultValue)
        {
            this.DefaultValue = defaultValue;
            this.PropertyChangedCallback = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyMetadata"/> class. Applies a callback, but no default value.
        /// </summary>
        /// <param name="propertyChangedCallback">The property changed callback.</param>
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback)
        {
            // The default is null here, so GetValue returns null until a local value is set.
            this.DefaultValue = null;
            this.PropertyChangedCallback = propertyChangedCallback;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyMetadata"/> class. Applies a callback and a default value.
        /// </summary>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="propertyChangedCallback">The property changed callback.</param>
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            this.DefaultValue = defaultValue;
            this.PropertyChangedCallback = propertyChangedCallback;
        }
        #endregion //Constructors

        #region Properties

        #region Public Properties

        #region DefaultValue

        /// <summary>
        /// Gets or sets the default value of the dependency property.
        /// </summary>
        public object DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        #endregion //DefaultValue

        #region PropertyChangedCallback

        /// <summary>
        /// Gets or sets a callback that notifies when the underlying value of the dependency property has changed.
        /// </summary>
        public PropertyChangedCallback PropertyChangedCallback
        {
            get
            {
                return _propertyChangedCallback;
            }
            set
            {
                _propertyChangedCallback = value;
            }
        }
        #endregion //PropertyChangedCallback

        #endregion //Public Properties
        #endregion //Properties
        #region Methods

        #region Static 

        #region CreateWithCallback
        /// <summary>
        /// Creates a new instance of <see cref="PropertyMetadata"/> with the specified callback.
        /// </summary>
        [Runtime.DontObfuscate]
        public static PropertyMetadata CreateWithCallback(PropertyChangedCallback propertyChangedCallback)
        {
            return new PropertyMetadata(propertyChangedCallback);
        } 
        #endregion //CreateWithCallback

        #region CreateWithDefaultAndCallback

        [Runtime.DontObfuscate]
        public static PropertyMetadata CreateWithDefaultAndCallback(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            return new PropertyMetadata(defaultValue, propertyChangedCallback);
        }

        #endregion //CreateWithDefaultAndCallback

        #endregion //Static

        #endregion //Methods
    }

    /// <summary>
    /// Specifies the path to a property.
    /// </summary>
    internal class PropertyPath
    {
        #region Member Variables

        private string _path;

        #endregion // Member Variables

        #region Properties

        #region Public

        #region Path

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }
        #endregion // Path

        #endregion // Public

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyPath"/> class with a specified path.
        /// </summary>
        /// <param name="path">The path to the property.</param>
        public PropertyPath(string path)
        {
            Path = path;
        }

        #endregion //Constructor
    }
}
