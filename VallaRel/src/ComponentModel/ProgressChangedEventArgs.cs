using System;
using System.ComponentModel;
using VallaRel.Common;
using System.Runtime.InteropServices;




namespace VallaRel.ComponentModel
{

	/// <summary>
	/// COM-visible wrapper around one System.ComponentModel.ProgressChangedEventArgs; every member
	/// forwards to that single wrapped instance.
	/// </summary>
	[ComVisible(true)]
	public class ProgressChangedEventArgs:IClrObject
{
		 /// <summary>
		 /// Set only by a constructor; no member checks it for null, so a wrapper built around null
		 /// throws on first use.
		 /// </summary>
		 System.ComponentModel.ProgressChangedEventArgs _ProgressChangedEventArgs;

		public ProgressChangedEventArgs( System.ComponentModel.ProgressChangedEventArgs progressChangedEventArgs)
{
			_ProgressChangedEventArgs = progressChangedEventArgs;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:System.ComponentModel.ProgressChangedEventArgs" />.
		/// </summary>
		///<param name="progressPercentage">
		/// A value of type <see cref="T:System.Int32" />.The percentage, from 0 to 100, of the background operation that is complete.
		/// </param>
		///<param name="userState">
		/// A value of type <see cref="T:System.Object" />.The state object passed to <see cref="M:System.ComponentModel.BackgroundWorker.RunWorkerAsync" />.
		/// </param>
		public ProgressChangedEventArgs(int progressPercentage, object userState)
{
			// Creates a new framework instance, so the percentage and state are fixed from here on
			// because the framework type exposes them read-only.
			_ProgressChangedEventArgs = new System.ComponentModel.ProgressChangedEventArgs(progressPercentage, userState);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:System.ComponentModel.ProgressChangedEventArgs" />.
		/// </summary>
		///<param name="progressPercentage">
		/// A value of type <see cref="T:System.Int32" />.The percentage, from 0 to 100, of the background operation that is complete.
		/// </param>
		///<param name="userState">
		/// A value of type <see cref="T:System.Object" />.The state object passed to <see cref="M:System.ComponentModel.BackgroundWorker.RunWorkerAsync" />.
		/// </param>
		public ProgressChangedEventArgs(int progressPercentage, ClrObject userState)
{
			// The handle is unwrapped so the framework object stores the underlying .NET state
			// rather than the handle itself; UserState then returns that object.
			_ProgressChangedEventArgs = new System.ComponentModel.ProgressChangedEventArgs(progressPercentage, ClrUtils.UnwrapObject(userState));
		}

        /// <summary>
        /// Converts an EventArgs wrapper back to this type, so it only works when that wrapper
        /// really holds a ProgressChangedEventArgs.
        /// </summary>
        public ProgressChangedEventArgs(EventArgs eventargs):this(ClrUtils.UnWrap<System.ComponentModel.ProgressChangedEventArgs>(eventargs))
        {
        }

        public static implicit operator ProgressChangedEventArgs( System.ComponentModel.ProgressChangedEventArgs progressChangedEventArgs)
		{
			// Null maps to null rather than to a wrapper around null.
			return progressChangedEventArgs != null ? new ProgressChangedEventArgs(progressChangedEventArgs) : (ProgressChangedEventArgs) null;
		}

		public static implicit operator System.ComponentModel.ProgressChangedEventArgs( ProgressChangedEventArgs progressChangedEventArgs)
		{
			return progressChangedEventArgs != null ? progressChangedEventArgs._ProgressChangedEventArgs : (System.ComponentModel.ProgressChangedEventArgs) null;
		}

		public static implicit operator ProgressChangedEventArgs( ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds another type; a null
			// handle gives null.
			return  rObject != null ? new ProgressChangedEventArgs((System.ComponentModel.ProgressChangedEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject( ProgressChangedEventArgs progressChangedEventArgs)
		{
			// The handle wraps the framework object, not this wrapper.
			return progressChangedEventArgs != null ? ClrUtils.AsClrObject( progressChangedEventArgs._ProgressChangedEventArgs) : (ClrObject) null;
		}

    
/// <summary>
/// Gets the percentage, from 0 to 100, of the background operation that has been completed.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Int32" />.The percentage, from 0 to 100, of the background operation that is complete.
/// </returns>
[DispId(0)]
		public int ProgressPercentage
		{
			get
			{
				// Returned as stored; the 0 to 100 range is not checked here.
				return this._ProgressChangedEventArgs.ProgressPercentage;
			}
		}

		/// <summary><para>Gets an optional asynchronous task state that was provided when the background worker's <see cref="M:System.ComponentModel.BackgroundWorker.ReportProgress(System.Int32,System.Object)" /> method was called.</para></summary>
		///<returns>
		/// A value of type <see cref="T:System.Object" />.A System.Object representing the task state.
		/// </returns>
		[DispId(1)]
		public object UserState
		{
			get
			{
				// Raw state object; for callers that cannot take a .NET object use UserState_.
				return this._ProgressChangedEventArgs.UserState;
			}
		}

		/// <summary><para>Gets an optional asynchronous task state that was provided when the background worker's <see cref="M:System.ComponentModel.BackgroundWorker.ReportProgress(System.Int32,System.Object)" /> method was called.</para></summary>
		///<returns>
		/// A value of type <see cref="T:System.Object" />.A System.Object representing the task state.
		/// </returns>
		[DispId(2)]
		public ClrObject UserState_
		{
			get
			{
				// Same object as UserState, packed in a handle for non-.NET callers.
				return ClrUtils.AsClrObject(this._ProgressChangedEventArgs.UserState);
			}
		}

		/// <summary>
		/// Returns a <see langword="string" /> that contains the current object information, suitable for debugging.
		/// </summary>
		///<returns>
		/// A value of type <see langword="string" />.The current object information, suitable for debugging.
		/// </returns>
		[DispId(3)]
		public override string ToString()
		{
			return this._ProgressChangedEventArgs.ToString();
		}

		/// <summary>
		/// Determines whether the specified object is the same instance as the current object.
		/// </summary>
		///<returns>
		/// A value of type <see cref="T:System.Boolean" />.true if obj is the same instance as the current object; otherwise, false.
		/// </returns>
		///<param name="obj">
		/// A value of type <see cref="T:System.Object" />.The object to compare with the current object.
		/// </param>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so wrappers, handles and raw objects referring to
			// one instance compare equal.
			return this._ProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether the specified object is the same instance as the current object.
		/// </summary>
		///<returns>
		/// A value of type <see cref="T:System.Boolean" />.true if obj is the same instance as the current object; otherwise, false.
		/// </returns>
		///<param name="obj">
		/// A value of type <see cref="T:System.Object" />.The object to compare with the current object.
		/// </param>
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return this._ProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		///<returns>
		/// A value of type <see cref="T:System.Int32" />.A hash code for the current object.
		/// </returns>
		[DispId(6)]
		public override int GetHashCode()
		{
			// Forwarded so the hash code stays consistent with Equals.
			return this._ProgressChangedEventArgs.GetHashCode();
		}

/// <summary>
/// Exposes the functionality found in this class via the <see cref="T:System.EventArgs" /> class.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.EventArgs" />.The <see cref="T:System.EventArgs" /> interface that can be used to invoke the functionality found in this class.
/// </returns>
[DispId(7)]
		public EventArgs AsEventArgs()
		{
			// Same instance seen through the EventArgs wrapper; nothing is copied.
			return ClrUtils.Wrap<EventArgs>(_ProgressChangedEventArgs);
		}
/// <summary>
/// Hides object.GetType and reports the wrapped framework type.
/// </summary>
[DispId(8)]
		public Type GetType()
		{
			return (Type) this._ProgressChangedEventArgs.GetType();
		}
/// <summary>
/// Returns the wrapper's own type, not the wrapped one.
/// </summary>
[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
[DispId(10)]
		public object Unwrap()
		{
			return (object) this._ProgressChangedEventArgs;
		}
[DispId(11)]
		public IntPtr AsPointer()
		{
			return (IntPtr) ClrUtils.AsPointer(this._ProgressChangedEventArgs);
		}
[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( this._ProgressChangedEventArgs);
		}
	}
}
