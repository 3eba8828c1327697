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

public class EnumerableRowCollection : VallaRel.IClrObject
{
  private System.Data.EnumerableRowCollection _EnumerableRowCollection;

  public EnumerableRowCollection(System.Data.EnumerableRowCollection enumerableRowCollection)
    {
        _EnumerableRowCollection = enumerableRowCollection;
    }

  [DispId(0)]
  public override string ToString()
  {
#if EXTENSION
  return ((Object)this).ToString();
#else
  return _EnumerableRowCollection.ToString();
#endif
  }
  [DispId(1)]
  public  override bool Equals(object obj)
  {
#if EXTENSION
  return ((Object)this).Equals(obj);
#else
  return _EnumerableRowCollection.Equals(ClrUtils.UnwrapObject(obj));
#endif
  }
  [DispId(2)]
  public  bool Equals(ClrObject obj)
  {
#if EXTENSION
  return ((Object)this).Equals(obj);
#else
  return _EnumerableRowCollection.Equals(ClrUtils.UnwrapObject(obj));
#endif
  }
  [DispId(3)]
  public override int GetHashCode()
  {
#if EXTENSION
  return ((Object)this).GetHashCode();
#else
  return _EnumerableRowCollection.GetHashCode();
#endif
  }
  [DispId(4)]
  public IEnumerable AsIEnumerable()
  {
#if EXTENSION
#else
  return ClrUtils.Wrap<IEnumerable>(_EnumerableRowCollection);
#endif
  }


  [DispId(5)]
  public new Type GetType()
  {
#if EXTENSION
  return ((Object)this).GetType();
#else
  return _EnumerableRowCollection.GetType();
#endif
  }
 [DispId(6)]
  public Type GetWrappedType()
  {
#if EXTENSION
  return ((Object)this).GetType();
#else
  return base.GetType();
#endif
  }

 [DispId(7)]
  public object Unwrap()
  {
#if EXTENSION
  return this;
#else
  return _EnumerableRowCollection;
#endif
  }

 [DispId(8)]
  public IntPtr AsPointer()
  {
#if EXTENSION
#else
  return ClrUtils.AsPointer(_EnumerableRowCollection);
#endif
  }

 [DispId(9)]
  public ClrObject AsClrObject()
  {
#if EXTENSION
#else
  return ClrUtils.AsClrObject(_EnumerableRowCollection);
#endif
  }

public static implicit operator EnumerableRowCollection (System.Data.EnumerableRowCollection enumerableRowCollection)
{
  return enumerableRowCollection == null ? null : new EnumerableRowCollection(enumerableRowCollection);
}

public static implicit operator System.Data.EnumerableRowCollection (EnumerableRowCollection enumerableRowCollection)
{
  return enumerableRowCollection == null ? null : enumerableRowCollection._EnumerableRowCollection;
}

public static implicit operator EnumerableRowCollection (ClrObject rObject)
{
  return rObject == null ? null : new EnumerableRowCollection((System.Data.EnumerableRowCollection)ClrUtils.UnwrapObject(rObject));
}
public static implicit operator ClrObject(EnumerableRowCollection enumerableRowCollection)
{
  return enumerableRowCollection == null ? null : ClrUtils.AsClrObject(enumerableRowCollection._EnumerableRowCollection);
}
}
}
#pragma warning restore CS1591, CS0108, CS0114
