/*
 * Wraps a remoting IMessageCtrl, the control object returned for an asynchronously dispatched
 * message, so its Cancel call can be made by dispatch ID. Conversions exist only between the
 * wrapper and ClrObject, with null mapping to null. Unlike the class wrappers in this namespace,
 * it has no implicit conversion from the platform interface, so wrappers come from the constructor
 * or ClrUtils.Wrap.
 */
namespace VallaRel.Runtime.Remoting.Messaging {
    using VallaRel.Common;
    using DisplayName = System.ComponentModel.DisplayNameAttribute;
    using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;
    using System.Runtime.InteropServices;

    public class IMessageCtrl : IClrObject {
        /// <summary>
        /// Assigned only by the constructor and dereferenced directly by Cancel.
        /// </summary>
        System.Runtime.Remoting.Messaging.IMessageCtrl _IMessageCtrl;

        public IMessageCtrl(System.Runtime.Remoting.Messaging.IMessageCtrl iMessageCtrl) {
            _IMessageCtrl = iMessageCtrl;
        }

        public static implicit operator IMessageCtrl(ClrObject rObject) {
            // The unwrapped object must implement the platform IMessageCtrl, or the cast throws
            // InvalidCastException.
            return rObject != (ClrObject)null ?
                new IMessageCtrl(
                    (System.Runtime.Remoting.Messaging.IMessageCtrl)ClrUtils.UnwrapObject(rObject)) :
                null;
        }

        public static implicit operator ClrObject(IMessageCtrl iMessageCtrl) {
            return iMessageCtrl != null ?
                ClrUtils.AsClrObject(iMessageCtrl._IMessageCtrl) :
                null;
        }

        internal System.Runtime.Remoting.Messaging.IMessageCtrl AsObject {
            // Gives code in the same assembly the typed platform interface, where Unwrap returns
            // only object.
            get { return _IMessageCtrl; }
        }

        [DispId(0)]
        public void Cancel(int msToCancel) {
            // The value is passed unchanged to the platform Cancel; the wrapper does no checking
            // of its own.
            _IMessageCtrl.Cancel(msToCancel);
        }

        [DispId(1)]
        public new Type GetType() {
            return (Type)_IMessageCtrl.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap() {
            return _IMessageCtrl;
        }

        [DispId(4)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IMessageCtrl);
        }

        [DispId(5)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_IMessageCtrl);
        }
    }
}
