using SystemConfigurationProperty = System.Configuration.ConfigurationProperty;
using VallaRel.Common;
using VallaRel.ComponentModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	/// <summary>
	/// Represents a single configuration property and includes property-level attributes and methods.  This class represents a .NET Framework Class.
	/// </summary>
	public class ConfigurationProperty : IClrObject
	{
		#region Constructors

		/// <summary>
		/// Creates an instance of VallaRel.Configuration.ConfigurationProperty.
		/// </summary>
		public ConfigurationProperty(SystemConfigurationProperty configurationProperty) { _ConfigurationProperty = configurationProperty; }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class.
		/// </summary>
		public ConfigurationProperty(string name, Type type) : this(new SystemConfigurationProperty(name, (System.Type)type)) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, and default value.
		/// </summary>
		public ConfigurationProperty(string name, Type type, object defaultValue) : this(new SystemConfigurationProperty(name, (System.Type)type, defaultValue)) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, and default value.
		/// </summary>
		public ConfigurationProperty(string name, Type type, ClrObject defaultValue) : this(new SystemConfigurationProperty(name, (System.Type)type, ClrUtils.UnwrapObject(defaultValue))) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, default value, and property options.
		/// </summary>
		public ConfigurationProperty(string name, Type type, object defaultValue, System.Configuration.ConfigurationPropertyOptions options) : this(new SystemConfigurationProperty(name, (System.Type)type, defaultValue, options)) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, default value, and property options.
		/// </summary>
		public ConfigurationProperty(string name, Type type, ClrObject defaultValue, System.Configuration.ConfigurationPropertyOptions options) : this(new SystemConfigurationProperty(name, (System.Type)type, ClrUtils.UnwrapObject(defaultValue), options)) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, default value, type converter, validator, and property options.
		/// </summary>
		public ConfigurationProperty(string name, Type type, object defaultValue, TypeConverter typeConverter, ConfigurationValidatorBase validator, System.Configuration.ConfigurationPropertyOptions options) : this(new SystemConfigurationProperty(name, (System.Type)type, defaultValue, (System.ComponentModel.TypeConverter)typeConverter, (System.Configuration.ConfigurationValidatorBase)validator, options)) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, default value, type converter, validator, and property options.
		/// </summary>
		public ConfigurationProperty(string name, Type type, ClrObject defaultValue, TypeConverter typeConverter, ConfigurationValidatorBase validator, System.Configuration.ConfigurationPropertyOptions options) : this(new SystemConfigurationProperty(name, (System.Type)type, ClrUtils.UnwrapObject(defaultValue), (System.ComponentModel.TypeConverter)typeConverter, (System.Configuration.ConfigurationValidatorBase)validator, options)) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, default value, type converter, validator, and property options.
		/// </summary>
		public ConfigurationProperty(string name, Type type, object defaultValue, TypeConverter typeConverter, ConfigurationValidatorBase validator, System.Configuration.ConfigurationPropertyOptions options, string description) : this(new SystemConfigurationProperty(name, (System.Type)type, defaultValue, (System.ComponentModel.TypeConverter)typeConverter, (System.Configuration.ConfigurationValidatorBase)validator, options, description)) { }

		/// <summary>
		/// Initializes a new instance of the ConfigurationProperty class with the specified name, type, default value, type converter, validator, and property options.
		/// </summary>
		public ConfigurationProperty(string name, Type type, ClrObject defaultValue, TypeConverter typeConverter, ConfigurationValidatorBase validator, System.Configuration.ConfigurationPropertyOptions options, string description) : this(new SystemConfigurationProperty(name, (System.Type)type, ClrUtils.UnwrapObject(defaultValue), (System.ComponentModel.TypeConverter)typeConverter, (System.Configuration.ConfigurationValidatorBase)validator, options, description)) { }


		#endregion

		#region Explicit Operators

		/// <summary>
		/// Each conversion allocates a new wrapper over the same property, so compare wrappers with
		/// Equals rather than by reference.
		/// </summary>
		public static implicit operator ConfigurationProperty(SystemConfigurationProperty configurationProperty)
		{
			if (configurationProperty != null)
				return new ConfigurationProperty(configurationProperty);
			return null;
		}


		/// <summary>
		/// Returns the same property instance that the wrapper holds, not a copy.
		/// </summary>
		public static implicit operator SystemConfigurationProperty(ConfigurationProperty configurationProperty)
		{
			if (configurationProperty != null)
				return configurationProperty._ConfigurationProperty;
			return null;
		}

		/// <summary>
		/// The direct cast throws InvalidCastException for any other wrapped type; only null maps
		/// to null.
		/// </summary>
		public static implicit operator ConfigurationProperty(ClrObject rObject)
		{
			if (rObject != null)
				return new ConfigurationProperty((SystemConfigurationProperty)ClrUtils.UnwrapObject(rObject));

			return null;
		}

		public static implicit operator ClrObject(ConfigurationProperty configurationProperty)
		{
			if (configurationProperty != null)
				return ClrUtils.AsClrObject(configurationProperty._ConfigurationProperty);
			return null;
		}


		#endregion

		#region Private Fields

		/// <summary>
		/// Set only by the constructors; no member checks it for null.
		/// </summary>
		private SystemConfigurationProperty _ConfigurationProperty;

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the name of this ConfigurationProperty. This property is read-only.
		/// </summary>
		[DispId(0)]
		public string Name { get { return _ConfigurationProperty.Name; } }

		/// <summary>
		/// Gets the property description.  This property is read-only.
		/// </summary>
		[DispId(1)]
		public string Description { get { return _ConfigurationProperty.Description; } }

		/// <summary>
		/// Gets the type of this ConfigurationProperty. This property is read-only.
		/// </summary>
		[DispId(2)]
		public Type Type { get { return (Type)_ConfigurationProperty.Type; } }

		/// <summary>
		/// Gets the default value for this ConfigurationProperty. This property is read-only.
		/// </summary>
		[DispId(3)]
		public object DefaultValue { get { return (object)_ConfigurationProperty.DefaultValue; } }

		/// <summary>
		/// Gets the default value for the property.  This property is read-only.
		/// </summary>
		[DispId(4)]
		public ClrObject DefaultValue_ { get { return ClrUtils.AsClrObject(_ConfigurationProperty.DefaultValue); } }

		/// <summary>
		/// Gets whether the current ConfigurationProperty is required.
		/// </summary>
		[DispId(5)]
		public bool IsRequired { get { return _ConfigurationProperty.IsRequired; } }

		/// <summary>
		/// Gets a value indicating whether the associated configuration property is a key.
		/// </summary>
		[DispId(6)]
		public bool IsKey { get { return _ConfigurationProperty.IsKey; } }

		/// <summary>
		/// Gets a value indicating whether the current configuration collection property is the default property.
		/// </summary>
		[DispId(7)]
		public bool IsDefaultCollection { get { return _ConfigurationProperty.IsDefaultCollection; } }

		/// <summary>
		/// Gets a value indicating whether the type string for the configuration collection property requires transformation.
		/// </summary>
		[DispId(8)]
		public bool IsTypeStringTransformationRequired { get { return _ConfigurationProperty.IsTypeStringTransformationRequired; } }

		/// <summary>
		/// Gets a value indicating whether the assembly string for the configuration collection property requires transformation.
		/// </summary>
		[DispId(9)]
		public bool IsAssemblyStringTransformationRequired { get { return _ConfigurationProperty.IsAssemblyStringTransformationRequired; } }

		/// <summary>
		/// Gets a value indicating whether version verification is required for the configuration collection property.
		/// </summary>
		[DispId(10)]
		public bool IsVersionCheckRequired { get { return _ConfigurationProperty.IsVersionCheckRequired; } }

		/// <summary>
		/// Gets a <see cref="VallaRel.ComponentModel.TypeConverter">TypeConverter</see> that is associated with this ConfigurationProperty. This property is read-only.
		/// </summary>
		[DispId(11)]
		public VallaRel.ComponentModel.TypeConverter Converter { get { return (VallaRel.ComponentModel.TypeConverter)_ConfigurationProperty.Converter; } }

		/// <summary>
		/// Gets a validator that is associated with this ConfigurationProperty. This property is read-only.
		/// </summary>
		[DispId(12)]
		public ConfigurationValidatorBase Validator { get { return (ConfigurationValidatorBase)_ConfigurationProperty.Validator; } }

		#endregion

		#region Public Methods


		/// <summary>
		/// Returns a local copy of the property string value.
		/// </summary>
		[DispId(13)]
		public override string ToString()
		{
			return _ConfigurationProperty.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ConfigurationProperty">Object</see>.
		/// </summary>
		[DispId(14)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparison, so two wrappers over one property
			// compare equal even when the wrappers differ.
			return _ConfigurationProperty.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified <see cref="System.Object">Object</see> is equal to the current <see cref="VallaRel.Configuration.ConfigurationProperty">Object</see>.
		/// </summary>
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _ConfigurationProperty.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		[DispId(16)]
		public override int GetHashCode()
		{
			return _ConfigurationProperty.GetHashCode();
		}


		#endregion

		#region IClrObject Implementation

		/// <summary>
		/// Gets the type of the current VallaRel.Configuration.ConfigurationProperty.
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType to report the framework ConfigurationProperty type;
			// GetWrappedType returns this wrapper class.
			return (Type)_ConfigurationProperty.GetType();
		}

		/// <summary>
		/// Gets the type that wraps .NET instance of the object.
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets the underlying wrapped object (<see cref="System.Configuration.ConfigurationProperty">ConfigurationProperty</see>.)
		/// </summary>
		[DispId(19)]
		public object Unwrap()
		{
			return _ConfigurationProperty;
		}


		/// <summary>
		/// Returns a pointer to the unerlying wrapped object.
		/// </summary>
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ConfigurationProperty);
		}

		/// <summary>
		/// Gets the underlying wrapped .NET object cast to a ClrObject.
		/// </summary>
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject(_ConfigurationProperty);
		}

		#endregion
	}



}
