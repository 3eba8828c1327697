using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;


namespace VallaRel.Net {
	/// <summary>
	/// CookieException:
	///		Wraps System.Net.CookieException <see cref="System.Net.CookieException"/> to make it COM visible to
	/// interop proccesses.
	/// </summary>
	public class CookieException: IClrObject
	{
		/// <summary>
		/// The wrapped exception. Every member forwards to this instance.
		/// </summary>
		private System.Net.CookieException _CookieException;

		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CookieException(System.Net.CookieException cookieException)
		{
			// A null argument is stored as given, so later members throw NullReferenceException.
			_CookieException = cookieException;
		}

		/// <summary>
		/// Contsructor Overload.
		/// </summary>
		public CookieException()
		{
			// This creates a fresh exception with the framework's default message and no inner
			// exception.
			_CookieException = new System.Net.CookieException();
		}

		/// <summary>
		/// The FormatException wrapper must hold a System.Net.CookieException, because UnWrap is
		/// asked for that type.
		/// </summary>
		public CookieException(FormatException formatexception):
			this(ClrUtils.UnWrap<System.Net.CookieException>(formatexception))
		{
		}


		/// <summary>
		/// Implicit Conversion From Exception to 	
		/// CookieException.
		/// </summary>
		public static implicit operator CookieException(System.Net.CookieException cookieException)
		{
			// A null exception maps to a null wrapper rather than to a wrapper around null.
			return cookieException == null? null : new CookieException(cookieException);
		}

		/// <summary>
		/// Implicit Conversion From CookieException to 	
		/// Exception.
		/// </summary>
		public static implicit operator System.Net.CookieException(CookieException cookieException)
		{
			// This hands back the same exception instance, not a copy.
			return cookieException == null? null : cookieException._CookieException;
		}

