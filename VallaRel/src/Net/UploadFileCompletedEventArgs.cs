/*
 * Adapts the framework's upload-file completion arguments for script and late-bound callers. One
 * private field holds the framework instance. Constructors and implicit conversions move between
 * that instance, this wrapper and the generic ClrObject handle, and null maps to null in every
 * conversion. Each property and method forwards to the stored instance, and arguments that arrive
 * as wrappers or handles are unwrapped first so comparisons see the real objects. The DispId
 * numbers give each member a fixed late-bound identity, so reordering them changes which member
 * existing callers invoke.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
	/// <summary>
	/// Script-facing wrapper around upload-file completion arguments; members forward to the
	/// wrapped event args.
	/// </summary>
	public class UploadFileCompletedEventArgs: IClrObject
	{
		/// <summary>
		/// Assigned only by a constructor. Unwrap and the conversions return this same instance
		/// rather than a new one.
		/// </summary>
		private System.Net.UploadFileCompletedEventArgs _UploadFileCompletedEventArgs;

		/// <summary>
		/// A null argument is accepted as is, and every member then throws NullReferenceException
		/// on use.
		/// </summary>
		public UploadFileCompletedEventArgs(System.Net.UploadFileCompletedEventArgs uploadFileCompletedEventArgs) 
		{
			_UploadFileCompletedEventArgs = uploadFileCompletedEventArgs;
		}

		/// <summary>
		/// UnWrap casts to UploadFileCompletedEventArgs, so other completion argument types are
		/// rejected.
		/// </summary>
		public UploadFileCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs): this(VallaRel.Common.ClrUtils.UnWrap<System.Net.UploadFileCompletedEventArgs>(asynccompletedeventargs)){			
		}

		/// <summary>
		/// Null converts to null instead of to an empty wrapper.
		/// </summary>
		public static implicit operator UploadFileCompletedEventArgs(System.Net.UploadFileCompletedEventArgs uploadFileCompletedEventArgs) 
		{
			if (uploadFileCompletedEventArgs != null) return new UploadFileCompletedEventArgs(uploadFileCompletedEventArgs);
			return null;
		}

		public static implicit operator System.Net.UploadFileCompletedEventArgs(UploadFileCompletedEventArgs uploadFileCompletedEventArgs) 
		{
			if (uploadFileCompletedEventArgs != null) return uploadFileCompletedEventArgs._UploadFileCompletedEventArgs;
			return null;
		}

		public static implicit operator UploadFileCompletedEventArgs(ClrObject rObject) 
		{
			// The direct cast throws InvalidCastException if the handle holds a different type.
			if (rObject != null) return new UploadFileCompletedEventArgs((System.Net.UploadFileCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// The returned handle wraps the framework args, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(UploadFileCompletedEventArgs uploadFileCompletedEventArgs) 
		{
			if (uploadFileCompletedEventArgs != null) return VallaRel.Common.ClrUtils.AsClrObject(uploadFileCompletedEventArgs._UploadFileCompletedEventArgs);
			return null;
		}

		[DispId(0)]
		public ByteArray Result 
		{
			// The framework Result throws when the upload was cancelled or failed, so check
			// Cancelled and Error first.
			get { return (ByteArray)_UploadFileCompletedEventArgs.Result; }
		}

		/// <summary>
		/// True when the upload was cancelled before completing.
		/// </summary>
		[DispId(1)]
		public bool Cancelled 
		{
			get { return _UploadFileCompletedEventArgs.Cancelled; }
		}

		[DispId(2)]
		public System.Exception Error 
		{
			// Null when the upload ended without an exception.
			get { return (System.Exception)_UploadFileCompletedEventArgs.Error; }
		}

		[DispId(3)]
		public object UserState 
		{
			get { return _UploadFileCompletedEventArgs.UserState; }
		}

		[DispId(4)]
		public ClrObject UserState_ 
		{
			// Returns UserState as a generic handle for clients that cannot take a raw object.
			get { return VallaRel.Common.ClrUtils.AsClrObject(_UploadFileCompletedEventArgs.UserState); }
		}

		[DispId(5)]
		public override string ToString() 
		{
			return _UploadFileCompletedEventArgs.ToString();
		}

		/// <summary>
		/// The argument is unwrapped before comparing, so passing a wrapper or handle for the same
		/// args compares the underlying framework objects.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj) 
		{
			return _UploadFileCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj) 
		{
			return _UploadFileCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwards to the wrapped args so hash codes agree with both forwarding Equals overloads.
		/// </summary>
		[DispId(8)]
		public override int GetHashCode() 
		{
			return _UploadFileCompletedEventArgs.GetHashCode();
		}

		[DispId(9)]
		public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs() 
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_UploadFileCompletedEventArgs);
		}
		#region IClrObject support

		/// <summary>
		/// Hides object.GetType to report the wrapped framework type, while GetWrappedType gives
		/// the runtime type of this wrapper class.
		/// </summary>
		[DispId(10)]
		public new VallaRel.Type GetType() { return _UploadFileCompletedEventArgs.GetType(); }
		[DispId(11)]
		public System.Type GetWrappedType() { return base.GetType(); }
		[DispId(12)]
		public object Unwrap() { return _UploadFileCompletedEventArgs; }
		[DispId(13)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_UploadFileCompletedEventArgs); }
		[DispId(14)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_UploadFileCompletedEventArgs); }

		#endregion
	}
}
