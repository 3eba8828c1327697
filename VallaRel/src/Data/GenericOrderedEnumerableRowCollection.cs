/*
 * Wraps a .NET OrderedEnumerableRowCollection<TRow> held as a ClrObject, so callers can use a
 * generic ordered row collection without naming its type argument. Every constructor funnels into
 * one internal constructor that checks the object's runtime type and records the row type.
 * Instance members then forward calls by method name through the stored ClrObject. Implicit
 * conversions turn a ClrObject into this wrapper and back.
 */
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

/// <remarks>
/// Can be constructed from any .NET <c>System.Data.OrderedEnumerableRowCollection&lt;TRow&gt;</c> of generic class, packaged as a VallaRel.Common.ClrObject.
/// </remarks>

public class GenericOrderedEnumerableRowCollection : VallaRel.IClrObject
{
  /// <summary>
  /// Every forwarded call goes through this handle, looking up the target method on the wrapped
  /// collection by its name.
  /// </summary>
  private ClrObject _instance;
  /// <summary>
  /// Row type taken from the wrapped type's first generic argument; for
  /// OrderedEnumerableRowCollection&lt;DataRow&gt; it is DataRow.
  /// </summary>
  private Type _t;

  /// <summary>
  /// Checks run in order: null throws ArgumentNullException, a non-generic type throws
  /// ApplicationException, and a generic type with another definition also throws
  /// ApplicationException; paramName only labels these errors.
  /// </summary>
  internal GenericOrderedEnumerableRowCollection(object genericObject, string paramName)
  {
    if (genericObject == null)
    {
        throw new System.ArgumentNullException(paramName);
    }
    System.Type t = genericObject.GetType();

    /* Check if the passed object is a generic type of System.Data.OrderedEnumerableRowCollection<> */
    if (!t.IsGenericType)
    {
        throw new System.ApplicationException(paramName + " is not a generic type");
    }
    if(!ClrUtils.ValidateGenericType(t, typeof(System.Data.OrderedEnumerableRowCollection<>)))
    {
        throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.OrderedEnumerableRowCollection<>'");
    }

    _instance = ClrUtils.AsClrObject(genericObject);
    // Index 0 exists because the type has already been confirmed as generic.
    _t = t.GetGenericArguments()[0];
  }

  /// <summary>
  /// Public constructors unwrap their argument first, so a raw collection and a wrapper around one
  /// both reach the same checks.
  /// </summary>
  public GenericOrderedEnumerableRowCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
    {
    }

  public GenericOrderedEnumerableRowCollection (GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
    {
    }

  public GenericOrderedEnumerableRowCollection (GenericEnumerableRowCollection enumerablerowcollection) : this(ClrUtils.UnwrapObject(enumerablerowcollection), "enumerablerowcollection")
    {
    }

  public static implicit operator GenericOrderedEnumerableRowCollection (ClrObject rObject)
  {
    // A null ClrObject gives null, but one holding any other type throws from the constructor
    // checks rather than returning null.
    return rObject == null ? null : new GenericOrderedEnumerableRowCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
  }

  public static implicit operator ClrObject (GenericOrderedEnumerableRowCollection genericObj)
  {
    // Hands back the stored ClrObject itself rather than building a new one.
    return genericObj == null ? null : genericObj._instance;
  }

  #region Common Class Property Accessors
  [DispId(0)]
  public Type T
  {
    get { return _t; }
  } 
  #endregion

  #region Common Class Instance Methods
  [DispId(1)]
  public GenericIEnumerator GetEnumerator ()
  {
    return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
  }
  [DispId(2)]
  public override string ToString()
  {
    return _instance.InvokeMethod<string>("ToString");
  }
  [DispId(3)]
  public override bool Equals(object obj)
  {
    // The type array picks the Equals(object) overload on the wrapped collection.
    return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
  }
  [DispId(4)]
  public bool Equals(ClrObject obj)
  {
    return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
  }
  [DispId(5)]
  public override int GetHashCode()
  {
    return _instance.InvokeMethod<int>("GetHashCode");
  }
  [DispId(6)]
  public new Type GetType()
  {
    return _instance.GetType();
  }
  [DispId(7)]
  public GenericEnumerableRowCollection AsGenericEnumerableRowCollection()
  {
    // Wraps the ClrObject handle, whereas the two As methods below wrap the unwrapped collection.
    return ClrUtils.Wrap<GenericEnumerableRowCollection>(_instance);
  }
  [DispId(8)]
  public IEnumerable AsIEnumerable()
  {
    return ClrUtils.Wrap<IEnumerable>(this.Unwrap());
  }
  [DispId(9)]
  public GenericIEnumerable AsGenericIEnumerable()
  {
    return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
  }
 [DispId(10)]
  public Type GetWrappedType() 
  { 
      return base.GetType(); 
  }

 [DispId(11)]
  public object Unwrap() 
  { 
      return _instance.Unwrap(); 
  }

 [DispId(12)]
  public IntPtr AsPointer() 
  { 
      return _instance.AsPointer(); 
  }

 [DispId(13)]
  public ClrObject AsClrObject() 
  { 
      return _instance.AsClrObject(); 
  }
 #endregion
}

}
#pragma warning restore CS1591, CS0108, CS0114
