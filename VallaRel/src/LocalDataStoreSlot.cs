/*
 * Wraps a System.LocalDataStoreSlot for late-bound callers. The one constructor takes an existing
 * slot, since this wrapper offers no way to make a new one. The implicit operators move the slot
 * between this wrapper, the raw System type and ClrObject. Its members are the object overrides
 * and unwrap helpers, each forwarding to the held slot.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    public class LocalDataStoreSlot : IClrObject
    {
        #region Instance
        /// <summary>
        /// Only the constructor sets this field. A null passed in stays here, and later member
        /// calls on it would throw NullReferenceException.
        /// </summary>
        private System.LocalDataStoreSlot _LocalDataStoreSlot = null;
        public LocalDataStoreSlot(System.LocalDataStoreSlot localDataStoreSlot)
        {
            _LocalDataStoreSlot = localDataStoreSlot;
        }
        /// <summary>
        /// Null maps to null in this and the other three operators, so no wrapper is built around a
        /// missing slot.
        /// </summary>
        public static implicit operator LocalDataStoreSlot(System.LocalDataStoreSlot localDataStoreSlot)
        {
            return localDataStoreSlot != null ? new LocalDataStoreSlot(localDataStoreSlot) : null;
        }

        public static implicit operator System.LocalDataStoreSlot(LocalDataStoreSlot localDataStoreSlot)
        {
            return localDataStoreSlot != null ? localDataStoreSlot._LocalDataStoreSlot : null;
        }

        public static implicit operator LocalDataStoreSlot(ClrObject rObject)
        {
                return rObject != null ? new LocalDataStoreSlot((System.LocalDataStoreSlot)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(LocalDataStoreSlot localDataStoreSlot)
        {
            return localDataStoreSlot != null ? VallaRel.Common.ClrUtils.AsClrObject(localDataStoreSlot._LocalDataStoreSlot) : null;
        }
        #endregion
        #region Properties
        #endregion
        #region Methods
        [DispId(0)]
        public override string ToString()
        {
            return _LocalDataStoreSlot.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so the held slot's own Equals decides
        /// the result.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _LocalDataStoreSlot.Equals(obj.UnwrapObject());
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _LocalDataStoreSlot.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _LocalDataStoreSlot.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the held slot's type; GetWrappedType below uses
        /// base.GetType to get the wrapper's own class.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return (Type)_LocalDataStoreSlot.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return (System.LocalDataStoreSlot)_LocalDataStoreSlot;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LocalDataStoreSlot);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LocalDataStoreSlot);
        }
        #endregion
    }
}
