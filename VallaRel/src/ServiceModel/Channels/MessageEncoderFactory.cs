/*
 * Wraps a WCF message encoder factory and exposes its encoder, its message version and session
 * encoder creation through the VallaRel types with dispatch ids. Each member forwards to the one
 * held factory. Implicit operators convert to and from the WCF type and ClrObject, and map null to
 * null. There is no parameterless constructor and there are no setters, so instances come from
 * wrapping an existing factory, such as the one returned by CreateMessageEncoderFactory.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageEncoderFactory:IClrObject
    {
        /// <summary>
        /// The wrapped WCF factory; only the constructor sets it.
        /// </summary>
        private System.ServiceModel.Channels.MessageEncoderFactory _MessageEncoderFactory;

        public MessageEncoderFactory(System.ServiceModel.Channels.MessageEncoderFactory messageEncoderFactory)
        {
            _MessageEncoderFactory = messageEncoderFactory;
        }

        public static implicit operator MessageEncoderFactory(System.ServiceModel.Channels.MessageEncoderFactory messageEncoderFactory)
        {
            return messageEncoderFactory == null ? null : new MessageEncoderFactory(messageEncoderFactory);
        }

        public static implicit operator System.ServiceModel.Channels.MessageEncoderFactory(MessageEncoderFactory messageEncoderFactory)
        {
            return messageEncoderFactory == null ? null : messageEncoderFactory._MessageEncoderFactory;
        }

        public static implicit operator MessageEncoderFactory(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds anything other than a WCF
            // MessageEncoderFactory.
            return rObject == null ? null : new MessageEncoderFactory((System.ServiceModel.Channels.MessageEncoderFactory)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(MessageEncoderFactory messageEncoderFactory)
        {
            return messageEncoderFactory == null ? null : messageEncoderFactory._MessageEncoderFactory.AsClrObject();
        }

        [DispId(0)]
        public MessageEncoder Encoder
        {
            // The returned WCF encoder is converted to the wrapper MessageEncoder on return; there
            // is no setter.
            get { return _MessageEncoderFactory.Encoder; }
        }

        [DispId(1)]
        public MessageVersion MessageVersion
        {
            get { return _MessageEncoderFactory.MessageVersion; }
        }

        [DispId(2)] 
        public MessageEncoder CreateSessionEncoder()
        {
            // Each call asks the WCF factory for a session encoder and converts the result to the
            // wrapper type.
            return _MessageEncoderFactory.CreateSessionEncoder();
        }

        [DispId(3)]
        public override string ToString()
        {
            return _MessageEncoderFactory.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the inner factory.
            return _MessageEncoderFactory.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _MessageEncoderFactory.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode() 
        {
            return _MessageEncoderFactory.GetHashCode();
        }

        [DispId(7)]
        public Type GetType()
        {
            return _MessageEncoderFactory.GetType();
        }

        [DispId(8)] 
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type, while GetType above returns the inner factory's.
            return base.GetType();
        }

        [DispId(9)] 
        public object Unwrap()
        {
            return this._MessageEncoderFactory;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return _MessageEncoderFactory.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _MessageEncoderFactory.AsClrObject();
        }
    }
}
