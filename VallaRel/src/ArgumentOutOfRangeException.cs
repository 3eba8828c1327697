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
  /// Implements the System.ArgumentOutOfRangeException Interface.
  /// </summary>
  public class ArgumentOutOfRangeException : IClrObject
    {
    /// <summary>
    /// Every member except the constructors and conversion operators reads through this field, so a
    /// null value shows up on first use.
    /// </summary>
    private System.ArgumentOutOfRangeException _ArgumentOutOfRangeException;

    public ArgumentOutOfRangeException(System.ArgumentOutOfRangeException argumentOutOfRangeException)
      {
      _ArgumentOutOfRangeException = argumentOutOfRangeException;
      }

    public ArgumentOutOfRangeException()
      {
      _ArgumentOutOfRangeException = new System.ArgumentOutOfRangeException();
      }

    public ArgumentOutOfRangeException(string paramName)
      {
      // A single string is the parameter name, following the runtime constructor.
      _ArgumentOutOfRangeException = new System.ArgumentOutOfRangeException(paramName);
      }

    /// <summary>An Implementation of System.ArgumentOutOfRangeException(string,string).</summary>
    /// <param name="paramName">The name of the parameter that caused the exception.</param>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    public ArgumentOutOfRangeException(string paramName, string message)
      {
      // paramName comes first, the reverse of ArgumentException's two-string constructor.
      _ArgumentOutOfRangeException = new System.ArgumentOutOfRangeException(paramName, message);
      }

    /// <summary>An Implementation of System.ArgumentOutOfRangeException(string,System.Exception).</summary>
    /// <param name="message">The error message that explains the reason for this exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
    public ArgumentOutOfRangeException(string message, Exception innerException)
      {
      // With an inner exception the string is the message and ParamName stays unset.
      _ArgumentOutOfRangeException = new System.ArgumentOutOfRangeException(message, (System.Exception)innerException);
      }

    public ArgumentOutOfRangeException(string paramName, object actualValue, string message)
      {
      // The actual value is passed through as it is; a wrapper object passed here is stored as the
      // wrapper itself, not its native value.
      _ArgumentOutOfRangeException = new System.ArgumentOutOfRangeException(paramName, actualValue, message);
      }

    public ArgumentOutOfRangeException(string paramName, ClrObject actualValue, string message)
      {
      // This overload unwraps the ClrObject first, so ActualValue holds the native value and not
      // the wrapper.
      _ArgumentOutOfRangeException = new System.ArgumentOutOfRangeException(paramName, ClrUtils.UnwrapObject(actualValue), message);
      }

    /// <summary>
    /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the given
    /// ArgumentException wrapper.
    /// </summary>
    public ArgumentOutOfRangeException(ArgumentException argumentexception)
      : this(ClrUtils.UnWrap<System.ArgumentOutOfRangeException>(argumentexception))
      {
      }

    #region ClrWraper
    public static implicit operator ArgumentOutOfRangeException(System.ArgumentOutOfRangeException argumentOutOfRangeException)
      {
      // Null stays null across the conversion.
      return argumentOutOfRangeException != null ? new ArgumentOutOfRangeException(argumentOutOfRangeException) : null;
      }

    public static implicit operator System.ArgumentOutOfRangeException(ArgumentOutOfRangeException argumentOutOfRangeException)
      {
      return argumentOutOfRangeException != null ? argumentOutOfRangeException._ArgumentOutOfRangeException : null;
      }

    public static implicit operator ArgumentOutOfRangeException(ClrObject rObject)
      {
      // Throws InvalidCastException when the ClrObject holds another exception type.
      return rObject == null ? null : new ArgumentOutOfRangeException((System.ArgumentOutOfRangeException)ClrUtils.UnwrapObject(rObject));
      }

    public static implicit operator ClrObject(ArgumentOutOfRangeException argumentOutOfRangeException)
      {
      return argumentOutOfRangeException != null ? ClrUtils.AsClrObject(argumentOutOfRangeException._ArgumentOutOfRangeException) : null;
      }


    #endregion ClrWraper

    #region ClrObject Implementation

    #region Properties

    /// <summary>
    /// Reads-only Accessor for the Message property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string Message
      {
      get
        {
        // The runtime adds the parameter name and, when set, the actual value to this text.
        return _ArgumentOutOfRangeException.Message;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the ActualValue property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public object ActualValue
      {
      get
        {
        // Gives the stored value as it is; ActualValue_ below gives the same value wrapped as a
        // ClrObject.
        return (object)_ArgumentOutOfRangeException.ActualValue;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the ActualValue property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public ClrObject ActualValue_
      {
      get
        {
        // Wrapped anew on each read; the outcome for a null ActualValue depends on
        // ClrUtils.AsClrObject.
        return ClrUtils.AsClrObject(_ArgumentOutOfRangeException.ActualValue);
        }
      }

    /// <summary>
    /// Reads-only Accessor for the ParamName property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public string ParamName
      {
      get
        {
        return _ArgumentOutOfRangeException.ParamName;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the Data property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public IDictionary Data
      {
      get
        {
        // A new wrapper over the same native dictionary on every read.
        return ClrUtils.Wrap<IDictionary>(_ArgumentOutOfRangeException.Data);
        }
      }

    /// <summary>
    /// Reads-only Accessor for the InnerException property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public Exception InnerException
      {
      get
        {
        return (Exception)_ArgumentOutOfRangeException.InnerException;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the TargetSite property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public MethodBase TargetSite
      {
      get
        {
        return (MethodBase)_ArgumentOutOfRangeException.TargetSite;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the StackTrace property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public string StackTrace
      {
      get
        {
        return _ArgumentOutOfRangeException.StackTrace;
        }
      }

    /// <summary>
    /// Accessor for the HelpLink property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public string HelpLink
      {
      get
        {
        return _ArgumentOutOfRangeException.HelpLink;
        }
      set
        {
        _ArgumentOutOfRangeException.HelpLink = value;
        }
      }

    /// <summary>
    /// Accessor for the Source property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public string Source
      {
      get
        {
        return _ArgumentOutOfRangeException.Source;
        }
      set
        {
        _ArgumentOutOfRangeException.Source = value;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the HResult property of the underlying System.ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public int HResult
      {
      get
        {
        return _ArgumentOutOfRangeException.HResult;
        }
      }


    #endregion Properties

    #region Methods

    /// <summary>
    /// Implementation of the "GetObjectData" Method of the Class "ArgumentOutOfRangeException" in Interface "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
      {
      // Arguments are converted to native types; the runtime also writes ActualValue, so that
      // value has to be serializable for this call to succeed.
      _ArgumentOutOfRangeException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
      }

    /// <summary>
    /// Implementation of the "GetBaseException" Method of the Class "ArgumentOutOfRangeException" in Class "ArgumentOutOfRangeException".
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public Exception GetBaseException()
      {
      return (Exception)_ArgumentOutOfRangeException.GetBaseException();
      }

    /// <summary>
    /// Implementation of the "ToString" Method of the Class "ArgumentOutOfRangeException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public override string ToString()
      {
      return _ArgumentOutOfRangeException.ToString();
      }

    /// <summary>
    /// Implementation of the "Equals" Method of the Class "ArgumentOutOfRangeException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public override bool Equals(object obj)
      {
      // The argument is unwrapped so wrappers over one native instance compare equal.
      return _ArgumentOutOfRangeException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Overload of the "Equals" Method of the Class "ArgumentOutOfRangeException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public bool Equals(ClrObject obj)
      {
      return _ArgumentOutOfRangeException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Implementation of the "GetHashCode" Method of the Class "ArgumentOutOfRangeException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public override int GetHashCode()
      {
      // Follows the native hash, in step with Equals.
      return _ArgumentOutOfRangeException.GetHashCode();
      }


    /// <summary>
    /// Shared Implementation of the "AsArgumentException" which returns the Class "ArgumentOutOfRangeException" as a "ArgumentException".
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public ArgumentException AsArgumentException()
      {
      // Re-wraps the same native instance under the ArgumentException wrapper without copying it.
      return ClrUtils.Wrap<ArgumentException>(_ArgumentOutOfRangeException);
      }

    /// <summary>
    /// Shared Implementation of the "AsISerializable" which returns the Class "ArgumentOutOfRangeException" as a "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ArgumentOutOfRangeException);
      }

    /// <summary>
    /// Shared Implementation of the "AsIException" which returns the Class "ArgumentOutOfRangeException" as a "_Exception".
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ArgumentOutOfRangeException);
      }

    /// <summary>
    /// Shared Method of the Class "ArgumentOutOfRangeException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public Type GetType()
      {
      // Returns the native type and hides Object.GetType on this class.
      return (Type)_ArgumentOutOfRangeException.GetType();
      }


    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public Type GetWrappedType()
      {
      // base.GetType gives this wrapper class.
      return (Type)base.GetType();
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public object Unwrap()
      {
      // Returns the held native instance, not a copy.
      return _ArgumentOutOfRangeException;
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public IntPtr AsPointer()
      {
      return ClrUtils.AsPointer(_ArgumentOutOfRangeException);
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public ClrObject AsClrObject()
      {
      return ClrUtils.AsClrObject(_ArgumentOutOfRangeException);
      }


    #endregion Methods
    #endregion  ClrObject Implementation
    }
}
