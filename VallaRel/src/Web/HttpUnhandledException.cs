#pragma warning disable 1591

namespace VallaRel.Web {

	using System;
	using System.Collections.Generic;
	using System.Data.Sql;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using System.Web;
	using VallaRel.Collections;
	using VallaRel.Common;
	using VallaRel.Reflection;
	using VallaRel.Runtime.InteropServices;
	using VallaRel.Runtime.Serialization;

	/// <summary>
	///     C# wrapper class for <see cref="System.Web.HttpUnhandledException" />
	/// </summary>
	public class HttpUnhandledException : IClrObject {

		/// <summary>
		/// The native exception that every member reads from. It is set by each constructor and
		/// never null-checked.
		/// </summary>
		private System.Web.HttpUnhandledException _HttpUnhandledException;

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpUnhandledException" /> class
		/// </summary>
		/// <param name="httpUnhandledException">object to wrap</param>
		public HttpUnhandledException ( System.Web.HttpUnhandledException httpUnhandledException ) {

			// Stored as given, so later changes to HelpLink or Source show up in both the wrapper
			// and the native object.
			_HttpUnhandledException = httpUnhandledException;

		}

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpUnhandledException" /> class.
		/// </summary>
		public HttpUnhandledException () {

			// Builds a new native exception with no message and no inner exception.
			_HttpUnhandledException = new System.Web.HttpUnhandledException();

		}

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpUnhandledException" /> class
		/// </summary>
		/// <param name="message">The message.</param>
		public HttpUnhandledException ( String message ) {

			// A null message is passed straight through to the native constructor.
			_HttpUnhandledException = new System.Web.HttpUnhandledException( message );

		}

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpUnhandledException" /> class
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		public HttpUnhandledException ( String message, VallaRel.Exception innerException ) {

			// The inner exception is cast to System.Exception, so the native object records the
			// unwrapped exception as its cause.
			_HttpUnhandledException = new System.Web.HttpUnhandledException( message, (System.Exception)innerException );

		}

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpUnhandledException" /> class
		/// </summary>
		/// <param name="httpexception">The httpexception.</param>
		public HttpUnhandledException ( HttpException httpexception )
			: this( httpexception.UnWrap<System.Web.HttpUnhandledException>() ) { }

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpUnhandledException">object to wrap</param>
		public static implicit operator HttpUnhandledException ( System.Web.HttpUnhandledException httpUnhandledException ) {

			// Null maps to null, which keeps the conversion reversible.
			return httpUnhandledException == null ? null : new HttpUnhandledException( httpUnhandledException );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpUnhandledException">object to unwrap</param>
		public static implicit operator System.Web.HttpUnhandledException ( HttpUnhandledException httpUnhandledException ) {

			// Unwrapping gives back the same native instance, not a copy.
			return httpUnhandledException == null ? null : httpUnhandledException._HttpUnhandledException;

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="rObject">rObject to unwrap</param>
		public static implicit operator HttpUnhandledException ( ClrObject rObject ) {

			// Each conversion creates a new wrapper around the native exception.
			return rObject == null ? null : new HttpUnhandledException( rObject.UnWrap<System.Web.HttpUnhandledException>() );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpUnhandledException">object to wrap</param>
		public static implicit operator ClrObject ( HttpUnhandledException httpUnhandledException ) {

			// The handle is built from the native exception, not from this wrapper.
			return httpUnhandledException == null ? null : httpUnhandledException._HttpUnhandledException.AsClrObject();

		}

		/// <summary>
		///     Gets the health-monitoring code for this exception type.
		/// </summary>
		/// <returns>The health-monitoring code for an <see cref="System.Web.HttpException" />.</returns>
		[DispId ( 0 )]
		public Int32 WebEventCode { 
			
			get {

				// The value is read from the native exception on every call.
				return _HttpUnhandledException.WebEventCode;

			}

		}

		/// <summary>     Gets the HRESULT of the error.     </summary>
		/// <returns>The HRESULT.</returns>
		[DispId ( 1 )]
		public Int32 ErrorCode { 
			
			get {

				return _HttpUnhandledException.ErrorCode;

			}

		}

		/// <summary>     Gets a message that describes the current exception.     </summary>
		/// <returns>The error message that explains the reason for the exception, or an empty string("").</returns>
		[DispId ( 2 )]
		public String Message { 
			
			get {

				return _HttpUnhandledException.Message;

			}

		}

		/// <summary>     Gets a key/value pair collection that provides additional user-defined information about the     exception.     </summary>
		/// <returns>     An object that implements the <see cref="T:System.Collections.IDictionary" /> interface     and contains a collection of user-defined key/value pairs. The default is an empty collection.</returns>
		[DispId ( 3 )]
		public IDictionary Data { 
			
			get {

				// The native Data dictionary is wrapped rather than copied, so entries added
				// through the wrapper are stored on the exception.
				return _HttpUnhandledException.Data.Wrap<IDictionary>();

			}

		}

		/// <summary>     Gets the <see cref="T:System.Exception" /> instance that caused the current exception.     </summary>
		/// <returns>An instance of <see cref="T:System.Exception" /> that describes the error that caused     the current exception. The <paramref name="InnerException" /> property returns the same value as was passed     into the constructor, or a null reference (Nothing in Visual Basic) if the inner exception     value was not supplied to the constructor. This property is read-only.</returns>
		[DispId ( 4 )]
		public VallaRel.Exception InnerException { 
			
			get {

				// The cast turns the native inner exception into the library exception type; a
				// null inner exception goes through that cast unchanged.
				return (VallaRel.Exception)_HttpUnhandledException.InnerException;

			}

		}

		/// <summary>     Gets the method that throws the current exception.     </summary>
		/// <returns>A <see cref="T:System.Reflection.MethodBase" /> that threw the current exception.</returns>
		[DispId ( 5 )]
		public MethodBase TargetSite { 
			
			get {

				// Converted to the library MethodBase type; the value may be null when the
				// exception was never thrown.
				return (MethodBase)_HttpUnhandledException.TargetSite;

			}

		}

		/// <summary>     Gets a string representation of the immediate frames on the call stack.     </summary>
		/// <returns>A string that describes the immediate frames of the call stack.</returns>
		[DispId ( 6 )]
		public String StackTrace { 
			
			get {

				// May be null when the exception was never thrown.
				return _HttpUnhandledException.StackTrace;

			}

		}

		/// <summary>     Gets or sets a link to the help file associated with this exception.     </summary>
		/// <returns>The <paramref name="Uniform Resource Name (URN)" /> or <paramref name="Uniform Resource Locator (URL)" /> to the help file associated with this exception, or null if there is no help file associated with this exception. The default is null.</returns>
		[DispId ( 7 )]
		public String HelpLink { 
			
			get {

				return _HttpUnhandledException.HelpLink;

			}
			set {

				// Writes directly to the native exception.
				_HttpUnhandledException.HelpLink = value;

			}

		}

		/// <summary>     Gets or sets the name of the application or the object that causes the error.     </summary>
		/// <returns>The name of the application or the object that causes the error.</returns>
		[DispId ( 8 )]
		public String Source { 
			
			get {

				return _HttpUnhandledException.Source;

			}
			set {

				// Writes directly to the native exception, and the value set here is what Source
				// returns afterwards.
				_HttpUnhandledException.Source = value;

			}

		}

		/// <summary>     Gets HRESULT, a coded numerical value that is assigned to a specific exception.     </summary>
		/// <returns>The HRESULT.</returns>
		[DispId ( 9 )]
		public Int32 HResult { 
			
			get {

				return _HttpUnhandledException.HResult;

			}

		}

		/// <summary>     When overridden in a derived class, sets the     <see cref="T:System.Runtime.Serialization.SerializationInfo" />     with information about the exception.     </summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" />      that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" />      that contains contextual information about the source or destination.</param>
		[DispId ( 10 )]
		public void GetObjectData ( SerializationInfo info, StreamingContext context ) {

			// Both arguments are cast to their System types, and the native implementation fills
			// in the info object.
			_HttpUnhandledException.GetObjectData( (System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context );

		}

		/// <summary>
		///		Gets the Http code.
		/// </summary>
		/// <returns>The HTTP code.</returns>
		[DispId ( 11 )]
		public Int32 GetHttpCode ( ) {

			// Forwarded to the native exception, so the status code is whatever the native object
			// reports.
			return _HttpUnhandledException.GetHttpCode();

		}

		/// <summary>
		///		Returns the HTML error message.
		/// </summary>
		/// <returns>The HTML error message.</returns>
		[DispId ( 12 )]
		public String GetHtmlErrorMessage ( ) {

			// Forwarded unchanged to the native exception.
			return _HttpUnhandledException.GetHtmlErrorMessage();

		}

		/// <summary>     Creates and returns a string representation of the current exception.     </summary>
		/// <returns>A string representation of the current exception.</returns>
		[DispId ( 13 )]
		public override String ToString ( ) {

			return _HttpUnhandledException.ToString();

		}

		/// <summary>     When overridden in a derived class, returns the <see cref="T:System.Exception" /> that is the root cause of one or more subsequent exceptions.     </summary>
		/// <returns>The first exception thrown in a chain of exceptions. If the <see cref="P:System.Exception.InnerException" />     property of the current exception is a null reference (Nothing in Visual Basic), this property returns the current exception.</returns>
		[DispId ( 14 )]
		public VallaRel.Exception GetBaseException ( ) {

			// The result is converted to the library exception type; when there is no inner
			// exception, it is this same native exception.
			return (VallaRel.Exception)_HttpUnhandledException.GetBaseException();

		}

		/// <summary>
		///		Determines whether the specified <see cref="object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 15 )]
		public override bool Equals ( object obj ) {

			// Unwraps the argument, so a wrapper is compared by the native exception it holds.
			return _HttpUnhandledException.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Determines whether the specified <see cref="object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 16 )]
		public Boolean Equals ( ClrObject obj ) {

			return _HttpUnhandledException.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Hash function.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		[DispId ( 17 )]
		public override int GetHashCode ( ) {

			// Taken from the native exception, which keeps it consistent with Equals.
			return _HttpUnhandledException.GetHashCode();

		}

		/// <summary>
		/// Returns a new wrapper that views the same native exception as its base type.
		/// </summary>
		[DispId ( 18 )]
		public HttpException AsHttpException ( ) {

			return _HttpUnhandledException.Wrap<HttpException>();

		}

		[DispId ( 19 )]
		public ISerializable AsISerializable ( ) {

			return _HttpUnhandledException.Wrap<ISerializable>();

		}

		/// <summary>
		/// Interface view of the same native exception.
		/// </summary>
		[DispId ( 20 )]
		public VallaRel.Runtime.InteropServices._Exception AsIException ( ) {

			return _HttpUnhandledException.Wrap<VallaRel.Runtime.InteropServices._Exception>();

		}

		/// <summary>
		///		Gets the Type of the wrapped instance.
		/// </summary>
		/// <returns>The exact runtime type of the wrapped instance.</returns>
		[DispId ( 21 )]
		public new VallaRel.Type GetType ( ) {

			// The type of the native exception, not of this wrapper.
			return (VallaRel.Type)_HttpUnhandledException.GetType();

		}

		/// <summary>
		///		Gets the Type of the wrapper object
		/// </summary>
		/// <returns>The exact runtime type of the wrapper instance.</returns>
		[DispId ( 22 )]
		public VallaRel.Type GetWrappedType ( ) {

			// The type of the wrapper class.
			return (VallaRel.Type)base.GetType();

		}

		[DispId ( 23 )]
		public Object Unwrap ( ) {

			return _HttpUnhandledException;

		}

		[DispId ( 24 )]
		public VallaRel.IntPtr AsPointer ( ) {

			return _HttpUnhandledException.AsPointer();

		}

		[DispId ( 25 )]
		public ClrObject AsClrObject ( ) {

			return _HttpUnhandledException.AsClrObject();

		}

	} // HttpUnhandledException

} // VallaRel.Web
