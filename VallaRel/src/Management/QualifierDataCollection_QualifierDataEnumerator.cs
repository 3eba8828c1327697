/*
 * Wraps a System.Management qualifier-data enumerator so it can pass through the VallaRel
 * ClrObject layer. Implicit conversions move values between the wrapper, the raw enumerator and
 * ClrObject, and each member forwards to the one wrapped instance held in a single field. Callers
 * walk it in the usual enumerator order: MoveNext, then Current, with Reset to start over.
 */
using System;

namespace VallaRel.Management { 
public class QualifierDataCollection_QualifierDataEnumerator: IClrObject {
#region IClrObject
/// <summary>
/// Every member below reads this field, and the constructor does not check for null, so a wrapper
/// built around null fails only on first use.
/// </summary>
private System.Management.QualifierDataCollection.QualifierDataEnumerator _QualifierDataEnumerator = null;
public QualifierDataCollection_QualifierDataEnumerator(
           System.Management.QualifierDataCollection.QualifierDataEnumerator qualifierDataCollection_QualifierDataEnumerator) {
          _QualifierDataEnumerator = qualifierDataCollection_QualifierDataEnumerator;
}
/// <summary>
/// A null enumerator converts to a null wrapper rather than a wrapper around null, so null survives
/// the round trip in both directions.
/// </summary>
public static implicit operator QualifierDataCollection_QualifierDataEnumerator(System.Management.QualifierDataCollection.QualifierDataEnumerator qualifierDataCollection_QualifierDataEnumerator) {
  if (qualifierDataCollection_QualifierDataEnumerator != null)
     return new QualifierDataCollection_QualifierDataEnumerator(qualifierDataCollection_QualifierDataEnumerator);
  else
     return null;
}
public static implicit operator System.Management.QualifierDataCollection.QualifierDataEnumerator(QualifierDataCollection_QualifierDataEnumerator qualifierDataCollection_QualifierDataEnumerator) {
  if (qualifierDataCollection_QualifierDataEnumerator != null)
     return qualifierDataCollection_QualifierDataEnumerator._QualifierDataEnumerator;
  else
     return null;
}
/// <summary>
/// If the unwrapped value is not a qualifier-data enumerator, the cast throws InvalidCastException.
/// </summary>
public static implicit operator QualifierDataCollection_QualifierDataEnumerator(VallaRel.ClrObject rObject) {
  if (rObject != ((VallaRel.ClrObject) null))
     return new QualifierDataCollection_QualifierDataEnumerator((
           System.Management.QualifierDataCollection.QualifierDataEnumerator) (
           VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
  else
     return null;
}
public static implicit operator VallaRel.ClrObject(QualifierDataCollection_QualifierDataEnumerator qualifierDataCollection_QualifierDataEnumerator) {
  if (qualifierDataCollection_QualifierDataEnumerator != null)
    return VallaRel.Common.ClrUtils.AsClrObject(qualifierDataCollection_QualifierDataEnumerator._QualifierDataEnumerator);
  else
    return null;
}
#endregion
  /// <summary>
  /// Dispatch IDs run from 0 to 12 across the members, giving late-bound COM callers fixed IDs,
  /// with Current at ID 0.
  /// </summary>
  [System.Runtime.InteropServices.DispIdAttribute(0)]
  public QualifierData Current {
    // The raw element is cast to System.Management.QualifierData first and then converted into the
    // VallaRel QualifierData wrapper.
    get { return (QualifierData) ((System.Management.QualifierData) (_QualifierDataEnumerator.Current)); }
  }
  [System.Runtime.InteropServices.DispIdAttribute(1)]
  public bool MoveNext() {
    return (bool) (_QualifierDataEnumerator.MoveNext());
  }
  [System.Runtime.InteropServices.DispIdAttribute(2)]
  public void Reset() {
    _QualifierDataEnumerator.Reset();
  }
  [System.Runtime.InteropServices.DispIdAttribute(3)]
  public override string ToString() {
    return (string) (_QualifierDataEnumerator.ToString());
  }
  [System.Runtime.InteropServices.DispIdAttribute(4)]
  public override bool Equals(object obj) {
    // The argument is unwrapped first, so comparing this wrapper with another wrapper compares the
    // two underlying enumerators.
    return (bool) (_QualifierDataEnumerator.Equals(
           VallaRel.Common.ClrUtils.UnwrapObject(obj)));
  }
  [System.Runtime.InteropServices.DispIdAttribute(5)]
  public bool Equals(ClrObject obj) {
    return (bool) (_QualifierDataEnumerator.Equals(
           VallaRel.Common.ClrUtils.UnwrapObject(obj)));
  }
  [System.Runtime.InteropServices.DispIdAttribute(6)]
  public override int GetHashCode() {
    return (int) (_QualifierDataEnumerator.GetHashCode());
  }
  [System.Runtime.InteropServices.DispIdAttribute(7)]
  public VallaRel.Collections.IEnumerator AsIEnumerator() {
    // Hands the wrapped enumerator to ClrUtils.Wrap to get the general IEnumerator view of it.
    return (VallaRel.Collections.IEnumerator) (
          VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_QualifierDataEnumerator));
  }
  [System.Runtime.InteropServices.DispIdAttribute(8)]
  public VallaRel.Type GetType() {
    // Reports the type of the wrapped enumerator, converted from System.Type to the declared
    // VallaRel.Type; this hides object.GetType.
    return (System.Type) (_QualifierDataEnumerator.GetType());
  }
  [System.Runtime.InteropServices.DispIdAttribute(9)]
  public System.Type GetWrappedType() {
    return (System.Type) (base.GetType());
  }
  [System.Runtime.InteropServices.DispIdAttribute(10)]
  public object Unwrap() {
    // Returns the stored instance itself, not a copy.
    return (object) _QualifierDataEnumerator;
  }
  [System.Runtime.InteropServices.DispIdAttribute(11)]
  public IntPtr AsPointer() {
    return (IntPtr) (VallaRel.Common.ClrUtils.AsPointer(_QualifierDataEnumerator));
  }
  [System.Runtime.InteropServices.DispIdAttribute(12)]
  public VallaRel.ClrObject AsClrObject() {
    return (VallaRel.ClrObject) (VallaRel.Common.ClrUtils.AsClrObject(_QualifierDataEnumerator));
  }
}
}
