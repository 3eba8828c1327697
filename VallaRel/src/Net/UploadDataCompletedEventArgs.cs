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
	/// Script-facing wrapper around upload-data completion arguments; members forward to the
	/// wrapped event args.
	/// </summary>
	public class UploadDataCompletedEventArgs: IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never reassigned. Every member reads through it, and
		/// Unwrap and the conversions hand out this same instance.
		/// </summary>
		private System.Net.UploadDataCompletedEventArgs _UploadDataCompletedEventArgs;

		/// <summary>
		/// There is no null check, so a null argument gives a wrapper whose members throw
		/// NullReferenceException when used.
		/// </summary>
		public UploadDataCompletedEventArgs(System.Net.UploadDataCompletedEventArgs uploadDataCompletedEventArgs) 
		{
			_UploadDataCompletedEventArgs = uploadDataCompletedEventArgs;
		}

		/// <summary>
		/// UnWrap casts to UploadDataCompletedEventArgs, so other completion argument types are
		/// rejected.
		/// </summary>
		public UploadDataCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs): this(VallaRel.Common.ClrUtils.UnWrap<System.Net.UploadDataCompletedEventArgs>(asynccompletedeventargs)){			
		}

		/// <summary>
		/// Null stays null, so scripts never receive a wrapper around nothing.
		/// </summary>
		public static implicit operator UploadDataCompletedEventArgs(System.Net.UploadDataCompletedEventArgs uploadDataCompletedEventArgs) 
		{
			if (uploadDataCompletedEventArgs != null) return new UploadDataCompletedEventArgs(uploadDataCompletedEventArgs);
			return null;
		}

		public static implicit operator System.Net.UploadDataCompletedEventArgs(UploadDataCompletedEventArgs uploadDataCompletedEventArgs) 
		{
			if (uploadDataCompletedEventArgs != null) return uploadDataCompletedEventArgs._UploadDataCompletedEventArgs;
			return null;
		}

		public static implicit operator UploadDataCompletedEventArgs(ClrObject rObject) 
		{
			// The direct cast throws InvalidCastException if the handle holds a different type.
			if (rObject != null) return new UploadDataCompletedEventArgs((System.Net.UploadDataCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// The handle refers to the framework args, not to this wrapper object.
		/// </summary>
		public static implicit operator ClrObject(UploadDataCompletedEventArgs uploadDataCompletedEventArgs) 
		{
			if (uploadDataCompletedEventArgs != null) return VallaRel.Common.ClrUtils.AsClrObject(uploadDataCompletedEventArgs._UploadDataCompletedEventArgs);
			return null;
		}

		[DispId(0)]
		public ByteArray Result 
		{
			// The framework Result throws when the operation was cancelled or failed, so check
			// Cancelled and Error before reading it.
			get { return (ByteArray)_UploadDataCompletedEventArgs.Result; }
		}

		/// <summary>
		/// True when the operation was cancelled before it finished.
		/// </summary>
		[DispId(1)]
		public bool Cancelled 
		{
			get { return _UploadDataCompletedEventArgs.Cancelled; }
		}

		/// <summary>
		/// Null when the operation finished without an exception.
		/// </summary>
		[DispId(2)]
		public System.Exception Error 
		{
			get { return (System.Exception)_UploadDataCompletedEventArgs.Error; }
		}

		[DispId(3)]
		public object UserState 
		{
			get { return _UploadDataCompletedEventArgs.UserState; }
		}

		[DispId(4)]
		public ClrObject UserState_ 
		{
			// Returns UserState as a generic handle for clients that cannot take a raw object.
			get { return VallaRel.Common.ClrUtils.AsClrObject(_UploadDataCompletedEventArgs.UserState); }
		}

		[DispId(5)]
		public override string ToString() 
		{
			return _UploadDataCompletedEventArgs.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so a wrapper or handle for the same args is compared as
		/// the framework object itself.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj) 
		{
			return _UploadDataCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj) 
		{
			return _UploadDataCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwards to the wrapped args so hashing stays consistent with the forwarding Equals
		/// overloads.
		/// </summary>
		[DispId(8)]
		public override int GetHashCode() 
		{
			return _UploadDataCompletedEventArgs.GetHashCode();
		}

		[DispId(9)]
		public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs() 
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_UploadDataCompletedEventArgs);
		}
		#region IClrObject support

		/// <summary>
		/// Hides object.GetType and reports the wrapped framework type, while GetWrappedType
		/// returns the runtime type of this wrapper class.
		/// </summary>
		[DispId(10)]
		public new VallaRel.Type GetType() { return _UploadDataCompletedEventArgs.GetType(); }
		[DispId(11)]
		public System.Type GetWrappedType() { return base.GetType(); }
		[DispId(12)]
		public object Unwrap() { return _UploadDataCompletedEventArgs; }
		[DispId(13)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_UploadDataCompletedEventArgs); }
		[DispId(14)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_UploadDataCompletedEventArgs); }

		#endregion
	}
}
