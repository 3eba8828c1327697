/*
 * Wraps a System.DataMisalignedException so VallaRel code can treat it as an IClrObject. Each
 * constructor either adopts an existing exception or creates a new one, and from then on every
 * property and method delegates to that single stored instance. Arguments and results are
 * converted between VallaRel and System types along the way. Implicit operators cover both
 * directions with the System type and with ClrObject, and a null source always gives null. DispId
 * attributes fix each public member's COM dispatch number from 0 through 21.
 */
using System;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

    
namespace VallaRel
{
public class DataMisalignedException : IClrObject
{
    
	/// <summary>
	/// The one exception behind this wrapper. It is assigned only in constructors, so HelpLink and
	/// Source writes and Unwrap all see the same object.
	/// </summary>
	private System.DataMisalignedException _DataMisalignedException;
	/// <summary>
	/// Adopts the passed exception without checking it. If it is null, later member calls fail when
	/// they dereference the field.
	/// </summary>
	public DataMisalignedException(System.DataMisalignedException dataMisalignedException)
	{
		this._DataMisalignedException = dataMisalignedException;
	}

    public DataMisalignedException()
	{
		this._DataMisalignedException = new System.DataMisalignedException();
	}

	public DataMisalignedException(string message)
	{
		this._DataMisalignedException = new System.DataMisalignedException(message);
	}

	/// <summary>
	/// The inner exception is cast to System.Exception before it reaches the System constructor, so
	/// the wrapped exception's InnerException holds that converted value.
	/// </summary>
	public DataMisalignedException(string message, Exception innerException)
	{
		this._DataMisalignedException = new System.DataMisalignedException(message, (System.Exception)innerException);
	}
	/// <summary>
	/// Recovers the System.DataMisalignedException from a SystemException wrapper with
	/// ClrUtils.UnWrap, then reuses the adopting constructor instead of building a new exception.
	/// </summary>
	public DataMisalignedException(SystemException systemexception):  this(ClrUtils.UnWrap<System.DataMisalignedException>(systemexception))
	{

	}

#region casting

	/// <summary>
	/// Each conversion allocates a fresh wrapper. Two conversions of one exception therefore give
	/// different wrapper objects sharing one wrapped instance.
	/// </summary>
	public static implicit operator DataMisalignedException (System.DataMisalignedException dataMisalignedException)
	{
		return (dataMisalignedException == null ? null : new DataMisalignedException(dataMisalignedException));
	}
	/// <summary>
	/// Hands back the stored field directly, not a copy, so the caller holds the exact object this
	/// wrapper forwards to.
	/// </summary>
	public static implicit operator System.DataMisalignedException (DataMisalignedException dataMisalignedException)
	{
		return (dataMisalignedException == null ? null : dataMisalignedException._DataMisalignedException);
	}
	public static implicit operator DataMisalignedException (ClrObject rObject)
	{
		// The explicit cast of the unwrapped value throws InvalidCastException if the ClrObject
		// holds anything other than a System.DataMisalignedException.
		return (rObject == null ? null : new DataMisalignedException((System.DataMisalignedException)ClrUtils.UnwrapObject(rObject)));
	}
	public static implicit operator ClrObject (DataMisalignedException dataMisalignedException)
	{
		return (dataMisalignedException == null ? null : ClrUtils.AsClrObject(dataMisalignedException._DataMisalignedException));
	}
#endregion


#region IExceptionr
	[System.Runtime.InteropServices.DispIdAttribute(0)]
	public String Message
	{
		get 
		{
			return this._DataMisalignedException.Message;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(1)]
	public VallaRel.Collections.IDictionary Data
	{
		get 
		{
			return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._DataMisalignedException.Data);
			
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(2)]
	public Exception InnerException
	{
		get 
		{
			return (Exception)this._DataMisalignedException.InnerException;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(3)]
	public VallaRel.Reflection.MethodBase TargetSite
	{
		get 
		{
			return (VallaRel.Reflection.MethodBase)this._DataMisalignedException.TargetSite;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(4)]
	public String StackTrace
	{
		get 
		{
			return this._DataMisalignedException.StackTrace;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(5)]
	public String HelpLink
	{
		get 
		{
			return this._DataMisalignedException.HelpLink;

		}set
		{
			// Assigns directly on the wrapped exception, so the new link is seen by anyone holding
			// the System object.
			this._DataMisalignedException.HelpLink = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(6)]
	public String Source
	{
		get 
		{
			return this._DataMisalignedException.Source;

		}set
		{
			this._DataMisalignedException.Source = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(7)]
	public int HResult
	{
		get 
		{
			return this._DataMisalignedException.HResult;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(8)]
	public Exception GetBaseException()
	{
		return (Exception)this._DataMisalignedException.GetBaseException();

	}

	[System.Runtime.InteropServices.DispIdAttribute(9)]
	public override String ToString()
	{
		return this._DataMisalignedException.ToString();

	}


	[System.Runtime.InteropServices.DispIdAttribute(10)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
	{
		this._DataMisalignedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);

	}
	
#endregion

	[System.Runtime.InteropServices.DispIdAttribute(11)]
	public override bool Equals(object obj)
	{
		// The argument is unwrapped through ClrUtils.UnwrapObject, then compared by the wrapped
		// exception's Equals, which for System.Exception is Object's reference equality.
		return this._DataMisalignedException.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispIdAttribute(12)]
	public bool Equals (ClrObject obj)
	{ 
		return this._DataMisalignedException.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispIdAttribute(13)]
	public override int GetHashCode()
	{
		return this._DataMisalignedException.GetHashCode();
	}


	[System.Runtime.InteropServices.DispIdAttribute(14)]
	public SystemException AsSystemException()
	{
		// Passes the same wrapped instance to ClrUtils.Wrap to get a SystemException view. No new
		// exception is created.
		return ClrUtils.Wrap<SystemException>(this._DataMisalignedException);
	}
   
	[System.Runtime.InteropServices.DispIdAttribute(15)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
	{
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._DataMisalignedException);
	}

	[System.Runtime.InteropServices.DispIdAttribute(16)]
	public VallaRel.Runtime.InteropServices._Exception AsIException()
	{
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._DataMisalignedException);
	}

	[System.Runtime.InteropServices.DispIdAttribute(17)]
	public new Type GetType()
	{
		// A new GetType that hides Object.GetType, returning the wrapped exception's runtime type
		// instead of this wrapper's.
		return (Type)this._DataMisalignedException.GetType();
		
	}



	[System.Runtime.InteropServices.DispIdAttribute(18)]
	public Type GetWrappedType()
	{
		// Calls Object.GetType on the wrapper, so this returns the wrapper class itself. This is
		// the reverse of what the hiding GetType above reports.
		return (Type)base.GetType();
		
	}

	[System.Runtime.InteropServices.DispIdAttribute(19)]
	public object Unwrap()
	{
		// Returns the stored field as a plain object, giving callers the same instance the
		// implicit conversion to System.DataMisalignedException returns.
		return this._DataMisalignedException;

	}
	[System.Runtime.InteropServices.DispIdAttribute(20)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(this._DataMisalignedException);
	}

	[System.Runtime.InteropServices.DispIdAttribute(21)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(this._DataMisalignedException);
	}
}
}
