/*
 * Exposes a System.EnterpriseServices.RegistrationConfig through IClrObject. Its settable
 * properties read from and write into the one held framework object. Because that object is shared
 * by reference, values set here are the ones seen by any code holding the unwrapped instance.
 * Implicit operators convert between the wrapper, the framework type and ClrObject, and they keep
 * null as null.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
	public class RegistrationConfig : IClrObject
	{
		/// <summary>
		/// The single piece of state, dereferenced by every member without a null check.
		/// </summary>
		private System.EnterpriseServices.RegistrationConfig _RegistrationConfig;
		/// <summary>
		/// Stores the caller's object itself, so property sets through this wrapper change that
		/// same object.
		/// </summary>
		public RegistrationConfig(System.EnterpriseServices.RegistrationConfig registrationConfig)
		{
			this._RegistrationConfig = registrationConfig;
		}
		public RegistrationConfig()
		{
			this._RegistrationConfig = new System.EnterpriseServices.RegistrationConfig();
		}
		/// <summary>
		/// Wraps afresh on each conversion, so separate conversions produce separate wrappers over
		/// one shared configuration.
		/// </summary>
		public static implicit operator RegistrationConfig(System.EnterpriseServices.RegistrationConfig registrationConfig)
		{
			RegistrationConfig result;
			if (registrationConfig != null)
			{
				result = new RegistrationConfig(registrationConfig);
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator System.EnterpriseServices.RegistrationConfig(RegistrationConfig registrationConfig)
		{
			System.EnterpriseServices.RegistrationConfig result;
			if (registrationConfig != null)
			{
				result = registrationConfig._RegistrationConfig;
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// After ClrUtils.UnwrapObject, the explicit cast fails with InvalidCastException on a
		/// non-null object of the wrong type.
		/// </summary>
		public static implicit operator RegistrationConfig(ClrObject rObject)
		{
			RegistrationConfig result;
			if (rObject != null)
			{
				result = new RegistrationConfig((System.EnterpriseServices.RegistrationConfig)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator ClrObject(RegistrationConfig registrationConfig)
		{
			ClrObject result;
			if (registrationConfig != null)
			{
				result = ClrUtils.AsClrObject(registrationConfig._RegistrationConfig);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Dispatch ids start at 0 and follow declaration order, so their order here fixes the
		/// numbering COM callers see.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public string AssemblyFile
		{
			get
			{
				return this._RegistrationConfig.AssemblyFile;
			}
			// Passes the value straight to the framework setter. The wrapper does no path
			// checking.
			set
			{
				this._RegistrationConfig.AssemblyFile = value;
			}
		}
		/// <summary>
		/// Uses the framework InstallationFlags enum directly rather than a wrapper type, so values
		/// pass through unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		public System.EnterpriseServices.InstallationFlags InstallationFlags
		{
			get
			{
				return this._RegistrationConfig.InstallationFlags;
			}
			set
			{
				this._RegistrationConfig.InstallationFlags = value;
			}
		}
		[global::System.Runtime.InteropServices.DispId(2)]
		public string Application
		{
			get
			{
				return this._RegistrationConfig.Application;
			}
			set
			{
				this._RegistrationConfig.Application = value;
			}
		}
		[global::System.Runtime.InteropServices.DispId(3)]
		public string TypeLibrary
		{
			get
			{
				return this._RegistrationConfig.TypeLibrary;
			}
			set
			{
				this._RegistrationConfig.TypeLibrary = value;
			}
		}
		/// <summary>
		/// Like the other strings, the value is forwarded without trimming or a null check.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(4)]
		public string Partition
		{
			get
			{
				return this._RegistrationConfig.Partition;
			}
			set
			{
				this._RegistrationConfig.Partition = value;
			}
		}
		[global::System.Runtime.InteropServices.DispId(5)]
		public string ApplicationRootDirectory
		{
			get
			{
				return this._RegistrationConfig.ApplicationRootDirectory;
			}
			set
			{
				this._RegistrationConfig.ApplicationRootDirectory = value;
			}
		}
		[global::System.Runtime.InteropServices.DispId(6)]
		public override string ToString()
		{
			return this._RegistrationConfig.ToString();
		}
		/// <summary>
		/// The argument is unwrapped by ClrUtils.UnwrapObject before the framework Equals decides
		/// equality.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			return this._RegistrationConfig.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._RegistrationConfig.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(9)]
		public override int GetHashCode()
		{
			return this._RegistrationConfig.GetHashCode();
		}
		/// <summary>
		/// Hides object.GetType and returns the held configuration's type. GetWrappedType returns
		/// this wrapper's type via base.GetType().
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(10)]
		public new Type GetType()
		{
			return this._RegistrationConfig.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			return this._RegistrationConfig;
		}
		[global::System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._RegistrationConfig);
		}
		[global::System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._RegistrationConfig);
		}
	}
}