		/// <summary>
		/// Implicit Conversion From ClrObject to 
		///	CookieException.
		/// </summary>
		public static implicit operator CookieException(ClrObject rObject)
		{
			// The unwrapped object must be a System.Net.CookieException, otherwise the cast throws
			// InvalidCastException.
			return rObject == null? null : new CookieException((System.Net.CookieException) ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Implicit Conversion From CookieException to 
		///	ClrObject.
		/// </summary>
		public static implicit operator ClrObject(CookieException cookieException)
		{
			// The ClrObject wraps the raw exception, not this wrapper.
			return cookieException == null? null : ClrUtils.AsClrObject(cookieException._CookieException);
		}

		
		/// <summary>
		///		Gets a message that describes the current exception. Return
		/// System.FormatException.Message.
		/// </summary>
		[DispId(0)]
		public String Message
		{
			get {	return _CookieException.Message; }
		}

		/// <summary>
		///		Gets a collection of key/value pairs that provide additional user-defined
		/// information about the exception. Return System.Exception.Data.
		/// </summary>
		[DispId(1)]
		public IDictionary Data
		{
			// The dictionary is wrapped, not copied, so entries added through it go into the
			// exception's own Data.
			get {	return ClrUtils.Wrap<IDictionary>(_CookieException.Data); }
		}

		/// <summary>
		///		Gets the System.Exception instance that caused the current exception. Return
		/// System.Exception.InnerException.
		/// </summary>
		[DispId(2)]
		public Exception InnerException
		{
			// The inner exception is converted to the wrapper Exception type. The result is null
			// when there is no inner exception.
			get {	return (Exception) _CookieException.InnerException; }
		}

		/// <summary>
		///		Gets the method that throws the current exception. Return
		/// System.Exception.TargetSite.
		/// </summary>
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			// This is null until the exception has been thrown.
			get {	return (VallaRel.Reflection.MethodBase) _CookieException.TargetSite; }
		}

		/// <summary>
		///		Gets a string representation of the immediate frames on the call stack. Return
		/// System.Exception.StackTrace.
		/// </summary>
		[DispId(4)]
		public String StackTrace
		{
			// This is null until the exception has been thrown.
			get {	return _CookieException.StackTrace; }
		}

		/// <summary>
		///		Gets or sets a link to the help file associated with this exception. Return
		/// System.Exception.HelpLink.
		/// </summary>
		[DispId(5)]
		public String HelpLink
		{
			get {	return _CookieException.HelpLink; }
			// This writes straight into the wrapped exception, so other holders of it see the new
			// link.
			set {	_CookieException.HelpLink = value; }
		}

		/// <summary>
		///		Gets or sets the name of the application or the object that causes the error.
		/// Return System.Exception.Source.
		/// </summary>
		[DispId(6)]
		public String Source
		{
			get {	return _CookieException.Source; }
			// This writes straight into the wrapped exception.
			set {	_CookieException.Source = value; }
		}

		/// <summary>
		///		Private property used to set and retrieve the result. Return
		/// System.Exception.HResult.
		/// </summary>
		[DispId(7)]
		public Int32 HResult
		{
			get {	return _CookieException.HResult; }
		}


		/// <summary>
		///		Sets the System.Runtime.Serialization.SerializationInfo with information about
		/// the exception. Return System.Exception.GetObjectData(System.Runtime.Serialization.SerializationInfo, System.Runtime.Serialization.StreamingContext).
		/// </summary>
		/// <param name="serializationInfo">
		///	The System.Runtime.Serialization.SerializationInfo that holds the serialized
		/// object data about the exception being thrown. </param>
		/// <param name="streamingContext">
		///	The System.Runtime.Serialization.StreamingContext that contains contextual
		/// information about the source or destination. </param>
		[DispId(8)]
		public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
		{
			// Both wrapper arguments are converted to their System.Runtime.Serialization types
			// before the call is forwarded.
			_CookieException.GetObjectData((System.Runtime.Serialization.SerializationInfo) serializationInfo, (System.Runtime.Serialization.StreamingContext) streamingContext);
		}

		/// <summary>
		///		When overridden in a derived class, returns the System.Exception that is the
		/// root cause of one or more subsequent exceptions. Return
		/// System.Exception.GetBaseException().
		/// </summary>
		[DispId(9)]
		public Exception GetBaseException()
		{
			// This follows InnerException down to its end. With no inner exception, it returns the
			// wrapped exception itself.
			return (Exception) _CookieException.GetBaseException();
		}

		/// <summary>
		///		Creates and returns a string representation of the current exception. Return
		/// System.Exception.ToString().
		/// </summary>
		[DispId(10)]
		public override String ToString()
		{
			return _CookieException.ToString();
		}

		/// <summary>
		///		Determines whether the specified System.Object is equal to the current
		/// System.Object. Return
		/// System.Exception.Equals(System.Object).
		/// </summary>
		/// <param name="obj">
		///	The System.Object to compare with the current System.Object. </param>
		[DispId(11)]
		public override Boolean Equals(Object obj)
		{
			// The argument is unwrapped first, so a wrapper around the same exception compares
			// equal to it.
			return _CookieException.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///		Determines whether the specified System.Object is equal to the current
		/// System.Object. Return
		/// System.Exception.Equals(System.Object).
		/// </summary>
		/// <param name="obj">
		///	The System.Object to compare with the current System.Object. </param>
		[DispId(12)]
		public Boolean Equals(ClrObject obj)
		{
			// This is the same comparison for callers holding a ClrObject.
			return _CookieException.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		///		Serves as a hash function for a particular type. = Return
		/// System.Exception.GetHashCode().
		/// </summary>
		/// <returns> System.Int32 </returns>
		[DispId(13)]
		public override Int32 GetHashCode()
		{
			// The hash comes from the wrapped exception, which keeps it consistent with Equals.
			return _CookieException.GetHashCode();
		}


		/// <summary>
		///		= Return System.Net.CookieException.AsFormatException().
		/// </summary>
		/// <returns> FormatException </returns>
		[DispId(14)]
		public FormatException AsFormatException()
		{
			// This wraps the same instance under its FormatException base type.
			return ClrUtils.Wrap<FormatException>(_CookieException);
		}

		/// <summary>
		///		= Return System.Net.CookieException.AsISerializable().
		/// </summary>
		/// <returns> ISerializable </returns>
		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_CookieException);
		}

		/// <summary>
		///		= Return System.Net.CookieException.AsIException().
		/// </summary>
		/// <returns> _Exception </returns>
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			// This exposes the exception through the wrapper interop _Exception interface.
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_CookieException);
		}

		/// <summary>
		///		Gets the System.Type of the current instance. Return
		/// System.Net.CookieException.GetType().
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			// This reports System.Net.CookieException, not the wrapper type.
			return (Type)_CookieException.GetType();
		}

		/// <summary>
		///		Gets the type of this Wrapper Class. = Return
		/// System.Net.CookieException.GetWrappedType().
		/// </summary>
		/// <returns> System.Type </returns>
		[DispId(18)]
		public new Type GetWrappedType()
		{
			// base.GetType() bypasses the new GetType above and returns the wrapper class.
			return (Type)base.GetType();
		}

		/// <summary>
		///		Returns the Unwrapped instance of the Interop-Wrapped Object. = Return
		/// System.Net.CookieException.Unwrap().
		/// </summary>
		/// <returns> Object </returns>
		[DispId(19)]
		public new object Unwrap()
		{
			return _CookieException;
		}

		/// <summary>
		///		= Return System.Net.CookieException.AsPointer().
		/// </summary>
		/// <returns> System.IntPtr </returns>
		[DispId(20)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CookieException);
		}

		/// <summary>
		///		= Return System.Net.CookieException.AsClrObject().
		/// </summary>
		/// <returns> ClrObject </returns>
		[DispId(21)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CookieException);
		}
	}
}
