/*
 * Wraps a framework FaultConverter, which turns fault messages into exceptions and exceptions into
 * fault messages. A helper fetches the default converter for a message version. Both Try methods
 * follow one pattern: call the framework method with an out local of the framework type, convert
 * that local to the wrapper's parameter type, and return the framework's boolean unchanged.
 */
using System;
using System.Runtime.InteropServices;

using System.ServiceModel.Channels;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels {
    public class FaultConverter : IClrObject {
        /// <summary>
        /// Only the single constructor sets this field, from an existing framework converter. The
        /// framework type is abstract, so a wrapper always starts from a converter built elsewhere,
        /// such as the one GetDefaultFaultConverter returns.
        /// </summary>
        private System.ServiceModel.Channels.FaultConverter _FaultConverter;
        public FaultConverter(System.ServiceModel.Channels.FaultConverter faultConverter) { _FaultConverter = faultConverter; }
        public static implicit operator FaultConverter(System.ServiceModel.Channels.FaultConverter faultConverter) { if((object)faultConverter != null) return new FaultConverter(faultConverter); return null; }
        public static implicit operator System.ServiceModel.Channels.FaultConverter(FaultConverter faultConverter) { if(faultConverter != null) return faultConverter._FaultConverter; return null; }
        public static implicit operator FaultConverter(ClrObject rObject) { if(rObject != null) return new FaultConverter((System.ServiceModel.Channels.FaultConverter)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(FaultConverter faultConverter) { if(faultConverter != null) return ClrUtils.AsClrObject(faultConverter._FaultConverter); return null; }
        [DispId(0)]
        public bool TryCreateException(Message message, MessageFault fault, out Exception exception) {
            exception = ClrUtils.GetDefault<Exception>();
            // The framework needs an out argument of type System.Exception, so a temporary of that
            // type receives the result and is converted to the parameter's type afterwards.
            System.Exception exceptionTemp = ClrUtils.GetDefault<System.Exception>();
            bool result = _FaultConverter.TryCreateException((System.ServiceModel.Channels.Message)message, (System.ServiceModel.Channels.MessageFault)fault, out exceptionTemp);
            exception = (Exception)exceptionTemp;
            return result;
        }
        [DispId(1)]
        public bool TryCreateFaultMessage(Exception exception, out Message message) {
            message = ClrUtils.GetDefault<Message>();
            System.ServiceModel.Channels.Message messageTemp = ClrUtils.GetDefault<System.ServiceModel.Channels.Message>();
            // On failure the boolean is false and callers must not rely on message. On success the
            // framework message is converted to the wrapper type before the method returns.
            bool result = _FaultConverter.TryCreateFaultMessage((System.Exception)exception, out messageTemp);
            message = (Message)messageTemp;
            return result;
        }
        [DispId(2)]
        public override string ToString() { return _FaultConverter.ToString(); }
        [DispId(3)]
        public override bool Equals(object obj) { return _FaultConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public bool Equals(ClrObject obj) { return _FaultConverter.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public override int GetHashCode() { return _FaultConverter.GetHashCode(); }
        [DispId(6)]
        public Type GetType() { return (Type)_FaultConverter.GetType(); }
        [DispId(7)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(8)]
        public object Unwrap() { return _FaultConverter; }
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_FaultConverter); }
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FaultConverter); }
    }


    public class FaultConverterHelper {
        [DispId(0)]
        public FaultConverter GetDefaultFaultConverter(MessageVersion version) { return (FaultConverter)System.ServiceModel.Channels.FaultConverter.GetDefaultFaultConverter((System.ServiceModel.Channels.MessageVersion)version); }
    }
}
