/*
 * Wraps a System.Configuration.ConfigurationSettings instance behind IClrObject so it can move to
 * and from ClrObject form. The single field holds the framework object. The implicit conversions
 * pass between it, this wrapper and ClrObject, mapping null to null, while ToString, Equals and
 * GetHashCode forward to the wrapped object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	/// <summary>
	/// Summary description for ConfigurationSettings.
	/// </summary>
	public class ConfigurationSettings : IClrObject
	{
		/// <summary>
		/// The wrapped settings object; the constructor accepts null, in which case ToString,
		/// Equals and GetHashCode throw NullReferenceException.
		/// </summary>
		private System.Configuration.ConfigurationSettings _ConfigurationSettings;
		
		/// <summary>
		/// This is used for wrapping/unwrapping.
		/// </summary>
		/// <param name="configurationSettings">System.Configuration.ConfigurationSettings</param>
		public ConfigurationSettings(System.Configuration.ConfigurationSettings configurationSettings)
		{
			_ConfigurationSettings = configurationSettings;
		}

		/// <summary>
		/// Wrapp System.Configuration.ConfigurationSettings fully
		/// </summary>
		/// <param name="configurationSettings">System.Configuration.ConfigurationSettings</param>
		/// <returns>ConfigurationSettings</returns>
		public static implicit operator ConfigurationSettings(System.Configuration.ConfigurationSettings configurationSettings)
		{
			return configurationSettings == null ? null : new ConfigurationSettings(configurationSettings);
		}

		/// <summary>
		/// Unwrapp ConfigurationSettings into System.Configuration.ConfigurationSettings
		/// </summary>
		/// <param name="configurationSettings">ConfigurationSettings</param>
		/// <returns>System.Configuration.ConfigurationSettings</returns>
		public static implicit operator System.Configuration.ConfigurationSettings(ConfigurationSettings configurationSettings)
		{
			return configurationSettings == null ? null : configurationSettings._ConfigurationSettings;
		}

		/// <summary>
		/// Wrap a ClrObject to object ConfigurationSettings
		/// </summary>
		/// <param name="rObject"></param>
		/// <returns>ConfigurationSettings</returns>
		public static implicit operator ConfigurationSettings(ClrObject rObject)
		{
			// Throws InvalidCastException when the unwrapped object is not a
			// System.Configuration.ConfigurationSettings.
			return rObject == null ? null : new ConfigurationSettings((System.Configuration.ConfigurationSettings)ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Wrap a object ConfigurationSettings to ClrObject.
		/// </summary>
		/// <param name="configurationSettings"></param>
		/// <returns>ClrObject</returns>
		public static implicit operator ClrObject(ConfigurationSettings configurationSettings)
		{
			// Wraps the inner settings object, not this wrapper.
			return configurationSettings == null ? null : ClrUtils.AsClrObject(configurationSettings._ConfigurationSettings);
		}

		#region Wrapped ConfigurationSettings Code
		#region Overrides
		[DispId(0x00000000)]
		/// <summary>
		/// Returns string representation of this object
		/// </summary>
		public override string ToString()
		{
			return _ConfigurationSettings.ToString();
		}

		[DispId(0x00000001)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals
			// runs, so the result is decided by that object's Equals.
			return _ConfigurationSettings.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000002)]
		public bool Equals(ClrObject obj)
		{
			return _ConfigurationSettings.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000003)]
		public override int GetHashCode()
		{
			// Forwards to the wrapped object so the hash follows the same object that decides
			// Equals.
			return _ConfigurationSettings.GetHashCode();
		}
		#endregion

		#region Methods
		[DispId(0x00000004)]
		public Type GetType()
		{
			return (Type)_ConfigurationSettings.GetType();
		}

		[DispId(0x00000005)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's own type; GetType returns the wrapped object's type.
			return (Type)base.GetType();
		}

		[DispId(0x00000006)]
		public object Unwrap()
		{
			return _ConfigurationSettings;
		}

		[DispId(0x00000007)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ConfigurationSettings);
		}

		[DispId(0x00000008)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ConfigurationSettings);
		}
		#endregion
		#endregion
	}
}
