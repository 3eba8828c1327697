/*
 * Wraps a System.IdentityModel.RequestFailedException behind a forwarding surface. Constructors
 * either adopt an existing exception or create a new one. The implicit operators convert between
 * the wrapper, the framework exception and ClrObject, and each maps null to null. Properties and
 * methods forward to the held exception. The As* methods return base-type or interface views of it
 * through Wrap.
 */
using System;
using System.Collections;
using System.IdentityModel;
using System.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using IException = VallaRel.Runtime.InteropServices._Exception;

namespace VallaRel.IdentityModel
{
    public class RequestFailedException : IClrObject
    {
	#region Internal Block
	/// <summary>
	/// The wrapped exception, which every member reads. The adopting constructor does not check it
	/// for null, so it must be non-null for any member to work.
	/// </summary>
	private System.IdentityModel.RequestFailedException _RequestFailedException;
	#endregion

	#region Public Constructors

	/// <summary>
	/// Adopts the given exception as is, sharing the same instance.
	/// </summary>
	public RequestFailedException(System.IdentityModel.RequestFailedException requestFailedException)
	{
		_RequestFailedException = requestFailedException;
	}

	public RequestFailedException()
	{
		_RequestFailedException = new System.IdentityModel.RequestFailedException();
	}

	public RequestFailedException(string message)
	{
		_RequestFailedException = new System.IdentityModel.RequestFailedException(message);
	}

	public RequestFailedException(string message, Exception innerException)
	{
		_RequestFailedException = new System.IdentityModel.RequestFailedException(message, innerException);
	}
	/// <summary>
	/// Extracts the framework exception from a RequestException wrapper with UnWrap, then hands it
	/// to the adopting constructor.
	/// </summary>
	public RequestFailedException(RequestException requestexception) : this(requestexception.UnWrap<System.IdentityModel.RequestFailedException>()) { }
	#endregion

	#region Public Implicit Operators
	public static implicit operator RequestFailedException(System.IdentityModel.RequestFailedException requestFailedException)
	{
		if (requestFailedException != null)
			return new RequestFailedException(requestFailedException);
		return null;
	}
	/// <summary>
	/// Returns the held instance itself. Values written through the HelpLink or Source setters are
	/// therefore visible through either reference.
	/// </summary>
	public static implicit operator System.IdentityModel.RequestFailedException(RequestFailedException requestFailedException)
	{
		if (requestFailedException != null)
			return requestFailedException._RequestFailedException;
		return null;
	}

	/// <summary>
	/// The cast throws InvalidCastException when the ClrObject holds a different type of object.
	/// </summary>
	public static implicit operator RequestFailedException(ClrObject rObject)
	{
		if (rObject != null)
			return new RequestFailedException((System.IdentityModel.RequestFailedException)ClrUtils.UnwrapObject(rObject));
		return null;
	}

	public static implicit operator ClrObject(RequestFailedException requestFailedException)
	{
		if (requestFailedException != null)
			return requestFailedException._RequestFailedException.AsClrObject();
		return null;
	}
	#endregion

	#region Public Properties

	[System.Runtime.InteropServices.DispId(0)]
	public string Message
	{
		get { return _RequestFailedException.Message; }
	}

	[System.Runtime.InteropServices.DispId(1)]
	public VallaRel.Collections.IDictionary Data
	{
		get { return _RequestFailedException.Data.Wrap<VallaRel.Collections.IDictionary>(); }
	}

	[System.Runtime.InteropServices.DispId(2)]
	public Exception InnerException
	{
		get { return (Exception)_RequestFailedException.InnerException; }
	}

	[System.Runtime.InteropServices.DispId(3)]
	public VallaRel.Reflection.MethodBase TargetSite
	{
		get { return (VallaRel.Reflection.MethodBase)_RequestFailedException.TargetSite; }
	}

	[System.Runtime.InteropServices.DispId(4)]
	public string StackTrace
	{
		get { return _RequestFailedException.StackTrace; }
	}

	[System.Runtime.InteropServices.DispId(5)]
	public string HelpLink
	{
		get { return _RequestFailedException.HelpLink; }
		// Writes straight through to the wrapped exception.
		set { _RequestFailedException.HelpLink = value; }
	}

	[System.Runtime.InteropServices.DispId(6)]
	public string Source
	{
		get { return _RequestFailedException.Source; }
		set { _RequestFailedException.Source = value; }
	}

	[System.Runtime.InteropServices.DispId(7)]
	public int HResult
	{
		get { return _RequestFailedException.HResult; }
	}
	#endregion

	#region Public Methods
	[System.Runtime.InteropServices.DispId(8)]
	public Exception GetBaseException()
	{
		return (Exception)_RequestFailedException.GetBaseException();
	}

	[System.Runtime.InteropServices.DispId(9)]
	public override string ToString()
	{
		return _RequestFailedException.ToString();
	}

	[System.Runtime.InteropServices.DispId(10)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
	{
		// Converts the wrapper serialization types to their System counterparts before forwarding.
		_RequestFailedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
	}

	[System.Runtime.InteropServices.DispId(11)]
	public override bool Equals(object obj)
	{
		// Unwraps obj first, so comparing against another wrapper compares the underlying
		// exceptions. Exception keeps reference equality, so the result is true only for the same
		// instance.
		return _RequestFailedException.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(12)]
	public bool Equals(ClrObject obj)
	{
		return _RequestFailedException.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(13)]
	public override int GetHashCode()
	{
		return _RequestFailedException.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(14)]
	public RequestException AsRequestException()
	{
		// Returns a view of the same exception typed as its RequestException base.
		return _RequestFailedException.Wrap<RequestException>();
	}

	[System.Runtime.InteropServices.DispId(15)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
	{
		return _RequestFailedException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
	}

	[System.Runtime.InteropServices.DispId(16)]
	public VallaRel.Runtime.InteropServices._Exception AsIException()
	{
		return _RequestFailedException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
	}

	[System.Runtime.InteropServices.DispId(17)]
	public Type GetType()
	{
		// Returns the type of the wrapped exception. GetWrappedType below returns this wrapper's
		// own type instead.
		return (Type)_RequestFailedException.GetType();
	}

	[System.Runtime.InteropServices.DispId(18)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType();
	}
	[System.Runtime.InteropServices.DispId(19)]
	public object Unwrap()
	{
		// Returns the held reference, not a copy.
		return _RequestFailedException;
	}

	[System.Runtime.InteropServices.DispId(20)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_RequestFailedException);
	}

	[System.Runtime.InteropServices.DispId(21)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_RequestFailedException);
	}
	#endregion
	}
}
