/*
 * Wraps a framework System.Data.Odbc.OdbcErrorCollection in an IClrObject surface with
 * DispId-numbered members, forwarding each call to the held collection. Implicit conversions move
 * between the wrapper, the raw collection and ClrObject, and each maps null to null. Indexed reads
 * cast the framework error to OdbcError, and one CopyTo overload writes straight into an
 * OdbcErrorArray's backing storage.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.Odbc;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Data.Odbc
{
    public class OdbcErrorCollection : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; every member forwards to it.
        /// </summary>
        System.Data.Odbc.OdbcErrorCollection _OdbcErrorCollection;

        public OdbcErrorCollection(System.Data.Odbc.OdbcErrorCollection odbcErrorCollection)
        {
            this._OdbcErrorCollection = odbcErrorCollection;
        }

        public static implicit operator OdbcErrorCollection(System.Data.Odbc.OdbcErrorCollection odbcErrorCollection)
        {
            if (odbcErrorCollection != null)
            {
                return new OdbcErrorCollection(odbcErrorCollection);
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework collection; a wrapped value
        /// of any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator OdbcErrorCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new OdbcErrorCollection((System.Data.Odbc.OdbcErrorCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator System.Data.Odbc.OdbcErrorCollection(OdbcErrorCollection odbcErrorCollection)
        {
            if (odbcErrorCollection != null)
            {
                return odbcErrorCollection._OdbcErrorCollection;
            }
            return null;
        }

        /// <summary>
        /// Wraps the inner collection rather than this wrapper, so the ClrObject form carries the
        /// framework object.
        /// </summary>
        public static implicit operator ClrObject(OdbcErrorCollection odbcErrorCollection)
        {
            if (odbcErrorCollection != null)
            {
                return ClrUtils.AsClrObject(odbcErrorCollection._OdbcErrorCollection);
            }
            return null;
        }

        #region Properties
        [DispId(0)]
        public int Count
        {
            get { return this._OdbcErrorCollection.Count; }
        }

        /// <summary>
        /// Casts the framework error to OdbcError on each read; there is no setter, matching the
        /// framework collection's get-only indexer.
        /// </summary>
        [DispId(1)]
        public OdbcError this[int i]
        {
            get { return (OdbcError)this._OdbcErrorCollection[i]; }
        }
        #endregion

        #region Methods
        [DispId(2)]
        public void CopyTo(Array array, int i)
        {
            this._OdbcErrorCollection.CopyTo((System.Array)array, i);
        }

        /// <summary>
        /// The implicit conversion yields the OdbcErrorArray's live backing array, so the errors
        /// land directly in that wrapper's storage, starting at i.
        /// </summary>
        [DispId(3)]
        public void CopyTo(OdbcErrorArray array, int i)
        {
            this._OdbcErrorCollection.CopyTo((System.Data.Odbc.OdbcError[])array, i);
        }

        [DispId(4)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(this._OdbcErrorCollection.GetEnumerator());
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._OdbcErrorCollection.ToString();
        }

        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject before delegating to the inner collection's
        /// Equals; GetHashCode delegates to the same object, so the two stay consistent.
        /// </summary>
        [DispId(6)]
        public override bool Equals(Object obj)
        {
            return this._OdbcErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._OdbcErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return this._OdbcErrorCollection.GetHashCode();
        }
        #endregion

        #region Common Methods
        [DispId(9)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._OdbcErrorCollection);
        }

        [DispId(10)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(this._OdbcErrorCollection);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return (Type)this._OdbcErrorCollection.GetType();
        }

        /// <summary>
        /// base.GetType bypasses the hiding GetType above and returns this wrapper's class, while
        /// GetType reports the framework collection's type.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._OdbcErrorCollection;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._OdbcErrorCollection);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._OdbcErrorCollection);
        }
        #endregion
    }
}
