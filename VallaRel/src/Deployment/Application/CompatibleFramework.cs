using System;

using VallaRel.Common;

namespace VallaRel.Deployment.Application
{
	/// <summary>
	/// Wraps one CompatibleFramework entry for scripting clients; every member forwards to the held
	/// object.
	/// </summary>
	public class CompatibleFramework : IClrObject
	{
		private System.Deployment.Application.CompatibleFramework _CompatibleFramework;
		public CompatibleFramework(System.Deployment.Application.CompatibleFramework compatibleFramework)
		{
			this._CompatibleFramework = compatibleFramework;
		}
		/// <summary>
		/// Null converts to null both ways rather than to a wrapper around null.
		/// </summary>
		public static implicit operator CompatibleFramework(System.Deployment.Application.CompatibleFramework compatibleFramework)
		{			return (compatibleFramework != null) ? new CompatibleFramework(compatibleFramework) : (CompatibleFramework)null;
		}
		public static implicit operator System.Deployment.Application.CompatibleFramework(CompatibleFramework compatibleFramework)
		{			return (compatibleFramework != null) ? compatibleFramework._CompatibleFramework : (System.Deployment.Application.CompatibleFramework)null;
		}
		/// <summary>
		/// The ClrObject must hold a CompatibleFramework, or the cast throws.
		/// </summary>
		public static implicit operator CompatibleFramework(ClrObject rObject)
		{			return (rObject != (ClrObject)null) ? new CompatibleFramework((System.Deployment.Application.CompatibleFramework)ClrUtils.UnwrapObject(rObject)) : (CompatibleFramework)null;
		}
		public static implicit operator ClrObject(CompatibleFramework compatibleFramework)
		{			return (compatibleFramework != null) ? ClrUtils.AsClrObject(compatibleFramework._CompatibleFramework) : (ClrObject)null;
		}

		/// <summary>
		/// Gets the minimum version of the common language runtime required to run the application in the XML configuration (.exe.config) file.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string SupportedRuntime
		{
			get
			{
				return this._CompatibleFramework.SupportedRuntime;
			}
		}

		/// <summary>
		/// Gets the version of the profile required to run the application in the XML configuration (.exe.config) file.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string Profile
		{
			// Profile may be null when the entry names no profile.
			get
			{
				return this._CompatibleFramework.Profile;
			}
		}

		/// <summary>
		/// Gets the version of the .NET Framework targeted by the application in the XML configuration (.exe.config) file.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string TargetVersion
		{
			get
			{
				return this._CompatibleFramework.TargetVersion;
			}
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString()
		{
			return this._CompatibleFramework.ToString();
		}
		/// <summary>
		/// Unwraps the argument before comparing, so wrapper and raw object compare equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj)
		{
			return this._CompatibleFramework.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj)
		{			return this._CompatibleFramework.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns the hashCode for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			return this._CompatibleFramework.GetHashCode();
		}
		/// <summary>
		/// Hides object.GetType to report the held type; GetWrappedType reports the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public new Type GetType()
		{
			return this._CompatibleFramework.GetType();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap()
		{ return this._CompatibleFramework;
		}
		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._CompatibleFramework);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._CompatibleFramework);
		}
	}
}
