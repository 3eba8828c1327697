/*
 * Adapts a framework designer host transaction state so callers holding VallaRel wrappers can ask
 * whether a transaction is closing. The constructor stores the framework object, and the implicit
 * operators convert to and from ClrObject through ClrUtils. The remaining members either forward
 * to that object or expose it raw, as a pointer, or as a ClrObject.
 */
using VallaRel.Common;
using System;

namespace VallaRel.ComponentModel.Design
{
    public class IDesignerHostTransactionState : IClrObject
    {
        private System.ComponentModel.Design.IDesignerHostTransactionState _IDesignerHostTransactionState;
        public IDesignerHostTransactionState(System.ComponentModel.Design.IDesignerHostTransactionState iDesignerHostTransactionState)
        {
            _IDesignerHostTransactionState = iDesignerHostTransactionState;
        }
        public static implicit operator IDesignerHostTransactionState(ClrObject rObject)
        {
            // A null ClrObject gives null; otherwise the unwrapped object must implement the
            // framework interface, or the cast throws InvalidCastException.
            if (rObject != null) return new IDesignerHostTransactionState((System.ComponentModel.Design.IDesignerHostTransactionState)ClrUtils.UnwrapObject(rObject)); return default(IDesignerHostTransactionState);
        }
        public static implicit operator ClrObject(IDesignerHostTransactionState iDesignerHostTransactionState)
        {
            if (iDesignerHostTransactionState != null) return ClrUtils.AsClrObject(iDesignerHostTransactionState._IDesignerHostTransactionState); return default(ClrObject);
        }

        internal System.ComponentModel.Design.IDesignerHostTransactionState AsObject
        {
            get => _IDesignerHostTransactionState;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsClosingTransaction
        {
            get
            {
                // Read straight from the framework object on each access with nothing cached, so
                // the value follows the state's current answer.
                return _IDesignerHostTransactionState.IsClosingTransaction;
            }
        }
        #region IObject
        [System.Runtime.InteropServices.DispId(1)]
        public Type GetType()
        {
            // Type of the wrapped framework object. GetWrappedType gives the type from
            // base.GetType() for this wrapper.
            return (Type)_IDesignerHostTransactionState.GetType();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return _IDesignerHostTransactionState;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            // Pointer and ClrObject are built from the underlying state object, not from this
            // wrapper.
            return ClrUtils.AsPointer(_IDesignerHostTransactionState);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDesignerHostTransactionState);
        }
        #endregion
    }
}
