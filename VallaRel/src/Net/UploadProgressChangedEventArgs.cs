/*
 * Wraps a System.Net.UploadProgressChangedEventArgs so dispatch callers can read the byte counts,
 * percentage and user state of an upload progress report. Every property is read-only and reads
 * through to the wrapped instance, so the wrapper holds no state of its own. The implicit
 * operators convert between the wrapper, the System type and ClrObject, and map null to null.
 * AsProgressChangedEventArgs hands out the same instance under its base-class wrapper.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
	public class UploadProgressChangedEventArgs: IClrObject
	{
		/// <summary>
		/// The wrapped event data, which is only read after construction.
		/// </summary>
		private System.Net.UploadProgressChangedEventArgs _UploadProgressChangedEventArgs;

		public UploadProgressChangedEventArgs(System.Net.UploadProgressChangedEventArgs uploadProgressChangedEventArgs) 
		{
			_UploadProgressChangedEventArgs = uploadProgressChangedEventArgs;
		}

		/// <summary>
		/// Unwraps a base-class wrapper to the System type, then chains to the wrapping
		/// constructor.
		/// </summary>
		public UploadProgressChangedEventArgs(VallaRel.ComponentModel.ProgressChangedEventArgs progresschangedeventargs): this(VallaRel.Common.ClrUtils.UnWrap<System.Net.UploadProgressChangedEventArgs>(progresschangedeventargs)){			
		}

		public static implicit operator UploadProgressChangedEventArgs(System.Net.UploadProgressChangedEventArgs uploadProgressChangedEventArgs) 
		{
			if (uploadProgressChangedEventArgs != null) return new UploadProgressChangedEventArgs(uploadProgressChangedEventArgs);
			return null;
		}

		public static implicit operator System.Net.UploadProgressChangedEventArgs(UploadProgressChangedEventArgs uploadProgressChangedEventArgs) 
		{
			if (uploadProgressChangedEventArgs != null) return uploadProgressChangedEventArgs._UploadProgressChangedEventArgs;
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the unwrapped object is of another type.
		/// </summary>
		public static implicit operator UploadProgressChangedEventArgs(ClrObject rObject) 
		{
			if (rObject != null) return new UploadProgressChangedEventArgs((System.Net.UploadProgressChangedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(UploadProgressChangedEventArgs uploadProgressChangedEventArgs) 
		{
			if (uploadProgressChangedEventArgs != null) return VallaRel.Common.ClrUtils.AsClrObject(uploadProgressChangedEventArgs._UploadProgressChangedEventArgs);
			return null;
		}

		/// <summary>
		/// Dispatch ids run from 0 to 16 in declaration order. The received and sent counts below
		/// all read the same wrapped report.
		/// </summary>
		[DispId(0)]
		public long BytesReceived 
		{
			get { return _UploadProgressChangedEventArgs.BytesReceived; }
		}

		[DispId(1)]
		public long TotalBytesToReceive 
		{
			get { return _UploadProgressChangedEventArgs.TotalBytesToReceive; }
		}

		[DispId(2)]
		public long BytesSent 
		{
			get { return _UploadProgressChangedEventArgs.BytesSent; }
		}

		[DispId(3)]
		public long TotalBytesToSend 
		{
			get { return _UploadProgressChangedEventArgs.TotalBytesToSend; }
		}

		[DispId(4)]
		public int ProgressPercentage 
		{
			get { return _UploadProgressChangedEventArgs.ProgressPercentage; }
		}

		/// <summary>
		/// UserState is offered as the raw object here, and as a ClrObject through UserState_.
		/// </summary>
		[DispId(5)]
		public object UserState 
		{
			get { return _UploadProgressChangedEventArgs.UserState; }
		}

		[DispId(6)]
		public ClrObject UserState_ 
		{
			get { return VallaRel.Common.ClrUtils.AsClrObject(_UploadProgressChangedEventArgs.UserState); }
		}

		[DispId(7)]
		public override string ToString() 
		{
			return _UploadProgressChangedEventArgs.ToString();
		}

		/// <summary>
		/// Unwraps the argument first so the System type's own Equals decides. GetHashCode forwards
		/// as well, which keeps the two consistent.
		/// </summary>
		[DispId(8)]
		public override bool Equals(object obj) 
		{
			return _UploadProgressChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public bool Equals(ClrObject obj) 
		{
			return _UploadProgressChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public override int GetHashCode() 
		{
			return _UploadProgressChangedEventArgs.GetHashCode();
		}

		[DispId(11)]
		public VallaRel.ComponentModel.ProgressChangedEventArgs AsProgressChangedEventArgs() 
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ProgressChangedEventArgs>(_UploadProgressChangedEventArgs);
		}
		#region IClrObject support

		/// <summary>
		/// Hides object.GetType and reports the wrapped event data's type, converted to
		/// VallaRel.Type.
		/// </summary>
		[DispId(12)]
		public new VallaRel.Type GetType() { return _UploadProgressChangedEventArgs.GetType(); }
		/// <summary>
		/// base.GetType is object.GetType on the wrapper, so this returns the wrapper's own runtime
		/// type.
		/// </summary>
		[DispId(13)]
		public System.Type GetWrappedType() { return base.GetType(); }
		[DispId(14)]
		public object Unwrap() { return _UploadProgressChangedEventArgs; }
		[DispId(15)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_UploadProgressChangedEventArgs); }
		[DispId(16)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_UploadProgressChangedEventArgs); }

		#endregion
	}
}
