/*
 * Wraps a System.Data.OleDb.OleDbErrorCollection for late-bound callers and forwards each member
 * to the wrapped collection. It uses the same null-preserving implicit conversions as the
 * OleDbError wrapper to link it to the framework type and to ClrObject. Items read through the
 * indexer come back as OleDbError wrappers, and enumeration and the interface views hand the
 * framework collection's own objects to ClrUtils.Wrap.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using System.Data.OleDb;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Data.OleDb
{
    public class OleDbErrorCollection : IClrObject
    {
        /// <summary>
        /// The constructor sets this field without checking for null and nothing reassigns it, so
        /// every member throws if the wrapper was built around null.
        /// </summary>
        private System.Data.OleDb.OleDbErrorCollection _OleDbErrorCollection;

        public OleDbErrorCollection(System.Data.OleDb.OleDbErrorCollection oleDbErrorCollection)
        {
            _OleDbErrorCollection = oleDbErrorCollection;
        }

        public static implicit operator OleDbErrorCollection(System.Data.OleDb.OleDbErrorCollection oleDbErrorCollection)
        {
            return (oleDbErrorCollection == null) ? null : new OleDbErrorCollection(oleDbErrorCollection);
        }
        public static implicit operator System.Data.OleDb.OleDbErrorCollection(OleDbErrorCollection oleDbErrorCollection)
        {
            return (oleDbErrorCollection == null) ? null : oleDbErrorCollection._OleDbErrorCollection;
        }

        public static implicit operator OleDbErrorCollection(ClrObject rObject)
        {
            return (rObject == null) ? null : new OleDbErrorCollection((System.Data.OleDb.OleDbErrorCollection)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(OleDbErrorCollection oleDbErrorCollection)
        {
            return (oleDbErrorCollection == null) ? null : (ClrObject)ClrUtils.AsClrObject(oleDbErrorCollection._OleDbErrorCollection);
        }

        [DispId(0)]
        public Int32 Count
        {
            get { return _OleDbErrorCollection.Count; }
        }
        /// <summary>
        /// Read-only. The cast runs OleDbError's implicit operator on the framework error at that
        /// position, creating a new wrapper on each read, so two reads of the same index give
        /// distinct wrapper objects.
        /// </summary>
        [DispId(1)]
        public OleDbError this[Int32 index]
        {
            get { return (OleDbError)_OleDbErrorCollection[index]; }
        }

        [DispId(2)]
        public void CopyTo(Array array, Int32 index)
        {
            _OleDbErrorCollection.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// The wrapper converts to its underlying OleDbError[] without copying, so the errors land
        /// in the array the wrapper holds and show through it. If the destination is too short from
        /// index onward, the framework call throws.
        /// </summary>
        [DispId(3)]
        public void CopyTo(OleDbErrorArray array, Int32 index)
        {
            _OleDbErrorCollection.CopyTo((System.Data.OleDb.OleDbError[])array, index);
        }

        /// <summary>
        /// Passes the framework collection's own enumerator to ClrUtils.Wrap, whereas the indexer
        /// converts each item to an OleDbError wrapper in this class.
        /// </summary>
        [DispId(4)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_OleDbErrorCollection.GetEnumerator());
        }

        [DispId(5)]
        public override string ToString()
        {
            return _OleDbErrorCollection.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _OleDbErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _OleDbErrorCollection.GetHashCode();
        }

        [DispId(9)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_OleDbErrorCollection);
        }

        [DispId(10)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_OleDbErrorCollection);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return (Type)_OleDbErrorCollection.GetType();
        }

        [DispId(12)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _OleDbErrorCollection;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OleDbErrorCollection);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OleDbErrorCollection);
        }
    }
}
