/*
 * Wraps a WPF DispatcherObject, the base for objects tied to the thread of their dispatcher, so
 * its dispatcher and thread checks can be reached late-bound. Implicit conversions move between
 * the wrapper, the WPF object and ClrObject: null becomes null, and anything else gets a new
 * wrapper or is unwrapped. Equality, hashing and ToString are delegated to the wrapped object. The
 * IClrObject members hand it back in raw, pointer or ClrObject form.
 */
using VallaRel.Windows.Threading;
using System;

namespace VallaRel.Windows.Threading
{
    public class DispatcherObject : IClrObject
    {
        /// <summary>
        /// The WPF object every member forwards to; only the constructor assigns it.
        /// </summary>
        private System.Windows.Threading.DispatcherObject _DispatcherObject;

        public DispatcherObject(System.Windows.Threading.DispatcherObject dispatcherObject)
        {
            _DispatcherObject = dispatcherObject;
        }

        public static implicit operator DispatcherObject(System.Windows.Threading.DispatcherObject dispatcherObject)
        {
            return dispatcherObject == null ? null : new DispatcherObject(dispatcherObject);
        }

        public static implicit operator System.Windows.Threading.DispatcherObject(DispatcherObject dispatcherObject)
        {
            return dispatcherObject == null ? null : dispatcherObject._DispatcherObject;
        }

        public static implicit operator DispatcherObject(VallaRel.ClrObject rObject)
        {
            // The unwrapped value is cast to the WPF type, so a ClrObject holding anything else
            // throws InvalidCastException.
            return rObject == null ? null : new DispatcherObject((System.Windows.Threading.DispatcherObject)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(DispatcherObject dispatcherObject)
        {
            return dispatcherObject == null ? null : Common.ClrUtils.AsClrObject(dispatcherObject._DispatcherObject);
        }

        /// <summary>
        /// Returns the WPF dispatcher cast to the VallaRel Dispatcher wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Dispatcher Dispatcher
        {
            get { return (Dispatcher)_DispatcherObject.Dispatcher; }
        }

        /// <summary>
        /// Returns false rather than throwing when called from a thread other than the
        /// dispatcher's; VerifyAccess throws InvalidOperationException in that case.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool CheckAccess()
        {
            return _DispatcherObject.CheckAccess();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void VerifyAccess()
        {
            _DispatcherObject.VerifyAccess();
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _DispatcherObject.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before the comparison, so the wrapped object's own Equals
        /// decides against the unwrapped value, consistent with GetHashCode below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _DispatcherObject.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _DispatcherObject.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _DispatcherObject.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            return (Type)_DispatcherObject.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Object Unwrap()
        {
            return _DispatcherObject;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_DispatcherObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DispatcherObject);
        }

        #endregion
    }
}
