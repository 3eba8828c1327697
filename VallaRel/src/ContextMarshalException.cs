/*
 * Wraps a System.ContextMarshalException so it can be used through the VallaRel IClrObject
 * surface. Every constructor leaves exactly one wrapped instance in the private field, and every
 * property and method forwards to that instance, converting arguments and results between System
 * and VallaRel types where the signatures differ. Implicit operators convert both ways with
 * System.ContextMarshalException and with ClrObject, and map null to null. The DispId attributes
 * give each public member a fixed COM dispatch number, counting up from 0.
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
public class ContextMarshalException : IClrObject
{
    
	/// <summary>
	/// The single wrapped exception. A constructor sets it once and nothing reassigns it, so all
	/// members and conversions reach the same object.
	/// </summary>
	private System.ContextMarshalException _ContextMarshalException;
	/// <summary>
	/// Stores the given instance as it is. A null argument is kept, and any member used later then
	/// dereferences null.
	/// </summary>
	public ContextMarshalException(System.ContextMarshalException contextMarshalException)
	{
		this._ContextMarshalException = contextMarshalException;
	}

    public ContextMarshalException()
	{
		this._ContextMarshalException = new System.ContextMarshalException();
	}

	public ContextMarshalException(string message)
	{
		this._ContextMarshalException = new System.ContextMarshalException(message);
	}

	public ContextMarshalException(string message, Exception inner)
	{
		this._ContextMarshalException = new System.ContextMarshalException(message, (System.Exception)inner);
	}
	/// <summary>
	/// Gets the System.ContextMarshalException out of a SystemException wrapper through
	/// ClrUtils.UnWrap, then chains to the wrapping constructor. The new object shares that
	/// exception instead of creating a fresh one.
	/// </summary>
	public ContextMarshalException(SystemException systemexception):  this(ClrUtils.UnWrap<System.ContextMarshalException>(systemexception))
	{

	}

#region casting

	/// <summary>
	/// Builds a new wrapper on each conversion, so converting the same exception twice gives two
	/// distinct wrapper objects around one instance.
	/// </summary>
	public static implicit operator ContextMarshalException (System.ContextMarshalException contextMarshalException)
	{
		return (contextMarshalException == null ? null : new ContextMarshalException(contextMarshalException));
	}
	/// <summary>
	/// Returns the stored exception itself, so values set through HelpLink or Source are visible on
	/// the result.
	/// </summary>
	public static implicit operator System.ContextMarshalException (ContextMarshalException contextMarshalException)
	{
		return (contextMarshalException == null ? null : contextMarshalException._ContextMarshalException);
	}
	public static implicit operator ContextMarshalException (ClrObject rObject)
	{
		// The unwrapped object is cast explicitly, so a ClrObject holding some other type throws
		// InvalidCastException here.
		return (rObject == null ? null : new ContextMarshalException((System.ContextMarshalException)ClrUtils.UnwrapObject(rObject)));
	}
	public static implicit operator ClrObject (ContextMarshalException contextMarshalException)
	{
		return (contextMarshalException == null ? null : ClrUtils.AsClrObject(contextMarshalException._ContextMarshalException));
	}
#endregion


#region IExceptionr
	[System.Runtime.InteropServices.DispIdAttribute(0)]
	public String Message
	{
		get 
		{
			return this._ContextMarshalException.Message;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(1)]
	public VallaRel.Collections.IDictionary Data
	{
		get 
		{
			return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._ContextMarshalException.Data);
			
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(2)]
	public Exception InnerException
	{
		get 
		{
			return (Exception)this._ContextMarshalException.InnerException;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(3)]
	public VallaRel.Reflection.MethodBase TargetSite
	{
		get 
		{
			return (VallaRel.Reflection.MethodBase)this._ContextMarshalException.TargetSite;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(4)]
	public String StackTrace
	{
		get 
		{
			return this._ContextMarshalException.StackTrace;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(5)]
	public String HelpLink
	{
		get 
		{
			return this._ContextMarshalException.HelpLink;

		}set
		{
			// Writes straight to the wrapped exception. The wrapper keeps no value of its own.
			this._ContextMarshalException.HelpLink = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(6)]
	public String Source
	{
		get 
		{
			return this._ContextMarshalException.Source;

		}set
		{
			this._ContextMarshalException.Source = value;
		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(7)]
	public int HResult
	{
		get 
		{
			return this._ContextMarshalException.HResult;

		}
	}

	[System.Runtime.InteropServices.DispIdAttribute(8)]
	public Exception GetBaseException()
	{
		return (Exception)this._ContextMarshalException.GetBaseException();

	}

	[System.Runtime.InteropServices.DispIdAttribute(9)]
	public override String ToString()
	{
		return this._ContextMarshalException.ToString();

	}


	[System.Runtime.InteropServices.DispIdAttribute(10)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
	{
		this._ContextMarshalException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);

	}
	
#endregion

	[System.Runtime.InteropServices.DispIdAttribute(11)]
	public override bool Equals(object obj)
	{
		// The argument first goes through ClrUtils.UnwrapObject. The result comes from the wrapped
		// exception's Equals, which System.Exception inherits from Object as reference equality.
		return this._ContextMarshalException.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispIdAttribute(12)]
	public bool Equals (ClrObject obj)
	{ 
		return this._ContextMarshalException.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispIdAttribute(13)]
	public override int GetHashCode()
	{
		// Forwarded so that hash codes stay consistent with the forwarded Equals.
		return this._ContextMarshalException.GetHashCode();
	}


	[System.Runtime.InteropServices.DispIdAttribute(14)]
	public SystemException AsSystemException()
	{
		return ClrUtils.Wrap<SystemException>(this._ContextMarshalException);
	}
   
	[System.Runtime.InteropServices.DispIdAttribute(15)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
	{
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._ContextMarshalException);
	}

	[System.Runtime.InteropServices.DispIdAttribute(16)]
	public VallaRel.Runtime.InteropServices._Exception AsIException()
	{
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._ContextMarshalException);
	}

	[System.Runtime.InteropServices.DispIdAttribute(17)]
	public new Type GetType()
	{
		// Hides Object.GetType and reports the runtime type of the wrapped exception, not of this
		// wrapper. GetWrappedType gives the other one.
		return (Type)this._ContextMarshalException.GetType();
		
	}



	[System.Runtime.InteropServices.DispIdAttribute(18)]
	public Type GetWrappedType()
	{
		// base.GetType() is Object.GetType called on this instance, so the result is the wrapper's
		// own class, the opposite of the hiding GetType above.
		return (Type)base.GetType();
		
	}

	[System.Runtime.InteropServices.DispIdAttribute(19)]
	public object Unwrap()
	{
		return this._ContextMarshalException;

	}
	[System.Runtime.InteropServices.DispIdAttribute(20)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(this._ContextMarshalException);
	}

	[System.Runtime.InteropServices.DispIdAttribute(21)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(this._ContextMarshalException);
	}
}
}
