/*
 * Wraps System.Data.Common.DbEnumerator so late-bound callers can step through the rows of a data
 * reader. The reader constructors unwrap a VallaRel IDataReader with ClrUtils.UnWrap before
 * building the inner enumerator, and every other member forwards to that single field. MoveNext
 * must succeed before Current is read. Current returns the row object as is, while Current_ wraps
 * it as a ClrObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using VallaRel.Collections;
using VallaRel.Common;
using IDataReader = VallaRel.Data.IDataReader;

namespace VallaRel.Data.Common
{
    public class DbEnumerator : IClrObject
    {
        /// <summary>
        /// The only state; a constructor sets it once and nothing replaces it afterwards.
        /// </summary>
        private System.Data.Common.DbEnumerator _DbEnumerator;
        
        public DbEnumerator(System.Data.Common.DbEnumerator dbEnumerator)
        {
            _DbEnumerator = dbEnumerator;
        }

        public DbEnumerator(IDataReader reader)
        {
            _DbEnumerator = new System.Data.Common.DbEnumerator(ClrUtils.UnWrap<System.Data.IDataReader>(reader));
        }

        /// <summary>
        /// When closeReader is true, the inner enumerator closes the reader once MoveNext runs past
        /// the last row.
        /// </summary>
        public DbEnumerator(IDataReader reader, bool closeReader)
        {
            _DbEnumerator = new System.Data.Common.DbEnumerator(ClrUtils.UnWrap<System.Data.IDataReader>(reader), closeReader);
        }

        public static implicit operator DbEnumerator(System.Data.Common.DbEnumerator dbEnumerator)
        {
            return dbEnumerator == null ? null : new DbEnumerator(dbEnumerator);
        }

        public static implicit operator System.Data.Common.DbEnumerator(DbEnumerator dbEnumerator)
        {
            return dbEnumerator == null ? null : dbEnumerator._DbEnumerator;
        }

        /// <summary>
        /// Unwraps with ClrUtils.UnwrapObject and then casts, so a ClrObject holding anything other
        /// than a System.Data.Common.DbEnumerator throws InvalidCastException.
        /// </summary>
        public static implicit operator DbEnumerator(ClrObject rObject)
        {
            return rObject == null ? null : new DbEnumerator((System.Data.Common.DbEnumerator)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner enumerator rather than this wrapper, so converting back goes through the
        /// unwrap-and-cast conversion above.
        /// </summary>
        public static implicit operator ClrObject(DbEnumerator dbEnumerator)
        {
            return dbEnumerator == null ? null : ClrUtils.AsClrObject(dbEnumerator._DbEnumerator);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object Current
        {
            get { return _DbEnumerator.Current; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Current_
        {
            get { return ClrUtils.AsClrObject(_DbEnumerator.Current); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool MoveNext()
        {
            return _DbEnumerator.MoveNext();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Reset()
        {
            _DbEnumerator.Reset();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _DbEnumerator.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the comparison. Equality and the hash code therefore
        /// both follow the inner enumerator and stay consistent with each other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _DbEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DbEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _DbEnumerator.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DbEnumerator);
        }

        /// <summary>
        /// Reports the inner enumerator's runtime type; GetWrappedType reports this wrapper's own
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return (Type)_DbEnumerator.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _DbEnumerator;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbEnumerator);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbEnumerator);
        }
    }
}
