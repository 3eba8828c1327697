/*
 * Wraps a System.Configuration.ConfigurationLocation, and the only constructor takes an existing
 * framework instance. Path and OpenConfiguration read from that instance. The equality and hash
 * members forward to it after unwrapping their argument. The conversion operators move between
 * wrapper, framework type and ClrObject, keeping null as null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Reflection.Context;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Web.Configuration;
using VallaRel.Configuration; 

namespace VallaRel.Configuration {
	public class ConfigurationLocation : IClrObject {
		/// <summary>
		/// Used by every forwarding member without a null check, so a wrapper around null throws
		/// NullReferenceException from most calls.
		/// </summary>
		private System.Configuration.ConfigurationLocation _ConfigurationLocation;
		
		public ConfigurationLocation(System.Configuration.ConfigurationLocation configurationLocation) {
			_ConfigurationLocation = configurationLocation;
		}


		public static implicit operator ConfigurationLocation(System.Configuration.ConfigurationLocation	configurationLocation) {
			if (configurationLocation != null) {
				return new ConfigurationLocation(configurationLocation);
			}
			return null;
		}

		public static implicit operator System.Configuration.ConfigurationLocation(	ConfigurationLocation	configurationLocation) {
			if (configurationLocation != null) {
				return configurationLocation._ConfigurationLocation;
			}
			return null;
		}
		public static implicit operator ConfigurationLocation(ClrObject	rObject) {
			if (rObject != null) {
				// A direct cast: a ClrObject whose unwrapped value is some other type throws
				// InvalidCastException here.
				return new ConfigurationLocation((System.Configuration.ConfigurationLocation)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(	ConfigurationLocation	configurationLocation) {
			if (configurationLocation != null) {
				return ClrUtils.AsClrObject(configurationLocation._ConfigurationLocation);
			}
			return null;
		}


		[System.Runtime.InteropServices.DispId(0)]
		public string Path => _ConfigurationLocation.Path;
		[System.Runtime.InteropServices.DispId(1)]
		public Configuration OpenConfiguration() => (Configuration)_ConfigurationLocation.OpenConfiguration();
		[System.Runtime.InteropServices.DispId(2)]
		public override String ToString() => _ConfigurationLocation.ToString();
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj) => _ConfigurationLocation.Equals(ClrUtils.UnwrapObject(obj));
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) => _ConfigurationLocation.Equals(ClrUtils.UnwrapObject(obj));
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() => _ConfigurationLocation.GetHashCode();
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType() => _ConfigurationLocation.GetType();
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() => base.GetType();
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap() => _ConfigurationLocation;
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConfigurationLocation);
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConfigurationLocation);
	}
}
