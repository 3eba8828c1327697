/*
 * Wraps a remoting message sink so that callers working with ClrObject values can use it. Every
 * member forwards to the held System sink. Arguments pass through ClrUtils.UnWrap on the way in,
 * and results pass through ClrUtils.Wrap on the way out. Conversions to and from ClrObject let the
 * wrapper enter and leave that form, and each conversion turns null into null. The DispId numbers
 * fix the dispatch identifier that late-bound callers use for each member, so renumbering one
 * changes what those callers reach.
 */
using System;

namespace VallaRel.Runtime.Remoting.Messaging
{
    public class IMessageSink : IClrObject
    {
        /// <summary>
        /// The wrapped sink is set once by the constructor and read by every member, and none of
        /// those members checks it for null before dereferencing it.
        /// </summary>
        private System.Runtime.Remoting.Messaging.IMessageSink _IMessageSink;
        
        public IMessageSink(System.Runtime.Remoting.Messaging.IMessageSink iMessageSink)
        {
_IMessageSink = iMessageSink;
        }

        /// <summary>
        /// The unwrapped object is cast to the System sink interface, so a ClrObject holding some
        /// other non-null object throws InvalidCastException here.
        /// </summary>
        public static implicit operator IMessageSink(ClrObject rObject)
        {
           if(rObject != null)
              return new IMessageSink((System.Runtime.Remoting.Messaging.IMessageSink)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
           return null;
        }

        public static implicit operator ClrObject(IMessageSink iMessageSink)
        {
           if(iMessageSink != null)
              return VallaRel.Common.ClrUtils.AsClrObject(iMessageSink._IMessageSink);
           return null;
        }

        internal System.Runtime.Remoting.Messaging.IMessageSink AsObject
        {
          get { return _IMessageSink; }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink NextSink
        {
          get
          {
            return VallaRel.Common.ClrUtils.Wrap<IMessageSink>(_IMessageSink.NextSink);
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Runtime.Remoting.Messaging.IMessage SyncProcessMessage(VallaRel.Runtime.Remoting.Messaging.IMessage msg)
        {
            // The message is unwrapped before the inner sink sees it, and the reply is wrapped
            // again, so both ends of the call stay in the wrapper types.
            return VallaRel.Common.ClrUtils.Wrap<IMessage>(_IMessageSink.SyncProcessMessage(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg)));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageCtrl AsyncProcessMessage(VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Messaging.IMessageSink replySink)
        {
            // Both the message and the reply sink are unwrapped before the inner call, and the
            // returned control object comes back wrapped as IMessageCtrl.
            return VallaRel.Common.ClrUtils.Wrap<IMessageCtrl>(_IMessageSink.AsyncProcessMessage(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(replySink)));
        }
        
        /// <summary>
        /// Hides object.GetType with new and reports the inner sink's runtime type, whereas
        /// GetWrappedType calls base.GetType and so reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public new Type GetType()
        {
            return (Type)(_IMessageSink.GetType());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public object Unwrap()
        {
            return _IMessageSink;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IntPtr AsPointer()
        {
           return VallaRel.Common.ClrUtils.AsPointer(_IMessageSink);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject AsClrObject()
        {
           return VallaRel.Common.ClrUtils.AsClrObject(_IMessageSink);
        }
    }


}
