/*
 * Exposes a framework IPAddressInformationCollection through a wrapper whose members carry DispId
 * numbers, and each member forwards to the single wrapped instance held in one field. Implicit
 * conversions move values between the wrapper, the framework type and ClrObject. A null on either
 * side maps to null rather than to an empty wrapper. Element reads and copies go straight to the
 * collection. The As... methods and GetEnumerator return ClrUtils wrappers over that same
 * instance, so they see the same contents.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace VallaRel.Net.NetworkInformation
{
    public class IPAddressInformationCollection : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which accepts null without a check. Every member
        /// dereferences this field, so a wrapper around null throws on its first use.
        /// </summary>
        System.Net.NetworkInformation.IPAddressInformationCollection _IPAddressInformationCollection;
        public IPAddressInformationCollection(System.Net.NetworkInformation.IPAddressInformationCollection iPAddressInformationCollection)
        {
            _IPAddressInformationCollection = iPAddressInformationCollection;
        }
        public static implicit operator IPAddressInformationCollection(System.Net.NetworkInformation.IPAddressInformationCollection iPAddressInformationCollection)
        {
            if (iPAddressInformationCollection != null)
                return new IPAddressInformationCollection(iPAddressInformationCollection);
            else
                return null;
        }
        public static implicit operator System.Net.NetworkInformation.IPAddressInformationCollection(IPAddressInformationCollection iPAddressInformationCollection)
        {
            if (iPAddressInformationCollection != null)
                return iPAddressInformationCollection._IPAddressInformationCollection;
            else
                return null;
        }
        public static implicit operator IPAddressInformationCollection(ClrObject rObject)
        {
            // A non-null ClrObject is unwrapped and cast to the framework collection. If the
            // unwrapped object is of any other type, the cast throws InvalidCastException and no
            // wrapper is produced.
            if (rObject != (ClrObject)null)
                return new IPAddressInformationCollection((System.Net.NetworkInformation.IPAddressInformationCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IPAddressInformationCollection iPAddressInformationCollection)
        {
            // Wraps the inner framework collection, not this wrapper. Converting back through the
            // ClrObject operator above therefore builds a fresh wrapper around the same
            // collection.
            if (iPAddressInformationCollection != null)
                return ClrUtils.AsClrObject(iPAddressInformationCollection._IPAddressInformationCollection);
            else
                return null;
        }
        [DispId(0)]
        public int Count
        {        
            get
            {
                return _IPAddressInformationCollection.Count;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {         
            get
            {
                return _IPAddressInformationCollection.IsReadOnly;
            }
        }
        /// "gets an address at the specified index."
        [DispId(2)]
        public IPAddressInformation this[int index] {       
            get
            {
                return (IPAddressInformation)_IPAddressInformationCollection[index];
            }
        }
        /// "copies all elements of the System.Collections.IList to the specified one-dimensional System.Array instance, starting at the specified destination System.Array index."
        [DispId(3)]
        public void CopyTo(IPAddressInformationArray array, int offset)
        {
            // The IPAddressInformationArray argument converts implicitly to its own backing array,
            // so copied elements land in that wrapper's storage starting at offset. A null wrapper
            // converts to a null array.
            _IPAddressInformationCollection.CopyTo(array, offset);
        }
        /// "adds the specified address into the current collection."
        [DispId(4)]
        public void Add(IPAddressInformation address)
        {
            // The framework collection reports IsReadOnly as true and rejects Add, Remove and
            // Clear with NotSupportedException, so these three members throw when forwarded to it.
            _IPAddressInformationCollection.Add(address);
        }
        /// "indicates whether the specified address is in the System.Net.NetworkInformation.IPAddressInformationCollection."
        [DispId(5)]
        public bool Contains(IPAddressInformation address)
        {
            return _IPAddressInformationCollection.Contains(address);
        }
        [DispId(6)]
        public GenericIEnumerator GetEnumerator()
        {
            // The returned wrapper enumerates the live framework collection rather than a snapshot
            // of it.
            return ClrUtils.Wrap<GenericIEnumerator>(_IPAddressInformationCollection.GetEnumerator());
        }
        /// "Remove an address from the current collection, if found."
        [DispId(7)]
        public bool Remove(IPAddressInformation address)
        {
            return _IPAddressInformationCollection.Remove(address);
        }
        /// "Clears the System.Net.NetworkInformation.IPAddressInformationCollection, removing its content."
        [DispId(8)]
        public void Clear()
        {
            _IPAddressInformationCollection.Clear();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _IPAddressInformationCollection.ToString();
        }
        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so two wrappers around the same framework instance
            // compare equal. GetHashCode below forwards to that same instance and stays consistent
            // with this.
            return _IPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _IPAddressInformationCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _IPAddressInformationCollection.GetHashCode();
        }
        [DispId(13)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_IPAddressInformationCollection);
        }
        [DispId(14)]
        public Type GetType()
        {
            // Returns the wrapped framework collection's runtime type, while GetWrappedType
            // returns the type of this wrapper object itself.
            return (Type)_IPAddressInformationCollection.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(16)]
        public System.Object Unwrap() { return _IPAddressInformationCollection; }
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IPAddressInformationCollection);
        }
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IPAddressInformationCollection);
        }
    }
}
