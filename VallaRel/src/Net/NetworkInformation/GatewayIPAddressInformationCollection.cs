using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Diagnostics;
using VallaRel.Management;
using VallaRel.Management.Instrumentation;
using VallaRel.Net;
using VallaRel.Net.NetworkInformation;

namespace VallaRel.Net.NetworkInformation {
  [global::System.Serializable()]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
  [System.Runtime.InteropServices.ComDefaultInterface(typeof(IClrObject))]
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ProgId("VallaRel.Net.NetworkInformation.GatewayIPAddressInformationCollection")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
  public class GatewayIPAddressInformationCollection : IClrObject{
    /// <summary>
    /// The wrapped instance, shared with whoever passed it in. It is null if null was passed to the
    /// constructor.
    /// </summary>
    System.Net.NetworkInformation.GatewayIPAddressInformationCollection _GatewayIPAddressInformationCollection;
    
    public GatewayIPAddressInformationCollection(System.Net.NetworkInformation.GatewayIPAddressInformationCollection gatewayIPAddressInformationCollection) {
      _GatewayIPAddressInformationCollection = gatewayIPAddressInformationCollection;
    }
    
    /// <summary>
    /// A null input maps to null rather than to a wrapper around null.
    /// </summary>
    public static implicit operator GatewayIPAddressInformationCollection(System.Net.NetworkInformation.GatewayIPAddressInformationCollection gatewayIPAddressInformationCollection) {
      if (gatewayIPAddressInformationCollection != null)
        return new GatewayIPAddressInformationCollection(gatewayIPAddressInformationCollection);
      
      return null;
    }
    
    public static implicit operator System.Net.NetworkInformation.GatewayIPAddressInformationCollection(GatewayIPAddressInformationCollection gatewayIPAddressInformationCollection) {
      if (gatewayIPAddressInformationCollection != null)
        return gatewayIPAddressInformationCollection._GatewayIPAddressInformationCollection;
      
      return null;
    }

    /// <summary>
    /// The unwrapped value must be exactly the framework collection type, or InvalidCastException
    /// is thrown. A null wrapped object gives null.
    /// </summary>
    public static implicit operator GatewayIPAddressInformationCollection(ClrObject rObject) {
      if (rObject != null)
        return new GatewayIPAddressInformationCollection((System.Net.NetworkInformation.GatewayIPAddressInformationCollection)ClrUtils.UnwrapObject(rObject));
      
      return null;
    }

    /// <summary>
    /// Wraps the inner collection rather than this wrapper. Converting back therefore goes through
    /// the cast in the operator above.
    /// </summary>
    public static implicit operator ClrObject(GatewayIPAddressInformationCollection gatewayIPAddressInformationCollection) {
      if (gatewayIPAddressInformationCollection != null)
        return ClrUtils.AsClrObject(gatewayIPAddressInformationCollection._GatewayIPAddressInformationCollection) ;
      
      return null;
    }

    
    /// <summary>
    /// Gets the number of addresses contained in a GatewayIPAddressInformationCollection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public int Count { get {return _GatewayIPAddressInformationCollection.Count;}}
    
    /// <summary>
    /// Gets a value indicating whether a System.Net.NetworkInformation.GatewayIPAddressInformationCollection is read-only.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsReadOnly { get {return _GatewayIPAddressInformationCollection.IsReadOnly;}}
    
    /// <summary>
    /// Gets the System.Net.NetworkInformation.GatewayIPAddressInformation element at the specified index in a System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </summary>
    /// <param name="index">
    /// The zero-based index of the System.Net.NetworkInformation.GatewayIPAddressInformation instance in the collection.
    /// </param>
    /// <returns>
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation instance at the specified index.
    /// </returns>
    [System.Runtime.InteropServices.DispId(2)]
    public GatewayIPAddressInformation this[int index] { get{return (GatewayIPAddressInformation)_GatewayIPAddressInformationCollection[index]; }}

    /// <summary>
    /// Copies the System.Net.NetworkInformation.GatewayIPAddressInformation instances contained in a System.Net.NetworkInformation.GatewayIPAddressInformationCollection to a specified array beginning at a specific destination index.
    /// </summary>
    /// <param name="array">
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation array used as the destination for the copy operation.
    /// </param><param name="offset">
    /// The zero-based index in the destination array where copying will start.
    /// </param>
    [System.Runtime.InteropServices.DispId(3)]
    public void CopyTo(GatewayIPAddressInformationArray array, int offset) {
      _GatewayIPAddressInformationCollection.CopyTo(array, offset);
    }
    
