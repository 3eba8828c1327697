/*
 * Wraps a System.Messaging.MessageQueueTransaction so callers that use VallaRel wrapper types can
 * drive it. Every member forwards to the one held instance. The implicit operators convert between
 * this wrapper, the inner transaction and ClrObject, and each maps null to null. The DispId
 * numbers give each member a fixed dispatch identifier, so renumbering them changes how callers
 * that bind by number reach these members.
 */
using System;

using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Messaging
{
    public class MessageQueueTransaction : IClrObject
    {

        /// <summary>
        /// Both constructors set this field and nothing reassigns it. No member checks it for null,
        /// so a wrapper built around null throws on first use.
        /// </summary>
        private System.Messaging.MessageQueueTransaction _MessageQueueTransaction;
        public MessageQueueTransaction(System.Messaging.MessageQueueTransaction messageQueueTransaction) { _MessageQueueTransaction = messageQueueTransaction; }
        /// <summary>
        /// Creates a fresh underlying transaction, which must still be started with Begin before
        /// Commit or Abort.
        /// </summary>
        public MessageQueueTransaction() { _MessageQueueTransaction = new System.Messaging.MessageQueueTransaction(); }

        public static implicit operator MessageQueueTransaction(System.Messaging.MessageQueueTransaction messageQueueTransaction) { return messageQueueTransaction == null ? null : new MessageQueueTransaction(messageQueueTransaction); }
        public static implicit operator System.Messaging.MessageQueueTransaction(MessageQueueTransaction messageQueueTransaction) { return messageQueueTransaction == null ? null : messageQueueTransaction._MessageQueueTransaction; }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds another type throws
        /// InvalidCastException here instead of yielding null.
        /// </summary>
        public static implicit operator MessageQueueTransaction(ClrObject rObject) { return rObject == null ? null : new MessageQueueTransaction((System.Messaging.MessageQueueTransaction)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MessageQueueTransaction messageQueueTransaction) { return messageQueueTransaction == null ? null : messageQueueTransaction._MessageQueueTransaction.AsClrObject(); }

        #region Properties and Events
        [DispId(0)]
        public System.Messaging.MessageQueueTransactionStatus Status
        {
            get { return _MessageQueueTransaction.Status; }
        }
        #endregion Properties and Events


        [DispId(1)]
        public void Abort()
        {
            _MessageQueueTransaction.Abort();
        }

        /// <summary>
        /// Begin, Commit and Abort pass straight to the held transaction, which expects Begin to be
        /// called before Commit or Abort.
        /// </summary>
        [DispId(2)]
        public void Begin()
        {
            _MessageQueueTransaction.Begin();
        }

        [DispId(3)]
        public void Commit()
        {
            _MessageQueueTransaction.Commit();
        }

        /// <summary>
        /// Disposing reaches the same instance that Unwrap and the implicit conversion hand out, so
        /// those references are affected too.
        /// </summary>
        [DispId(4)]
        public void Dispose()
        {
            _MessageQueueTransaction.Dispose();
        }

        [DispId(5)]
        public override string ToString()
        {
            return _MessageQueueTransaction.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the held transaction's Equals is
        /// called, and GetHashCode also forwards, so both are based on the inner object.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _MessageQueueTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQueueTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _MessageQueueTransaction.GetHashCode();
        }

        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return _MessageQueueTransaction.Wrap<IDisposable>();
        }

        /// <summary>
        /// Hides object.GetType to report the inner System.Messaging type, while GetWrappedType
        /// uses base.GetType to report this wrapper's own runtime type.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return _MessageQueueTransaction.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            // Returns the live inner transaction rather than a copy, so calls on it change the
            // state this wrapper sees.
            return _MessageQueueTransaction;
        }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return _MessageQueueTransaction.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _MessageQueueTransaction.AsClrObject();
        }

    }
}
