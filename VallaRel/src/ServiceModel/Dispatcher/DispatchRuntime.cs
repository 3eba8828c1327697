/*
 * Stores one DispatchRuntime so that it can be turned into this wrapper, back into the platform
 * type, or into and out of a ClrObject, through implicit operators that keep null as null. Its
 * dispatch-numbered members answer from that stored runtime.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    /// <summary>
    /// Wraps a System.ServiceModel.Dispatcher.DispatchRuntime; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class DispatchRuntime : IClrObject
    {
        /// <summary>
        /// Private and assigned once in the constructor; the conversion to the platform type and
        /// Unwrap both return this exact reference.
        /// </summary>
        private System.ServiceModel.Dispatcher.DispatchRuntime _DispatchRuntime;

        public DispatchRuntime(System.ServiceModel.Dispatcher.DispatchRuntime dispatchRuntime)
        {
            _DispatchRuntime = dispatchRuntime;
        }

        public static implicit operator DispatchRuntime(System.ServiceModel.Dispatcher.DispatchRuntime dispatchRuntime)
        {
            if (dispatchRuntime != null)
                return new DispatchRuntime(dispatchRuntime);
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.DispatchRuntime(DispatchRuntime dispatchRuntime)
        {
            if (dispatchRuntime != null)
                return dispatchRuntime._DispatchRuntime;
            return null;
        }

        /// <summary>
        /// Casts the unwrapped object to DispatchRuntime, so a handle for another type throws
        /// InvalidCastException; a null handle returns null without calling ClrUtils.
        /// </summary>
        public static implicit operator DispatchRuntime(ClrObject rObject)
        {
            if (rObject != null)
                return new DispatchRuntime((System.ServiceModel.Dispatcher.DispatchRuntime)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DispatchRuntime dispatchRuntime)
        {
            if (dispatchRuntime != null)
                return ClrUtils.AsClrObject(dispatchRuntime._DispatchRuntime);
            return null;
        }

        /// <summary>
        /// Forwards to the runtime's own ToString, so the text describes the wrapped object rather
        /// than this wrapper.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _DispatchRuntime.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _DispatchRuntime.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _DispatchRuntime;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatchRuntime);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatchRuntime);
        }
    }
}
