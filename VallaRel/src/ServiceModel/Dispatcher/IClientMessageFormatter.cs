/*
 * Wraps a framework IClientMessageFormatter, which turns client call parameters into a request
 * message and a reply message back into a return value. Each call casts the MessageVersion,
 * Message and ObjectArray wrappers to their framework types, forwards to the wrapped formatter and
 * converts the result back. Only the constructor and the ClrObject conversion create a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Dispatcher;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Dispatcher
{
    public class IClientMessageFormatter : IClrObject
    {
        System.ServiceModel.Dispatcher.IClientMessageFormatter _IClientMessageFormatter;


        public IClientMessageFormatter(System.ServiceModel.Dispatcher.IClientMessageFormatter iClientMessageFormatter)
        {
            _IClientMessageFormatter = iClientMessageFormatter;
        }


        public static implicit operator IClientMessageFormatter(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new IClientMessageFormatter((System.ServiceModel.Dispatcher.IClientMessageFormatter)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }


        public static implicit operator VallaRel.ClrObject(IClientMessageFormatter iClientMessageFormatter)
        {
            if (iClientMessageFormatter != null)
                return ClrUtils.AsClrObject(iClientMessageFormatter._IClientMessageFormatter);
            else
                return null;
        }


        /// <summary>
        /// Lets other code in the assembly pass the framework formatter straight back into
        /// framework calls without a ClrObject round trip.
        /// </summary>
        internal System.ServiceModel.Dispatcher.IClientMessageFormatter AsObject
        {
            get { return _IClientMessageFormatter; }
        }


        /// <summary>
        /// The parameters are in operation order, and the framework Message the formatter builds is
        /// cast back to the Channels wrapper.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Channels.Message SerializeRequest(VallaRel.ServiceModel.Channels.MessageVersion messageVersion, ObjectArray parameters)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IClientMessageFormatter.SerializeRequest((System.ServiceModel.Channels.MessageVersion)messageVersion, (Object[])parameters);
        }


        /// <summary>
        /// Returns the operation's raw return value as Object; the parameters array is where the
        /// formatter writes out and ref values.
        /// </summary>
        [DispId(1)]
        public Object DeserializeReply(VallaRel.ServiceModel.Channels.Message message, ObjectArray parameters)
        {
            return _IClientMessageFormatter.DeserializeReply((System.ServiceModel.Channels.Message)message, (Object[])parameters);
        }


        /// <summary>
        /// Runs the same deserialization but wraps the result through ClrUtils.AsClrObject. A
        /// message body can be read only once, so use either this or DeserializeReply for a given
        /// message, not both.
        /// </summary>
        [DispId(2)]
        public VallaRel.ClrObject DeserializeReply_(VallaRel.ServiceModel.Channels.Message message, ObjectArray parameters)
        {
            return ClrUtils.AsClrObject(_IClientMessageFormatter.DeserializeReply((System.ServiceModel.Channels.Message)message, (Object[])parameters));
        }


        [DispId(3)]
        public new Type GetType()
        {
            return (Type)_IClientMessageFormatter.GetType();
        }


        [DispId(4)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        /// <summary>
        /// Returns the inner formatter itself, not a copy.
        /// </summary>
        [DispId(5)]
        public object Unwrap()
        {
            return _IClientMessageFormatter;
        }


        [DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IClientMessageFormatter);
        }


        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IClientMessageFormatter);
        }
    }
}
