using System;
using VallaRel.ComponentModel;
using VallaRel.Common;
using System.Runtime.InteropServices;




namespace VallaRel.ServiceModel.Discovery
{
	/// <summary>
	/// COM-visible wrapper around one System.ServiceModel.Discovery.ResolveCompletedEventArgs.
	/// </summary>
	[ComVisible(true)]
	public class ResolveCompletedEventArgs:IClrObject
{
		 /// <summary>
		 /// Set only by a constructor; no member checks it for null, so a wrapper built around null
		 /// throws on first use.
		 /// </summary>
		 System.ServiceModel.Discovery.ResolveCompletedEventArgs _ResolveCompletedEventArgs;

		public ResolveCompletedEventArgs( System.ServiceModel.Discovery.ResolveCompletedEventArgs resolveCompletedEventArgs)
{
			_ResolveCompletedEventArgs = resolveCompletedEventArgs;
		}

        /// <summary>
        /// Unwraps the AsyncCompletedEventArgs wrapper back to the resolve-specific object, so it
        /// only works when that wrapper really holds one.
        /// </summary>
        public ResolveCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs):this(ClrUtils.UnWrap<System.ServiceModel.Discovery.ResolveCompletedEventArgs>(asynccompletedeventargs))
        {
        }

        public static implicit operator ResolveCompletedEventArgs( System.ServiceModel.Discovery.ResolveCompletedEventArgs resolveCompletedEventArgs)
		{
			// Null maps to null rather than to a wrapper around null.
			return resolveCompletedEventArgs != null ? new ResolveCompletedEventArgs(resolveCompletedEventArgs) : (ResolveCompletedEventArgs) null;
		}

		public static implicit operator System.ServiceModel.Discovery.ResolveCompletedEventArgs( ResolveCompletedEventArgs resolveCompletedEventArgs)
		{
			return resolveCompletedEventArgs != null ? resolveCompletedEventArgs._ResolveCompletedEventArgs : (System.ServiceModel.Discovery.ResolveCompletedEventArgs) null;
		}

		public static implicit operator ResolveCompletedEventArgs( ClrObject rObject)
		{
			// The cast throws InvalidCastException when the handle holds another type; a null
			// handle gives null.
			return  rObject != null ? new ResolveCompletedEventArgs((System.ServiceModel.Discovery.ResolveCompletedEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject( ResolveCompletedEventArgs resolveCompletedEventArgs)
		{
			return resolveCompletedEventArgs != null ? ClrUtils.AsClrObject( resolveCompletedEventArgs._ResolveCompletedEventArgs) : (ClrObject) null;
		}

    
/// <summary>
/// Gets the endpoint discovery metadata that was discovered via a discovery resolve procedure.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.ServiceModel.Discovery.ResolveResponse" />.The endpoint discovery metadata discovered in the resolve response message.
/// </returns>
[DispId(0)]
		public ResolveResponse Result
		{
			get
			{
				// Reading Result goes to the framework property, which may throw when the
				// operation failed or was cancelled, so check Error and Cancelled first.
				return (ResolveResponse) _ResolveCompletedEventArgs.Result;
			}
		}

		/// <summary>
		/// Gets a value that indicates whether an asynchronous operation has been canceled.
		/// </summary>
		///<returns>
		/// A value of type <see cref="T:System.Boolean" />.true if the asynchronous operation was canceled; otherwise, false.
		/// </returns>
		[DispId(1)]
		public bool Cancelled
		{
			get
			{
				// The cast reaches the inherited AsyncCompletedEventArgs member.
				return ((System.ComponentModel.AsyncCompletedEventArgs)_ResolveCompletedEventArgs).Cancelled;
			}
		}


/// <summary>
/// Gets the error that occurred during the asynchronous operation.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Exception" />.The error that occurred, if any.
/// </returns>
[DispId(2)]
		public Exception Error
		{
			get
			{
				// Null when the operation finished without an error.
				return (Exception) ((System.ComponentModel.AsyncCompletedEventArgs) _ResolveCompletedEventArgs).Error;
			}
		}
/// <summary>
/// Gets an optional asynchronous task state.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Object" />.The user state.
/// </returns>
[DispId(3)]
		public object UserState
		{
			get
			{
				return ((System.ComponentModel.AsyncCompletedEventArgs) _ResolveCompletedEventArgs).UserState;
			}
		}
/// <summary>
/// Gets an optional asynchronous task state.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Object" />.The user state.
/// </returns>
[DispId(4)]
		public ClrObject UserState_
		{
			get
			{
				// Same state as UserState, packed in a handle for non-.NET callers.
				return ClrUtils.AsClrObject(((System.ComponentModel.AsyncCompletedEventArgs) _ResolveCompletedEventArgs).UserState);
			}
		}
/// <summary>
/// Returns a <see langword="string" /> that contains the current object information, suitable for debugging.
/// </summary>
///<returns>
/// A value of type <see langword="string" />.The current object information, suitable for debugging.
/// </returns>
[DispId(5)]
		public override string ToString()
		{
			return ((object) _ResolveCompletedEventArgs).ToString();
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
[DispId(6)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so wrappers, handles and raw objects referring to one
			// instance compare equal.
			return ((object) _ResolveCompletedEventArgs).Equals(ClrUtils.UnwrapObject(obj));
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
[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return ((object) _ResolveCompletedEventArgs).Equals(ClrUtils.UnwrapObject(obj));
		}
/// <summary>
/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.Int32" />.A hash code for the current object.
/// </returns>
[DispId(8)]
		public override int GetHashCode()
		{
			// Forwarded so the hash code agrees with Equals.
			return ((object) _ResolveCompletedEventArgs).GetHashCode();
		}

/// <summary>
/// Exposes the functionality found in this class via the <see cref="T:System.ComponentModel.AsyncCompletedEventArgs" /> class.
/// </summary>
///<returns>
/// A value of type <see cref="T:System.ComponentModel.AsyncCompletedEventArgs" />.The <see cref="T:System.ComponentModel.AsyncCompletedEventArgs" /> interface that can be used to invoke the functionality found in this class.
/// </returns>
[DispId(9)]
		public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
		{
			// Same instance through the base-type wrapper; nothing is copied.
			return ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_ResolveCompletedEventArgs);
		}
/// <summary>
/// Hides object.GetType and reports the wrapped framework type.
/// </summary>
[DispId(10)]
		public Type GetType()
		{
			return (Type) ((object) _ResolveCompletedEventArgs).GetType();
		}
/// <summary>
/// Returns the wrapper's own type, not the wrapped one.
/// </summary>
[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
[DispId(12)]
		public object Unwrap()
		{
			return (object) _ResolveCompletedEventArgs;
		}
[DispId(13)]
		public IntPtr AsPointer()
		{
			return (IntPtr) ClrUtils.AsPointer(_ResolveCompletedEventArgs);
		}
[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _ResolveCompletedEventArgs);
		}
	}
}
