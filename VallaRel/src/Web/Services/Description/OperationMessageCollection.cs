/*
 * Exposes a framework OperationMessageCollection, the collection that Operation.Messages returns,
 * through VallaRel types. A single field references the framework collection, and every member
 * forwards to it. OperationMessage wrappers are cast to framework messages on the way in and back
 * on the way out. Input, Output and Flow expose what the framework reads from the stored messages.
 * Implicit operators convert in either direction with null mapped to null, the As... methods give
 * other views of the same collection via ClrUtils.Wrap, and DispIds run from 0 in member order.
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
  public class OperationMessageCollection : IClrObject
  {
    /// <summary>
    /// Operation.Messages makes a new wrapper on each read, so several wrappers can share this
    /// reference and see each other's changes.
    /// </summary>
    private System.Web.Services.Description.OperationMessageCollection _OperationMessageCollection;
    public OperationMessageCollection(System.Web.Services.Description.OperationMessageCollection operationMessageCollection)
    {
      _OperationMessageCollection = operationMessageCollection;
    }
    /// <summary>
    /// Turns the view that AsServiceDescriptionBaseCollection returns back into a typed wrapper,
    /// recovering the framework collection through ClrUtils.UnWrap.
    /// </summary>
    public OperationMessageCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<System.Web.Services.Description.OperationMessageCollection>(servicedescriptionbasecollection))
    {
    }
    /// <summary>
    /// Each conversion allocates a new wrapper; null stays null.
    /// </summary>
    public static implicit operator OperationMessageCollection(System.Web.Services.Description.OperationMessageCollection operationMessageCollection) { if (operationMessageCollection!=null) { return new OperationMessageCollection(operationMessageCollection); } return null; }
    public static implicit operator System.Web.Services.Description.OperationMessageCollection(OperationMessageCollection operationMessageCollection) { if (operationMessageCollection!=null) { return operationMessageCollection._OperationMessageCollection; } return null; }
    /// <summary>
    /// A ClrObject whose unwrapped value is not a framework OperationMessageCollection fails at
    /// this cast with InvalidCastException.
    /// </summary>
    public static implicit operator OperationMessageCollection(ClrObject rObject) { if (rObject!=null) { return new OperationMessageCollection((System.Web.Services.Description.OperationMessageCollection)ClrUtils.UnwrapObject(rObject)); } return null; }
    public static implicit operator ClrObject(OperationMessageCollection operationMessageCollection) { if (operationMessageCollection!=null) { return ClrUtils.AsClrObject(operationMessageCollection._OperationMessageCollection); } return null; }
    /// <summary>
    /// Required to unify different collection classes, so that the compiler
    /// doesn't think that the symbol 'this' is ambiguous.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public OperationMessage this[int index] {
      get {
        // The index must be in 0..Count-1, otherwise the framework list throws
        // ArgumentOutOfRangeException.
        return (OperationMessage)_OperationMessageCollection[index];
      }
      set {
        // The wrapper is cast to a framework OperationMessage before it replaces the item.
        // Changing an item's kind here can change what Input, Output and Flow report.
        _OperationMessageCollection[index]=(System.Web.Services.Description.OperationMessage)value;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public OperationInput Input
    {
      // The framework returns the first stored message that is an OperationInput, or null if there
      // is none. That result is then converted to the OperationInput wrapper.
      get { return (OperationInput)_OperationMessageCollection.Input; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public OperationOutput Output
    {
      // Same rule as Input, applied to the first stored OperationOutput.
      get { return (OperationOutput)_OperationMessageCollection.Output; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public System.Web.Services.Description.OperationFlow Flow
    {
      get {
        // Returned as the framework enum, without wrapping. The framework derives it from Count
        // and the kind of the first message: nothing stored gives None, a lone input gives OneWay,
        // a lone output gives Notification, an input then an output gives RequestResponse, and an
        // output then an input gives SolicitResponse.
        return _OperationMessageCollection.Flow;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public Int32 Capacity
    {
      // Capacity is the allocated room, not Count. Setting it below Count makes the framework list
      // throw ArgumentOutOfRangeException.
      get { return _OperationMessageCollection.Capacity; }
      set { _OperationMessageCollection.Capacity=value; }
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public Int32 Count
    {
      get {
        return _OperationMessageCollection.Count;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public Int32 Add(OperationMessage operationMessage)
    {
      // Returns the stored position; the first Add on an empty collection returns 0.
      return _OperationMessageCollection.Add(
        (System.Web.Services.Description.OperationMessage)operationMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public void Insert(Int32 index, OperationMessage operationMessage)
    {
      // Positions run from 0 to Count inclusive, and order matters for Flow. For example,
      // inserting an output at 0 ahead of a lone input turns OneWay into SolicitResponse, while
      // appending it at 1 gives RequestResponse.
      _OperationMessageCollection.Insert(
        index,
        (System.Web.Services.Description.OperationMessage)operationMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public Int32 IndexOf(OperationMessage operationMessage)
    {
      // Returns -1 when the message is absent.
      return _OperationMessageCollection.IndexOf(
        (System.Web.Services.Description.OperationMessage)operationMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public Boolean Contains(OperationMessage operationMessage)
    {
      return _OperationMessageCollection.Contains(
        (System.Web.Services.Description.OperationMessage)operationMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public void Remove(OperationMessage operationMessage)
    {
      _OperationMessageCollection.Remove(
        (System.Web.Services.Description.OperationMessage)operationMessage);
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public void CopyTo(OperationMessageArray array, Int32 index)
    {
      // Copies into the framework array that the OperationMessageArray is cast to, starting at
      // index. There must be room for Count items from that point.
      _OperationMessageCollection.CopyTo(
        (System.Web.Services.Description.OperationMessage[])array,
        index);
    }
    /// <summary>
    /// Required to MsCorLib.CollectionBase as required by the
    /// System.Web.Services.Description.OperationMessageCollection class.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public void Clear()
    {
      _OperationMessageCollection.Clear(
        );
    }
    /// <summary>
    /// Required to MsCorLib.CollectionBase as required by the
    /// System.Web.Services.Description.OperationMessageCollection class.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public void RemoveAt(Int32 index)
    {
      _OperationMessageCollection.RemoveAt(
        index);
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      // The framework enumerator is wrapped live. Changing the collection during enumeration makes
      // its next move throw InvalidOperationException.
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_OperationMessageCollection.GetEnumerator(
        ));
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public override String ToString()
    {
      return _OperationMessageCollection.ToString(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public override Boolean Equals(Object obj)
    {
      // obj goes through ClrUtils.UnwrapObject, and the result is compared by the framework
      // collection's Equals, not by wrapper identity.
      return _OperationMessageCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public Boolean Equals(ClrObject obj)
    {
      // The cast to System.Object selects Object.Equals(Object), giving the same rule as the
      // Object overload.
      return ((System.Object)_OperationMessageCollection).Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public override Int32 GetHashCode()
    {
      // Forwarded so that hash codes stay consistent with the forwarded Equals.
      return _OperationMessageCollection.GetHashCode(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
    {
      return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_OperationMessageCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public VallaRel.Collections.IList AsIList()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IList>(_OperationMessageCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OperationMessageCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_OperationMessageCollection);
    }
    /// <remarks>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </remarks>
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    public new Type GetType()
    {
      // Hides Object.GetType with new and returns the framework collection's type as VallaRel's
      // Type.
      return (Type)_OperationMessageCollection.GetType(
        );
    }
    /// <summary>
    /// For replacing .Net Framework's open-ended System.Type with
    /// VallaRel.Common.Type type.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    public Type GetWrappedType()
    {
      // Object.GetType on this wrapper, so it returns the wrapper class's own runtime type.
      return (Type)base.GetType(
        );
    }
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    public Object Unwrap()
    {
      // Returns the framework collection itself, not a copy.
      return _OperationMessageCollection;
    }
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_OperationMessageCollection);
    }
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_OperationMessageCollection);
    }
  }
}
