#pragma warning disable CS1591, CS0108, CS0114
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Data;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Permissions;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Xml.Serialization;
using VallaRel.Common;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{

public class EvaluateException : VallaRel.IClrObject
{
  private System.Data.EvaluateException _EvaluateException;

  public EvaluateException(System.Data.EvaluateException evaluateException)
    {
        _EvaluateException = evaluateException;
    }

  public EvaluateException()
    {
        _EvaluateException = new System.Data.EvaluateException();
    }

  public EvaluateException(string s)
    {
        _EvaluateException = new System.Data.EvaluateException(s);
    }

  public EvaluateException(string message, Exception innerException)
    {
        _EvaluateException = new System.Data.EvaluateException(message, innerException);
    }

  public EvaluateException(InvalidExpressionException nvalidexpressionexception) : this(ClrUtils.UnWrap<System.Data.EvaluateException>(nvalidexpressionexception))
    {
    }

 [DispId(0)]
  public string Message
  {
    get
    {
#if EXTENSION
#else
  return _EvaluateException.Message;
#endif
    }
  }

 [DispId(1)]
  public IDictionary Data
  {
    get
    {
#if EXTENSION
#else
  return ClrUtils.Wrap<IDictionary>(_EvaluateException.Data);
#endif
    }
  }

 [DispId(2)]
  public Exception InnerException
  {
    get
    {
#if EXTENSION
#else
  return (Exception)_EvaluateException.InnerException;
#endif
    }
  }

 [DispId(3)]
  public MethodBase TargetSite
  {
    get
    {
#if EXTENSION
#else
  return (MethodBase)_EvaluateException.TargetSite;
#endif
    }
  }

 [DispId(4)]
  public string StackTrace
  {
    get
    {
#if EXTENSION
#else
  return _EvaluateException.StackTrace;
#endif
    }
  }

 [DispId(5)]
  public string HelpLink
  {
    get
    {
#if EXTENSION
#else
  return _EvaluateException.HelpLink;
#endif
    }
    set
    {
#if EXTENSION
#else
  _EvaluateException.HelpLink = value;
#endif
    }
  }

 [DispId(6)]
  public string Source
  {
    get
    {
#if EXTENSION
#else
  return _EvaluateException.Source;
#endif
    }
    set
    {
#if EXTENSION
#else
  _EvaluateException.Source = value;
#endif
    }
  }

 [DispId(7)]
  public int HResult
  {
    get
    {
#if EXTENSION
#else
  return _EvaluateException.HResult;
#endif
    }
  }
 [DispId(8)]
  public Exception GetBaseException()
  {
#if EXTENSION
#else
  return (Exception)_EvaluateException.GetBaseException();
#endif
  }
 [DispId(9)]
  public override string ToString()
  {
#if EXTENSION
  return ((Object)this).ToString();
#else
  return _EvaluateException.ToString();
#endif
  }
 [DispId(10)]
  public  void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
  {
#if EXTENSION
#else
  _EvaluateException.GetObjectData(info, context);
#endif
  }
 [DispId(11)]
  public  override bool Equals(object obj)
  {
#if EXTENSION
  return ((Object)this).Equals(obj);
#else
  return _EvaluateException.Equals(ClrUtils.UnwrapObject(obj));
#endif
  }
 [DispId(12)]
  public  bool Equals(ClrObject obj)
  {
#if EXTENSION
  return ((Object)this).Equals(obj);
#else
  return _EvaluateException.Equals(ClrUtils.UnwrapObject(obj));
#endif
  }
 [DispId(13)]
  public override int GetHashCode()
  {
#if EXTENSION
  return ((Object)this).GetHashCode();
#else
  return _EvaluateException.GetHashCode();
#endif
  }
 [DispId(14)]
  public InvalidExpressionException AsInvalidExpressionException()
  {
#if EXTENSION
#else
  return ClrUtils.Wrap<InvalidExpressionException>(_EvaluateException);
#endif
  }
 [DispId(15)]
  public ISerializable AsISerializable()
  {
#if EXTENSION
#else
  return ClrUtils.Wrap<ISerializable>(_EvaluateException);
#endif
  }
 [DispId(16)]
  public _Exception AsIException()
  {
#if EXTENSION
#else
  return ClrUtils.Wrap<_Exception>(_EvaluateException);
#endif
  }
 [DispId(17)]
  public new Type GetType()
  {
#if EXTENSION
  return ((Object)this).GetType();
#else
  return _EvaluateException.GetType();
#endif
  }
 [DispId(18)]
  public Type GetWrappedType()
  {
#if EXTENSION
  return ((Object)this).GetType();
#else
  return base.GetType();
#endif
  }

 [DispId(19)]
  public object Unwrap()
  {
#if EXTENSION
  return this;
#else
  return _EvaluateException;
#endif
  }

 [DispId(20)]
  public IntPtr AsPointer()
  {
#if EXTENSION
#else
  return ClrUtils.AsPointer(_EvaluateException);
#endif
  }

 [DispId(21)]
  public ClrObject AsClrObject()
  {
#if EXTENSION
#else
  return ClrUtils.AsClrObject(_EvaluateException);
#endif
  }

public static implicit operator EvaluateException (System.Data.EvaluateException evaluateException)
{
  return evaluateException == null ? null : new EvaluateException(evaluateException);
}

public static implicit operator System.Data.EvaluateException (EvaluateException evaluateException)
{
  return evaluateException == null ? null : evaluateException._EvaluateException;
}

public static implicit operator EvaluateException (ClrObject rObject)
{
  return rObject == null ? null : new EvaluateException((System.Data.EvaluateException)ClrUtils.UnwrapObject(rObject));
}

public static implicit operator ClrObject(EvaluateException evaluateException)
{
  return evaluateException == null ? null : ClrUtils.AsClrObject(evaluateException._EvaluateException);
}
}
}
#pragma warning restore CS1591, CS0108, CS0114
