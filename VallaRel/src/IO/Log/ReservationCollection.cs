/*
 * Exposes a System.IO.Log reservation collection to COM clients by holding one instance and
 * forwarding each count, add, remove, lookup, copy, enumeration and equality call to it. Implicit
 * conversions move between the wrapper, the library type and ClrObject, and map null to null in
 * each direction. The IClrObject members hand the held instance back in raw, typed, pointer or
 * ClrObject form so other wrappers can use it.
 */
namespace VallaRel.IO.Log
{
    using System;
    using System.Collections.Generic;
    using System.IO.Log;
    using System.Linq;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using ClrObject = VallaRel.ClrObject;

    [ComVisible(true)]
    [Guid(Guids.IO.Log.ReservationCollectionGuid)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReservationCollection : IClrObject
    {
        #region Private Variables

        /// <summary>
        /// The single wrapped instance that every member reads through; the constructor stores the
        /// given reference as is, so this wrapper shares the collection with any other holder of
        /// it.
        /// </summary>
        System.IO.Log.ReservationCollection _ReservationCollection;

        #endregion

        #region Constructors

        public ReservationCollection(System.IO.Log.ReservationCollection reservationCollection)
        {
            _ReservationCollection = reservationCollection;
        }

        #endregion

        #region Public Conversion Operators

        public static implicit operator ReservationCollection(System.IO.Log.ReservationCollection reservationCollection)
        {
            return reservationCollection == null ? null : new ReservationCollection(reservationCollection);
        }

        public static implicit operator System.IO.Log.ReservationCollection(ReservationCollection reservationCollection)
        {
            return reservationCollection == null ? null : reservationCollection._ReservationCollection;
        }

        public static implicit operator ReservationCollection(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts the result; if the underlying object is not a
            // reservation collection, the cast throws InvalidCastException instead of returning
            // null.
            return rObject != null ? new ReservationCollection((System.IO.Log.ReservationCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ReservationCollection reservationCollection)
        {
            return reservationCollection == null ? null : ClrUtils.AsClrObject(reservationCollection._ReservationCollection);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// DispId values are the fixed member numbers that late-bound COM callers use, so changing
        /// or reusing one changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public int Count => _ReservationCollection.Count;

        [DispId(1)]
        public bool IsReadOnly => _ReservationCollection.IsReadOnly;

        #endregion

        #region Public Shadow Methods

        [DispId(2)]
        public void Add(long size) => _ReservationCollection.Add(size);

        [DispId(3)]
        public void Clear() => _ReservationCollection.Clear();

        [DispId(4)]
        public bool Contains(long size) => _ReservationCollection.Contains(size);

        [DispId(5)]
        public void CopyTo(Int64Array array, int arrayIndex) => _ReservationCollection.CopyTo(array, arrayIndex);

        /// <summary>
        /// The library enumerator is wrapped so that COM callers can step through the reserved
        /// sizes as a GenericIEnumerator.
        /// </summary>
        [DispId(6)]
        public GenericIEnumerator GetEnumerator() => ClrUtils.Wrap<GenericIEnumerator>(_ReservationCollection.GetEnumerator());

        [DispId(7)]
        public bool Remove(long item) => _ReservationCollection.Remove(item);

        [DispId(8)]
        public override string ToString() => _ReservationCollection.ToString();

        /// <summary>
        /// Unwraps the argument first, so a wrapper or ClrObject around the same collection is
        /// compared as the underlying object rather than as a wrapper.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj) => _ReservationCollection.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(10)]
        public bool Equals(ClrObject obj) => _ReservationCollection.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(11)]
        public override int GetHashCode() => _ReservationCollection.GetHashCode();

        [DispId(12)]
        public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_ReservationCollection);

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType to report the wrapped collection's type, while GetWrappedType below
        /// returns the runtime type of this wrapper class itself.
        /// </summary>
        [DispId(13)]
        public new VallaRel.Type GetType() => _ReservationCollection.GetType();

        [DispId(14)]
        public Type GetWrappedType() => base.GetType();

        [DispId(15)]
        public new object Unwrap() => _ReservationCollection;

        [DispId(16)]
        public new VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_ReservationCollection);

        [DispId(17)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_ReservationCollection);

        #endregion
    }
}
