using System;
using System.Linq;
using System.ComponentModel;

using VallaRel.Common;

namespace VallaRel.Deployment.Application
{
	/// <summary>
	/// Wraps a System.Deployment CheckForUpdateCompletedEventArgs for scripting clients. Every
	/// member forwards to the held object, so a wrapper built around null throws on any member
	/// access.
	/// </summary>
	public class CheckForUpdateCompletedEventArgs : IClrObject
	{
		private System.Deployment.Application.CheckForUpdateCompletedEventArgs _CheckForUpdateCompletedEventArgs;
		public CheckForUpdateCompletedEventArgs(System.Deployment.Application.CheckForUpdateCompletedEventArgs checkForUpdateCompletedEventArgs)
		{
			this._CheckForUpdateCompletedEventArgs = checkForUpdateCompletedEventArgs;
		}
		/// <summary>
		/// Unwraps a generic async-completed wrapper; the object it holds must really be a
		/// CheckForUpdateCompletedEventArgs.
		/// </summary>
		public CheckForUpdateCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) :
		this(ClrUtils.UnWrap<System.Deployment.Application.CheckForUpdateCompletedEventArgs>(asynccompletedeventargs))
		{}
		/// <summary>
		/// Null maps to null in both directions, so a missing result stays null rather than
		/// becoming a wrapper around null.
		/// </summary>
		public static implicit operator CheckForUpdateCompletedEventArgs(System.Deployment.Application.CheckForUpdateCompletedEventArgs checkForUpdateCompletedEventArgs)
		{			return (checkForUpdateCompletedEventArgs != null) ? new CheckForUpdateCompletedEventArgs(checkForUpdateCompletedEventArgs) : (CheckForUpdateCompletedEventArgs)null;
		}
		public static implicit operator System.Deployment.Application.CheckForUpdateCompletedEventArgs(CheckForUpdateCompletedEventArgs checkForUpdateCompletedEventArgs)
		{			return (checkForUpdateCompletedEventArgs != null) ? checkForUpdateCompletedEventArgs._CheckForUpdateCompletedEventArgs : (System.Deployment.Application.CheckForUpdateCompletedEventArgs)null;
		}
		/// <summary>
		/// The cast fails if the ClrObject holds some other type.
		/// </summary>
		public static implicit operator CheckForUpdateCompletedEventArgs(ClrObject rObject)
		{			return (rObject != (ClrObject)null) ? new CheckForUpdateCompletedEventArgs((System.Deployment.Application.CheckForUpdateCompletedEventArgs)ClrUtils.UnwrapObject(rObject)) : (CheckForUpdateCompletedEventArgs)null;
		}
		public static implicit operator ClrObject(CheckForUpdateCompletedEventArgs checkForUpdateCompletedEventArgs)
		{			return (checkForUpdateCompletedEventArgs != null) ? ClrUtils.AsClrObject(checkForUpdateCompletedEventArgs._CheckForUpdateCompletedEventArgs) : (ClrObject)null;
		}

		/// <summary>
		/// Specifies whether an application update was detected. true if a new update exists for the current application; otherwise, false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool UpdateAvailable
		{
			// The wrapped System.Deployment event args may throw here if the check failed or was
			// cancelled, so read Error and Cancelled first.
			get
			{
				return this._CheckForUpdateCompletedEventArgs.UpdateAvailable;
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
				return this._CheckForUpdateCompletedEventArgs.AvailableVersion;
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
				return this._CheckForUpdateCompletedEventArgs.IsUpdateRequired;
			}
		}

		/// <summary>
		/// Gets the minimum application version required to receive available updates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Version MinimumRequiredVersion
		{
			get
			{
				return this._CheckForUpdateCompletedEventArgs.MinimumRequiredVersion;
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
				return this._CheckForUpdateCompletedEventArgs.UpdateSizeBytes;
			}
		}

		/// <summary>
		/// Gets a value indicating whether an asynchronous operation has been canceled. (Inherited from System.ComponentModel.AsyncCompletedEventArgs.)
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool Cancelled
		{
			get
			{
				return this._CheckForUpdateCompletedEventArgs.Cancelled;
			}
		}

		/// <summary>
		/// Gets a value indicating which error occurred during an asynchronous operation. (Inherited from System.ComponentModel.AsyncCompletedEventArgs.)
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Exception Error
		{
			get
			{
				// The cast to Exception adds nothing, because Error is already typed as Exception.
				return (Exception)this._CheckForUpdateCompletedEventArgs.Error;
			}
		}

		/// <summary>
		/// Gets the unique identifier for the asynchronous task. (Inherited from System.ComponentModel.AsyncCompletedEventArgs.)
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public object UserState
		{
			get
			{
				return this._CheckForUpdateCompletedEventArgs.UserState;
			}
		}
		/// <summary>
		/// Same value as UserState, but returned as a ClrObject so scripting clients can keep
		/// working with it through the wrapper API.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject UserState_
		{
			get
			{
				return ClrUtils.AsClrObject(this._CheckForUpdateCompletedEventArgs.UserState);
			}
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return this._CheckForUpdateCompletedEventArgs.ToString();
		}
		/// <summary>
		/// Unwraps the argument first, so a wrapper compares equal to its own unwrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			return this._CheckForUpdateCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(ClrObject obj)
		{			return this._CheckForUpdateCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns the hashCode for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			return this._CheckForUpdateCompletedEventArgs.GetHashCode();
		}
		/// <summary>
		/// Casts this instance as a AsyncCompletedEventArgs.
		/// </summary>
		/// <returns>This instance as a AsyncCompletedEventArgs.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(this._CheckForUpdateCompletedEventArgs);
		}
		/// <summary>
		/// Hides object.GetType so callers see the wrapped type; GetWrappedType returns this
		/// wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType()
		{
			return this._CheckForUpdateCompletedEventArgs.GetType();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType()
		{
			// base.GetType on this class returns the wrapper type, not the held object's type.
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap()
		{ return this._CheckForUpdateCompletedEventArgs;
		}
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._CheckForUpdateCompletedEventArgs);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._CheckForUpdateCompletedEventArgs);
		}
	}
}
