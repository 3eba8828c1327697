using System;
using System.Linq;
using System.ComponentModel;

using VallaRel.Common;

namespace VallaRel.Deployment.Application
{
	/// <summary>
	/// Wraps a System.Deployment DownloadFileGroupCompletedEventArgs for scripting clients; all
	/// members forward to the held object, so a null-backed wrapper throws on access.
	/// </summary>
	public class DownloadFileGroupCompletedEventArgs : IClrObject
	{
		private System.Deployment.Application.DownloadFileGroupCompletedEventArgs _DownloadFileGroupCompletedEventArgs;
		public DownloadFileGroupCompletedEventArgs(System.Deployment.Application.DownloadFileGroupCompletedEventArgs downloadFileGroupCompletedEventArgs)
		{
			this._DownloadFileGroupCompletedEventArgs = downloadFileGroupCompletedEventArgs;
		}
		/// <summary>
		/// The async-completed wrapper passed in must hold a DownloadFileGroupCompletedEventArgs.
		/// </summary>
		public DownloadFileGroupCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) :
		this(ClrUtils.UnWrap<System.Deployment.Application.DownloadFileGroupCompletedEventArgs>(asynccompletedeventargs))
		{}
		/// <summary>
		/// Null converts to null in both directions instead of to a wrapper around null.
		/// </summary>
		public static implicit operator DownloadFileGroupCompletedEventArgs(System.Deployment.Application.DownloadFileGroupCompletedEventArgs downloadFileGroupCompletedEventArgs)
		{			return (downloadFileGroupCompletedEventArgs != null) ? new DownloadFileGroupCompletedEventArgs(downloadFileGroupCompletedEventArgs) : (DownloadFileGroupCompletedEventArgs)null;
		}
		public static implicit operator System.Deployment.Application.DownloadFileGroupCompletedEventArgs(DownloadFileGroupCompletedEventArgs downloadFileGroupCompletedEventArgs)
		{			return (downloadFileGroupCompletedEventArgs != null) ? downloadFileGroupCompletedEventArgs._DownloadFileGroupCompletedEventArgs : (System.Deployment.Application.DownloadFileGroupCompletedEventArgs)null;
		}
		/// <summary>
		/// Throws an invalid-cast error if the ClrObject holds another type.
		/// </summary>
		public static implicit operator DownloadFileGroupCompletedEventArgs(ClrObject rObject)
		{			return (rObject != (ClrObject)null) ? new DownloadFileGroupCompletedEventArgs((System.Deployment.Application.DownloadFileGroupCompletedEventArgs)ClrUtils.UnwrapObject(rObject)) : (DownloadFileGroupCompletedEventArgs)null;
		}
		public static implicit operator ClrObject(DownloadFileGroupCompletedEventArgs downloadFileGroupCompletedEventArgs)
		{			return (downloadFileGroupCompletedEventArgs != null) ? ClrUtils.AsClrObject(downloadFileGroupCompletedEventArgs._DownloadFileGroupCompletedEventArgs) : (ClrObject)null;
		}

		/// <summary>
		/// Gets the name of the file group that completed a download operation.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Group
		{
			// Group names the file group whose download finished, whether it succeeded, failed or
			// was cancelled.
			get
			{
				return this._DownloadFileGroupCompletedEventArgs.Group;
			}
		}

		/// <summary>
		/// Gets a value indicating whether an asynchronous operation has been canceled. (Inherited from System.ComponentModel.AsyncCompletedEventArgs.)
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool Cancelled
		{
			get
			{
				return this._DownloadFileGroupCompletedEventArgs.Cancelled;
			}
		}

		/// <summary>
		/// Gets a value indicating which error occurred during an asynchronous operation. (Inherited from System.ComponentModel.AsyncCompletedEventArgs.)
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Exception Error
		{
			get
			{
				return (Exception)this._DownloadFileGroupCompletedEventArgs.Error;
			}
		}

		/// <summary>
		/// Gets the unique identifier for the asynchronous task. (Inherited from System.ComponentModel.AsyncCompletedEventArgs.)
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public object UserState
		{
			get
			{
				return this._DownloadFileGroupCompletedEventArgs.UserState;
			}
		}
		/// <summary>
		/// The user state from UserState, returned as a ClrObject so clients stay inside the
		/// wrapper API.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject UserState_
		{
			get
			{
				return ClrUtils.AsClrObject(this._DownloadFileGroupCompletedEventArgs.UserState);
			}
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
			return this._DownloadFileGroupCompletedEventArgs.ToString();
		}
		/// <summary>
		/// Compares against the unwrapped argument, so wrapper and raw object compare equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
			return this._DownloadFileGroupCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{			return this._DownloadFileGroupCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Returns the hashCode for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
			return this._DownloadFileGroupCompletedEventArgs.GetHashCode();
		}
		/// <summary>
		/// Casts this instance as a AsyncCompletedEventArgs.
		/// </summary>
		/// <returns>This instance as a AsyncCompletedEventArgs.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(this._DownloadFileGroupCompletedEventArgs);
		}
		/// <summary>
		/// Reports the held object's type; GetWrappedType gives this wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public new Type GetType()
		{
			return this._DownloadFileGroupCompletedEventArgs.GetType();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{ return this._DownloadFileGroupCompletedEventArgs;
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._DownloadFileGroupCompletedEventArgs);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._DownloadFileGroupCompletedEventArgs);
		}
	}
}
