/*
 * Wraps a System.Messaging.MessageQueueEnumerator, the cursor over message queues that
 * MessageQueueHelper.GetMessageQueueEnumerator returns through the implicit operator defined here.
 * A caller calls MoveNext until it returns false and reads Current after each true result. Reset
 * moves the cursor back before the first queue, and Close or Dispose releases the library
 * enumerator. The other members forward MarshalByRefObject lifetime and remoting calls, equality
 * and hashing, and give typed or ClrObject views of the same library object.
 */
using System;
using System.Messaging;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Messaging
{
    public class MessageQueueEnumerator : IClrObject
    {
        #region _ private members _

        /// <summary>
        /// The field is never reassigned after construction. Every member therefore works on one
        /// library enumerator, and its cursor position is shared with any other holder of that
        /// object.
        /// </summary>
        private System.Messaging.MessageQueueEnumerator _MessageQueueEnumerator;

        #endregion _ private members _

        #region _ constructors _

        public MessageQueueEnumerator(System.Messaging.MessageQueueEnumerator messageQueueEnumerator)
        {
            _MessageQueueEnumerator = messageQueueEnumerator;
        }

        #endregion _ constructors _

        #region _ implicit operators _

        public static implicit operator MessageQueueEnumerator(System.Messaging.MessageQueueEnumerator messageQueueEnumerator)
        {
            // Null converts to null. Each non-null conversion builds a new wrapper, so wrappers
            // from two conversions of one enumerator still move a single shared cursor.
            return messageQueueEnumerator != null ? new MessageQueueEnumerator(messageQueueEnumerator) : null;
        }

        public static implicit operator System.Messaging.MessageQueueEnumerator(MessageQueueEnumerator messageQueueEnumerator)
        {
            return messageQueueEnumerator != null ? messageQueueEnumerator._MessageQueueEnumerator : null;
        }

        public static implicit operator MessageQueueEnumerator(ClrObject rObject)
        {
            return rObject != null ? new MessageQueueEnumerator(
                (System.Messaging.MessageQueueEnumerator)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MessageQueueEnumerator messageQueueEnumerator)
        {
            return messageQueueEnumerator != null ? ClrUtils.AsClrObject(messageQueueEnumerator._MessageQueueEnumerator) : null;
        }

        #endregion _ implicit operators _

        #region _ Properties _

        /// <summary>
        /// The library queue is converted to this property's declared MessageQueue type. Following
        /// the IEnumerator pattern, read it only after MoveNext has returned true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public MessageQueue Current
        {
            get
            {
                return _MessageQueueEnumerator.Current;
            }
        }

        /// <summary>
        /// A raw native handle, read from the library enumerator on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public IntPtr LocatorHandle
        {
            get
            {
                return _MessageQueueEnumerator.LocatorHandle;
            }
        }

        #endregion _ Properties _

        #region _ Methods _

        [System.Runtime.InteropServices.DispId(2)]
        public void Close()
        {
            _MessageQueueEnumerator.Close();
        }

        /// <summary>
        /// The class declares only IClrObject, not IDisposable, so a C# using statement cannot take
        /// this wrapper. Release the enumerator by calling Dispose or Close explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Dispose()
        {
            _MessageQueueEnumerator.Dispose();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool MoveNext()
        {
            return _MessageQueueEnumerator.MoveNext();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Reset()
        {
            _MessageQueueEnumerator.Reset();
        }

        /// <summary>
        /// The cast is an upcast because the library enumerator derives from MarshalByRefObject.
        /// This overload returns the lifetime service object as a plain object, while
        /// GetLifetimeService_ returns the result of the same call as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object GetLifetimeService()
        {
            return ((System.MarshalByRefObject)(_MessageQueueEnumerator)).GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(((System.MarshalByRefObject)(_MessageQueueEnumerator)).GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object InitializeLifetimeService()
        {
            return (((System.MarshalByRefObject)(_MessageQueueEnumerator)).InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(((System.MarshalByRefObject)(_MessageQueueEnumerator)).InitializeLifetimeService());
        }

        /// <summary>
        /// The library ObjRef is converted to VallaRel.Runtime.Remoting.ObjRef on return.
        /// requestedType is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return ((System.MarshalByRefObject)(_MessageQueueEnumerator)).CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _MessageQueueEnumerator.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _MessageQueueEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _MessageQueueEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _MessageQueueEnumerator.GetHashCode();
        }

        #endregion _ Methods _

        #region _ As's _

        /// <summary>
        /// Each As method passes the same library enumerator to ClrUtils.Wrap with a different
        /// target type: MarshalByRefObject, VallaRel.Collections.IEnumerator or IDisposable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_MessageQueueEnumerator);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_MessageQueueEnumerator);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MessageQueueEnumerator);
        }

        #endregion _ As's _

        #region _ IClrObject Members _

        /// <summary>
        /// Hides object.GetType and reports the library enumerator's type. GetWrappedType below
        /// reports this wrapper's own type, so the two names map the opposite way from what they
        /// suggest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return _MessageQueueEnumerator.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return this._MessageQueueEnumerator;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageQueueEnumerator);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MessageQueueEnumerator);
        }

        #endregion _ IClrObject Members _
    }
}