    /// <summary>
    /// Adds a System.Net.NetworkInformation.GatewayIPAddressInformation instance to a System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </summary>
    /// <param name="address">
    /// A System.Net.NetworkInformation.GatewayIPAddressInformation instance to add to the collection.
    /// </param>
    [System.Runtime.InteropServices.DispId(4)]
    public void Add(GatewayIPAddressInformation address) {
      _GatewayIPAddressInformationCollection.Add(address);
    }
    
    /// <summary>
    /// Determines whether a specified System.Net.NetworkInformation.GatewayIPAddressInformation instance exists in a System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </summary>
    /// <param name="address">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation instance to locate in the System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </param>
    /// <returns>
    /// true if the instance of the System.Net.NetworkInformation.GatewayIPAddressInformation class exists in the GatewayIPAddressInformationCollection; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(5)]
    public bool Contains(GatewayIPAddressInformation address) {
      return _GatewayIPAddressInformationCollection.Contains(address);
    }
    
    /// <summary>
    /// Provides the ability to iterate through the instances contained in a collection.
    /// </summary>
    /// <returns>
    /// An enumerator to use to scan the System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </returns>
    [System.Runtime.InteropServices.DispId(6)]
    public GenericIEnumerator GetEnumerator() {
      return ClrUtils.Wrap<GenericIEnumerator>(_GatewayIPAddressInformationCollection.GetEnumerator());
    }
    
    /// <summary>
    /// Removes the specified instance from a System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </summary>
    /// <param name="address">
    /// The System.Net.NetworkInformation.GatewayIPAddressInformation instance to remove from the System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </param>
    /// <returns>
    /// true if the System.Net.NetworkInformation.GatewayIPAddressInformation instance was successfully removed from the System.Net.NetworkInformation.GatewayIPAddressInformationCollection; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(7)]
    public bool Remove(GatewayIPAddressInformation address) {
      return _GatewayIPAddressInformationCollection.Remove(address);
    }
    
    /// <summary>
    /// Removes all System.Net.NetworkInformation.GatewayIPAddressInformation instances from a System.Net.NetworkInformation.GatewayIPAddressInformationCollection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public void Clear() {
      _GatewayIPAddressInformationCollection.Clear();
    }
    
    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>
    /// A string that represents the current object.
    /// </returns>
    [System.Runtime.InteropServices.DispId(9)]
    public override string ToString() {
      return _GatewayIPAddressInformationCollection.ToString();
    }
    
    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    /// <param name="obj">
    /// The object to compare with the current object.
    /// </param>
    /// <returns>
    /// true if the specified object is equal to the current object; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(10)]
    public override bool Equals(object obj) {
      return _GatewayIPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    /// <param name="obj">
    /// The object to compare with the current object.
    /// </param>
    /// <returns>
    /// true if the specified object is equal to the current object; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(11)]
    public bool Equals(ClrObject obj) {
      return _GatewayIPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    /// <summary>
    /// Serves as a hash function for a particular type.
    /// </summary>
    /// <returns>
    /// A hash code for the current System.Object.
    /// </returns>
    [System.Runtime.InteropServices.DispId(12)]
    public override int GetHashCode() {
      return _GatewayIPAddressInformationCollection.GetHashCode();
    }


    [System.Runtime.InteropServices.DispId(13)]
    public IEnumerable AsIEnumerable() {
      return ClrUtils.Wrap<IEnumerable>(_GatewayIPAddressInformationCollection);
    }
    
    /// <summary>
    /// Hides object.GetType and reports the inner collection's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public new Type GetType(){
     return (Type)_GatewayIPAddressInformationCollection.GetType();
    }
    /// <summary>
    /// Reports this wrapper class, unlike GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public Type GetWrappedType(){
      return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispId(16)]
    public object Unwrap(){
      return _GatewayIPAddressInformationCollection;
    }

    [System.Runtime.InteropServices.DispId(17)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_GatewayIPAddressInformationCollection);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_GatewayIPAddressInformationCollection);
    }
  }
}
