/*
 * Wraps one runtime RequestClaimCollection and forwards each member to it, converting claims
 * between this namespace's RequestClaim type and the runtime type on every read and write. The
 * collection is never copied: the constructors, the implicit conversions and Unwrap all pass the
 * same instance back and forth, so changes are seen by every holder. Conversions to and from
 * ClrObject go through the common unwrap and AsClrObject helpers, and null converts to null in
 * each direction.
 */
using VallaRel.Collections.Generic;
using System;
using System.IdentityModel.Protocols.WSTrust;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
    public class RequestClaimCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection; a constructor sets it once and no member replaces it.
        /// </summary>
        private System.IdentityModel.Protocols.WSTrust.RequestClaimCollection _RequestClaimCollection;
        public RequestClaimCollection(System.IdentityModel.Protocols.WSTrust.RequestClaimCollection requestClaimCollection)
        {
            _RequestClaimCollection = requestClaimCollection;
        }
        public RequestClaimCollection()
        {
            _RequestClaimCollection = new System.IdentityModel.Protocols.WSTrust.RequestClaimCollection();
        }
        /// <summary>
        /// Takes the runtime collection out of a generic collection handle through UnWrap and
        /// shares it instead of copying it.
        /// </summary>
        public RequestClaimCollection(VallaRel.Collections.ObjectModel.GenericCollection collection) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.RequestClaimCollection>(collection)) { }
        public static implicit operator RequestClaimCollection(System.IdentityModel.Protocols.WSTrust.RequestClaimCollection requestClaimCollection)
        {
            if (requestClaimCollection != null)
                return new RequestClaimCollection(requestClaimCollection);
            return null;
        }
        public static implicit operator System.IdentityModel.Protocols.WSTrust.RequestClaimCollection(RequestClaimCollection requestClaimCollection)
        {
            if (requestClaimCollection != null)
                return requestClaimCollection._RequestClaimCollection;
            return null;
        }
        /// <summary>
        /// Unwraps the handle to the raw object and casts it, so a handle around any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator RequestClaimCollection(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new RequestClaimCollection((System.IdentityModel.Protocols.WSTrust.RequestClaimCollection)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Unlike the array wrapper's conversion, this one wraps the raw collection, not the
        /// wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(RequestClaimCollection requestClaimCollection)
        {
            if (requestClaimCollection != null)
                return Common.ClrUtils.AsClrObject(requestClaimCollection._RequestClaimCollection);
            return null;
        }
        /// <summary>
        /// Read and written directly on the wrapped collection, so the dialect travels with that
        /// collection to its other holders.
        /// </summary>
        [DispId(0)]
        public string Dialect
        {
            get { return _RequestClaimCollection.Dialect; }
            set { _RequestClaimCollection.Dialect = value; }
        }
        [DispId(1)]
        public Int32 Count
        {
            get { return _RequestClaimCollection.Count; }
        }
        /// <summary>
        /// Both accessors convert the claim in transit, and an index outside 0 to Count-1 is
        /// rejected by the collection.
        /// </summary>
        [DispId(2)]
        public RequestClaim this[Int32 index]
        {
            get { return (RequestClaim)_RequestClaimCollection[index]; }
            set { _RequestClaimCollection[index] = (System.IdentityModel.Protocols.WSTrust.RequestClaim)value; }
        }
        [DispId(3)]
        public void Add(RequestClaim item)
        {
            _RequestClaimCollection.Add((System.IdentityModel.Protocols.WSTrust.RequestClaim)item);
        }
        [DispId(4)]
        public void Clear()
        {
            _RequestClaimCollection.Clear();
        }
        /// <summary>
        /// The implicit conversion yields the wrapper's live backing array, so the copied claims
        /// become visible through that RequestClaimArray; index is where the first one lands.
        /// </summary>
        [DispId(5)]
        public void CopyTo(RequestClaimArray array, Int32 index)
        {
            _RequestClaimCollection.CopyTo((System.IdentityModel.Protocols.WSTrust.RequestClaim[])array, index);
        }
        [DispId(6)]
        public bool Contains(RequestClaim item)
        {
            return _RequestClaimCollection.Contains((System.IdentityModel.Protocols.WSTrust.RequestClaim)item);
        }
        /// <summary>
        /// Enumerates the live collection rather than a snapshot.
        /// </summary>
        [DispId(7)]
        public GenericIEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_RequestClaimCollection.GetEnumerator());
        }
        [DispId(8)]
        public Int32 IndexOf(RequestClaim item)
        {
            return _RequestClaimCollection.IndexOf((System.IdentityModel.Protocols.WSTrust.RequestClaim)item);
        }
        [DispId(9)]
        public void Insert(Int32 index, RequestClaim item)
        {
            // index may equal Count, which appends the claim.
            _RequestClaimCollection.Insert(index, (System.IdentityModel.Protocols.WSTrust.RequestClaim)item);
        }
        /// <summary>
        /// Returns false and changes nothing when the claim is not present.
        /// </summary>
        [DispId(10)]
        public bool Remove(RequestClaim item)
        {
            return _RequestClaimCollection.Remove((System.IdentityModel.Protocols.WSTrust.RequestClaim)item);
        }
        [DispId(11)]
        public void RemoveAt(Int32 index)
        {
            _RequestClaimCollection.RemoveAt(index);
        }
        [DispId(12)]
        public override string ToString()
        {
            return _RequestClaimCollection.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so the underlying collection's Equals sees the raw
        /// object instead of a wrapper. GetHashCode also comes from the wrapped collection, which
        /// keeps the two consistent.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _RequestClaimCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _RequestClaimCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public override int GetHashCode()
        {
            return _RequestClaimCollection.GetHashCode();
        }
        [DispId(16)]
        public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_RequestClaimCollection);
        }
        [DispId(17)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_RequestClaimCollection);
        }
        [DispId(18)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_RequestClaimCollection);
        }
        [DispId(19)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_RequestClaimCollection);
        }
        /// <summary>
        /// Returns the runtime collection's type, while GetWrappedType returns this wrapper's
        /// class.
        /// </summary>
        [DispId(20)]
        public Type GetType()
        {
            return (Type)_RequestClaimCollection.GetType();
        }
        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(22)]
        public object Unwrap()
        {
            return _RequestClaimCollection;
        }
        [DispId(23)]
        public IntPtr AsPointer()
        {
            // Returns a pointer for the wrapped collection, not for this wrapper.
            return Common.ClrUtils.AsPointer(_RequestClaimCollection);
        }
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_RequestClaimCollection);
        }
    }
}
