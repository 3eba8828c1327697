/*
 * Wraps a System.Configuration.ConfigurationElementProperty, which carries a validator, in the
 * same pattern as the other configuration wrappers. A private field keeps the inner instance. The
 * implicit conversions move between that instance, the wrapper and ClrObject, and they map null to
 * null. Members forward to the inner instance under fixed dispatch IDs.
 */
using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	public class ConfigurationElementProperty : IClrObject
	{
		private System.Configuration.ConfigurationElementProperty _ConfigurationElementProperty;


		public ConfigurationElementProperty(System.Configuration.ConfigurationElementProperty configurationElementProperty) => _ConfigurationElementProperty = configurationElementProperty;


		/// <summary>
		/// The library validator is cast to System.Configuration.ConfigurationValidatorBase before
		/// the inner property is built, so the inner constructor receives the System type.
		/// </summary>
		public ConfigurationElementProperty(ConfigurationValidatorBase validator) => _ConfigurationElementProperty = new System.Configuration.ConfigurationElementProperty((System.Configuration.ConfigurationValidatorBase)validator);


		public static implicit operator ConfigurationElementProperty(System.Configuration.ConfigurationElementProperty configurationElementProperty) { if (configurationElementProperty != null) return new ConfigurationElementProperty(configurationElementProperty); return null; }


		public static implicit operator System.Configuration.ConfigurationElementProperty(ConfigurationElementProperty configurationElementProperty) { if (configurationElementProperty != null) return configurationElementProperty._ConfigurationElementProperty; return null; }


		public static implicit operator ConfigurationElementProperty(ClrObject rObject) { if (rObject != null) return new ConfigurationElementProperty((System.Configuration.ConfigurationElementProperty)ClrUtils.UnwrapObject(rObject)); return null; }


		public static implicit operator ClrObject(ConfigurationElementProperty configurationElementProperty) { if (configurationElementProperty != null) return ClrUtils.AsClrObject(configurationElementProperty._ConfigurationElementProperty); return null; }


		/// <summary>
		/// Read-only, because the validator is chosen at construction; each read casts the inner
		/// validator back into the library's validator type.
		/// </summary>
		[DispId(0)]
		public ConfigurationValidatorBase Validator { get { return (ConfigurationValidatorBase)_ConfigurationElementProperty.Validator; } }


		[DispId(1)]
		public override string ToString() => _ConfigurationElementProperty.ToString();


		[DispId(2)]
		public override bool Equals(object obj) => _ConfigurationElementProperty.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(3)]
		public bool Equals(ClrObject obj) => _ConfigurationElementProperty.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(4)]
		public override int GetHashCode() => _ConfigurationElementProperty.GetHashCode();


		/// <summary>
		/// Returns the wrapped property's type rather than this wrapper's type; GetWrappedType,
		/// which calls base.GetType, reports the wrapper itself.
		/// </summary>
		[DispId(5)]
		public Type GetType() => (Type)_ConfigurationElementProperty.GetType();


		[DispId(6)]
		public Type GetWrappedType() => (Type)base.GetType();


		[DispId(7)]
		public object Unwrap() => _ConfigurationElementProperty;


		[DispId(8)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConfigurationElementProperty);


		[DispId(9)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConfigurationElementProperty);
	}

}
