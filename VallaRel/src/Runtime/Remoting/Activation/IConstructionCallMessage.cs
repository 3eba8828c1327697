/*
 * Wraps a platform construction call message so late-bound callers can reach it through dispatch
 * ids. The wrapper holds one reference, set by the constructor or by converting a ClrObject, and
 * every member reads or writes through that reference. Values of remoting types are rewrapped with
 * ClrUtils.Wrap on the way out and unwrapped with ClrUtils.UnWrap on the way in. The As* methods
 * hand the same underlying object back under its other message interfaces.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Activation
{
    /// <summary>
    /// Only ClrObject conversions are declared because C# forbids user-defined conversions to or
    /// from an interface type, so code holding the platform interface calls the constructor
    /// instead.
    /// </summary>
    public class IConstructionCallMessage : IClrObject
    {
        private System.Runtime.Remoting.Activation.IConstructionCallMessage _IConstructionCallMessage;

        public IConstructionCallMessage(System.Runtime.Remoting.Activation.IConstructionCallMessage iConstructionCallMessage)
        {
            _IConstructionCallMessage = iConstructionCallMessage;
        }

        /// <summary>
        /// Null maps to null. Otherwise the unwrapped object is cast to the interface, and the cast
        /// throws InvalidCastException if the object does not implement it.
        /// </summary>
        public static implicit operator IConstructionCallMessage(ClrObject rObject) { if (rObject != null) { return new IConstructionCallMessage((System.Runtime.Remoting.Activation.IConstructionCallMessage) ClrUtils.UnwrapObject(rObject)); } return null; }
        public static implicit operator ClrObject(IConstructionCallMessage iConstructionCallMessage) { if (iConstructionCallMessage != null) { return ClrUtils.AsClrObject(iConstructionCallMessage._IConstructionCallMessage); } return null; }
        internal System.Runtime.Remoting.Activation.IConstructionCallMessage AsObject { get { return _IConstructionCallMessage; } }

        /// <summary>
        /// Dispatch ids run from 0 in declaration order. A new member should take the next free id
        /// so existing late-bound callers keep reaching the same members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Runtime.Remoting.Activation.IActivator Activator { get { return ClrUtils.Wrap<IActivator>(_IConstructionCallMessage.Activator); } set { _IConstructionCallMessage.Activator = ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IActivator>(value); return; } }

        [System.Runtime.InteropServices.DispId(1)]
        public ObjectArray CallSiteActivationAttributes { get { return _IConstructionCallMessage.CallSiteActivationAttributes; } }

        [System.Runtime.InteropServices.DispId(2)]
        public string ActivationTypeName { get { return _IConstructionCallMessage.ActivationTypeName; } }

        [System.Runtime.InteropServices.DispId(3)]
        public Type ActivationType { get { return _IConstructionCallMessage.ActivationType; } }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.IList ContextProperties { get { return ClrUtils.Wrap<VallaRel.Collections.IList>(_IConstructionCallMessage.ContextProperties); } }

        [System.Runtime.InteropServices.DispId(5)]
        public new VallaRel.Runtime.Remoting.Messaging.IMethodCallMessage AsIMethodCallMessage() { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMethodCallMessage>(_IConstructionCallMessage); }

        [System.Runtime.InteropServices.DispId(6)]
        public new VallaRel.Runtime.Remoting.Messaging.IMethodMessage AsIMethodMessage() { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMethodMessage>(_IConstructionCallMessage); }

        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.Runtime.Remoting.Messaging.IMessage AsIMessage() { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessage>(_IConstructionCallMessage); }

        /// <summary>
        /// Reports the wrapped object's runtime type, while GetWrappedType asks the base class, so
        /// the two give different answers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() { return _IConstructionCallMessage.GetType(); }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(10)]
        public new object Unwrap() { return _IConstructionCallMessage; }
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IConstructionCallMessage); }

        [System.Runtime.InteropServices.DispId(12)]
        public new ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IConstructionCallMessage); }
    }
}
