/*
 * Wraps a framework directory operation exception so late-bound callers can create one, read its
 * response and standard exception properties, and convert it to base or interface views. The
 * wrapper does not derive from Exception, so it cannot itself be thrown or caught; throwing needs
 * the framework exception from Unwrap or the implicit operator. Each constructor builds the
 * framework exception once, and every member forwards to it, converting wrapper arguments and
 * results by cast or through ClrUtils.Wrap.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	// System.DirectoryServices.Protocols.DirectoryOperationException
	public class DirectoryOperationException : IClrObject
	{
		/// <summary>
		/// The framework exception every member reads; it is created once per wrapper by the
		/// constructor used.
		/// </summary>
		private System.DirectoryServices.Protocols.DirectoryOperationException _DirectoryOperationException;
		
		public DirectoryOperationException(System.DirectoryServices.Protocols.DirectoryOperationException directoryOperationException) 
		{
			_DirectoryOperationException = directoryOperationException;
		}
		
		public DirectoryOperationException() 
		{
			// The framework exception supplies its own default message when none is given.
			_DirectoryOperationException = new System.DirectoryServices.Protocols.DirectoryOperationException();
		}
		
		public DirectoryOperationException(string message) 
		{
			_DirectoryOperationException = new System.DirectoryServices.Protocols.DirectoryOperationException(message);
		}
		
		public DirectoryOperationException(string message, Exception inner) 
		{
			// inner is cast to System.Exception before being stored as the framework exception's
			// inner exception.
			_DirectoryOperationException = new System.DirectoryServices.Protocols.DirectoryOperationException(message, (System.Exception)inner);
		}
		
		public DirectoryOperationException(DirectoryResponse response) 
		{
			_DirectoryOperationException = new System.DirectoryServices.Protocols.DirectoryOperationException((System.DirectoryServices.Protocols.DirectoryResponse)response);
		}
		
		public DirectoryOperationException(DirectoryResponse response, string message) 
		{
			_DirectoryOperationException = new System.DirectoryServices.Protocols.DirectoryOperationException((System.DirectoryServices.Protocols.DirectoryResponse)response, message);
		}
		
		public DirectoryOperationException(DirectoryResponse response, string message, Exception inner) 
		{
			_DirectoryOperationException = new System.DirectoryServices.Protocols.DirectoryOperationException((System.DirectoryServices.Protocols.DirectoryResponse)response, message, (System.Exception)inner);
		}
		
		/// <summary>
		/// Narrows a base DirectoryException wrapper back to this type by unwrapping it with
		/// ClrUtils.UnWrap, then chaining to the wrapping constructor.
		/// </summary>
		public DirectoryOperationException(DirectoryException directoryexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryOperationException>(directoryexception))
		{
		} 
		
		// Conversion
		public static implicit operator DirectoryOperationException(System.DirectoryServices.Protocols.DirectoryOperationException directoryOperationException)
		{
			if (directoryOperationException != null) return new DirectoryOperationException(directoryOperationException);
			return null;
		}

		public static implicit operator System.DirectoryServices.Protocols.DirectoryOperationException(DirectoryOperationException directoryOperationException)
		{
			if (directoryOperationException != null) return directoryOperationException._DirectoryOperationException;
			return null;
		}
		
		public static implicit operator DirectoryOperationException(ClrObject rObject)
		{
			if (rObject != null) return new DirectoryOperationException((System.DirectoryServices.Protocols.DirectoryOperationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DirectoryOperationException directoryOperationException)
		{
			if (directoryOperationException != null) return VallaRel.Common.ClrUtils.AsClrObject(directoryOperationException._DirectoryOperationException);
			return null;
		}
		
		// Properties
		[DispId(0)]
		public DirectoryResponse Response
		{
			// The framework exception holds a response only when one of the response constructors
			// was used.
			get { return (DirectoryResponse)_DirectoryOperationException.Response; } 
		}

		[DispId(1)]
		public string Message
		{
			get { return _DirectoryOperationException.Message; } 
		}

		[DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			// Hands the exception's Data dictionary to ClrUtils.Wrap under the wrapper dictionary
			// interface.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DirectoryOperationException.Data); } 
		}

		[DispId(3)]
		public Exception InnerException
		{
			get { return (Exception)_DirectoryOperationException.InnerException; } 
		}

		[DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get { return (VallaRel.Reflection.MethodBase)_DirectoryOperationException.TargetSite; } 
		}

		[DispId(5)]
		public string StackTrace
		{
			// Null until the framework exception has been thrown, so one built by these
			// constructors and never thrown has no stack trace.
			get { return _DirectoryOperationException.StackTrace; } 
		}

		[DispId(6)]
		public string HelpLink
		{
			get { return _DirectoryOperationException.HelpLink; } 
			set { _DirectoryOperationException.HelpLink = value; } 
		}

		[DispId(7)]
		public string Source
		{
			get { return _DirectoryOperationException.Source; } 
			set { _DirectoryOperationException.Source = value; } 
		}

		[DispId(8)]
		public int HResult
		{
			// Exposed read-only here; there is no setter.
			get { return _DirectoryOperationException.HResult; } 
		}

		// Methods
		[DispId(9)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, VallaRel.Runtime.Serialization.StreamingContext streamingContext)
		{
			_DirectoryOperationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext);
		}
		
		[DispId(10)]
		public Exception GetBaseException()
		{
			// Returns the innermost exception of the InnerException chain, or the exception itself
			// when it has no inner one.
			return (Exception)_DirectoryOperationException.GetBaseException();
		}
		
		[DispId(11)]
		public override string ToString() 
		{
			return _DirectoryOperationException.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj) 
		{
			return _DirectoryOperationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(13)]
		public bool Equals(ClrObject obj) 
		{
			return _DirectoryOperationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode() 
		{
			return _DirectoryOperationException.GetHashCode();
		}
		
		[DispId(15)]
		public DirectoryException AsDirectoryException()
		{
			// The As methods hand the same inner exception to ClrUtils.Wrap under a base-class or
			// interface type.
			return VallaRel.Common.ClrUtils.Wrap<DirectoryException>(_DirectoryOperationException);
		}
		
		[DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DirectoryOperationException);
		}
		
		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DirectoryOperationException);
		}
		
		[DispId(18)]
		public new Type GetType()
		{
		    // Hides object.GetType, so the framework exception type is reported only through a
		    // reference of this class.
		    return _DirectoryOperationException.GetType();
		}
		
		[DispId(19)]
		public Type GetWrappedType()
		{
		    return base.GetType();
		}
		
		[DispId(20)]
		public object Unwrap()
		{			
			// Returns the framework exception itself, which is what a caller needs in order to
			// throw it.
			return _DirectoryOperationException;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{					
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryOperationException);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{					
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryOperationException);
		}		
	}
}
