/*
 * Wraps an existing System.Net.Http message-processing handler behind IClrObject. The library
 * class is abstract, so the wrapper has no constructor that creates one; it only adopts an
 * instance or narrows a delegating-handler wrapper. Members forward to the inner handler, with
 * InnerHandler and the As methods converting through the wrapper types' casts and ClrUtils.Wrap.
 * Each implicit conversion maps null to null.
 */
using System;
using VallaRel.Common;
using System.Net.Http;

namespace VallaRel.Net.Http
{
    public class MessageProcessingHandler : IClrObject
    {
        /// <summary>
        /// Every member dereferences the adopted handler, so it must be a live instance.
        /// </summary>
        private System.Net.Http.MessageProcessingHandler _MessageProcessingHandler;

        public MessageProcessingHandler(System.Net.Http.MessageProcessingHandler messageProcessingHandler)
        {
            _MessageProcessingHandler = messageProcessingHandler;
        }

        /// <summary>
        /// Unwraps a delegating-handler wrapper to the message-processing type. The wrapped handler
        /// has to be one for the result to be usable.
        /// </summary>
        public MessageProcessingHandler(DelegatingHandler delegatinghandler) : this(ClrUtils.UnWrap<System.Net.Http.MessageProcessingHandler>(delegatinghandler))
        {
        }

        public static implicit operator MessageProcessingHandler(System.Net.Http.MessageProcessingHandler messageProcessingHandler)
        {
            if (messageProcessingHandler != null)
            {
                return new MessageProcessingHandler(messageProcessingHandler);
            }
            return null;
        }

        public static implicit operator System.Net.Http.MessageProcessingHandler(MessageProcessingHandler messageProcessingHandler)
        {
            if (messageProcessingHandler != null)
            {
                return messageProcessingHandler._MessageProcessingHandler;
            }
            return null;
        }

        public static implicit operator MessageProcessingHandler(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new MessageProcessingHandler((System.Net.Http.MessageProcessingHandler)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MessageProcessingHandler messageProcessingHandler)
        {
            if (messageProcessingHandler != null)
            {
                return ClrUtils.AsClrObject(messageProcessingHandler._MessageProcessingHandler);
            }
            return null;
        }

        /// <summary>
        /// Set the inner handler before the first request. The library throws
        /// InvalidOperationException if it changes after sending has started, and
        /// ArgumentNullException for null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public HttpMessageHandler InnerHandler
        {
            get
            {
                return (HttpMessageHandler)_MessageProcessingHandler.InnerHandler;
            }
            set
            {
                _MessageProcessingHandler.InnerHandler = (System.Net.Http.HttpMessageHandler)value;
            }
        }
        /// <summary>
        /// In the library, disposing the handler also disposes its inner handler. An inner handler
        /// shared by several handlers is therefore disposed as soon as any one of them is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Dispose()
        {
            _MessageProcessingHandler.Dispose();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _MessageProcessingHandler.ToString();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _MessageProcessingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MessageProcessingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _MessageProcessingHandler.GetHashCode();
        }
        /// <summary>
        /// Re-wraps the same handler as its delegating base and as IDisposable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public DelegatingHandler AsDelegatingHandler()
        {
            return ClrUtils.Wrap<DelegatingHandler>(_MessageProcessingHandler);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MessageProcessingHandler);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return (Type)_MessageProcessingHandler.GetType();
        }
        /// <summary>
        /// Reports this wrapper class, while GetType above reports the library handler type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _MessageProcessingHandler;
        }
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageProcessingHandler);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MessageProcessingHandler);
        }
    }
}
