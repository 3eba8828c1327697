/*
 * Wraps a System.Runtime.Remoting ClientChannelSinkStack in a VallaRel object that keeps the
 * framework stack in one field and forwards every call to it. VallaRel sinks, headers, messages
 * and state are converted to framework types through Common.ClrUtils on the way in. Implicit
 * operators move between the wrapper, the framework stack and VallaRel.ClrObject, and each maps
 * null to null. A sink pushed with a state is later popped with the same sink to get that state
 * back. Replies and exceptions go to the reply sink given at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class ClientChannelSinkStack : IClrObject
    {
        /// <summary>
        /// The framework stack that every member forwards to. A constructor sets it and nothing
        /// here reassigns it, so the first constructor shares the caller's instance.
        /// </summary>
        System.Runtime.Remoting.Channels.ClientChannelSinkStack _ClientChannelSinkStack;

        public ClientChannelSinkStack(
            System.Runtime.Remoting.Channels.ClientChannelSinkStack clientChannelSinkStack)
        {
            _ClientChannelSinkStack = clientChannelSinkStack;
        }

        public ClientChannelSinkStack() 
            : base()
        {
            _ClientChannelSinkStack = new System.Runtime.Remoting.Channels.ClientChannelSinkStack();
        }

        /// <summary>
        /// The reply sink is converted to the framework IMessageSink before the stack is built, and
        /// the framework stack later delivers DispatchReplyMessage and DispatchException to it.
        /// </summary>
        public ClientChannelSinkStack(VallaRel.Runtime.Remoting.Messaging.IMessageSink replySink) 
            : base()
        {
            _ClientChannelSinkStack = new System.Runtime.Remoting.Channels.ClientChannelSinkStack(Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(replySink));
        }

        /// <summary>
        /// A null framework stack becomes a null wrapper, not a wrapper around null. Otherwise each
        /// conversion creates a new wrapper.
        /// </summary>
        public static implicit operator ClientChannelSinkStack(System.Runtime.Remoting.Channels.ClientChannelSinkStack clientChannelSinkStack)
        {
            if (clientChannelSinkStack != null)
                return new ClientChannelSinkStack(clientChannelSinkStack);
            return null;
        }

        public static implicit operator System.Runtime.Remoting.Channels.ClientChannelSinkStack(ClientChannelSinkStack clientChannelSinkStack)
        {
            if (clientChannelSinkStack != null)
                return clientChannelSinkStack._ClientChannelSinkStack;
            return null;
        }

        /// <summary>
        /// UnwrapObject's result is cast to the framework stack type, so a ClrObject holding
        /// anything else throws InvalidCastException.
        /// </summary>
        public static implicit operator ClientChannelSinkStack(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
                return new ClientChannelSinkStack((System.Runtime.Remoting.Channels.ClientChannelSinkStack)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator VallaRel.ClrObject(ClientChannelSinkStack clientChannelSinkStack)
        {
            if (clientChannelSinkStack != null)
                return Common.ClrUtils.AsClrObject(clientChannelSinkStack._ClientChannelSinkStack);
            return null;
        }

        /// <summary>
        /// Both Push overloads pass the sink through UnWrap and the state through UnwrapObject.
        /// That state is what a later Pop with the same sink hands back.
        /// </summary>
        [DispId(0)]
        public void Push(
            VallaRel.Runtime.Remoting.Channels.IClientChannelSink sink,
            System.Object state)
        {
            _ClientChannelSinkStack.Push(Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>(sink), Common.ClrUtils.UnwrapObject(state));
        }

        [DispId(1)]
        public void Push(
            VallaRel.Runtime.Remoting.Channels.IClientChannelSink sink,
            VallaRel.ClrObject state)
        {
            _ClientChannelSinkStack.Push(Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>(sink), Common.ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// Pop returns the state as a plain object, while Pop_ returns the same value through
        /// AsClrObject. The framework stack removes entries down to and including the given sink.
        /// </summary>
        [DispId(2)]
        public object Pop(
            VallaRel.Runtime.Remoting.Channels.IClientChannelSink sink)
        {
            return _ClientChannelSinkStack.Pop(Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>(sink));
        }

        [DispId(3)]
        public VallaRel.ClrObject Pop_(
            VallaRel.Runtime.Remoting.Channels.IClientChannelSink sink)
        {
            return Common.ClrUtils.AsClrObject(_ClientChannelSinkStack.Pop(Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>(sink)));
        }

        /// <summary>
        /// The headers are converted through UnWrap, but the stream is passed as is, relying on
        /// VallaRel.IO.Stream converting to the framework stream type.
        /// </summary>
        [DispId(4)]
        public void AsyncProcessResponse(
            VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers,
            VallaRel.IO.Stream stream)
        {
            _ClientChannelSinkStack.AsyncProcessResponse(Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), stream);
        }

        [DispId(5)]
        public void DispatchReplyMessage(
            VallaRel.Runtime.Remoting.Messaging.IMessage msg)
        {
            _ClientChannelSinkStack.DispatchReplyMessage(Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg));
        }

        [DispId(6)]
        public void DispatchException(
            Exception e)
        {
            _ClientChannelSinkStack.DispatchException(e);
        }

        [DispId(7)]
        public override System.String ToString()
        {
            return _ClientChannelSinkStack.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so it is compared with the framework stack rather than
        /// with this wrapper. The hash code also comes from the wrapped stack.
        /// </summary>
        [DispId(8)]
        public override bool Equals(Object obj)
        {
            return _ClientChannelSinkStack.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _ClientChannelSinkStack.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _ClientChannelSinkStack.GetHashCode();
        }

        [DispId(11)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSinkStack AsIClientChannelSinkStack()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSinkStack>(_ClientChannelSinkStack);
        }

        [DispId(12)]
        public VallaRel.Runtime.Remoting.Channels.IClientResponseChannelSinkStack AsIClientResponseChannelSinkStack()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientResponseChannelSinkStack>(_ClientChannelSinkStack);
        }

        /// <summary>
        /// GetType reports the wrapped stack's type, while GetWrappedType reports this wrapper's
        /// own type through base.GetType.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return _ClientChannelSinkStack.GetType();
        }

        [DispId(14)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all expose the wrapped framework stack, not the
        /// wrapper.
        /// </summary>
        [DispId(15)]
        public Object Unwrap()
        {
            return _ClientChannelSinkStack;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ClientChannelSinkStack);
        }

        [DispId(17)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ClientChannelSinkStack);
        }
    }
}
