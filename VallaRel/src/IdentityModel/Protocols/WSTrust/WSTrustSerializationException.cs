/*
 * Wraps a System.IdentityModel WS-Trust serialization exception so callers in VallaRel types can
 * create one and read its message, inner exception, stack trace and other details. Constructors
 * either adopt an existing System exception or build a new one from a message and inner exception,
 * and every property and method forwards to that held instance. Implicit operators convert among
 * this wrapper, the System exception and ClrObject, with null mapping to null. The class
 * implements only IClrObject and does not derive from Exception, so it cannot be thrown itself;
 * the System exception from Unwrap or the implicit conversion can be.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{

  public class WSTrustSerializationException : IClrObject
  {

    /// <summary>
    /// Held exception that every property and method reads or writes; it is set only by a
    /// constructor, and a null here makes member access throw NullReferenceException.
    /// </summary>
    private System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException _WSTrustSerializationException;

    public WSTrustSerializationException(System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException wSTrustSerializationException)
    {
      _WSTrustSerializationException = wSTrustSerializationException;
    }

    public WSTrustSerializationException()
    {
      _WSTrustSerializationException = new System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException();
    }

    public WSTrustSerializationException(string message)
    {
      _WSTrustSerializationException = new System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException(message);
    }

    public WSTrustSerializationException(string message, Exception inner)
    {
      // The inner wrapper exception is cast to System.Exception so the new System exception chains
      // the underlying object.
      _WSTrustSerializationException = new System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException(message, (System.Exception)inner);
    }

    /// <summary>
    /// UnWrap pulls the specific WS-Trust serialization exception out of a general Exception
    /// wrapper, then the primary constructor stores it.
    /// </summary>
    public WSTrustSerializationException(Exception exception)
      : this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException>(exception))
    {
    }

    #region Conversion

    /// <summary>
    /// Each non-null conversion creates a new wrapper, so two conversions of one exception give
    /// distinct wrapper objects.
    /// </summary>
    public static implicit operator WSTrustSerializationException(System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException wSTrustSerializationException)
    {
      if (wSTrustSerializationException != null)
      {
        return new WSTrustSerializationException(wSTrustSerializationException);
      }
      return null;
    }

    public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException(WSTrustSerializationException wSTrustSerializationException)
    {
      if (wSTrustSerializationException != null)
      {
        // Returns the held exception itself, which is what a throw statement needs.
        return wSTrustSerializationException._WSTrustSerializationException;
      }
      return null;
    }

    public static implicit operator WSTrustSerializationException(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The cast throws InvalidCastException if the ClrObject holds a different non-null type.
        return new WSTrustSerializationException((System.IdentityModel.Protocols.WSTrust.WSTrustSerializationException)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(WSTrustSerializationException wSTrustSerializationException)
    {
      if (wSTrustSerializationException != null)
      {
        return ClrUtils.AsClrObject(wSTrustSerializationException._WSTrustSerializationException);
      }
      return null;
    }
    #endregion

    /// <summary>
    /// DispId numbers 0 to 21 are the dispatch identifiers late-bound COM callers use for this
    /// class's members.
    /// </summary>
    [DispId(0)]
    public string Message
    {
      get
      {
        return _WSTrustSerializationException.Message;
      }
    }

    [DispId(1)]
    public IDictionary Data
    {
      get
      {
        // The exception's Data dictionary is handed back through ClrUtils.Wrap as the VallaRel
        // IDictionary type.
        return ClrUtils.Wrap<IDictionary>(_WSTrustSerializationException.Data);
      }
    }

    [DispId(2)]
    public Exception InnerException
    {
      get
      {
        // Casts the inner System exception to the wrapper Exception type.
        return (Exception)_WSTrustSerializationException.InnerException;
      }
    }

    [DispId(3)]
    public MethodBase TargetSite
    {
      get
      {
        return (MethodBase)_WSTrustSerializationException.TargetSite;
      }
    }

    [DispId(4)]
    public string StackTrace
    {
      get
      {
        return _WSTrustSerializationException.StackTrace;
      }
    }

    [DispId(5)]
    public string HelpLink
    {
      get
      {
        return _WSTrustSerializationException.HelpLink;
      }
      set
      {
        // Setting HelpLink writes straight to the held exception, so the change also shows on the
        // System object.
        _WSTrustSerializationException.HelpLink = value;
      }
    }

    [DispId(6)]
    public string Source
    {
      get
      {
        return _WSTrustSerializationException.Source;
      }
      set
      {
        // Source likewise writes through to the held exception.
        _WSTrustSerializationException.Source = value;
      }
    }

    [DispId(7)]
    public int HResult
    {
      get
      {
        return _WSTrustSerializationException.HResult;
      }
    }

    [DispId(8)]
    public Exception GetBaseException()
    {
      // The innermost exception is found by the held System exception and only cast to the wrapper
      // type here.
      return (Exception)_WSTrustSerializationException.GetBaseException();
    }

    [DispId(9)]
    public override string ToString()
    {
      return _WSTrustSerializationException.ToString();
    }

    [DispId(10)]
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Both SerializationInfo and StreamingContext are cast to their System types so the held
      // exception writes its own data into info.
      _WSTrustSerializationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
    }

    [DispId(11)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped and compared by the held exception's Equals; GetHashCode
      // delegates too, keeping them consistent.
      return _WSTrustSerializationException.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public bool Equals(ClrObject obj)
    {
      return _WSTrustSerializationException.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(13)]
    public override int GetHashCode()
    {
      return _WSTrustSerializationException.GetHashCode();
    }

    [DispId(14)]
    public Exception AsException()
    {
      // The three As methods rewrap the same held exception as the Exception, ISerializable and
      // _Exception wrapper types.
      return ClrUtils.Wrap<Exception>(_WSTrustSerializationException);
    }

    [DispId(15)]
    public ISerializable AsISerializable()
    {
      return ClrUtils.Wrap<ISerializable>(_WSTrustSerializationException);
    }

    [DispId(16)]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
    {
      return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_WSTrustSerializationException);
    }

    [DispId(17)]
    public new Type GetType()
    {
      // Hiding GetType with new only applies to calls typed to this class; through object or an
      // interface the wrapper type is returned.
      return (Type)_WSTrustSerializationException.GetType();
    }

    [DispId(18)]
    public Type GetWrappedType()
    {
      // base.GetType yields the wrapper class's runtime type, not the held exception's.
      return (Type)base.GetType();
    }

    [DispId(19)]
    public object Unwrap()
    {
      // Returns the held exception by reference.
      return _WSTrustSerializationException;
    }

    [DispId(20)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_WSTrustSerializationException);
    }

    [DispId(21)]
    public ClrObject AsClrObject()
    {
      // Matches the ClrObject operator for an existing wrapper, without its null branch.
      return ClrUtils.AsClrObject(_WSTrustSerializationException);
    }

  }
}
