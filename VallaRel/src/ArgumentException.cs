using System.Resources;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;

namespace VallaRel
{
  /// <summary>
  /// Implements the System.ArgumentException Interface.
  /// </summary>
  public class ArgumentException : IClrObject
    {
    /// <summary>
    /// Every member except the constructors and conversion operators reads through this field, so a
    /// null value shows up on first use.
    /// </summary>
    private System.ArgumentException _ArgumentException;

    /// <summary>
    /// Keeps the given instance, so HelpLink and Source set here change the shared native
    /// exception.
    /// </summary>
    public ArgumentException(System.ArgumentException argumentException)
      {
      _ArgumentException = argumentException;
      }

    public ArgumentException()
      {
      _ArgumentException = new System.ArgumentException();
      }

    public ArgumentException(string message)
      {
      _ArgumentException = new System.ArgumentException(message);
      }

    public ArgumentException(string message, Exception innerException)
      {
      _ArgumentException = new System.ArgumentException(message, (System.Exception)innerException);
      }

    /// <summary>An Implementation of System.ArgumentException(string,string,System.Exception).</summary>
    /// <param name="message">The error message that explains the reason for this exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
    /// <param name="paramName">The name of the parameter that caused the current exception.</param>
    public ArgumentException(string message, string paramName, Exception innerException)
      {
      // The argument order is message, paramName, inner exception, the same order as the runtime
      // constructor.
      _ArgumentException = new System.ArgumentException(message, paramName, (System.Exception)innerException);
      }

    public ArgumentException(string message, string paramName)
      {
      // Note the order here is message first, then paramName; the ArgumentNullException and
      // ArgumentOutOfRangeException wrappers take paramName first in their two-string
      // constructors.
      _ArgumentException = new System.ArgumentException(message, paramName);
      }

    /// <summary>
    /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the given
    /// SystemException wrapper.
    /// </summary>
    public ArgumentException(SystemException systemexception)
      : this(ClrUtils.UnWrap<System.ArgumentException>(systemexception))
      {
      }

    #region ClrWraper
    public static implicit operator ArgumentException(System.ArgumentException argumentException)
      {
      // Null stays null across the conversion.
      return argumentException != null ? new ArgumentException(argumentException) : null;
      }

    public static implicit operator System.ArgumentException(ArgumentException argumentException)
      {
      // Returns the held instance, not a copy.
      return argumentException != null ? argumentException._ArgumentException : null;
      }

    public static implicit operator ArgumentException(ClrObject rObject)
      {
      // Throws InvalidCastException when the unwrapped object is not a System.ArgumentException,
      // which includes every other exception class wrapped by this library.
      return rObject == null ? null : new ArgumentException((System.ArgumentException)ClrUtils.UnwrapObject(rObject));
      }

    public static implicit operator ClrObject(ArgumentException argumentException)
      {
      return argumentException != null ? ClrUtils.AsClrObject(argumentException._ArgumentException) : null;
      }


    #endregion ClrWraper

    #region ClrObject Implementation

    #region Properties

    /// <summary>
    /// Reads-only Accessor for the Message property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string Message
      {
      get
        {
        // The runtime adds the parameter name to the message when one was given, so this can
        // differ from the text passed to the constructor.
        return _ArgumentException.Message;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the ParamName property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public string ParamName
      {
      get
        {
        return _ArgumentException.ParamName;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the Data property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public IDictionary Data
      {
      get
        {
        // A fresh wrapper over the same native dictionary on every read.
        return ClrUtils.Wrap<IDictionary>(_ArgumentException.Data);
        }
      }

    /// <summary>
    /// Reads-only Accessor for the InnerException property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public Exception InnerException
      {
      get
        {
        return (Exception)_ArgumentException.InnerException;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the TargetSite property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public MethodBase TargetSite
      {
      get
        {
        return (MethodBase)_ArgumentException.TargetSite;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the StackTrace property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public string StackTrace
      {
      get
        {
        return _ArgumentException.StackTrace;
        }
      }

    /// <summary>
    /// Accessor for the HelpLink property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public string HelpLink
      {
      get
        {
        return _ArgumentException.HelpLink;
        }
      set
        {
        _ArgumentException.HelpLink = value;
        }
      }

    /// <summary>
    /// Accessor for the Source property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public string Source
      {
      get
        {
        return _ArgumentException.Source;
        }
      set
        {
        _ArgumentException.Source = value;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the HResult property of the underlying System.ArgumentException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public int HResult
      {
      get
        {
        return _ArgumentException.HResult;
        }
      }


    #endregion Properties

    #region Methods

    /// <summary>
    /// Implementation of the "GetObjectData" Method of the Class "ArgumentException" in Interface "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
      {
      // Both arguments are converted to native types first; the runtime writes ParamName in
      // addition to the base exception fields.
      _ArgumentException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
      }

    /// <summary>
    /// Implementation of the "GetBaseException" Method of the Class "ArgumentException" in Class "ArgumentException".
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Exception GetBaseException()
      {
      return (Exception)_ArgumentException.GetBaseException();
      }

    /// <summary>
    /// Implementation of the "ToString" Method of the Class "ArgumentException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override string ToString()
      {
      return _ArgumentException.ToString();
      }

    /// <summary>
    /// Implementation of the "Equals" Method of the Class "ArgumentException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals(object obj)
      {
      // The argument is unwrapped so a wrapper and its native instance compare equal.
      return _ArgumentException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Overload of the "Equals" Method of the Class "ArgumentException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals(ClrObject obj)
      {
      return _ArgumentException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Implementation of the "GetHashCode" Method of the Class "ArgumentException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode()
      {
      // Follows the native hash, in step with Equals.
      return _ArgumentException.GetHashCode();
      }


    /// <summary>
    /// Shared Implementation of the "AsSystemException" which returns the Class "ArgumentException" as a "SystemException".
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public SystemException AsSystemException()
      {
      // Re-wraps the same native instance under the SystemException wrapper; no copy is made.
      return ClrUtils.Wrap<SystemException>(_ArgumentException);
      }

    /// <summary>
    /// Shared Implementation of the "AsISerializable" which returns the Class "ArgumentException" as a "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ArgumentException);
      }

    /// <summary>
    /// Shared Implementation of the "AsIException" which returns the Class "ArgumentException" as a "_Exception".
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ArgumentException);
      }

    /// <summary>
    /// Shared Method of the Class "ArgumentException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetType()
      {
      // Gives the native runtime type and hides Object.GetType on this class.
      return (Type)_ArgumentException.GetType();
      }


    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public Type GetWrappedType()
      {
      // base.GetType gives the wrapper class, not the native exception class.
      return (Type)base.GetType();
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public object Unwrap()
      {
      return _ArgumentException;
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public IntPtr AsPointer()
      {
      return ClrUtils.AsPointer(_ArgumentException);
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public ClrObject AsClrObject()
      {
      return ClrUtils.AsClrObject(_ArgumentException);
      }


    #endregion Methods
    #endregion  ClrObject Implementation
    }
}
