/*
 * Wraps a System.DirectoryServices.Protocols.LdapException and exposes its error code, server
 * message, partial results and the standard exception members to VallaRel callers. Each
 * constructor builds the System exception with the matching overload, and every member then reads
 * or writes that stored instance. Results of other library types, such as PartialResults, Data and
 * TargetSite, are converted into VallaRel wrappers on every read. The As… methods return the same
 * inner exception viewed as its base class or one of its interfaces.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.DirectoryServices.Protocols;
using System.Collections;
using System.Web.Services.Protocols;
using VallaRel.Common;

using System.Runtime.InteropServices;


namespace VallaRel.DirectoryServices.Protocols
{
public class LdapException : IClrObject
{

	/// <summary>
	/// This is the single wrapped exception; no member checks it for null before using it.
	/// </summary>
	private global::System.DirectoryServices.Protocols.LdapException _LdapException;

	public LdapException(global::System.DirectoryServices.Protocols.LdapException ldapException) { _LdapException = ldapException; }

	public LdapException()
	{
		_LdapException = new global::System.DirectoryServices.Protocols.LdapException();
	}

	/// <summary>
	/// Passes the message to the matching System constructor, so ErrorCode keeps that constructor's
	/// default.
	/// </summary>
	public LdapException(string message)
	{
		_LdapException = new global::System.DirectoryServices.Protocols.LdapException(
   					 (global::System.String)message)
;
	}

	public LdapException(string message, Exception inner)
	{
		_LdapException = new global::System.DirectoryServices.Protocols.LdapException(
   					 (global::System.String)message, 
					(global::System.Exception)inner)
;
	}

	/// <summary>
	/// Sets only the LDAP result code, so Message comes from whatever the System exception supplies
	/// for that overload.
	/// </summary>
	public LdapException(int errorCode)
	{
		_LdapException = new global::System.DirectoryServices.Protocols.LdapException(
   					 (global::System.Int32)errorCode)
;
	}

	public LdapException(int errorCode, string message)
	{
		_LdapException = new global::System.DirectoryServices.Protocols.LdapException(
   					 (global::System.Int32)errorCode, 
				  		(global::System.String)message)
;
	}

	public LdapException(int errorCode, string message, string serverErrorMessage)
	{
		_LdapException = new global::System.DirectoryServices.Protocols.LdapException(
   					 (global::System.Int32)errorCode, 
				  		(global::System.String)message, 
                       (global::System.String)serverErrorMessage)
;
	}

	public LdapException(int errorCode, string message, Exception inner)
	{
		_LdapException = new global::System.DirectoryServices.Protocols.LdapException(
   					 (global::System.Int32)errorCode, 
				  		(global::System.String)message, 
						(global::System.Exception)inner)
;
	}

	/// <summary>
	/// Chains to the wrapping constructor with the result of ClrUtils.UnWrap on the
	/// DirectoryException wrapper.
	/// </summary>
	public LdapException(DirectoryException directoryexception)
    : this(VallaRel.Common.ClrUtils.UnWrap<global::System.DirectoryServices.Protocols.LdapException>(directoryexception))
	{
	}

	/// <summary>
	/// Null maps to null, and any other value gets a new wrapper, so two conversions of one
	/// exception give distinct wrappers.
	/// </summary>
	public static implicit operator LdapException(global::System.DirectoryServices.Protocols.LdapException ldapException)
	{
		return ldapException != null ? new LdapException(ldapException) : null;
	}

	public static implicit operator global::System.DirectoryServices.Protocols.LdapException(LdapException ldapException)
	{
		return ldapException != null ? ldapException._LdapException : null;
	}

	public static implicit operator LdapException(ClrObject rObject)
	{
		// The cast after UnwrapObject throws InvalidCastException when the ClrObject does not hold
		// a System LdapException.
		return rObject != (ClrObject)null ? new LdapException((global::System.DirectoryServices.Protocols.LdapException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
	}

	public static implicit operator ClrObject(LdapException ldapException)
	{
		return ldapException != null ? VallaRel.Common.ClrUtils.AsClrObject((global::System.DirectoryServices.Protocols.LdapException)ldapException._LdapException) : null;
	}

		[DispId(0)]
	public int ErrorCode
	{
		get { return (int)_LdapException.ErrorCode;   					}
	}

		[DispId(1)]
	public string ServerErrorMessage
	{
		get { return (string)_LdapException.ServerErrorMessage;   					}
	}

		[DispId(2)]
	public PartialResultsCollection PartialResults
	{
		// The System collection is cast to the VallaRel PartialResultsCollection on every read, so
		// each access yields a fresh conversion of the same inner collection.
		get { return (PartialResultsCollection)(global::System.DirectoryServices.Protocols.PartialResultsCollection)_LdapException.PartialResults;   					}
	}

		[DispId(3)]
	public string Message
	{
		get { return (string)_LdapException.Message;   					}
	}

		[DispId(4)]
	public global::VallaRel.Collections.IDictionary Data
	{
		// Wraps the inner exception's Data dictionary through ClrUtils.Wrap on each read, so
		// entries added through the wrapper land in the wrapped exception's dictionary.
		get { return (global::VallaRel.Collections.IDictionary)VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IDictionary>(
   					 _LdapException.Data)
;   					}
	}

		[DispId(5)]
	public Exception InnerException
	{
		get { return (Exception)(global::System.Exception)_LdapException.InnerException;   					}
	}

		[DispId(6)]
	public global::VallaRel.Reflection.MethodBase TargetSite
	{
		// The inner System.Reflection.MethodBase is converted into the VallaRel MethodBase type
		// each time this is read.
		get { return (global::VallaRel.Reflection.MethodBase)(global::System.Reflection.MethodBase)_LdapException.TargetSite;   					}
	}

		[DispId(7)]
	public string StackTrace
	{
		get { return (string)_LdapException.StackTrace;   					}
	}

		[DispId(8)]
	public string HelpLink
	{
		get { return (string)_LdapException.HelpLink; }
		set { _LdapException.HelpLink = (string)value; }
	}

		[DispId(9)]
	public string Source
	{
		get { return (string)_LdapException.Source; }
		set { _LdapException.Source = (string)value; }
	}

		[DispId(10)]
	public int HResult
	{
		get { return (int)_LdapException.HResult;   					}
	}

		/// <summary>
		/// Converts both VallaRel serialization arguments into their System types so the wrapped
		/// exception writes its state into the caller's SerializationInfo.
		/// </summary>
		[DispId(11)]
	public void GetObjectData(global::VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, global::VallaRel.Runtime.Serialization.StreamingContext streamingContext)
	{
		_LdapException.GetObjectData(
   					 (global::System.Runtime.Serialization.SerializationInfo)serializationInfo, 
				  		(global::System.Runtime.Serialization.StreamingContext)streamingContext)
		;
	}

		[DispId(12)]
	public Exception GetBaseException()
	{
		return (Exception)_LdapException.GetBaseException()
		;
	}

		[DispId(13)]
	public override string ToString()
	{
		return _LdapException.ToString()
		;
	}

		[DispId(14)]
	public override bool Equals(object obj)
	{
		return (bool)_LdapException.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(15)]
	public bool Equals(ClrObject obj)
	{
		return (bool)_LdapException.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(16)]
	public override int GetHashCode()
	{
		return (int)_LdapException.GetHashCode()
		;
	}

		[DispId(17)]
	public DirectoryException AsDirectoryException()
	{
		// Upcasts to the DirectoryException base before wrapping, so the result shares this
		// wrapper's inner exception.
		return VallaRel.Common.ClrUtils.Wrap<DirectoryException>(
   					 (global::System.DirectoryServices.Protocols.DirectoryException)(global::System.DirectoryServices.Protocols.LdapException)_LdapException)
		;
	}

		[DispId(18)]
	public global::VallaRel.Runtime.Serialization.ISerializable AsISerializable()
	{
		// Gives the serialization interface view of the same inner exception, for callers that
		// only accept ISerializable.
		return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.Serialization.ISerializable>(
   					 (global::System.Runtime.Serialization.ISerializable)(global::System.DirectoryServices.Protocols.LdapException)_LdapException)
		;
	}

		[DispId(19)]
	public global::VallaRel.Runtime.InteropServices._Exception AsIException()
	{
		// Exposes the inner exception through the COM _Exception interface, again wrapping the
		// same instance.
		return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Runtime.InteropServices._Exception>(
   					 (global::System.Runtime.InteropServices._Exception)(global::System.DirectoryServices.Protocols.LdapException)_LdapException)
		;
	}

		[DispId(20)]
	public Type GetType()
	{
		// Returns the wrapped exception's runtime type, not this wrapper's; GetWrappedType below
		// returns the wrapper's type.
		return (Type)_LdapException.GetType()
		;
	}

		[DispId(21)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType()
		;
	}

		[DispId(22)]
	public object Unwrap()
	{
		return _LdapException;
	}

		[DispId(23)]
	public IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(_LdapException);
	}

		[DispId(24)]
	public ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(_LdapException);
	}

}
}
