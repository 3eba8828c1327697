/*
 * Wraps a System.ServiceModel.Dispatcher.IDispatchMessageFormatter and forwards request
 * deserialization and reply serialization to it. Along the way it converts between the VallaRel
 * Message and MessageVersion types and the framework ones. SerializeReply has two overloads, one
 * for a plain object result and one for a ClrObject. Both unwrap the result before handing it on.
 * Conversions to and from ClrObject return null for null.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class IDispatchMessageFormatter : IClrObject
    {
        private System.ServiceModel.Dispatcher.IDispatchMessageFormatter _IDispatchMessageFormatter;

        public IDispatchMessageFormatter(System.ServiceModel.Dispatcher.IDispatchMessageFormatter iDispatchMessageFormatter)
        {
            _IDispatchMessageFormatter = iDispatchMessageFormatter;
        }

        public static implicit operator IDispatchMessageFormatter(ClrObject rObject)
        {
            return (rObject == null) ?
                null : new IDispatchMessageFormatter((System.ServiceModel.Dispatcher.IDispatchMessageFormatter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IDispatchMessageFormatter iDispatchMessageFormatter)
        {
            return (iDispatchMessageFormatter == null) ? null : ClrUtils.AsClrObject(iDispatchMessageFormatter._IDispatchMessageFormatter);
        }

        /// <summary>
        /// Returns the held reference, not a wrapper, for use inside the assembly.
        /// </summary>
        internal System.ServiceModel.Dispatcher.IDispatchMessageFormatter AsObject { get { return _IDispatchMessageFormatter; } }

        [System.Runtime.InteropServices.DispId(0)]
        public void DeserializeRequest(VallaRel.ServiceModel.Channels.Message message, ObjectArray parameters)
        {
            // The framework method returns void. This wrapper does no conversion of its own beyond
            // the implicit ones applied to message and parameters.
            _IDispatchMessageFormatter.DeserializeRequest(message, parameters);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Channels.Message SerializeReply(VallaRel.ServiceModel.Channels.MessageVersion messageVersion, ObjectArray parameters, object result)
        {
            // result is unwrapped before serialization. The framework Message that comes back is
            // then cast to the VallaRel Message returned here.
            return (VallaRel.ServiceModel.Channels.Message)_IDispatchMessageFormatter.SerializeReply(messageVersion, parameters, ClrUtils.UnwrapObject(result));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ServiceModel.Channels.Message SerializeReply(VallaRel.ServiceModel.Channels.MessageVersion messageVersion, ObjectArray parameters, ClrObject result)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IDispatchMessageFormatter.SerializeReply(messageVersion, parameters, ClrUtils.UnwrapObject(result));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public new Type GetType() { return _IDispatchMessageFormatter.GetType(); }

        /// <summary>
        /// base.GetType gives this wrapper's class; GetType above reports the formatter's type
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap() { return _IDispatchMessageFormatter; }

        [System.Runtime.InteropServices.DispId(6)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IDispatchMessageFormatter); }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IDispatchMessageFormatter); }
    }
}
