/*
 * Wraps the framework RegistryProxy, giving dispatch access to the standard root keys and to
 * reading and writing values by full key path. The wrapper can only adopt an existing proxy,
 * either through its single constructor or through the implicit operators, which map null to null.
 * Value arguments pass through ClrUtils.UnwrapObject before they reach the registry. The ClrObject
 * overload of GetValue also wraps the value it reads back, so callers can work with plain objects
 * or ClrObject handles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

using Microsoft.VisualBasic.MyServices.Internal;
using Microsoft.VisualBasic;
namespace VallaRel.VisualBasic.MyServices
{
	public class RegistryProxy : IClrObject
	{
		/// <summary>
		/// The framework proxy that every registry member forwards to.
		/// </summary>
		private Microsoft.VisualBasic.MyServices.RegistryProxy _RegistryProxy;
		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_RegistryProxy);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RegistryProxy);
		}

		public RegistryProxy(Microsoft.VisualBasic.MyServices.RegistryProxy registryProxy)
		{
			// Adopts the given proxy as is; this class has no constructor that creates a proxy of
			// its own.
			_RegistryProxy = registryProxy;
		}

		public static implicit operator RegistryProxy(Microsoft.VisualBasic.MyServices.RegistryProxy registryProxy)
		{
			if (registryProxy is object)
			{
				return new RegistryProxy(registryProxy);
			}

			return null;
		}

		public static implicit operator Microsoft.VisualBasic.MyServices.RegistryProxy(RegistryProxy registryProxy)
		{
			if (registryProxy is object)
			{
				return registryProxy._RegistryProxy;
			}

			return null;
		}

		public static implicit operator RegistryProxy(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// A ClrObject that holds anything other than a framework RegistryProxy fails this
				// cast with InvalidCastException.
				return new RegistryProxy((Microsoft.VisualBasic.MyServices.RegistryProxy)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(RegistryProxy registryProxy)
		{
			if (registryProxy is object)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(registryProxy._RegistryProxy);
			}

			return null;
		}

		/// <summary>
		/// Each root key is converted to the VallaRel key wrapper on every read, so two reads give
		/// two distinct wrapper objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Win32.RegistryKey CurrentUser
		{
			get
			{
				return (VallaRel.Win32.RegistryKey)_RegistryProxy.CurrentUser;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Win32.RegistryKey LocalMachine
		{
			get
			{
				return (VallaRel.Win32.RegistryKey)_RegistryProxy.LocalMachine;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Win32.RegistryKey ClassesRoot
		{
			get
			{
				return (VallaRel.Win32.RegistryKey)_RegistryProxy.ClassesRoot;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Win32.RegistryKey Users
		{
			get
			{
				return (VallaRel.Win32.RegistryKey)_RegistryProxy.Users;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Win32.RegistryKey PerformanceData
		{
			get
			{
				// Exposes the performance counter root key, which holds live performance data
				// rather than stored settings.
				return (VallaRel.Win32.RegistryKey)_RegistryProxy.PerformanceData;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Win32.RegistryKey CurrentConfig
		{
			get
			{
				return (VallaRel.Win32.RegistryKey)_RegistryProxy.CurrentConfig;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object GetValue(string keyName, string valueName, object defaultValue)
		{
			// keyName must start with a root key name, for example
			// HKEY_CURRENT_USER\Software\Demo. defaultValue comes back when the key exists but
			// valueName does not, while a missing key gives null.
			return _RegistryProxy.GetValue(keyName, valueName, VallaRel.Common.ClrUtils.UnwrapObject(defaultValue));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject GetValue(string keyName, string valueName, ClrObject defaultValue)
		{
			// Same lookup as the object overload, except that the value read back is wrapped by
			// ClrUtils.AsClrObject.
			return VallaRel.Common.ClrUtils.AsClrObject(_RegistryProxy.GetValue(keyName, valueName, VallaRel.Common.ClrUtils.UnwrapObject(defaultValue)));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void SetValue(string keyName, string valueName, object value)
		{
			// The framework creates the key if it is missing. Without a valueKind, the stored type
			// follows the value's runtime type, so an int is stored as DWord and a string as
			// String.
			_RegistryProxy.SetValue(keyName, valueName, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void SetValue(string keyName, string valueName, ClrObject value)
		{
			_RegistryProxy.SetValue(keyName, valueName, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void SetValue(string keyName, string valueName, object value, Microsoft.Win32.RegistryValueKind valueKind)
		{
			// valueKind forces the stored registry type, and the framework throws
			// ArgumentException if the unwrapped value cannot be stored as that kind.
			_RegistryProxy.SetValue(keyName, valueName, VallaRel.Common.ClrUtils.UnwrapObject(value), valueKind);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void SetValue(string keyName, string valueName, ClrObject value, Microsoft.Win32.RegistryValueKind valueKind)
		{
			_RegistryProxy.SetValue(keyName, valueName, VallaRel.Common.ClrUtils.UnwrapObject(value), valueKind);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public override string ToString()
		{
			return _RegistryProxy.ToString();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject before the held proxy
			// compares itself with it.
			return _RegistryProxy.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _RegistryProxy.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			return _RegistryProxy.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType()
		{
			return _RegistryProxy.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class's own runtime type, because base.GetType is
			// object.GetType.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public object Unwrap()
		{
			// Returns the held proxy itself, not a new instance.
			return _RegistryProxy;
		}
	}
}
