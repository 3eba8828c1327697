/*
 * Wraps the arguments of a completed asynchronous receive from System.Messaging and forwards every
 * member to the held instance. Construction takes either the library object or an EventArgs
 * wrapper that UnWrap turns into the receive type. Implicit operators move between this wrapper,
 * the library type and ClrObject, and null converts to null in each direction. Apart from the
 * receive type it wraps, it mirrors the peek wrapper member for member, so a change to one usually
 * belongs in both.
 */
using System;

using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Messaging
{
    public class ReceiveCompletedEventArgs : IClrObject
    {

        /// <summary>
        /// Set only by the constructors. No member checks it for null, so a wrapper around null
        /// throws on first member access.
        /// </summary>
        private System.Messaging.ReceiveCompletedEventArgs _ReceiveCompletedEventArgs;
        public ReceiveCompletedEventArgs(System.Messaging.ReceiveCompletedEventArgs receiveCompletedEventArgs) { _ReceiveCompletedEventArgs = receiveCompletedEventArgs; }
        /// <summary>
        /// Unwraps the generic EventArgs wrapper to the receive arguments, then chains to the main
        /// constructor.
        /// </summary>
        public ReceiveCompletedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Messaging.ReceiveCompletedEventArgs>()) { }

        public static implicit operator ReceiveCompletedEventArgs(System.Messaging.ReceiveCompletedEventArgs receiveCompletedEventArgs) { return receiveCompletedEventArgs == null ? null : new ReceiveCompletedEventArgs(receiveCompletedEventArgs); }
        public static implicit operator System.Messaging.ReceiveCompletedEventArgs(ReceiveCompletedEventArgs receiveCompletedEventArgs) { return receiveCompletedEventArgs == null ? null : receiveCompletedEventArgs._ReceiveCompletedEventArgs; }
        /// <summary>
        /// A direct cast follows the unwrap, so a ClrObject holding anything other than receive
        /// arguments throws InvalidCastException.
        /// </summary>
        public static implicit operator ReceiveCompletedEventArgs(ClrObject rObject) { return rObject == null ? null : new ReceiveCompletedEventArgs((System.Messaging.ReceiveCompletedEventArgs)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(ReceiveCompletedEventArgs receiveCompletedEventArgs) { return receiveCompletedEventArgs == null ? null : receiveCompletedEventArgs._ReceiveCompletedEventArgs.AsClrObject(); }

        #region Properties and Events
        /// <summary>
        /// Reads wrap the library's System.IAsyncResult as the property's IAsyncResult type, and
        /// writes unwrap it back to System.IAsyncResult before storing it on the inner arguments.
        /// </summary>
        [DispId(0)]
        public IAsyncResult AsyncResult
        {
            get { return _ReceiveCompletedEventArgs.AsyncResult.Wrap<IAsyncResult>(); }
            set { _ReceiveCompletedEventArgs.AsyncResult = value.UnWrap<System.IAsyncResult>(); }
        }

        /// <summary>
        /// Converts the received System.Messaging.Message to the property's Message type through an
        /// implicit conversion. The property is read-only.
        /// </summary>
        [DispId(1)]
        public Message Message
        {
            get { return _ReceiveCompletedEventArgs.Message; }
        }
        #endregion Properties and Events


        [DispId(2)]
        public override string ToString()
        {
            return _ReceiveCompletedEventArgs.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject before comparing
        /// with the held arguments, matching GetHashCode, which also forwards.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ReceiveCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ReceiveCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ReceiveCompletedEventArgs.GetHashCode();
        }

        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return _ReceiveCompletedEventArgs.Wrap<EventArgs>();
        }

        /// <summary>
        /// Reports the inner System.Messaging type by hiding object.GetType, whereas GetWrappedType
        /// reports this wrapper class.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _ReceiveCompletedEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            // Gives back the live inner arguments object, the same reference the implicit
            // conversion to the library type returns.
            return _ReceiveCompletedEventArgs;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return _ReceiveCompletedEventArgs.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _ReceiveCompletedEventArgs.AsClrObject();
        }

    }
}
