/*
 * Wraps a System.Collections.IEnumerator so enumeration can be driven step by step through
 * MoveNext, Current and Reset. Current is offered twice, once through ClrUtils.Wrap and once as a
 * ClrObject, and both read the inner enumerator's current element on every access.
 * Int64Array.AsIEnumerator produces these wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections
{
    public class IEnumerator : IClrObject
    {
        private System.Collections.IEnumerator _IEnumerator;

        public IEnumerator(System.Collections.IEnumerator iEnumerator)
        {
            this._IEnumerator = iEnumerator;
        }


        public static implicit operator IEnumerator(ClrObject rObject)
        {
            return rObject == null ? null : new IEnumerator((System.Collections.IEnumerator)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IEnumerator iEnumerator)
        {
            return iEnumerator == null ? null : ClrUtils.AsClrObject(iEnumerator._IEnumerator);
        }

        internal System.Collections.IEnumerator AsObject { get { return _IEnumerator; } }

        #region Properties

        /// <summary>
        /// By the IEnumerator contract, Current is meaningful only after MoveNext has returned true
        /// and before it returns false; each read forwards to the inner enumerator again.
        /// </summary>
        [DispId(0)]
        public object Current { get { return ClrUtils.Wrap<object>(_IEnumerator.Current); } }

        [DispId(1)]
        public ClrObject Current_ { get { return ClrUtils.AsClrObject(_IEnumerator.Current); } }

        #endregion

        #region Methods

        [DispId(2)]
        public bool MoveNext()
        {
            return _IEnumerator.MoveNext();
        }

        /// <summary>
        /// Some enumerators do not support Reset and throw NotSupportedException. After a
        /// successful Reset, MoveNext must be called again before Current is read.
        /// </summary>
        [DispId(3)]
        public void Reset()
        {
            _IEnumerator.Reset();
        }

        [DispId(4)]
        public new Type GetType()
        {
            return (Type)_IEnumerator.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _IEnumerator;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IEnumerator);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IEnumerator);
        }

        #endregion

    }
}
