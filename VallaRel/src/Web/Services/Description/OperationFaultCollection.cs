/*
 * Exposes a framework OperationFaultCollection, the collection that Operation.Faults returns,
 * through VallaRel types. The wrapper keeps only a reference to the framework collection and
 * forwards every list operation to it. OperationFault wrappers are cast to framework faults on the
 * way in and back on the way out, so the framework collection stays the single store of the items.
 * The As... methods return other views of the same collection via ClrUtils.Wrap. Implicit
 * operators convert in both directions with null mapped to null, and DispIds run from 0 in member
 * order.
 */
using System;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using System.Web.Services.Description;
using System.Collections;

namespace VallaRel.Web.Services.Description
{
  public class OperationFaultCollection : IClrObject
  {
    /// <summary>
    /// Operation.Faults builds a new wrapper on each read, so several wrappers may hold this same
    /// reference and see each other's changes.
    /// </summary>
    private System.Web.Services.Description.OperationFaultCollection _OperationFaultCollection;
    public OperationFaultCollection(System.Web.Services.Description.OperationFaultCollection operationFaultCollection)
    {
      _OperationFaultCollection = operationFaultCollection;
    }
    /// <summary>
    /// Rebuilds the typed wrapper from the view that AsServiceDescriptionBaseCollection returns,
    /// recovering the framework collection through ClrUtils.UnWrap.
    /// </summary>
    public OperationFaultCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<System.Web.Services.Description.OperationFaultCollection>(servicedescriptionbasecollection))
    {
    }
    /// <summary>
    /// Each conversion makes a new wrapper; null stays null.
    /// </summary>
    public static implicit operator OperationFaultCollection(System.Web.Services.Description.OperationFaultCollection operationFaultCollection) { if (operationFaultCollection!=null) { return new OperationFaultCollection(operationFaultCollection); } return null; }
    public static implicit operator System.Web.Services.Description.OperationFaultCollection(OperationFaultCollection operationFaultCollection) { if (operationFaultCollection!=null) { return operationFaultCollection._OperationFaultCollection; } return null; }
    /// <summary>
    /// A ClrObject whose unwrapped value is not a framework OperationFaultCollection fails at this
    /// cast with InvalidCastException.
    /// </summary>
    public static implicit operator OperationFaultCollection(ClrObject rObject) { if (rObject!=null) { return new OperationFaultCollection((System.Web.Services.Description.OperationFaultCollection)ClrUtils.UnwrapObject(rObject)); } return null; }
    public static implicit operator ClrObject(OperationFaultCollection operationFaultCollection) { if (operationFaultCollection!=null) { return ClrUtils.AsClrObject(operationFaultCollection._OperationFaultCollection); } return null; }
    /// <summary>
    /// Required to unify different collection classes, so that the compiler
    /// doesn't think that the symbol 'this' is ambiguous.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public OperationFault this[int index] {
      get {
        // The index must lie in 0..Count-1, otherwise the framework list throws
        // ArgumentOutOfRangeException. For example, index 2 on a two-item collection throws.
        return (OperationFault)_OperationFaultCollection[index];
      }
      set {
        // The wrapper value is cast back to a framework OperationFault before it replaces the item
        // at index.
        _OperationFaultCollection[index]=(System.Web.Services.Description.OperationFault)value;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public OperationFault this[String name] {
      get {
        // Name lookup only, since there is no setter; items get into the collection only through
        // the integer indexer, Add or Insert.
        return (OperationFault)_OperationFaultCollection[name];
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public Int32 Capacity
    {
      // Capacity is the room allocated, not the number of items. Setting it below Count makes the
      // framework list throw ArgumentOutOfRangeException.
      get { return _OperationFaultCollection.Capacity; }
      set { _OperationFaultCollection.Capacity=value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public Int32 Count
    {
      get {
        return _OperationFaultCollection.Count;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public Int32 Add(OperationFault operationFaultMessage)
    {
      // Returns the position at which the framework collection stored the fault; for example, the
      // first Add on an empty collection returns 0.
      return _OperationFaultCollection.Add(
        (System.Web.Services.Description.OperationFault)operationFaultMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public void Insert(Int32 index, OperationFault operationFaultMessage)
    {
      // Valid positions run from 0 to Count inclusive. Inserting at Count appends, and inserting
      // at 0 moves every existing item up by one.
      _OperationFaultCollection.Insert(
        index,
        (System.Web.Services.Description.OperationFault)operationFaultMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public Int32 IndexOf(OperationFault operationFaultMessage)
    {
      // Returns -1 when the fault is not in the collection.
      return _OperationFaultCollection.IndexOf(
        (System.Web.Services.Description.OperationFault)operationFaultMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public Boolean Contains(OperationFault operationFaultMessage)
    {
      return _OperationFaultCollection.Contains(
        (System.Web.Services.Description.OperationFault)operationFaultMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public void Remove(OperationFault operationFaultMessage)
    {
      _OperationFaultCollection.Remove(
        (System.Web.Services.Description.OperationFault)operationFaultMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public void CopyTo(OperationFaultArray array, Int32 index)
    {
      // Copies the faults into the framework array that the OperationFaultArray is cast to,
      // starting at index. The array needs room for Count items from that point.
      _OperationFaultCollection.CopyTo(
        (System.Web.Services.Description.OperationFault[])array,
        index);
    }
    /// <summary>
    /// Required to MsCorLib.CollectionBase as required by the
    /// System.Web.Services.Description.OperationFaultCollection class.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public void Clear()
    {
      _OperationFaultCollection.Clear(
        );
    }
    /// <summary>
    /// Required to MsCorLib.CollectionBase as required by the
    /// System.Web.Services.Description.OperationFaultCollection class.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public void RemoveAt(Int32 index)
    {
      _OperationFaultCollection.RemoveAt(
        index);
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      // The framework enumerator is wrapped rather than snapshotted. If the collection changes
      // while it is in use, the enumerator throws InvalidOperationException on its next move.
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_OperationFaultCollection.GetEnumerator(
        ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public override String ToString()
    {
      return _OperationFaultCollection.ToString(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public override Boolean Equals(Object obj)
    {
      // obj goes through ClrUtils.UnwrapObject, and the result is compared by the framework
      // collection's Equals, not by wrapper identity.
      return _OperationFaultCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public Boolean Equals(ClrObject obj)
    {
      // The cast to System.Object selects Object.Equals(Object), so this overload matches the rule
      // of the Object overload.
      return ((System.Object)_OperationFaultCollection).Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public override Int32 GetHashCode()
    {
      // Forwarded so that hash codes agree with the forwarded Equals.
      return _OperationFaultCollection.GetHashCode(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
    {
      // The constructor that takes a ServiceDescriptionBaseCollection reverses this view back into
      // a typed wrapper.
      return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_OperationFaultCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public VallaRel.Collections.IList AsIList()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IList>(_OperationFaultCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OperationFaultCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_OperationFaultCollection);
    }
    /// <remarks>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </remarks>
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public new Type GetType()
    {
      // Hides Object.GetType with new and reports the framework collection's type as VallaRel's
      // Type.
      return (Type)_OperationFaultCollection.GetType(
        );
    }
    /// <summary>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public Type GetWrappedType()
    {
      // Object.GetType on this instance, so it returns the wrapper class's runtime type, not the
      // wrapped collection's.
      return (Type)base.GetType(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public Object Unwrap()
    {
      // Returns the framework collection itself, not a copy.
      return _OperationFaultCollection;
    }
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_OperationFaultCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_OperationFaultCollection);
    }
  }
}
