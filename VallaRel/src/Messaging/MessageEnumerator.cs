/*
 * Wraps a System.Messaging.MessageEnumerator, a cursor over the messages in a queue, so that its
 * members can be reached through numbered dispatch members. Each member forwards to the single
 * wrapped enumerator and converts messages, types and objects to VallaRel wrapper types on the way
 * out. Implicit conversions move between the wrapper, the underlying enumerator and ClrObject,
 * mapping null to null. MoveNext must return true before Current or RemoveCurrent is used, and
 * Close or Dispose ends its use.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Messaging;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Messaging;
namespace VallaRel.Messaging
{
    public partial class MessageEnumerator : IClrObject
    {
        
        /// <summary>
        /// The only state. The constructor stores it without a null check, so a wrapper built
        /// around null throws on first use.
        /// </summary>
        System.Messaging.MessageEnumerator _MessageEnumerator;
        public MessageEnumerator(System.Messaging.MessageEnumerator messageEnumerator)
        {
            this._MessageEnumerator = messageEnumerator;
        }
        
        public static implicit operator MessageEnumerator(System.Messaging.MessageEnumerator messageEnumerator)
        {
            if (messageEnumerator != null) return new MessageEnumerator(messageEnumerator);
            return null;
        }
        public static implicit operator System.Messaging.MessageEnumerator(MessageEnumerator messageEnumerator)
        {
            if (messageEnumerator!=null) return messageEnumerator._MessageEnumerator;
            return null;
        }
        public static implicit operator MessageEnumerator(ClrObject rObject)
        {
            // The unwrapped object must be a System.Messaging.MessageEnumerator; otherwise the
            // cast throws InvalidCastException.
            if (rObject!=null) return new MessageEnumerator((System.Messaging.MessageEnumerator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(MessageEnumerator messageEnumerator)
        {
            // Produces a ClrObject for the inner enumerator, not for this wrapper.
            if (messageEnumerator!=null) return VallaRel.Common.ClrUtils.AsClrObject(messageEnumerator._MessageEnumerator);
            return null;
        }
        
        [DispId(0)]
        public Message Current
        {
            get
            {
                // Valid only after MoveNext has returned true; before that, or after Reset, the
                // underlying enumerator throws.
                return (Message)this._MessageEnumerator.Current;
            }
        }
        [DispId(1)]
        public IntPtr CursorHandle
        {
            get
            {
                return (IntPtr)this._MessageEnumerator.CursorHandle;
            }
        }
        
        [DispId(2)]
        public void Close()
        {
            this._MessageEnumerator.Close();
        }
        [DispId(3)]
        public void Dispose()
        {
            this._MessageEnumerator.Dispose();
        }
        [DispId(4)]
        public bool MoveNext()
        {
            return this._MessageEnumerator.MoveNext();
        }
        [DispId(5)]
        public bool MoveNext(TimeSpan timeout)
        {
            // If the cursor is at the end, waits up to timeout for a new message before returning
            // false.
            return this._MessageEnumerator.MoveNext(timeout);
        }
        [DispId(6)]
        public Message RemoveCurrent()
        {
            // Takes the message out of the queue itself, not just out of the enumeration, and
            // leaves the cursor on the following message. A loop that removes messages should
            // therefore not also call MoveNext for that step.
            return (Message)this._MessageEnumerator.RemoveCurrent();
        }
        [DispId(7)]
        public Message RemoveCurrent(MessageQueueTransaction transaction)
        {
            // The removal is part of the given transaction and is undone if that transaction
            // aborts.
            return (Message)this._MessageEnumerator.RemoveCurrent(transaction);
        }
        [DispId(8)]
        public Message RemoveCurrent(System.Messaging.MessageQueueTransactionType transactionType)
        {
            return (Message)this._MessageEnumerator.RemoveCurrent(transactionType);
        }
        [DispId(9)]
        public Message RemoveCurrent(TimeSpan timeout)
        {
            // The timeout bounds the wait for a message to be available at the cursor.
            return (Message)this._MessageEnumerator.RemoveCurrent(timeout);
        }
        [DispId(10)]
        public Message RemoveCurrent(TimeSpan timeout, MessageQueueTransaction transaction)
        {
            return (Message)this._MessageEnumerator.RemoveCurrent(timeout, transaction);
        }
        [DispId(11)]
        public Message RemoveCurrent(TimeSpan timeout, System.Messaging.MessageQueueTransactionType transactionType)
        {
            return (Message)this._MessageEnumerator.RemoveCurrent(timeout, transactionType);
        }
        [DispId(12)]
        public void Reset()
        {
            // Moves the cursor back before the first message, so MoveNext must be called again
            // before Current.
            this._MessageEnumerator.Reset();
        }
        [DispId(13)]
        public object GetLifetimeService()
        {
            return this._MessageEnumerator.GetLifetimeService();
        }
        [DispId(14)]
        public ClrObject GetLifetimeService_()
        {
            // Same value as GetLifetimeService, wrapped as a ClrObject; C# cannot overload by
            // return type alone, hence the separate name.
            return VallaRel.Common.ClrUtils.AsClrObject(this._MessageEnumerator.GetLifetimeService());
        }
        [DispId(15)]
        public object InitializeLifetimeService()
        {
            return this._MessageEnumerator.InitializeLifetimeService();
        }
        [DispId(16)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MessageEnumerator.InitializeLifetimeService());
        }
        [DispId(17)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)this._MessageEnumerator.CreateObjRef(requestedType);
        }
        [DispId(18)]
        public override string ToString()
        {
            return this._MessageEnumerator.ToString();
        }
        [DispId(19)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so comparing against another wrapper or a ClrObject
            // compares the underlying enumerators. GetHashCode forwards as well, keeping the two
            // consistent.
            return this._MessageEnumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return this._MessageEnumerator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(21)]
        public override int GetHashCode()
        {
            return this._MessageEnumerator.GetHashCode();
        }
        [DispId(22)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(this._MessageEnumerator);
        }
        [DispId(23)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._MessageEnumerator);
        }
        [DispId(24)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._MessageEnumerator);
        }
        [DispId(25)]
        public new Type GetType()
        {
            // Returns the wrapped enumerator's type; GetWrappedType returns the type of this
            // wrapper.
            return (Type)this._MessageEnumerator.GetType();
        }
        [DispId(26)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(27)]
        public object Unwrap()
        {
            return this._MessageEnumerator;
        }
        [DispId(28)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._MessageEnumerator);
        }
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MessageEnumerator);
        }
        
    } // class MessageEnumerator
} // namespace VallaRel.Messaging
