/*
 * Wraps a framework AsnEncodedDataCollection for late-bound callers, forwarding each DispId-tagged
 * member to one inner collection and converting arguments and results between wrapper and
 * framework types. Implicit conversions move between the wrapper, the raw collection and
 * ClrObject. They map null to null and share the inner collection instead of copying it.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    public class AsnEncodedDataCollection : IClrObject
    {
        /// <summary>
        /// The collection every member forwards to. It is set once by a constructor and never
        /// replaced.
        /// </summary>
        private System.Security.Cryptography.AsnEncodedDataCollection _AsnEncodedDataCollection;
        
        public AsnEncodedDataCollection(System.Security.Cryptography.AsnEncodedDataCollection asnEncodedDataCollection)
        { this._AsnEncodedDataCollection = asnEncodedDataCollection; }
        
        public AsnEncodedDataCollection()
        { this._AsnEncodedDataCollection = new System.Security.Cryptography.AsnEncodedDataCollection(); }
        
        /// <summary>
        /// Starts the inner collection holding that one item.
        /// </summary>
        public AsnEncodedDataCollection(AsnEncodedData asnEncodedData)
        { this._AsnEncodedDataCollection = new System.Security.Cryptography.AsnEncodedDataCollection((System.Security.Cryptography.AsnEncodedData)asnEncodedData); }
        
        public static implicit operator AsnEncodedDataCollection(System.Security.Cryptography.AsnEncodedDataCollection asnEncodedDataCollection)
        { if (asnEncodedDataCollection != null) { return new AsnEncodedDataCollection(asnEncodedDataCollection); } return null; }

        public static implicit operator System.Security.Cryptography.AsnEncodedDataCollection(AsnEncodedDataCollection asnEncodedDataCollection)
        { if (asnEncodedDataCollection != null) { return asnEncodedDataCollection._AsnEncodedDataCollection; } return null; }

        /// <summary>
        /// Unwraps the ClrObject and casts the result. A ClrObject holding anything other than a
        /// framework AsnEncodedDataCollection throws InvalidCastException.
        /// </summary>
        public static implicit operator AsnEncodedDataCollection(ClrObject rObject)
        { if (rObject != null) { return new AsnEncodedDataCollection((System.Security.Cryptography.AsnEncodedDataCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null; }

        /// <summary>
        /// Passes the inner collection to ClrObject, not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(AsnEncodedDataCollection asnEncodedDataCollection)
        { if (asnEncodedDataCollection != null) { return VallaRel.Common.ClrUtils.AsClrObject(asnEncodedDataCollection._AsnEncodedDataCollection); } return null; }

        /// <summary>
        /// There is no setter, so changes go through Add and Remove.
        /// </summary>
        [DispId(0)]
        public AsnEncodedData this[int index]
        {
            get { return (AsnEncodedData)this._AsnEncodedDataCollection[index]; }
        }

        [DispId(1)]
        public int Count
        {
            get { return this._AsnEncodedDataCollection.Count; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return this._AsnEncodedDataCollection.IsSynchronized; }
        }

        [DispId(3)]
        public object SyncRoot
        {
            get { return this._AsnEncodedDataCollection.SyncRoot; }
        }

        [DispId(4)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(this._AsnEncodedDataCollection.SyncRoot); }
        }

        /// <summary>
        /// Returns the index at which the framework collection stored the item.
        /// </summary>
        [DispId(5)]
        public int Add(AsnEncodedData asnEncodedData)
        {
            return this._AsnEncodedDataCollection.Add((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
        }

        [DispId(6)]
        public void Remove(AsnEncodedData asnEncodedData)
        {
            this._AsnEncodedDataCollection.Remove((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
        }

        [DispId(7)]
        public AsnEncodedDataEnumerator GetEnumerator()
        {
            return (AsnEncodedDataEnumerator)this._AsnEncodedDataCollection.GetEnumerator();
        }

        /// <summary>
        /// The wrapper converts to its live inner array, so the items land in that shared array.
        /// The array needs Count free slots from index.
        /// </summary>
        [DispId(8)]
        public void CopyTo(AsnEncodedDataArray array, int index)
        {
            this._AsnEncodedDataCollection.CopyTo((System.Security.Cryptography.AsnEncodedData[])array, index);
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._AsnEncodedDataCollection.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so the argument is compared against the inner collection
        /// with whatever equality that collection defines. Both Equals overloads and GetHashCode
        /// forward to the inner collection, so they stay consistent.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return this._AsnEncodedDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return this._AsnEncodedDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return this._AsnEncodedDataCollection.GetHashCode();
        }

        [DispId(13)]
        public global::VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._AsnEncodedDataCollection);
        }

        [DispId(14)]
        public global::VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._AsnEncodedDataCollection);
        }

        /// <summary>
        /// Returns the inner collection's type. GetWrappedType returns the wrapper's own type
        /// instead.
        /// </summary>
        [DispId(15)]
        public Type GetType()
        { return (Type)this._AsnEncodedDataCollection.GetType(); }

        [DispId(16)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [DispId(17)]
        public object Unwrap()
        { return this._AsnEncodedDataCollection; }

        [DispId(18)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(this._AsnEncodedDataCollection); }

        [DispId(19)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(this._AsnEncodedDataCollection); }
    }
}
