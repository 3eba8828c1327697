/*
 * Exposes System.Data.OleDb.OleDbEnumerator to late-bound COM callers. OleDbEnumerator wraps one
 * enumerator instance with the same implicit conversions, Object overrides and IClrObject members
 * as the other wrappers in this namespace, and forwards GetElements to it. OleDbEnumeratorHelper
 * has no state; it turns the library's static GetEnumerator and GetRootEnumerator calls into
 * instance methods with dispatch ids.
 */
using System;
using VallaRel.Common;
using System.Data;

namespace VallaRel.Data.OleDb
{
    public class OleDbEnumerator : IClrObject
    {
        /// <summary>
        /// The only state; all members forward to this enumerator, and it is shared with anyone
        /// holding the same library object.
        /// </summary>
        private System.Data.OleDb.OleDbEnumerator _OleDbEnumerator;

        public OleDbEnumerator(System.Data.OleDb.OleDbEnumerator oleDbEnumerator)
        {
            _OleDbEnumerator = oleDbEnumerator;
        }

        public OleDbEnumerator()
        {
            // Creates a fresh library enumerator; the wrapper adds no state of its own.
            _OleDbEnumerator = new System.Data.OleDb.OleDbEnumerator();
        }

        #region Cast to IL
        public static implicit operator VallaRel.Data.OleDb.OleDbEnumerator(System.Data.OleDb.OleDbEnumerator oleDbEnumerator)
        {
            return oleDbEnumerator == null ? null : new VallaRel.Data.OleDb.OleDbEnumerator(oleDbEnumerator);
        }

        public static implicit operator System.Data.OleDb.OleDbEnumerator(VallaRel.Data.OleDb.OleDbEnumerator oleDbEnumerator)
        {
            return oleDbEnumerator == null ? null : oleDbEnumerator._OleDbEnumerator;
        }
        #endregion Cast to IL

        #region Cast to CLR
        public static implicit operator OleDbEnumerator(ClrObject rObject)
        {
            return (rObject == null) ? null : new Data.OleDb.OleDbEnumerator((System.Data.OleDb.OleDbEnumerator)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Data.OleDb.OleDbEnumerator oleDbEnumerator)
        {
            return oleDbEnumerator == null ? null : ClrUtils.AsClrObject(oleDbEnumerator._OleDbEnumerator);
        }
        #endregion Cast to CLR

        /// <summary>
        /// Dispatch id 0 makes this the default member. The DataTable comes straight from the
        /// library and is returned without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DataTable GetElements()
        {
            return _OleDbEnumerator.GetElements();
        }

        [System.Runtime.InteropServices.DispId(1)]
        #region override Object methods
        public override string ToString()
        {
            return _OleDbEnumerator.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so two wrappers over one enumerator compare through
            // the inner object's Equals.
            return _OleDbEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _OleDbEnumerator.GetHashCode();
        }
        #endregion override Object methods

        #region IClrObject
        /// <summary>
        /// GetType reports the inner enumerator's type, while GetWrappedType below reports the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return _OleDbEnumerator.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _OleDbEnumerator;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_OleDbEnumerator);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OleDbEnumerator);
        }
        #endregion IClrObject
    }

    /// <summary>
    /// Its dispatch ids start again at 0 because ids are counted per class.
    /// </summary>
    public class OleDbEnumeratorHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public OleDbDataReader GetEnumerator(Type type)
        {
            // The library returns its own data reader. It becomes the OleDbDataReader declared
            // here through an implicit conversion, since no explicit wrap is done.
            return System.Data.OleDb.OleDbEnumerator.GetEnumerator(type);
        }
        [System.Runtime.InteropServices.DispId(1)]
        public OleDbDataReader GetRootEnumerator()
        {
            // Same conversion as above, for the reader over the root enumerators.
            return System.Data.OleDb.OleDbEnumerator.GetRootEnumerator();
        }
    }
}
