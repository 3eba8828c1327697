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

public class EntitySqlException : VallaRel.IClrObject
{
  private System.Data.EntitySqlException _EntitySqlException;

  public EntitySqlException(System.Data.EntitySqlException entitySqlException)
    {
        _EntitySqlException = entitySqlException;
    }

  public EntitySqlException()
    {
        _EntitySqlException = new System.Data.EntitySqlException();
    }

  public EntitySqlException(string message)
    {
        _EntitySqlException = new System.Data.EntitySqlException(message);
    }

  public EntitySqlException(string message, Exception innerException)
    {
        _EntitySqlException = new System.Data.EntitySqlException(message, innerException);
    }

  public EntitySqlException(EntityException entityexception) : this(ClrUtils.UnWrap<System.Data.EntitySqlException>(entityexception))
    {
    }

 [DispId(0)]
  public string ErrorDescription
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.ErrorDescription;
#endif
    }
  }

 [DispId(1)]
  public string ErrorContext
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.ErrorContext;
#endif
    }
  }

 [DispId(2)]
  public int Line
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.Line;
#endif
    }
  }

 [DispId(3)]
  public int Column
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.Column;
#endif
    }
  }

 [DispId(4)]
  public string Message
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.Message;
#endif
    }
  }

 [DispId(5)]
  public IDictionary Data
  {
    get
    {
#if EXTENSION
#else
  return ClrUtils.Wrap<IDictionary>(_EntitySqlException.Data);
#endif
    }
  }

 [DispId(6)]
  public Exception InnerException
  {
    get
    {
#if EXTENSION
#else
  return (Exception)_EntitySqlException.InnerException;
#endif
    }
  }

 [DispId(7)]
  public MethodBase TargetSite
  {
    get
    {
#if EXTENSION
#else
  return (MethodBase)_EntitySqlException.TargetSite;
#endif
    }
  }

 [DispId(8)]
  public string StackTrace
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.StackTrace;
#endif
    }
  }

 [DispId(9)]
  public string HelpLink
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.HelpLink;
#endif
    }
    set
    {
#if EXTENSION
#else
  _EntitySqlException.HelpLink = value;
#endif
    }
  }

 [DispId(10)]
  public string Source
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.Source;
#endif
    }
    set
    {
#if EXTENSION
#else
  _EntitySqlException.Source = value;
#endif
    }
  }

 [DispId(11)]
  public int HResult
  {
    get
    {
#if EXTENSION
#else
  return _EntitySqlException.HResult;
#endif
    }
  }
 [DispId(12)]
  public  void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
  {
#if EXTENSION
#else
  _EntitySqlException.GetObjectData(info, context);
#endif
  }
 [DispId(13)]
  public Exception GetBaseException()
  {
#if EXTENSION
#else
  return (Exception)_EntitySqlException.GetBaseException();
#endif
  }
 [DispId(14)]
  public override string ToString()
  {
#if EXTENSION
  return ((Object)this).ToString();
#else
  return _EntitySqlException.ToString();
#endif
  }
 [DispId(15)]
  public  override bool Equals(object obj)
  {
#if EXTENSION
  return ((Object)this).Equals(obj);
#else
  return _EntitySqlException.Equals(ClrUtils.UnwrapObject(obj));
#endif
  }
 [DispId(16)]
  public  bool Equals(ClrObject obj)
  {
#if EXTENSION
  return ((Object)this).Equals(obj);
#else
  return _EntitySqlException.Equals(ClrUtils.UnwrapObject(obj));
#endif
  }
 [DispId(17)]
  public override int GetHashCode()
  {
#if EXTENSION
  return ((Object)this).GetHashCode();
#else
  return _EntitySqlException.GetHashCode();
#endif
  }
 [DispId(18)]
  public EntityException AsEntityException()
  {
#if EXTENSION
#else
  return ClrUtils.Wrap<EntityException>(_EntitySqlException);
#endif
  }
 [DispId(19)]
  public ISerializable AsISerializable()
  {
#if EXTENSION
#else
  return ClrUtils.Wrap<ISerializable>(_EntitySqlException);
#endif
  }
 [DispId(20)]
  public _Exception AsIException()
  {
#if EXTENSION
#else
  return ClrUtils.Wrap<_Exception>(_EntitySqlException);
#endif
  }
 [DispId(21)]
  public new Type GetType()
  {
#if EXTENSION
  return ((Object)this).GetType();
#else
  return _EntitySqlException.GetType();
#endif
  }
 [DispId(22)]
  public Type GetWrappedType()
  {
#if EXTENSION
  return ((Object)this).GetType();
#else
  return base.GetType();
#endif
  }

 [DispId(23)]
  public object Unwrap()
  {
#if EXTENSION
  return this;
#else
  return _EntitySqlException;
#endif
  }

 [DispId(24)]
  public IntPtr AsPointer()
  {
#if EXTENSION
#else
  return ClrUtils.AsPointer(_EntitySqlException);
#endif
  }

 [DispId(25)]
  public ClrObject AsClrObject()
  {
#if EXTENSION
#else
  return ClrUtils.AsClrObject(_EntitySqlException);
#endif
  }

public static implicit operator EntitySqlException (System.Data.EntitySqlException entitySqlException)
{
  return entitySqlException == null ? null : new EntitySqlException(entitySqlException);
}

public static implicit operator System.Data.EntitySqlException (EntitySqlException entitySqlException)
{
  return entitySqlException == null ? null : entitySqlException._EntitySqlException;
}

public static implicit operator EntitySqlException (ClrObject rObject)
{
  return rObject == null ? null : new EntitySqlException((System.Data.EntitySqlException)ClrUtils.UnwrapObject(rObject));
}

public static implicit operator ClrObject(EntitySqlException entitySqlException)
{
  return entitySqlException == null ? null : ClrUtils.AsClrObject(entitySqlException._EntitySqlException);
}
}
}
#pragma warning restore CS1591, CS0108, CS0114
