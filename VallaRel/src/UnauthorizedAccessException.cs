/*
 * Wraps one System.UnauthorizedAccessException in a class whose members carry fixed DispId values
 * and forward to it. The instance comes from a caller, from a ClrObject or SystemException
 * wrapper, or from one of three constructors that build a new exception; after construction the
 * field is not reassigned. Properties read from it, and HelpLink and Source also write to it. The
 * As methods hand it to ClrUtils so it can be viewed as its base type or interfaces, and the
 * implicit operators map null to null in both directions.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;

namespace VallaRel
{
/// <summary>
/// The Clr *System.UnauthorizedAccessException* type that is a wrapper of *UnauthorizedAccessException*.
/// </summary>
public class UnauthorizedAccessException : IClrObject
{
     private System.UnauthorizedAccessException _UnauthorizedAccessException;

   // UnauthorizedAccessException (UnauthorizedAccessException  unauthorizedAccessException)
     public UnauthorizedAccessException (System.UnauthorizedAccessException  unauthorizedAccessException)
     {
          // Keeps the caller's exception itself, so setting HelpLink or Source here changes that
          // exception.
          _UnauthorizedAccessException = unauthorizedAccessException;
     }

    public static implicit operator UnauthorizedAccessException(System.UnauthorizedAccessException unauthorizedAccessException)
     {
          if(unauthorizedAccessException != null)
               return new UnauthorizedAccessException(unauthorizedAccessException);
          return null;
    }
    public static implicit operator System.UnauthorizedAccessException(UnauthorizedAccessException unauthorizedAccessException)
     {
          if(unauthorizedAccessException != null)
               return unauthorizedAccessException._UnauthorizedAccessException;
          return null;
    }
    public static implicit operator UnauthorizedAccessException(ClrObject rObject)
     {
          // ClrUtils.UnwrapObject must yield a System.UnauthorizedAccessException; anything else
          // makes the cast throw InvalidCastException.
          if(rObject != null)
               return new UnauthorizedAccessException((System.UnauthorizedAccessException) ClrUtils.UnwrapObject(rObject));
          return null;
    }
    public static implicit operator ClrObject(UnauthorizedAccessException unauthorizedAccessException)
     {
          // Unlike the UIntPtrArray operator, this passes the inner exception, not the wrapper, to
          // ClrUtils.AsClrObject.
          if(unauthorizedAccessException != null)
               return ClrUtils.AsClrObject(unauthorizedAccessException._UnauthorizedAccessException);
          return null;
    }

     public UnauthorizedAccessException(string message)
     {
          _UnauthorizedAccessException = new System.UnauthorizedAccessException((System.String) message);
     }
 
     public UnauthorizedAccessException(string message, Exception inner)
     {
          // inner becomes the InnerException that GetBaseException follows.
          _UnauthorizedAccessException = new System.UnauthorizedAccessException((System.String) message, (System.Exception) inner);
     }
 
     public UnauthorizedAccessException()
     {
          _UnauthorizedAccessException = new System.UnauthorizedAccessException();
     }

    /// <summary>
    /// Chains to the first constructor with whatever ClrUtils.UnWrap extracts from the
    /// SystemException wrapper.
    /// </summary>
    public UnauthorizedAccessException(SystemException systemexception) : this(ClrUtils.UnWrap<System.UnauthorizedAccessException>(systemexception)){}
   [System.Runtime.InteropServices.DispId(0)]
   // Message
    public string Message 
   {
      get
      {
           return _UnauthorizedAccessException.Message;
      }
   }
   [System.Runtime.InteropServices.DispId(1)]
   // Data
    public VallaRel.Collections.IDictionary Data 
   {
      get
      {
           return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_UnauthorizedAccessException.Data);
      }
   }
   [System.Runtime.InteropServices.DispId(2)]
   // InnerException
    public Exception InnerException 
   {
      get
      {
           return _UnauthorizedAccessException.InnerException;
      }
   }
   [System.Runtime.InteropServices.DispId(3)]
   // TargetSite
    public VallaRel.Reflection.MethodBase TargetSite 
   {
      get
      {
           return _UnauthorizedAccessException.TargetSite;
      }
   }
   [System.Runtime.InteropServices.DispId(4)]
   // StackTrace
    public string StackTrace 
   {
      get
      {
           // Null until the exception has been thrown, because the runtime fills in the stack
           // trace at that point.
           return _UnauthorizedAccessException.StackTrace;
      }
   }
   [System.Runtime.InteropServices.DispId(5)]
   // HelpLink
    public string HelpLink 
   {
      get
      {
           return _UnauthorizedAccessException.HelpLink;
      }
      set 
      {
          _UnauthorizedAccessException.HelpLink = value;
      }
   }
   [System.Runtime.InteropServices.DispId(6)]
   // Source
    public string Source 
   {
      get
      {
           return _UnauthorizedAccessException.Source;
      }
      set 
      {
          _UnauthorizedAccessException.Source = value;
      }
   }
   [System.Runtime.InteropServices.DispId(7)]
   // HResult
    public Int32 HResult 
   {
      get
      {
           // Set by the exception's constructors and only readable here.
           return _UnauthorizedAccessException.HResult;
      }
   }
   // method 
    [System.Runtime.InteropServices.DispId(8)]
    // GetBaseException
    public Exception GetBaseException()
     {
          // Follows InnerException links to the innermost exception. Returns this exception itself
          // when InnerException is null.
          return _UnauthorizedAccessException.GetBaseException();
     }

    [System.Runtime.InteropServices.DispId(9)]
    // ToString
    public override string ToString()
     {
          // The text holds the class name, the message, any inner exception and the stack trace.
          return _UnauthorizedAccessException.ToString();
     }

    [System.Runtime.InteropServices.DispId(10)]
    // GetObjectData
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
     {
         _UnauthorizedAccessException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info, (System.Runtime.Serialization.StreamingContext) context);
     }

    [System.Runtime.InteropServices.DispId(11)]
    // Equals
    public override Boolean Equals(object obj)
     {
          // System.Exception does not override Equals, so this is reference equality on the
          // unwrapped object. Two wrappers around the same exception are equal; two separate
          // exceptions with the same message are not. GetHashCode below uses the same inner
          // object, so the two stay consistent.
          return _UnauthorizedAccessException.Equals(ClrUtils.UnwrapObject(obj));
     }

    [System.Runtime.InteropServices.DispId(12)]
    // Equals
    public Boolean Equals(ClrObject obj)
     {
          return _UnauthorizedAccessException.Equals(ClrUtils.UnwrapObject(obj));
     }

    [System.Runtime.InteropServices.DispId(13)]
    // GetHashCode
    public override Int32 GetHashCode()
     {
          return _UnauthorizedAccessException.GetHashCode();
     }

    [System.Runtime.InteropServices.DispId(14)]
    // AsSystemException
    public SystemException AsSystemException ()
     {
          return ClrUtils.Wrap<SystemException>(_UnauthorizedAccessException);
     }

    [System.Runtime.InteropServices.DispId(15)]
    // AsISerializable
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable ()
     {
          return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_UnauthorizedAccessException);
     }

    [System.Runtime.InteropServices.DispId(16)]
    // AsIException
    public VallaRel.Runtime.InteropServices._Exception AsIException ()
     {
          return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_UnauthorizedAccessException);
     }

    [System.Runtime.InteropServices.DispId(17)]
    // GetType
    public Type GetType()
     {
          // Returns the wrapped exception's runtime type, while GetWrappedType returns this
          // wrapper's class through object.GetType.
          return (Type) _UnauthorizedAccessException.GetType();
     }

    [System.Runtime.InteropServices.DispId(18)]
    // GetWrappedType
    public Type GetWrappedType()
     {
          return (Type) base.GetType();
     }

    [System.Runtime.InteropServices.DispId(19)]
    // Unwrap
    public object Unwrap()
     {
         // Returns the wrapped exception itself, so changes made through it show in this wrapper.
         return (System.Object) _UnauthorizedAccessException;
     }

    [System.Runtime.InteropServices.DispId(20)]
    // AsPointer
    public IntPtr AsPointer ()
     {
          return ClrUtils.AsPointer(_UnauthorizedAccessException);
     }

    [System.Runtime.InteropServices.DispId(21)]
    // AsClrObject
    public ClrObject AsClrObject ()
     {
          return ClrUtils.AsClrObject(_UnauthorizedAccessException);
     }
}
}
