/*
 * Lets library callers drive a remoting server response sink stack using this library's message,
 * header and stream wrappers. Each call converts the wrapped arguments to framework objects and
 * forwards them to the single stack held in the field. Any stream result is converted back. The
 * implicit operators convert between this wrapper and ClrObject, returning null for null input.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting.Channels
{
    public class IServerResponseChannelSinkStack
        : IClrObject
    {
        private System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack _IServerResponseChannelSinkStack;
        public IServerResponseChannelSinkStack(System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack iServerResponseChannelSinkStack)
        {
            _IServerResponseChannelSinkStack = iServerResponseChannelSinkStack;
        }
        public static implicit operator IServerResponseChannelSinkStack(ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped object is not a server response sink
            // stack.
            return rObject == null ? null : new IServerResponseChannelSinkStack((System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack)(ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(IServerResponseChannelSinkStack iServerResponseChannelSinkStack)
        {
            return iServerResponseChannelSinkStack == null ? null : ClrUtils.AsClrObject(iServerResponseChannelSinkStack._IServerResponseChannelSinkStack);
        }
        internal System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack AsObject { get { return _IServerResponseChannelSinkStack; } }

        #region IServerResponseChannelSinkStack Members
        [DispId(0)]
        public void AsyncProcessResponse(VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers, VallaRel.IO.Stream stream)
        {
            // Message and headers go through ClrUtils.UnWrap, but the stream goes through an
            // explicit cast, so it relies on a conversion operator on VallaRel.IO.Stream.
            _IServerResponseChannelSinkStack.AsyncProcessResponse(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), (System.IO.Stream)(stream));
        }

        [DispId(1)]
        public VallaRel.IO.Stream GetResponseStream(VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers)
        {
            // The stream the stack returns is converted to the library's Stream by an explicit
            // cast, the reverse of the cast used in AsyncProcessResponse.
            return (VallaRel.IO.Stream)(_IServerResponseChannelSinkStack.GetResponseStream(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers)));
        }
        #endregion
        #region IClrObject Members
        [DispId(2)]
        public new Type GetType()
        {
            return (Type)_IServerResponseChannelSinkStack.GetType();
        }
        [DispId(3)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class, not the wrapped stack, whose runtime type GetType
            // returns.
            return (Type)base.GetType();
        }
        [DispId(4)]
        public new object Unwrap()
        {
            return _IServerResponseChannelSinkStack;
        }
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IServerResponseChannelSinkStack);
        }
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            // This gives the same result as the implicit ClrObject operator, except that the
            // operator also maps a null wrapper to null.
            return VallaRel.Common.ClrUtils.AsClrObject(_IServerResponseChannelSinkStack);
        }
        #endregion
    }
}
