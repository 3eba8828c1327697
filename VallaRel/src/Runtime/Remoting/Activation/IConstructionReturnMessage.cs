/*
 * Wraps a platform construction return message for dispatch callers and has no message data
 * members of its own. It holds a single reference and exposes it through conversion helpers and
 * through views under its parent message interfaces. Each view passes the same held reference to
 * ClrUtils.Wrap with a different target interface.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Activation
{
    /// <summary>
    /// As with the other interface-named wrappers here, there is no conversion from the platform
    /// interface, which C# disallows, so the constructor is the way in.
    /// </summary>
    public class IConstructionReturnMessage : IClrObject
    {
        private System.Runtime.Remoting.Activation.IConstructionReturnMessage _IConstructionReturnMessage;

        public IConstructionReturnMessage(System.Runtime.Remoting.Activation.IConstructionReturnMessage iConstructionReturnMessage)
        {
            _IConstructionReturnMessage = iConstructionReturnMessage;
        }

        /// <summary>
        /// Null stays null. A ClrObject whose unwrapped value does not implement the return message
        /// interface makes the cast throw.
        /// </summary>
        public static implicit operator IConstructionReturnMessage(ClrObject rObject) { if (rObject != null) { return new IConstructionReturnMessage((System.Runtime.Remoting.Activation.IConstructionReturnMessage) ClrUtils.UnwrapObject(rObject)); } return null; }
        public static implicit operator ClrObject(IConstructionReturnMessage iConstructionReturnMessage) { if (iConstructionReturnMessage != null) { return ClrUtils.AsClrObject(iConstructionReturnMessage._IConstructionReturnMessage); } return null; }
        internal System.Runtime.Remoting.Activation.IConstructionReturnMessage AsObject { get { return _IConstructionReturnMessage; } }

        [System.Runtime.InteropServices.DispId(0)]
        public new VallaRel.Runtime.Remoting.Messaging.IMethodReturnMessage AsIMethodReturnMessage() { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMethodReturnMessage>(_IConstructionReturnMessage); }

        [System.Runtime.InteropServices.DispId(1)]
        public new VallaRel.Runtime.Remoting.Messaging.IMethodMessage AsIMethodMessage() { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMethodMessage>(_IConstructionReturnMessage); }

        [System.Runtime.InteropServices.DispId(2)]
        public new VallaRel.Runtime.Remoting.Messaging.IMessage AsIMessage() { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessage>(_IConstructionReturnMessage); }

        [System.Runtime.InteropServices.DispId(3)]
        public new Type GetType() { return _IConstructionReturnMessage.GetType(); }

        [System.Runtime.InteropServices.DispId(4)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held reference itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public new object Unwrap() { return _IConstructionReturnMessage; }
        [System.Runtime.InteropServices.DispId(6)]
        public new VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_IConstructionReturnMessage); }

        [System.Runtime.InteropServices.DispId(7)]
        public new ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IConstructionReturnMessage); }
    }
}
