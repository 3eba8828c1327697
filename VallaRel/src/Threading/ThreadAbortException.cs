using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Threading
{
	/// <summary>
	/// The exception that is thrown when a call is made to the <see cref="VallaRel.Threading.Thread.Abort()" /> method.
	/// </summary>
	public class ThreadAbortException : IClrObject
	{
		/// <summary>
		/// The wrapped exception is the only state this class keeps. Every getter reads it live, so
		/// Source or HelpLink changes made elsewhere show up here.
		/// </summary>
		private System.Threading.ThreadAbortException _ThreadAbortException;

		public ThreadAbortException(System.Threading.ThreadAbortException threadAbortException)
		{
			_ThreadAbortException = threadAbortException;
		}

		/// <summary>
		/// The SystemException wrapper is unwrapped to the concrete abort exception. If it holds
		/// any other exception type, the result depends on how UnWrap handles the mismatch.
		/// </summary>
		public ThreadAbortException(VallaRel.SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Threading.ThreadAbortException>(systemexception))
		{
		}

		public static implicit operator ThreadAbortException(System.Threading.ThreadAbortException threadAbortException)
		{
			if (threadAbortException != null)
			{
				return new ThreadAbortException(threadAbortException);
			}
			return null;
		}

		public static implicit operator System.Threading.ThreadAbortException(ThreadAbortException threadAbortException)
		{
			if (threadAbortException != null)
			{
				return threadAbortException._ThreadAbortException;
			}
			return null;
		}

		public static implicit operator ThreadAbortException(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The direct cast throws InvalidCastException when the ClrObject holds an
				// exception of some other type.
				return new ThreadAbortException((System.Threading.ThreadAbortException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(ThreadAbortException threadAbortException)
		{
			if (threadAbortException != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(threadAbortException._ThreadAbortException);
			}
			return null;
		}

		/// <summary>
		/// Gets an object that contains application-specific information about an exception, such as state that was passed to the <see cref="VallaRel.Threading.Thread.Abort(object)" /> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object ExceptionState
		{
			get
			{
				// Returns the state exactly as stored. Because Thread.Abort unwraps its argument,
				// this is a raw object, not a wrapper.
				return _ThreadAbortException.ExceptionState;
			}
		}

		/// <summary>
		/// Gets an object that contains application-specific information about an exception, such as state that was passed to the <see cref="VallaRel.Threading.Thread.Abort(object)" /> method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ClrObject ExceptionState_
		{
			get
			{
				// This is the same value as ExceptionState, packed as a ClrObject for clients that
				// need its type along with its value. COM does not allow two members with the same
				// name, hence the trailing underscore.
				return VallaRel.Common.ClrUtils.AsClrObject(_ThreadAbortException.ExceptionState);
			}
		}

		/// <summary>
		/// Gets a message that describes the current exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string Message
		{
			get
			{
				return _ThreadAbortException.Message;
			}
		}

		/// <summary>
		/// Gets a collection of key/value pairs that provide additional user-defined information about the exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// Data is wrapped as an IDictionary view of the exception's live dictionary, not a
				// copy. Entries added through it show up on the raw exception.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ThreadAbortException.Data);
			}
		}

		/// <summary>
		/// Gets the <see cref="VallaRel.Exception" /> instance that caused the current exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Exception InnerException
		{
			get
			{
				// Goes through an implicit conversion to the wrapper exception type, so a missing
				// inner exception comes back as whatever that conversion gives for null.
				return _ThreadAbortException.InnerException;
			}
		}

		/// <summary>
		/// Gets the method that throws the current exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return _ThreadAbortException.TargetSite;
			}
		}

		/// <summary>
		/// Gets a string representation of the immediate frames on the call stack.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string StackTrace
		{
			get
			{
				return _ThreadAbortException.StackTrace;
			}
		}

		/// <summary>
		/// Gets or sets a link to the help file associated with this exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public string HelpLink
		{
			get
			{
				return _ThreadAbortException.HelpLink;
			}

			set
			{
				_ThreadAbortException.HelpLink = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the application or the object that causes the error.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public string Source
		{
			get
			{
				return _ThreadAbortException.Source;
			}

			set
			{
				_ThreadAbortException.Source = value;
			}
		}

		/// <summary>
		/// Gets HRESULT, a coded numerical value that is assigned to a specific exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int HResult
		{
			get
			{
				return _ThreadAbortException.HResult;
			}
		}

		/// <summary>
		/// When overridden in a derived class, returns the <see cref="VallaRel.Exception" /> that is the root cause of one or more subsequent exceptions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Exception GetBaseException()
		{
			return _ThreadAbortException.GetBaseException();
		}

		/// <summary>
		/// Creates and returns a string representation of the current exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString()
		{
			return _ThreadAbortException.ToString();
		}

		/// <summary>
		/// Sets the <see cref="VallaRel.Runtime.Serialization.SerializationInfo" /> with information about the exception.
		/// </summary>
		/// <param name="info">The <see cref="VallaRel.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The <see cref="VallaRel.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// info and context are converted implicitly to the library types, and serialization
			// writes into the object that conversion produces.
			_ThreadAbortException.GetObjectData(info, context);
		}

		/// <summary>
		/// Determines whether two <see cref="VallaRel.Threading.ThreadAbortException" /> instances are equal.
		/// </summary>
		/// <param name="obj">The other Exception object to compare to the current Exception object.</param>
		/// <returns>
		///   <see langword="true" /> if the specified object is equal to the current object; otherwise, <see langword="false" />.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped first, so a wrapper and the raw exception it holds compare equal
			// under the exception's own Equals.
			return _ThreadAbortException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Determines whether two <see cref="VallaRel.Threading.ThreadAbortException" /> instances are equal.
		/// </summary>
		/// <param name="obj">The other Exception object to compare to the current Exception object.</param>
		/// <returns>
		///   <see langword="true" /> if the specified object is equal to the current object; otherwise, <see langword="false" />.</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ThreadAbortException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode()
		{
			return _ThreadAbortException.GetHashCode();
		}

		/// <summary>
		/// Returns the 'VallaRel.SystemException' from the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.SystemException AsSystemException()
		{
			// All three As methods below wrap the same exception instance under another interface.
			// They do not copy it.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.SystemException>(_ThreadAbortException);
		}

		/// <summary>
		/// Returns the 'VallaRel.Runtime.Serialization.ISerializable' from the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ThreadAbortException);
		}

		/// <summary>
		/// Returns the 'VallaRel.Runtime.InteropServices._Exception' from the underlying object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ThreadAbortException);
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(19)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType to report the wrapped exception's type. GetWrappedType gives
			// the wrapper's own type.
			return _ThreadAbortException.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _ThreadAbortException;
		}

		/// <summary>
		/// Gets object pointer.
		/// </summary>
		/// <returns>A new object pointer</returns>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_ThreadAbortException);
		}

		/// <summary>
		/// Gets the underlying object as <see cref="VallaRel.ClrObject">ClrObject</see>.
		/// </summary>
		/// <returns>A object that contains the object's type and value.</returns>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_ThreadAbortException);
		}
	}
}
