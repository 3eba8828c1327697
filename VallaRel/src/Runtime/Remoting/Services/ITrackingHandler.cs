/*
 * Wraps a platform remoting tracking handler so dispatch callers can deliver marshal, unmarshal
 * and disconnect notifications to it. Each notification comes in an object form and a ClrObject
 * form, and both pass the tracked object through ClrUtils.UnwrapObject before the handler sees it.
 * The ObjRef wrapper is cast explicitly to the platform ObjRef.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Runtime.Remoting.Services
{
    /// <summary>
    /// Built only from an existing handler or a ClrObject. There is no parameterless constructor,
    /// and C# disallows a conversion from the platform interface.
    /// </summary>
    public class ITrackingHandler : IClrObject
    {
        private System.Runtime.Remoting.Services.ITrackingHandler _ITrackingHandler;

        public ITrackingHandler(System.Runtime.Remoting.Services.ITrackingHandler iTrackingHandler)
        {
            _ITrackingHandler = iTrackingHandler;
        }

        /// <summary>
        /// Null stays null. An unwrapped value that does not implement the handler interface makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ITrackingHandler(ClrObject rObject) { if (rObject != null) { return new ITrackingHandler((System.Runtime.Remoting.Services.ITrackingHandler) ClrUtils.UnwrapObject(rObject)); } return null; }
        public static implicit operator ClrObject(ITrackingHandler iTrackingHandler) { if (iTrackingHandler != null) { return ClrUtils.AsClrObject(iTrackingHandler._ITrackingHandler); } return null; }
        internal System.Runtime.Remoting.Services.ITrackingHandler AsObject { get { return _ITrackingHandler; } }

        /// <summary>
        /// The explicit cast turns the ObjRef wrapper into the platform ObjRef the handler expects,
        /// and the ClrObject overload below does the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void MarshaledObject(object obj, VallaRel.Runtime.Remoting.ObjRef or) { _ITrackingHandler.MarshaledObject(ClrUtils.UnwrapObject(obj), (System.Runtime.Remoting.ObjRef) or); return; }

        [System.Runtime.InteropServices.DispId(1)]
        public void MarshaledObject(ClrObject obj, VallaRel.Runtime.Remoting.ObjRef or) { _ITrackingHandler.MarshaledObject(ClrUtils.UnwrapObject(obj), (System.Runtime.Remoting.ObjRef) or); return; }

        [System.Runtime.InteropServices.DispId(2)]
        public void UnmarshaledObject(object obj, VallaRel.Runtime.Remoting.ObjRef or) { _ITrackingHandler.UnmarshaledObject(ClrUtils.UnwrapObject(obj), (System.Runtime.Remoting.ObjRef) or); return; }

        [System.Runtime.InteropServices.DispId(3)]
        public void UnmarshaledObject(ClrObject obj, VallaRel.Runtime.Remoting.ObjRef or) { _ITrackingHandler.UnmarshaledObject(ClrUtils.UnwrapObject(obj), (System.Runtime.Remoting.ObjRef) or); return; }

        [System.Runtime.InteropServices.DispId(4)]
        public void DisconnectedObject(object obj) { _ITrackingHandler.DisconnectedObject(ClrUtils.UnwrapObject(obj)); return; }

        [System.Runtime.InteropServices.DispId(5)]
        public void DisconnectedObject(ClrObject obj) { _ITrackingHandler.DisconnectedObject(ClrUtils.UnwrapObject(obj)); return; }

        /// <summary>
        /// Reports the handler's runtime type, which may be any class implementing the interface,
        /// rather than the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType() { return _ITrackingHandler.GetType(); }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(8)]
        public new object Unwrap() { return _ITrackingHandler; }
        [System.Runtime.InteropServices.DispId(9)]
        public new VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_ITrackingHandler); }

        [System.Runtime.InteropServices.DispId(10)]
        public new ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ITrackingHandler); }
    }
}
