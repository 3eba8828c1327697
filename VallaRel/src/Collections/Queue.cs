/*
 * Wraps a System.Collections.Queue so late-bound callers can hold objects in first-in, first-out
 * order. Enqueue and Contains pass every argument through ClrUtils.UnwrapObject, so the queue
 * stores raw objects. The plain Dequeue, Peek and Clone hand raw objects back, while the
 * underscore variants return them as ClrObject. The constructors build or take the single wrapped
 * queue, which is shared with anyone who gets it through Unwrap or the implicit conversions.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class Queue
      : IClrObject
    {
        #region Private Data

        /// <summary>
        /// All contents and capacity live here, and the wrapper keeps no other state.
        /// </summary>
        private System.Collections.Queue _Queue;
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Methods

        public Queue(System.Collections.Queue queue)
        {
            // Adopts the queue without copying, so both sides see the same items.
            _Queue = queue;
        }

        ///////////////////////////////////////////////////////////////////////

        public Queue()
        {
            // Uses the framework defaults: capacity 32 and a grow factor of 2.
            _Queue = new System.Collections.Queue();
        }

        ///////////////////////////////////////////////////////////////////////

        public Queue(int capacity)
        {
            // A negative capacity makes the framework throw ArgumentOutOfRangeException.
            _Queue = new System.Collections.Queue(capacity);
        }

        ///////////////////////////////////////////////////////////////////////

        public Queue(int capacity, float growFactor)
        {
            // The framework requires growFactor to lie between 1.0 and 10.0. With capacity 4 and
            // factor 2, the fifth Enqueue grows the storage to 8.
            _Queue = new System.Collections.Queue(capacity, growFactor);
        }

        ///////////////////////////////////////////////////////////////////////

        public Queue(ICollection col)
        {
            // Copies the items of the unwrapped collection in their enumeration order, so the
            // first item enumerated is the first dequeued. Later changes to the source do not
            // reach the queue.
            _Queue = new System.Collections.Queue(
                ClrUtils.UnWrap<System.Collections.ICollection>(col));
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Explicit Conversion Operators

        public static implicit operator Queue(
            System.Collections.Queue queue /* in */
            )
        {
            // Null maps to null. Otherwise each conversion makes a new wrapper over the same
            // queue.
            return (queue != null) ? new Queue(queue) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator System.Collections.Queue(
            Queue queue /* in */
            )
        {
            return (queue != null) ? queue._Queue : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator Queue(
            ClrObject rObject /* in */
            )
        {
            // Raises InvalidCastException if the unwrapped object is not a framework queue.
            return (rObject != null) ? new Queue(
                (System.Collections.Queue)ClrUtils.UnwrapObject(
                rObject)) : null;
        }

        ///////////////////////////////////////////////////////////////////////

        public static implicit operator ClrObject(
            Queue queue /* in */
            )
        {
            return (queue != null) ? ClrUtils.AsClrObject(
                queue._Queue) : null;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.ICollection Members

        [DispId(0)]
        public int Count
        {
            get { return _Queue.Count; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(1)]
        public bool IsSynchronized
        {
            // Stays false unless the wrapped queue came from Queue.Synchronized, as the helper
            // class returns.
            get { return _Queue.IsSynchronized; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(2)]
        public object SyncRoot
        {
            get { return _Queue.SyncRoot; }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(3)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_Queue.SyncRoot); }
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Method Specific Overloads

        [DispId(4)]
        public object Clone()
        {
            // Makes a shallow copy: a new queue holding the same object references in the same
            // order.
            return _Queue.Clone();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(5)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_Queue.Clone());
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(6)]
        public void Clear()
        {
            // Removes all items but keeps the capacity; TrimToSize afterwards releases the
            // storage.
            _Queue.Clear();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(7)]
        public void CopyTo(
            Array array, /* in */
            int index    /* in */
            )
        {
            _Queue.CopyTo((System.Array)array, index);
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(8)]
        public void Enqueue(
            object obj /* in */
            )
        {
            // Stores the unwrapped object, so items enqueued through either overload look the same
            // to Dequeue and Contains, and null is allowed. Example: after Enqueue(a) and
            // Enqueue(b), Dequeue returns a and Count becomes 1.
            _Queue.Enqueue(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(9)]
        public void Enqueue(
            ClrObject obj /* in */
            )
        {
            _Queue.Enqueue(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(10)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator yields items from head to tail without removing them, and throws if
            // the queue changes while it is in use.
            return ClrUtils.Wrap<IEnumerator>(_Queue.GetEnumerator());
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(11)]
        public object Dequeue()
        {
            // Removes and returns the head as a raw object. On an empty queue the framework throws
            // InvalidOperationException.
            return _Queue.Dequeue();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(12)]
        public ClrObject Dequeue_()
        {
            // Performs the same removal as Dequeue, with the result wrapped as ClrObject.
            return ClrUtils.AsClrObject(_Queue.Dequeue());
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(13)]
        public object Peek()
        {
            // Returns the head without removing it, and also throws InvalidOperationException when
            // the queue is empty.
            return _Queue.Peek();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(14)]
        public ClrObject Peek_()
        {
            return ClrUtils.AsClrObject(_Queue.Peek());
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(15)]
        public bool Contains(
            object obj /* in */
            )
        {
            // Checks every item with Equals against the unwrapped argument, so the cost grows with
            // Count. A null argument matches a stored null.
            return _Queue.Contains(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(16)]
        public bool Contains(
            ClrObject obj /* in */
            )
        {
            return _Queue.Contains(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(17)]
        public ObjectArray ToArray()
        {
            // Copies the items, head first, into a new object array and leaves the queue
            // unchanged.
            return (ObjectArray)_Queue.ToArray();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(18)]
        public void TrimToSize()
        {
            // Shrinks the capacity to the current Count.
            _Queue.TrimToSize();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(19)]
        public override string ToString()
        {
            return _Queue.ToString();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(20)]
        public override bool Equals(object obj)
        {
            // Equality and the hash code come from the wrapped queue, which uses reference
            // equality, so two queues holding the same items are not equal.
            return _Queue.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _Queue.Equals(ClrUtils.UnwrapObject(obj));
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(22)]
        public override int GetHashCode()
        {
            return _Queue.GetHashCode();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.ICollection Members

        [DispId(23)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_Queue);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.Collections.IEnumerable Members

        [DispId(24)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_Queue);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region System.ICloneable Members

        [DispId(25)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_Queue);
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Type Methods

        [DispId(26)]
        public new Type GetType()
        {
            return (Type)_Queue.GetType();
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(27)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region IAnything Members

        [DispId(28)]
        public object Unwrap()
        {
            // Returns the live queue, not a copy.
            return _Queue;
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Queue);
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Queue);
        }
        #endregion
    }
}
