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
  /// Implements the System.ArgumentNullException Interface.
  /// </summary>
  public class ArgumentNullException : IClrObject
    {
    /// <summary>
    /// Every member except the constructors and conversion operators reads through this field, so a
    /// null value shows up on first use.
    /// </summary>
    private System.ArgumentNullException _ArgumentNullException;

    public ArgumentNullException(System.ArgumentNullException argumentNullException)
      {
      _ArgumentNullException = argumentNullException;
      }

    public ArgumentNullException()
      {
      _ArgumentNullException = new System.ArgumentNullException();
      }

    public ArgumentNullException(string paramName)
      {
      // A single string is taken as the parameter name, not the message, following the runtime
      // constructor.
      _ArgumentNullException = new System.ArgumentNullException(paramName);
      }
    /// <summary>An Implementation of System.ArgumentNullException(string,System.Exception).</summary>
    /// <param name="message">The error message that explains the reason for this exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception, or a null reference (Nothing in Visual Basic) if no inner exception is specified.</param>
    public ArgumentNullException(string message, Exception innerException)
      {
      // With an inner exception the string is the message, and ParamName stays unset.
      _ArgumentNullException = new System.ArgumentNullException(message, (System.Exception)innerException);
      }

    public ArgumentNullException(string paramName, string message)
      {
      // paramName comes first here, the reverse of ArgumentException's two-string constructor;
      // swapping the arguments puts the message in ParamName.
      _ArgumentNullException = new System.ArgumentNullException(paramName, message);
      }

    /// <summary>
    /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the given
    /// ArgumentException wrapper.
    /// </summary>
    public ArgumentNullException(ArgumentException argumentexception)
      : this(ClrUtils.UnWrap<System.ArgumentNullException>(argumentexception))
      {
      }

    #region ClrWraper
    public static implicit operator ArgumentNullException(System.ArgumentNullException argumentNullException)
      {
      // Null stays null across the conversion.
      return argumentNullException != null ? new ArgumentNullException(argumentNullException) : null;
      }

    public static implicit operator System.ArgumentNullException(ArgumentNullException argumentNullException)
      {
      // Returns the held instance, not a copy.
      return argumentNullException != null ? argumentNullException._ArgumentNullException : null;
      }

    public static implicit operator ArgumentNullException(ClrObject rObject)
      {
      // Throws InvalidCastException when the ClrObject does not hold a
      // System.ArgumentNullException.
      return rObject == null ? null : new ArgumentNullException((System.ArgumentNullException)ClrUtils.UnwrapObject(rObject));
      }

    public static implicit operator ClrObject(ArgumentNullException argumentNullException)
      {
      return argumentNullException != null ? ClrUtils.AsClrObject(argumentNullException._ArgumentNullException) : null;
      }


    #endregion ClrWraper

    #region ClrObject Implementation

    #region Properties

    /// <summary>
    /// Reads-only Accessor for the Message property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string Message
      {
      get
        {
        // May include the parameter name added by the runtime, not only the text passed in.
        return _ArgumentNullException.Message;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the ParamName property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public string ParamName
      {
      get
        {
        return _ArgumentNullException.ParamName;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the Data property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public IDictionary Data
      {
      get
        {
        // A new wrapper over the same native dictionary on every read.
        return ClrUtils.Wrap<IDictionary>(_ArgumentNullException.Data);
        }
      }

    /// <summary>
    /// Reads-only Accessor for the InnerException property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public Exception InnerException
      {
      get
        {
        return (Exception)_ArgumentNullException.InnerException;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the TargetSite property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public MethodBase TargetSite
      {
      get
        {
        return (MethodBase)_ArgumentNullException.TargetSite;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the StackTrace property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public string StackTrace
      {
      get
        {
        return _ArgumentNullException.StackTrace;
        }
      }

    /// <summary>
    /// Accessor for the HelpLink property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public string HelpLink
      {
      get
        {
        return _ArgumentNullException.HelpLink;
        }
      set
        {
        _ArgumentNullException.HelpLink = value;
        }
      }

    /// <summary>
    /// Accessor for the Source property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public string Source
      {
      get
        {
        return _ArgumentNullException.Source;
        }
      set
        {
        _ArgumentNullException.Source = value;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the HResult property of the underlying System.ArgumentNullException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public int HResult
      {
      get
        {
        return _ArgumentNullException.HResult;
        }
      }


    #endregion Properties

    #region Methods

    /// <summary>
    /// Implementation of the "GetObjectData" Method of the Class "ArgumentNullException" in Interface "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
      {
      // Both arguments are converted to native types before the runtime fills in the serialized
      // fields.
      _ArgumentNullException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
      }

    /// <summary>
    /// Implementation of the "GetBaseException" Method of the Class "ArgumentNullException" in Class "ArgumentNullException".
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Exception GetBaseException()
      {
      return (Exception)_ArgumentNullException.GetBaseException();
      }

    /// <summary>
    /// Implementation of the "ToString" Method of the Class "ArgumentNullException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override string ToString()
      {
      return _ArgumentNullException.ToString();
      }

    /// <summary>
    /// Implementation of the "Equals" Method of the Class "ArgumentNullException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public override bool Equals(object obj)
      {
      // The argument is unwrapped so wrappers over one native instance compare equal.
      return _ArgumentNullException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Overload of the "Equals" Method of the Class "ArgumentNullException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public bool Equals(ClrObject obj)
      {
      return _ArgumentNullException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Implementation of the "GetHashCode" Method of the Class "ArgumentNullException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public override int GetHashCode()
      {
      // Follows the native hash, in step with Equals.
      return _ArgumentNullException.GetHashCode();
      }


    /// <summary>
    /// Shared Implementation of the "AsArgumentException" which returns the Class "ArgumentNullException" as a "ArgumentException".
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public ArgumentException AsArgumentException()
      {
      // Re-wraps the same native instance under the ArgumentException wrapper; the wrapped object
      // stays an ArgumentNullException.
      return ClrUtils.Wrap<ArgumentException>(_ArgumentNullException);
      }

    /// <summary>
    /// Shared Implementation of the "AsISerializable" which returns the Class "ArgumentNullException" as a "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ArgumentNullException);
      }

    /// <summary>
    /// Shared Implementation of the "AsIException" which returns the Class "ArgumentNullException" as a "_Exception".
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ArgumentNullException);
      }

    /// <summary>
    /// Shared Method of the Class "ArgumentNullException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetType()
      {
      // Returns the native type, hiding Object.GetType on this class.
      return (Type)_ArgumentNullException.GetType();
      }


    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public Type GetWrappedType()
      {
      // base.GetType gives this wrapper class.
      return (Type)base.GetType();
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public object Unwrap()
      {
      return _ArgumentNullException;
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public IntPtr AsPointer()
      {
      return ClrUtils.AsPointer(_ArgumentNullException);
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public ClrObject AsClrObject()
      {
      return ClrUtils.AsClrObject(_ArgumentNullException);
      }


    #endregion Methods
    #endregion  ClrObject Implementation
    }
}
