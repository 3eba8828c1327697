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

public class EnumerableRowCollectionExtensions
{
  private static ClrObject _Instance;
  internal static ClrObject _instance
  {
    get
    {
        if (_Instance == null)
        {
           _Instance = new ClrObject(typeof(System.Data.EnumerableRowCollectionExtensions), System.IntPtr.Zero);
        }
      return _Instance;
    }
  }

[DispId(0)]
  public GenericEnumerableRowCollection Where(Type TRow, GenericEnumerableRowCollection source, GenericFunc2 predicate)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericEnumerableRowCollection>
  (
     "Where",
     ClrUtils.CreateTypeArray(
                   TRow),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.EnumerableRowCollection<>),
                   typeof(System.Func<,>)),
      source,
      ClrUtils.UnwrapObject(predicate)
  );
#endif
}
[DispId(1)]
  public GenericOrderedEnumerableRowCollection OrderBy(Type TRow, Type TKey, GenericEnumerableRowCollection source, GenericFunc2 keySelector)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "OrderBy",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.EnumerableRowCollection<>),
                   typeof(System.Func<,>)),
      source,
      ClrUtils.UnwrapObject(keySelector)
  );
#endif
}
[DispId(2)]
  public GenericOrderedEnumerableRowCollection OrderBy(Type TRow, Type TKey, GenericEnumerableRowCollection source, GenericFunc2 keySelector, GenericIComparer comparer)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "OrderBy",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.EnumerableRowCollection<>),
                   typeof(System.Func<,>),
                   typeof(System.Collections.Generic.IComparer<>)),
      source,
      ClrUtils.UnwrapObject(keySelector),
      comparer
  );
#endif
}
[DispId(3)]
  public GenericOrderedEnumerableRowCollection OrderByDescending(Type TRow, Type TKey, GenericEnumerableRowCollection source, GenericFunc2 keySelector)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "OrderByDescending",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.EnumerableRowCollection<>),
                   typeof(System.Func<,>)),
      source,
      ClrUtils.UnwrapObject(keySelector)
  );
#endif
}
[DispId(4)]
  public GenericOrderedEnumerableRowCollection OrderByDescending(Type TRow, Type TKey, GenericEnumerableRowCollection source, GenericFunc2 keySelector, GenericIComparer comparer)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "OrderByDescending",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.EnumerableRowCollection<>),
                   typeof(System.Func<,>),
                   typeof(System.Collections.Generic.IComparer<>)),
      source,
      ClrUtils.UnwrapObject(keySelector),
      comparer
  );
#endif
}
[DispId(5)]
  public GenericOrderedEnumerableRowCollection ThenBy(Type TRow, Type TKey, GenericOrderedEnumerableRowCollection source, GenericFunc2 keySelector)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "ThenBy",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.OrderedEnumerableRowCollection<>),
                   typeof(System.Func<,>)),
      source,
      ClrUtils.UnwrapObject(keySelector)
  );
#endif
}
[DispId(6)]
  public GenericOrderedEnumerableRowCollection ThenBy(Type TRow, Type TKey, GenericOrderedEnumerableRowCollection source, GenericFunc2 keySelector, GenericIComparer comparer)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "ThenBy",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.OrderedEnumerableRowCollection<>),
                   typeof(System.Func<,>),
                   typeof(System.Collections.Generic.IComparer<>)),
      source,
      ClrUtils.UnwrapObject(keySelector),
      comparer
  );
#endif
}
[DispId(7)]
  public GenericOrderedEnumerableRowCollection ThenByDescending(Type TRow, Type TKey, GenericOrderedEnumerableRowCollection source, GenericFunc2 keySelector)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "ThenByDescending",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.OrderedEnumerableRowCollection<>),
                   typeof(System.Func<,>)),
      source,
      ClrUtils.UnwrapObject(keySelector)
  );
#endif
}
[DispId(8)]
  public GenericOrderedEnumerableRowCollection ThenByDescending(Type TRow, Type TKey, GenericOrderedEnumerableRowCollection source, GenericFunc2 keySelector, GenericIComparer comparer)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericOrderedEnumerableRowCollection>
  (
     "ThenByDescending",
     ClrUtils.CreateTypeArray(
                   TRow,
                   TKey),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.OrderedEnumerableRowCollection<>),
                   typeof(System.Func<,>),
                   typeof(System.Collections.Generic.IComparer<>)),
      source,
      ClrUtils.UnwrapObject(keySelector),
      comparer
  );
#endif
}
[DispId(9)]
  public GenericEnumerableRowCollection Select(Type TRow, Type S, GenericEnumerableRowCollection source, GenericFunc2 selector)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericEnumerableRowCollection>
  (
     "Select",
     ClrUtils.CreateTypeArray(
                   TRow,
                   S),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.EnumerableRowCollection<>),
                   typeof(System.Func<,>)),
      source,
      ClrUtils.UnwrapObject(selector)
  );
#endif
}
[DispId(10)]
  public GenericEnumerableRowCollection Cast(Type TResult, EnumerableRowCollection source)
  {
#if EXTENSION
#else
  return _instance.InvokeGenericMethod<GenericEnumerableRowCollection>
  (
     "Cast",
     ClrUtils.CreateTypeArray(
                   TResult),
     ClrUtils.CreateTypeArray(
                   typeof(System.Data.EnumerableRowCollection)),
      source
  );
#endif
}
}
}
#pragma warning restore CS1591, CS0108, CS0114
