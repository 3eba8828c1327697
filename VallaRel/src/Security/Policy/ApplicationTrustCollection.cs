/*
 * Wraps one framework ApplicationTrustCollection and forwards its counting, indexing, adding,
 * finding, removing, enumeration and copying to that instance. Implicit operators convert in both
 * directions between the wrapper, the framework collection and ClrObject, and each maps null to
 * null. Arguments of this library's types become framework types through such conversions where
 * they are passed, and framework results are cast back the same way. Equality, hashing and
 * ToString come from the wrapped object, so two separate wrappers of one collection compare equal.
 * DispId attributes give each member, overloads included, its own dispatch number from 0 to 27.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
  public class ApplicationTrustCollection : IClrObject
  {
    
    /// <summary>
    /// Every member dereferences this field, and nothing reassigns it after construction.
    /// </summary>
    private System.Security.Policy.ApplicationTrustCollection _ApplicationTrustCollection;

    
    /// <summary>
    /// The instance is stored without a null check. The operators never build a wrapper from null,
    /// but a direct call with null makes every later member throw NullReferenceException.
    /// </summary>
    public ApplicationTrustCollection(System.Security.Policy.ApplicationTrustCollection applicationTrustCollection)
    {
      _ApplicationTrustCollection = applicationTrustCollection;
    }

    
    /// <summary>
    /// Each conversion allocates a new wrapper. Reference equality between two wrappers therefore
    /// says nothing about whether they wrap the same collection.
    /// </summary>
    public static implicit operator VallaRel.Security.Policy.ApplicationTrustCollection(System.Security.Policy.ApplicationTrustCollection applicationTrustCollection)
    {
      if (applicationTrustCollection == null) return null;
      return new VallaRel.Security.Policy.ApplicationTrustCollection(applicationTrustCollection);
    }

    
    /// <summary>
    /// This returns the stored reference itself, so changes through either side are seen by both.
    /// </summary>
    public static implicit operator System.Security.Policy.ApplicationTrustCollection(VallaRel.Security.Policy.ApplicationTrustCollection applicationTrustCollection)
    {
      if (applicationTrustCollection == null) return null;
      return applicationTrustCollection._ApplicationTrustCollection;
    }

    /// <summary>
    /// UnwrapObject's result is cast to the framework type. A ClrObject holding anything else
    /// throws InvalidCastException here.
    /// </summary>
    public static implicit operator VallaRel.Security.Policy.ApplicationTrustCollection(ClrObject rObject)
    {
      if (rObject == null) return null;
      return new VallaRel.Security.Policy.ApplicationTrustCollection((System.Security.Policy.ApplicationTrustCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(VallaRel.Security.Policy.ApplicationTrustCollection applicationTrustCollection)
    {
      if (applicationTrustCollection == null) return null;
      return VallaRel.Common.ClrUtils.AsClrObject(applicationTrustCollection._ApplicationTrustCollection);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public int Count
    {
      get { return _ApplicationTrustCollection.Count; }
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Security.Policy.ApplicationTrust this[int index]
    {
      // The framework indexer's element is cast to this library's ApplicationTrust, so the caller
      // gets a wrapper and not the framework object.
      get {return (VallaRel.Security.Policy.ApplicationTrust)_ApplicationTrustCollection[index];}
    }

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Security.Policy.ApplicationTrust this[string appFullName]
    {
      // Looks up the element by full application name and wraps it through the same cast as the
      // integer indexer.
      get {return (VallaRel.Security.Policy.ApplicationTrust)_ApplicationTrustCollection[appFullName];}
    }

    [System.Runtime.InteropServices.DispId(3)]
    public bool IsSynchronized
    {
      get { return _ApplicationTrustCollection.IsSynchronized; }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public object SyncRoot
    {
      get { return _ApplicationTrustCollection.SyncRoot; }
    }
    
    /// <summary>
    /// Returns the same lock object as SyncRoot, but wrapped as a ClrObject for callers that cannot
    /// take a plain object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject SyncRoot_
    {
      get { return VallaRel.Common.ClrUtils.AsClrObject(_ApplicationTrustCollection.SyncRoot); }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public int Add(VallaRel.Security.Policy.ApplicationTrust trust)
    {
      // The wrapper argument is converted to the framework type where it is passed. The return
      // value is the framework Add's result, passed through unchanged.
      return _ApplicationTrustCollection.Add((trust));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public void AddRange(VallaRel.Security.Policy.ApplicationTrustArray trusts)
    {
      // The array wrapper converts to the framework array type where it is passed.
      _ApplicationTrustCollection.AddRange((trusts));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public void AddRange(VallaRel.Security.Policy.ApplicationTrustCollection trusts)
    {
      // The argument converts through the operator defined above, so a null wrapper reaches the
      // framework as null.
      _ApplicationTrustCollection.AddRange((trusts));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.Security.Policy.ApplicationTrustCollection Find(ApplicationIdentity applicationIdentity, System.Security.Policy.ApplicationVersionMatch versionMatch)
    {
      // The framework returns a new collection, and the cast wraps it in a new wrapper, or gives
      // null if the result is null.
      return (VallaRel.Security.Policy.ApplicationTrustCollection)_ApplicationTrustCollection.Find((applicationIdentity), versionMatch);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public void Remove(ApplicationIdentity applicationIdentity, System.Security.Policy.ApplicationVersionMatch versionMatch)
    {
      _ApplicationTrustCollection.Remove((applicationIdentity), versionMatch);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public void Remove(VallaRel.Security.Policy.ApplicationTrust trust)
    {
      _ApplicationTrustCollection.Remove((trust));
    }

    [System.Runtime.InteropServices.DispId(12)]
    public void RemoveRange(VallaRel.Security.Policy.ApplicationTrustArray trusts)
    {
      _ApplicationTrustCollection.RemoveRange((trusts));
    }

    [System.Runtime.InteropServices.DispId(13)]
    public void RemoveRange(VallaRel.Security.Policy.ApplicationTrustCollection trusts)
    {
      _ApplicationTrustCollection.RemoveRange((trusts));
    }

    [System.Runtime.InteropServices.DispId(14)]
    public void Clear()
    {
      _ApplicationTrustCollection.Clear();
    }

    [System.Runtime.InteropServices.DispId(15)]
    public VallaRel.Security.Policy.ApplicationTrustEnumerator GetEnumerator()
    {
      // The framework enumerator is cast to this library's enumerator type, so iteration goes over
      // the wrapped collection.
      return (VallaRel.Security.Policy.ApplicationTrustEnumerator)_ApplicationTrustCollection.GetEnumerator();
    }

    [System.Runtime.InteropServices.DispId(16)]
    public void CopyTo(VallaRel.Security.Policy.ApplicationTrustArray array, int index)
    {
      _ApplicationTrustCollection.CopyTo((array), index);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public override string ToString()
    {
      return _ApplicationTrustCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(18)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so another wrapper of the same framework collection
      // compares as its wrapped object does.
      return _ApplicationTrustCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(19)]
    public bool Equals(ClrObject obj)
    {
      return _ApplicationTrustCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public override int GetHashCode()
    {
      // The hash comes from the wrapped object, which keeps it consistent with Equals for wrappers
      // of one collection.
      return _ApplicationTrustCollection.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(21)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ApplicationTrustCollection);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ApplicationTrustCollection);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public Type GetType()
    {
      // This hides object.GetType and reports the wrapped framework type, not the wrapper's type.
      return _ApplicationTrustCollection.GetType();
    }

    [System.Runtime.InteropServices.DispId(24)]
    public Type GetWrappedType()
    {
      // base.GetType resolves to object.GetType, so this returns the wrapper class itself, unlike
      // GetType above.
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(25)]
    public object Unwrap()
    {
      return _ApplicationTrustCollection;
    }

    [System.Runtime.InteropServices.DispId(26)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_ApplicationTrustCollection);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_ApplicationTrustCollection);
    }
  }  
}
