/*
 * Wraps a System.Data.InternalDataCollectionBase so that callers binding by DispId can use it: one
 * private field holds the wrapped instance and every property and method forwards to it. Implicit
 * operators convert between the wrapper, the raw instance and ClrObject, mapping null to null.
 * Results that are not simple values, such as the enumerator and sync root, go back out through
 * ClrUtils as ClrObject or VallaRel interface wrappers.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using System.Collections;
using System.Collections.Generic;

namespace VallaRel.Data
{
    public class InternalDataCollectionBase : IClrObject
    {
        /// <summary>
        /// The instance all members forward to. A constructor sets it and nothing reassigns it. If
        /// the first constructor is given null, members that dereference it throw
        /// NullReferenceException.
        /// </summary>
        private System.Data.InternalDataCollectionBase _InternalDataCollectionBase;
        public InternalDataCollectionBase(System.Data.InternalDataCollectionBase internalDataCollectionBase)
        {
            _InternalDataCollectionBase = internalDataCollectionBase;
        }

        /// <summary>
        /// Starts the wrapper on a new, empty base collection rather than an existing one.
        /// </summary>
        public InternalDataCollectionBase()
        {
            _InternalDataCollectionBase = new System.Data.InternalDataCollectionBase();
        }

        #region static operators
        /// <summary>
        /// A null argument yields null instead of a wrapper around null, so null survives round
        /// trips. Each call builds a new wrapper, so several wrappers can share one instance.
        /// </summary>
        public static implicit operator InternalDataCollectionBase(System.Data.InternalDataCollectionBase internalDataCollectionBase)
        {
            if (internalDataCollectionBase != null) return new InternalDataCollectionBase(internalDataCollectionBase); else return null;
        }

        public static implicit operator System.Data.InternalDataCollectionBase(InternalDataCollectionBase internalDataCollectionBase)
        {
            if (internalDataCollectionBase != null) return internalDataCollectionBase._InternalDataCollectionBase; else return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object unwrapped from rObject is not an
        /// InternalDataCollectionBase or derived from it.
        /// </summary>
        public static implicit operator InternalDataCollectionBase(ClrObject rObject)
        {
            if (rObject != null) return new InternalDataCollectionBase((System.Data.InternalDataCollectionBase)ClrUtils.UnwrapObject(rObject)); else return null;
        }

        public static implicit operator ClrObject(InternalDataCollectionBase internalDataCollectionBase)
        {
            if (internalDataCollectionBase != null) return ClrUtils.AsClrObject(internalDataCollectionBase._InternalDataCollectionBase); else return null;
        }
        #endregion

        #region Properties 
        /// <summary>
        /// Returns the count of the members in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Int32 Count
        {
            get
            {
                return _InternalDataCollectionBase.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Boolean IsReadOnly
        {
            get
            {
                return _InternalDataCollectionBase.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Boolean IsSynchronized
        {
            get
            {
                return _InternalDataCollectionBase.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object SyncRoot
        {
            get
            {
                return _InternalDataCollectionBase.SyncRoot;
            }
        }

        /// <summary>
        /// Returns the same object as SyncRoot, but passed through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_InternalDataCollectionBase.SyncRoot);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies the wrapped collection's members into ar, starting at position index of ar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void CopyTo(Array ar, int index)
        {
            _InternalDataCollectionBase.CopyTo(ar, index);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The raw enumerator of the wrapped collection is returned wrapped as a VallaRel
            // IEnumerator.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_InternalDataCollectionBase.GetEnumerator());
        }


        #region Object

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _InternalDataCollectionBase.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so a wrapper or a raw instance both
            // compare against the underlying object. For example, two wrappers made from one
            // collection are equal.
            return _InternalDataCollectionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _InternalDataCollectionBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            // Takes the hash from the wrapped instance so wrappers that Equals treats as equal
            // hash alike.
            return _InternalDataCollectionBase.GetHashCode();
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_InternalDataCollectionBase);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_InternalDataCollectionBase);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped instance, not of this
            // wrapper.
            return (Type)_InternalDataCollectionBase.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetWrappedType()
        {
            // Reports the type of this wrapper class, which is the reverse of GetType above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the same raw instance that the implicit conversion to
            // System.Data.InternalDataCollectionBase gives.
            return _InternalDataCollectionBase;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_InternalDataCollectionBase);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_InternalDataCollectionBase);
        }
        #endregion 

        #endregion  methods
    }
}
