/*
 * Wraps a System.Runtime.Remoting.Channels.IClientChannelSinkStack so that sinks can be pushed and
 * popped through VallaRel types. Each sink argument is converted with UnWrap to the System
 * IClientChannelSink, and each state with UnwrapObject, before it reaches the wrapped stack. Pop
 * comes in two forms that return the same state, either as a plain object or as a ClrObject.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IClientChannelSinkStack : IClrObject
    {
        private System.Runtime.Remoting.Channels.IClientChannelSinkStack _IClientChannelSinkStack;
        public IClientChannelSinkStack(System.Runtime.Remoting.Channels.IClientChannelSinkStack iClientChannelSinkStack)
        {
            _IClientChannelSinkStack = iClientChannelSinkStack;
        }
        public static implicit operator IClientChannelSinkStack(ClrObject rObject)
        {
            // The unwrapped object is cast to the System interface, which throws
            // InvalidCastException for a non-null object that does not implement it.
            return rObject == (ClrObject)null ? null : new IClientChannelSinkStack((System.Runtime.Remoting.Channels.IClientChannelSinkStack)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(IClientChannelSinkStack iClientChannelSinkStack)
        {
            return null == (object)iClientChannelSinkStack ? null : iClientChannelSinkStack._IClientChannelSinkStack.AsClrObject();
        }
        /// <summary>
        /// Returns the same inner stack as Unwrap, typed as the System interface and visible only
        /// inside the assembly.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IClientChannelSinkStack AsObject
        {
            get { return _IClientChannelSinkStack; }
        }
        [System.Runtime.InteropServices.DispId(0)]
        public void Push(IClientChannelSink sink, object state)
        {
            // The sink is unwrapped and the state passed through UnwrapObject. Both Push overloads
            // make the same inner call.
            _IClientChannelSinkStack.Push(sink.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>(), state.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void Push(IClientChannelSink sink, ClrObject state)
        {
            _IClientChannelSinkStack.Push(sink.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>(), state.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(2)]
        public object Pop(IClientChannelSink sink)
        {
            // Returns the inner Pop result as is. Which entry is removed, and what happens for a
            // sink that was never pushed, is decided by the wrapped stack.
            return _IClientChannelSinkStack.Pop(sink.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>());
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Pop_(IClientChannelSink sink)
        {
            // Returns the same state as Pop, converted through AsClrObject; the underscore only
            // keeps the two method names apart.
            return _IClientChannelSinkStack.Pop(sink.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>()).AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Runtime.Remoting.Channels.IClientResponseChannelSinkStack AsIClientResponseChannelSinkStack()
        {
            // Hands this same inner stack to Wrap, typed as an IClientResponseChannelSinkStack.
            return _IClientChannelSinkStack.Wrap<IClientResponseChannelSinkStack>();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped stack's type, not this
            // wrapper's type.
            return (Type)_IClientChannelSinkStack.GetType();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _IClientChannelSinkStack;
        }
        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return _IClientChannelSinkStack.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return _IClientChannelSinkStack.AsClrObject();
        }
    }
}
