/*
 * Wraps the arguments of a completed asynchronous peek from System.Messaging and forwards each
 * member to the held instance. A wrapper is built from the library object or from a generic
 * EventArgs wrapper that is unwrapped to the peek type. The implicit operators convert to and from
 * the library type and ClrObject, mapping null to null. Message and AsyncResult are converted on
 * each read, not stored separately.
 */
using System;

using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Messaging
{
    public class PeekCompletedEventArgs : IClrObject
    {

        private System.Messaging.PeekCompletedEventArgs _PeekCompletedEventArgs;
        public PeekCompletedEventArgs(System.Messaging.PeekCompletedEventArgs peekCompletedEventArgs) { _PeekCompletedEventArgs = peekCompletedEventArgs; }
        /// <summary>
        /// Extracts the peek arguments from an EventArgs wrapper with UnWrap, then reuses the main
        /// constructor.
        /// </summary>
        public PeekCompletedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Messaging.PeekCompletedEventArgs>()) { }

        public static implicit operator PeekCompletedEventArgs(System.Messaging.PeekCompletedEventArgs peekCompletedEventArgs) { return peekCompletedEventArgs == null ? null : new PeekCompletedEventArgs(peekCompletedEventArgs); }
        public static implicit operator System.Messaging.PeekCompletedEventArgs(PeekCompletedEventArgs peekCompletedEventArgs) { return peekCompletedEventArgs == null ? null : peekCompletedEventArgs._PeekCompletedEventArgs; }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding a different type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator PeekCompletedEventArgs(ClrObject rObject) { return rObject == null ? null : new PeekCompletedEventArgs((System.Messaging.PeekCompletedEventArgs)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(PeekCompletedEventArgs peekCompletedEventArgs) { return peekCompletedEventArgs == null ? null : peekCompletedEventArgs._PeekCompletedEventArgs.AsClrObject(); }

        #region Properties and Events
        /// <summary>
        /// The getter wraps the library's System.IAsyncResult as this property's IAsyncResult type,
        /// and the setter unwraps it back, so values round-trip through the wrapper form.
        /// </summary>
        [DispId(0)]
        public IAsyncResult AsyncResult
        {
            get { return _PeekCompletedEventArgs.AsyncResult.Wrap<IAsyncResult>(); }
            set { _PeekCompletedEventArgs.AsyncResult = value.UnWrap<System.IAsyncResult>(); }
        }

        /// <summary>
        /// Relies on an implicit conversion from System.Messaging.Message to the property's Message
        /// type. There is no setter, so the peeked message can only be read.
        /// </summary>
        [DispId(1)]
        public Message Message
        {
            get { return _PeekCompletedEventArgs.Message; }
        }
        #endregion Properties and Events


        [DispId(2)]
        public override string ToString()
        {
            return _PeekCompletedEventArgs.ToString();
        }

        /// <summary>
        /// ClrUtils.UnwrapObject is applied to the argument before the inner Equals runs, and
        /// GetHashCode also forwards, so equality and hashing stay consistent with the held object.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _PeekCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PeekCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _PeekCompletedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Exposes the same inner instance through the generic EventArgs wrapper, the reverse of
        /// the EventArgs constructor.
        /// </summary>
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return _PeekCompletedEventArgs.Wrap<EventArgs>();
        }

        /// <summary>
        /// Hides object.GetType to return the library type, while GetWrappedType returns this
        /// wrapper's own type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _PeekCompletedEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _PeekCompletedEventArgs;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return _PeekCompletedEventArgs.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _PeekCompletedEventArgs.AsClrObject();
        }

    }
}
