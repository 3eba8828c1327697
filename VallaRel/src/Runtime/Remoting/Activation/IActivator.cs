/*
 * Wraps a remoting activator (System.Runtime.Remoting.Activation.IActivator) so it can be used
 * through the VallaRel object model and called by dispatch ID. Every member forwards to the one
 * wrapped instance in _IActivator. VallaRel wrappers passed in are unwrapped with ClrUtils.UnWrap
 * before the call, and results are rewrapped with ClrUtils.Wrap. The conversion operators move
 * between the wrapper and ClrObject, and map null to null in both directions.
 */
namespace VallaRel.Runtime.Remoting.Activation {
    using VallaRel.Common;
    using DisplayName = System.ComponentModel.DisplayNameAttribute;
    using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;
    using System.Runtime.InteropServices;

    public class IActivator : IClrObject {
        /// <summary>
        /// Assigned only by the constructor; members dereference it directly, so a wrapper built
        /// around null fails on first use.
        /// </summary>
        System.Runtime.Remoting.Activation.IActivator _IActivator;

        public IActivator(System.Runtime.Remoting.Activation.IActivator iActivator) {
            _IActivator = iActivator;
        }

        public static implicit operator IActivator(ClrObject rObject) {
            // A null ClrObject yields a null wrapper. Otherwise the unwrapped object is cast to
            // the platform activator interface, which throws InvalidCastException when the object
            // does not implement it.
            return rObject != (ClrObject)null ?
                new IActivator(
                    (System.Runtime.Remoting.Activation.IActivator)ClrUtils.UnwrapObject(rObject)) :
                null;
        }

        public static implicit operator ClrObject(IActivator iActivator) {
            return iActivator != null ?
                ClrUtils.AsClrObject(iActivator._IActivator) :
                null;
        }

        internal System.Runtime.Remoting.Activation.IActivator AsObject {
            get { return _IActivator; }
        }

        /// <summary>
        /// Dispatch IDs are explicit and run from 0 in declaration order. A late-bound caller that
        /// holds an ID reaches whichever member carries that number, so renumbering changes what
        /// existing callers invoke.
        /// </summary>
        [DispId(0)]
        public IActivator NextActivator {
            // The getter rewraps the next activator in the chain. The setter unwraps the given
            // wrapper, so the platform chain is handed platform activators only.
            get { return ClrUtils.Wrap<IActivator>(_IActivator.NextActivator); }
            set {
                _IActivator.NextActivator = ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IActivator>(value);
            }
        }

        [DispId(1)]
        public System.Runtime.Remoting.Activation.ActivatorLevel Level {
            get { return _IActivator.Level; }
        }

        [DispId(2)]
        public IConstructionReturnMessage Activate(IConstructionCallMessage msg) {
            // The construction message is unwrapped before activation, and the platform return
            // message is rewrapped as the VallaRel IConstructionReturnMessage.
            return ClrUtils.Wrap<IConstructionReturnMessage>(
                _IActivator.Activate(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg)));
        }

        [DispId(3)]
        public new Type GetType() {
            // Hides object.GetType and reports the wrapped activator's runtime type, while
            // GetWrappedType reports the type of the wrapper itself.
            return (Type)_IActivator.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(5)]
        public object Unwrap() {
            return _IActivator;
        }

        [DispId(6)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IActivator);
        }

        [DispId(7)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_IActivator);
        }
    }
}
