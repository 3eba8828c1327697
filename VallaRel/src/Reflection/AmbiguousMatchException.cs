using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.Reflection;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Reflection
{
	/// <summary>
	/// Wraps System.Reflection.AmbiguousMatchException. The wrapper is a plain object rather than
	/// an Exception, so client code cannot throw it directly and must unwrap it first.
	/// </summary>
	public class AmbiguousMatchException : IClrObject
	{
		// Essential 
	
		private System.Reflection.AmbiguousMatchException _AmbiguousMatchException;

		/// <summary>
		/// This constructor takes the wrapped exception and stores it without a null check.
		/// </summary>
		public AmbiguousMatchException(System.Reflection.AmbiguousMatchException ambiguousMatchException)
		{
			_AmbiguousMatchException = ambiguousMatchException;
		}

		/// <summary>
		/// Each of these constructors creates a new framework exception, so the wrapper owns an
		/// instance that has never been thrown and whose StackTrace is null.
		/// </summary>
		public AmbiguousMatchException()
		{
			_AmbiguousMatchException = new System.Reflection.AmbiguousMatchException();
		}

		public AmbiguousMatchException(string message)
		{
			_AmbiguousMatchException = new System.Reflection.AmbiguousMatchException(message);
		}

		/// <summary>
		/// The inner bridge Exception is cast to System.Exception, and the result becomes
		/// InnerException of the new exception.
		/// </summary>
		public AmbiguousMatchException(string message, Exception inner)
		{
			_AmbiguousMatchException = new System.Reflection.AmbiguousMatchException(message, (System.Exception)inner);
		}

		/// <summary>
		/// This constructor accepts a SystemException wrapper. The unwrap must yield an
		/// AmbiguousMatchException, or the conversion fails.
		/// </summary>
		public AmbiguousMatchException(SystemException systemexception)
			: this(ClrUtils.UnWrap<System.Reflection.AmbiguousMatchException>(systemexception)) { }

		/// <summary>
		/// Null maps to null in both directions, so optional exception values stay null across the
		/// bridge.
		/// </summary>
		public static implicit operator AmbiguousMatchException(System.Reflection.AmbiguousMatchException ambiguousMatchException)
		{
			if (ambiguousMatchException != null)
			{
				return new AmbiguousMatchException(ambiguousMatchException);
			}
			return null;
		}

		public static implicit operator System.Reflection.AmbiguousMatchException(AmbiguousMatchException ambiguousMatchException)
		{
			if (ambiguousMatchException != null)
			{
				return ambiguousMatchException._AmbiguousMatchException;
			}
			return null;
		}

		/// <summary>
		/// The ClrObject must unwrap to an AmbiguousMatchException; any other inner type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator AmbiguousMatchException(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new AmbiguousMatchException((System.Reflection.AmbiguousMatchException)rObject.UnwrapObject());
			}
			return null;
		}

		/// <summary>
		/// The ClrObject is produced from the inner exception, not from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(AmbiguousMatchException ambiguousMatchException)
		{
			if (ambiguousMatchException != null)
			{
				return ambiguousMatchException._AmbiguousMatchException.AsClrObject();
			}
			return null;
		}


		// Methods and Properties
		/// <summary>
		/// Gets the <see cref="N:VallaRel.System.Exception">Exception.Message</see> property value.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.Message</see> property value.</returns>
		[DispId(0)]
		public string Message => _AmbiguousMatchException.Message;

		/// <summary>
		/// Gets the <see cref="N:VallaRel.System.Exception">Exception.Data</see> property value.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.Data</see> property value.</returns>
		[DispId(1)]
		public IDictionary Data => _AmbiguousMatchException.Data.Wrap<IDictionary>();

		/// <summary>
		/// Gets the <see cref="N:VallaRel.System.Exception">Exception.InnerException</see> property value.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.InnerException</see> property value.</returns>
		[DispId(2)]
		public Exception InnerException => _AmbiguousMatchException.InnerException;

		/// <summary>
		/// Gets the <see cref="N:VallaRel.System.Exception">Exception.TargetSite</see> property value.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.TargetSite</see> property value.</returns>
		[DispId(3)]
		public MethodBase TargetSite => _AmbiguousMatchException.TargetSite;

		/// <summary>
		/// Gets the <see cref="N:VallaRel.System.Exception">Exception.StackTrace</see> property value.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.StackTrace</see> property value.</returns>
		[DispId(4)]
		public string StackTrace => _AmbiguousMatchException.StackTrace;

		/// <summary>
		/// Gets or sets the <see cref="N:VallaRel.System.Exception">Exception.HelpLink</see> property value.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.HelpLink</see> property value.</returns>
		[DispId(5)]
		public string HelpLink 
		{
			// The getter reads from the inner exception on every call and does not cache the
			// value.
			get
			{
				return _AmbiguousMatchException.HelpLink;
			}
			// The setter writes through, so the change is visible to any other holder of the same
			// inner exception.
			set
			{
				_AmbiguousMatchException.HelpLink = value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="N:VallaRel.System.Exception">Exception.Source</see> property value.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.Source</see> property value.</returns>
		[DispId(6)]
		public string Source 
		{
			get
			{
				return _AmbiguousMatchException.Source;
			}
			// The new value is stored on the wrapped exception itself.
			set
			{
				_AmbiguousMatchException.Source = value;
			}
		}

		/// <summary>
		/// Gets <see cref="N:VallaRel.System.Exception.HResult" />.
		/// </summary>
		/// <returns>The <see cref="N:VallaRel.System.Exception">Exception.HResult</see> property value.</returns>
		[DispId(7)]
		public int HResult => _AmbiguousMatchException.HResult;

		/// <summary>
		/// When overridden in a derived class, returns the <see cref="T:VallaRel.System.Exception" /> that is the root cause of one or more subsequent exceptions.
		/// </summary>
		/// <returns>
		/// The first exception thrown in a chain of exceptions. If the <see cref="P:VallaRel.System.Exception.InnerException" /> property of the current exception is a null reference (<see langword="Nothing" /> in Visual Basic), this property returns the current exception.
		/// </returns>
		[DispId(8)]
		public Exception GetBaseException() => _AmbiguousMatchException.GetBaseException();

		/// <summary>
		/// Creates and returns a string representation of the current exception.
		/// </summary>
		/// <returns>A string representation of the current exception.</returns>
		[DispId(9)]
		public override string ToString() => _AmbiguousMatchException.ToString();

		/// <summary>
		/// Sets the <paramref name="info">info</paramref> parameter with information about the exception.
		/// </summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) => _AmbiguousMatchException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);

		/// <summary>
		/// Determines whether the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="VallaRel.System.Object" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="VallaRel.System.Object" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(11)]
		public override bool Equals(object obj) => _AmbiguousMatchException.Equals(obj.UnwrapObject()); 

		/// <summary>
		/// Determines whether the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />.
		/// </summary>
		/// <returns>
		/// true if the specified <see cref="ClrObject" /> is equal to the current <see cref="VallaRel.System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="ClrObject" /> to compare with the current <see cref="VallaRel.System.Object" />.</param>
		/// <filterpriority>2</filterpriority>
		[DispId(12)]
		public bool Equals(ClrObject obj) => _AmbiguousMatchException.Equals(obj.UnwrapObject());

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="VallaRel.System.Object" />.</returns>
		/// <filterpriority>2</filterpriority>
		[DispId(13)]
		public override int GetHashCode() => _AmbiguousMatchException.GetHashCode();

		/// <summary>
		/// Gets the type of the object encapsulated as a SystemException.
		/// </summary>
		/// <returns>
		/// A SystemException instance.
		/// </returns>
		[DispId(14)]
		public SystemException AsSystemException() => _AmbiguousMatchException.Wrap<SystemException>();

		/// <summary>
		/// Gets the type of the object encapsulated as an ISerializable.
		/// </summary>
		/// <returns>
		/// An ISerializable instance.
		/// </returns>
		[DispId(15)]
		public ISerializable AsISerializable() => _AmbiguousMatchException.Wrap<ISerializable>();

		/// <summary>
		/// Gets the type of the object encapsulated as an _Exception.
		/// </summary>
		/// <returns>
		/// A _Exception instance.
		/// </returns>
		[DispId(16)]
		public _Exception AsIException() => _AmbiguousMatchException.Wrap<_Exception>();
		
		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </returns>
		[DispId(17)]
		public new Type GetType() => _AmbiguousMatchException.GetType();

		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the wrapping object instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the wrapping object instance.
        /// </returns>
		[DispId(18)]
		public Type GetWrappedType() => base.GetType();

		/// <summary>
        /// Gets the encapsulated object instance.
        /// </summary>
        /// <returns>
        /// The encapsulated object instance.
        /// </returns>
		[DispId(19)]
		public object Unwrap() => _AmbiguousMatchException;

		/// <summary>
        /// Gets the pointer to the backing C# instance.
        /// </summary>
        /// <returns>
        /// The pointer to the C# object.
        /// </returns>
		[DispId(20)]
		public IntPtr AsPointer() => _AmbiguousMatchException.AsPointer();

		/// <summary>
        /// Gets the strongly typed instance.
        /// </summary>
        /// <returns>
        /// The strongly typed instance.
        /// </returns>
		[DispId(21)]
		public ClrObject AsClrObject() => _AmbiguousMatchException.AsClrObject();
	}
}
