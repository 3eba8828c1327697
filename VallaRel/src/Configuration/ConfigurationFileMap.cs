/*
 * Wraps a System.Configuration.ConfigurationFileMap for dispatch callers, either around an
 * existing map or around a new one from the parameterless or file-name constructor. All members
 * forward to that held map. Setting MachineConfigFilename through the wrapper therefore changes
 * the same map that the implicit conversion later hands to
 * ConfigurationManager.OpenMappedMachineConfiguration. The conversion operators turn null into
 * null in every direction.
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
	public class ConfigurationFileMap : IClrObject {
		/// <summary>
		/// Shared with whoever supplied it to the wrapping constructor; the wrapper keeps the
		/// reference and never copies the map.
		/// </summary>
		private System.Configuration.ConfigurationFileMap _ConfigurationFileMap;
		
		public ConfigurationFileMap(System.Configuration.ConfigurationFileMap configurationFileMap) {
			_ConfigurationFileMap = configurationFileMap;
		}
		public ConfigurationFileMap() {
			_ConfigurationFileMap = new System.Configuration.ConfigurationFileMap();
		}
		public ConfigurationFileMap(string machineConfigFilename) {
			// Creates a new framework map whose MachineConfigFilename starts as the given name.
			_ConfigurationFileMap = new System.Configuration.ConfigurationFileMap(machineConfigFilename);
		}


		public static implicit operator ConfigurationFileMap(System.Configuration.ConfigurationFileMap	configurationFileMap) {
			if (configurationFileMap != null) {
				return new ConfigurationFileMap(configurationFileMap);
			}
			return null;
		}

		public static implicit operator System.Configuration.ConfigurationFileMap(	ConfigurationFileMap	configurationFileMap) {
			if (configurationFileMap != null) {
				return configurationFileMap._ConfigurationFileMap;
			}
			return null;
		}
		public static implicit operator ConfigurationFileMap(ClrObject	rObject) {
			if (rObject != null) {
				// Casts the unwrapped object directly, so a ClrObject holding a different type
				// throws InvalidCastException instead of giving null.
				return new ConfigurationFileMap((System.Configuration.ConfigurationFileMap)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(	ConfigurationFileMap	configurationFileMap) {
			if (configurationFileMap != null) {
				return ClrUtils.AsClrObject(configurationFileMap._ConfigurationFileMap);
			}
			return null;
		}


		[System.Runtime.InteropServices.DispId(0)]
		public string MachineConfigFilename { get { return _ConfigurationFileMap.MachineConfigFilename; } set { _ConfigurationFileMap.MachineConfigFilename = value; } }
		[System.Runtime.InteropServices.DispId(1)]
		public object Clone() => _ConfigurationFileMap.Clone();
		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject Clone_() => ClrUtils.AsClrObject(_ConfigurationFileMap.Clone());
		[System.Runtime.InteropServices.DispId(3)]
		public override String ToString() => _ConfigurationFileMap.ToString();
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj) => _ConfigurationFileMap.Equals(ClrUtils.UnwrapObject(obj));
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj) => _ConfigurationFileMap.Equals(ClrUtils.UnwrapObject(obj));
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode() => _ConfigurationFileMap.GetHashCode();
		[System.Runtime.InteropServices.DispId(7)]
		public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_ConfigurationFileMap);
		/// <summary>
		/// Reports the wrapped map's runtime type, not this wrapper's; GetWrappedType gives the
		/// wrapper's type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetType() => _ConfigurationFileMap.GetType();
		[System.Runtime.InteropServices.DispId(9)]
		public Type GetWrappedType() => base.GetType();
		[System.Runtime.InteropServices.DispId(10)]
		public object Unwrap() => _ConfigurationFileMap;
		[System.Runtime.InteropServices.DispId(11)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConfigurationFileMap);
		[System.Runtime.InteropServices.DispId(12)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConfigurationFileMap);
	}
}
