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
  /// Implements the System.ApplicationException Interface.
  /// </summary>
  public class ApplicationException : IClrObject
    {
    /// <summary>
    /// Every member except the constructors and the conversion operators reads through this field,
    /// so a wrapper built around null throws on first use rather than at construction.
    /// </summary>
    private System.ApplicationException _ApplicationException;

    /// <summary>
    /// Stores the given instance as it is, so changes made through this wrapper to HelpLink or
    /// Source are seen by every other holder of the same native exception.
    /// </summary>
    public ApplicationException(System.ApplicationException applicationException)
      {
      _ApplicationException = applicationException;
      }

    public ApplicationException()
      {
      _ApplicationException = new System.ApplicationException();
      }

    public ApplicationException(string message)
      {
      _ApplicationException = new System.ApplicationException(message);
      }

    public ApplicationException(string message, Exception innerException)
      {
      // The inner exception goes through an explicit cast to the native type; a null inner
      // exception is passed on to the native constructor as the inner exception.
      _ApplicationException = new System.ApplicationException(message, (System.Exception)innerException);
      }

    /// <summary>
    /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the wrapped
    /// Exception, so the result depends entirely on that helper's handling of the argument.
    /// </summary>
    public ApplicationException(Exception exception)
      : this(ClrUtils.UnWrap<System.ApplicationException>(exception))
      {
      }

    #region ClrWraper
    public static implicit operator ApplicationException(System.ApplicationException applicationException)
      {
      // A null native exception becomes a null wrapper and not an empty one, so round trips keep
      // null as null.
      return applicationException != null ? new ApplicationException(applicationException) : null;
      }

    public static implicit operator System.ApplicationException(ApplicationException applicationException)
      {
      // Returns the same native instance the wrapper holds, not a copy.
      return applicationException != null ? applicationException._ApplicationException : null;
      }

    public static implicit operator ApplicationException(ClrObject rObject)
      {
      // Null maps to null; otherwise the unwrapped object is cast to System.ApplicationException,
      // which throws InvalidCastException when the ClrObject holds any other type.
      return rObject == null ? null : new ApplicationException((System.ApplicationException)ClrUtils.UnwrapObject(rObject));
      }

    public static implicit operator ClrObject(ApplicationException applicationException)
      {
      return applicationException != null ? ClrUtils.AsClrObject(applicationException._ApplicationException) : null;
      }


    #endregion ClrWraper

    #region ClrObject Implementation

    #region Properties

    /// <summary>
    /// Reads-only Accessor for the Message property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public string Message
      {
      get
        {
        return _ApplicationException.Message;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the Data property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public IDictionary Data
      {
      get
        {
        // Data is wrapped again on every read, so two reads give two wrapper objects over the same
        // native dictionary.
        return ClrUtils.Wrap<IDictionary>(_ApplicationException.Data);
        }
      }

    /// <summary>
    /// Reads-only Accessor for the InnerException property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public Exception InnerException
      {
      get
        {
        // A null InnerException goes through the conversion to Exception, so the outcome for an
        // exception without an inner one depends on that conversion.
        return (Exception)_ApplicationException.InnerException;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the TargetSite property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public MethodBase TargetSite
      {
      get
        {
        return (MethodBase)_ApplicationException.TargetSite;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the StackTrace property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public string StackTrace
      {
      get
        {
        return _ApplicationException.StackTrace;
        }
      }

    /// <summary>
    /// Accessor for the HelpLink property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public string HelpLink
      {
      get
        {
        return _ApplicationException.HelpLink;
        }
      set
        {
        _ApplicationException.HelpLink = value;
        }
      }

    /// <summary>
    /// Accessor for the Source property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public string Source
      {
      get
        {
        return _ApplicationException.Source;
        }
      set
        {
        _ApplicationException.Source = value;
        }
      }

    /// <summary>
    /// Reads-only Accessor for the HResult property of the underlying System.ApplicationException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public int HResult
      {
      get
        {
        return _ApplicationException.HResult;
        }
      }


    #endregion Properties

    #region Methods

    /// <summary>
    /// Implementation of the "GetBaseException" Method of the Class "ApplicationException" in Class "ApplicationException".
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public Exception GetBaseException()
      {
      return (Exception)_ApplicationException.GetBaseException();
      }

    /// <summary>
    /// Implementation of the "ToString" Method of the Class "ApplicationException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public override string ToString()
      {
      return _ApplicationException.ToString();
      }

    /// <summary>
    /// Implementation of the "GetObjectData" Method of the Class "ApplicationException" in Interface "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
      {
      // Both arguments are converted to their native types before the call; StreamingContext is a
      // struct in the runtime, so the call gets the converted value.
      _ApplicationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
      }

    /// <summary>
    /// Implementation of the "Equals" Method of the Class "ApplicationException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public override bool Equals(object obj)
      {
      // The argument is unwrapped first so that comparing against another wrapper over the same
      // native exception compares the native instances.
      return _ApplicationException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Overload of the "Equals" Method of the Class "ApplicationException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public bool Equals(ClrObject obj)
      {
      return _ApplicationException.Equals(ClrUtils.UnwrapObject(obj));
      }

    /// <summary>
    /// Implementation of the "GetHashCode" Method of the Class "ApplicationException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public override int GetHashCode()
      {
      // The hash comes from the native exception, matching Equals, so wrappers over one instance
      // hash alike.
      return _ApplicationException.GetHashCode();
      }


    /// <summary>
    /// Shared Implementation of the "AsException" which returns the Class "ApplicationException" as a "Exception".
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public Exception AsException()
      {
      return ClrUtils.Wrap<Exception>(_ApplicationException);
      }

    /// <summary>
    /// Shared Implementation of the "AsISerializable" which returns the Class "ApplicationException" as a "ISerializable".
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ApplicationException);
      }

    /// <summary>
    /// Shared Implementation of the "AsIException" which returns the Class "ApplicationException" as a "_Exception".
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Runtime.InteropServices._Exception AsIException()
      {
      return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ApplicationException);
      }

    /// <summary>
    /// Shared Method of the Class "ApplicationException" in Class "Object".
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public Type GetType()
      {
      // Reports the type of the wrapped native exception, not of this wrapper; this member hides
      // Object.GetType through COM and through references of this class.
      return (Type)_ApplicationException.GetType();
      }


    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public Type GetWrappedType()
      {
      // base.GetType gives the wrapper's own runtime type, the reverse of what GetType above
      // returns.
      return (Type)base.GetType();
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public object Unwrap()
      {
      // Hands out the held native instance itself, so changes to it show through this wrapper.
      return _ApplicationException;
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public IntPtr AsPointer()
      {
      return ClrUtils.AsPointer(_ApplicationException);
      }

    /// <summary>
    /// Shared Method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public ClrObject AsClrObject()
      {
      return ClrUtils.AsClrObject(_ApplicationException);
      }


    #endregion Methods
    #endregion  ClrObject Implementation
    }
}
