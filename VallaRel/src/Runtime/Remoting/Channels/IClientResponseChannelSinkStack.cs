/*
 * Wraps a framework IClientResponseChannelSinkStack so VallaRel callers can pass it an
 * asynchronous client response, a reply message or an exception. Each member unwraps its VallaRel
 * arguments with ClrUtils.UnWrap and forwards to the single framework instance, which the
 * constructor stores and no member replaces.
 */
using System;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IClientResponseChannelSinkStack : IClrObject
    {
        System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack _IClientResponseChannelSinkStack;
    
        public IClientResponseChannelSinkStack(System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack iClientResponseChannelSinkStack)
        {
            _IClientResponseChannelSinkStack = iClientResponseChannelSinkStack;
        }
        
        /// <summary>
        /// Throws InvalidCastException when the unwrapped value does not implement the framework
        /// stack interface.
        /// </summary>
        public static implicit operator IClientResponseChannelSinkStack(ClrObject rObject)
        {
            if (rObject != null)
                return new IClientResponseChannelSinkStack((System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        public static implicit operator ClrObject(IClientResponseChannelSinkStack iClientResponseChannelSinkStack)
        {
            if (iClientResponseChannelSinkStack != null)
                return VallaRel.Common.ClrUtils.AsClrObject(iClientResponseChannelSinkStack._IClientResponseChannelSinkStack);
            else
                return null;
        }
        /// <summary>
        /// Gives code in the same assembly the framework stack with its interface type.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack AsObject
        {
            get { return _IClientResponseChannelSinkStack; }
        }
        
            
        /// <summary>
        /// Headers are unwrapped to framework ITransportHeaders, while the stream goes to the
        /// framework stack directly with no ClrUtils call.
        /// </summary>
        [DispId(0)]
        public void AsyncProcessResponse(VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers, VallaRel.IO.Stream stream)
        {  
            _IClientResponseChannelSinkStack.AsyncProcessResponse(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), stream);
        }
        
        /// <summary>
        /// The reply is unwrapped to a framework IMessage before it is dispatched.
        /// </summary>
        [DispId(1)]
        public void DispatchReplyMessage(VallaRel.Runtime.Remoting.Messaging.IMessage msg)
        {  
            _IClientResponseChannelSinkStack.DispatchReplyMessage(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg));
        }
        
        /// <summary>
        /// The exception is already a framework type, so it is passed on unchanged.
        /// </summary>
        [DispId(2)]
        public void DispatchException(Exception e)
        {  
            _IClientResponseChannelSinkStack.DispatchException(e);
        }
        
        /// <summary>
        /// Returns the framework stack's type and hides object.GetType; GetWrappedType uses
        /// base.GetType for the wrapper's own type.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
             return _IClientResponseChannelSinkStack.GetType();
        }
    
        [DispId(4)]
        public Type GetWrappedType()
        {
             return base.GetType();
        }
    
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject give out the framework stack, not this wrapper.
        /// </summary>
        [DispId(5)]
        public object Unwrap()
        {
            return _IClientResponseChannelSinkStack;
        }
    
        [DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IClientResponseChannelSinkStack);
        }
    
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IClientResponseChannelSinkStack);
        }
    }
}
