using System;

using VallaRel.Common;

namespace VallaRel.Deployment.Application
{
	/// <summary>
	/// Wraps the synchronous UpdateCheckInfo result. There is no async-completed constructor
	/// because this type is not event args.
	/// </summary>
	public class UpdateCheckInfo : IClrObject
	{
		private System.Deployment.Application.UpdateCheckInfo _UpdateCheckInfo;
		public UpdateCheckInfo(System.Deployment.Application.UpdateCheckInfo updateCheckInfo)
		{
			this._UpdateCheckInfo = updateCheckInfo;
		}
		/// <summary>
		/// Null stays null in both directions.
		/// </summary>
		public static implicit operator UpdateCheckInfo(System.Deployment.Application.UpdateCheckInfo updateCheckInfo)
		{			return (updateCheckInfo != null) ? new UpdateCheckInfo(updateCheckInfo) : (UpdateCheckInfo)null;
		}
		public static implicit operator System.Deployment.Application.UpdateCheckInfo(UpdateCheckInfo updateCheckInfo)
		{			return (updateCheckInfo != null) ? updateCheckInfo._UpdateCheckInfo : (System.Deployment.Application.UpdateCheckInfo)null;
		}
		/// <summary>
		/// The ClrObject must hold an UpdateCheckInfo, or the cast throws.
		/// </summary>
		public static implicit operator UpdateCheckInfo(ClrObject rObject)
		{			return (rObject != (ClrObject)null) ? new UpdateCheckInfo((System.Deployment.Application.UpdateCheckInfo)ClrUtils.UnwrapObject(rObject)) : (UpdateCheckInfo)null;
		}
		public static implicit operator ClrObject(UpdateCheckInfo updateCheckInfo)
		{			return (updateCheckInfo != null) ? ClrUtils.AsClrObject(updateCheckInfo._UpdateCheckInfo) : (ClrObject)null;
		}

		/// <summary>
		/// Specifies whether an application update was detected. true if a new update exists for the current application; otherwise, false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool UpdateAvailable
		{
			get
			{
				return this._UpdateCheckInfo.UpdateAvailable;
			}
		}

		/// <summary>
		/// Gets the version of the application currently available on the update server.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Version AvailableVersion
		{
			get
			{
				return this._UpdateCheckInfo.AvailableVersion;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the available update is required.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsUpdateRequired
		{
			get
			{
				return this._UpdateCheckInfo.IsUpdateRequired;
			}
		}

		/// <summary>
		/// Gets the minimum application version required to receive available updates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Version MinimumRequiredVersion
		{
			// The held object may return null here when no minimum version is set.
			get
			{
				return this._UpdateCheckInfo.MinimumRequiredVersion;
			}
		}

		/// <summary>
		/// Gets the size of the available update in bytes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public long UpdateSizeBytes
		{
			get
			{
				return this._UpdateCheckInfo.UpdateSizeBytes;
			}
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return this._UpdateCheckInfo.ToString();
		}
		/// <summary>
		/// The argument is unwrapped before comparing, so a wrapper equals its raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			return this._UpdateCheckInfo.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{			return this._UpdateCheckInfo.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns the hashCode for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return this._UpdateCheckInfo.GetHashCode();
		}
		/// <summary>
		/// Hides object.GetType to report the held type; GetWrappedType reports the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public new Type GetType()
		{
			return this._UpdateCheckInfo.GetType();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{ return this._UpdateCheckInfo;
		}
		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._UpdateCheckInfo);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._UpdateCheckInfo);
		}
	}
}
