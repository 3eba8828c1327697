/*
 * Exposes a System.Threading.CountdownEvent to COM callers by holding one inner event and
 * forwarding every property and method to it. The implicit conversions move between the wrapper,
 * the system type and the library's ClrObject handle without copying the event, so all wrappers
 * built from the same inner event share its count. Counting follows the system type: Signal lowers
 * the count, AddCount raises it, and the event is set once the count reaches zero, which releases
 * threads blocked in Wait.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;

using System.Threading;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class CountdownEvent : VallaRel.IClrObject
    {
    #region Fields
        /// <summary>
        /// The single wrapped event. Every member reads or changes its state, and any other wrapper
        /// or caller holding the same instance shares that state.
        /// </summary>
        private System.Threading.CountdownEvent _CountdownEvent;

    #endregion // Fields

    #region Constructors And Destructors
        /// <summary>
        /// Wraps an existing event without copying it, so signals sent through this wrapper are
        /// seen by every other holder of that event.
        /// </summary>
        public CountdownEvent(System.Threading.CountdownEvent countdownEvent)
        {
            _CountdownEvent  = countdownEvent;
        }

        /// <summary>
        /// Creates a new inner event. An initialCount of zero gives an event that is already set,
        /// and the system constructor rejects a negative count.
        /// </summary>
        public CountdownEvent(int initialCount)
        {
            _CountdownEvent = new System.Threading.CountdownEvent(initialCount);
        }

    #endregion // Constructors And Destructors

    #region Implicit Operators
        public static implicit operator CountdownEvent(System.Threading.CountdownEvent countdownEvent)
        {
            // A null system event maps to a null wrapper, not to a wrapper around null.
            return countdownEvent != null? new CountdownEvent(countdownEvent): default(CountdownEvent); 
        }

        public static implicit operator System.Threading.CountdownEvent(CountdownEvent countdownEvent)
        {
            // Hands back the inner event itself, so both sides keep sharing one count.
            return countdownEvent != null? countdownEvent._CountdownEvent : default(System.Threading.CountdownEvent); 
        }

        public static implicit operator CountdownEvent(ClrObject rObject)
        {
            // Unwraps the handle and casts it, so a handle whose inner object is not a
            // CountdownEvent throws InvalidCastException here.
            return rObject != (ClrObject)null ? new CountdownEvent((System.Threading.CountdownEvent)ClrUtils.UnwrapObject(rObject)): default(CountdownEvent); 
        }

        public static implicit operator ClrObject(CountdownEvent countdownEvent)
        {
            return countdownEvent != null? ClrUtils.AsClrObject(countdownEvent._CountdownEvent) : default(ClrObject); 
        }

    #endregion // Implicit Operators

    #region Properties
        [DispId(0)]
        public int CurrentCount{ 
            get 
            { 
                return _CountdownEvent.CurrentCount; 
            }
        }

        [DispId(1)]
        public int InitialCount{ 
            get 
            { 
                return _CountdownEvent.InitialCount; 
            }
        }

        [DispId(2)]
        public bool IsSet{ 
            get 
            { 
                return _CountdownEvent.IsSet; 
            }
        }

        [DispId(3)]
        public WaitHandle WaitHandle{ 
            get 
            { 
                return _CountdownEvent.WaitHandle; 
            }
        }
    #endregion // Properties

    #region Methods
        [DispId(4)]
        public void Dispose()
        {
            // Disposing releases the inner event for every wrapper and caller that shares it.
            _CountdownEvent.Dispose();
        }

        [DispId(5)]
        public  bool Signal()
        {
            // Lowers the count by one and returns true only if this signal brought it to zero.
            // Signalling an event whose count is already zero throws.
            return _CountdownEvent.Signal();
        }

        [DispId(6)]
        public  bool Signal(int signalCount)
        {
            // Lowers the count by signalCount at once. For example, a count of 5 signalled with 3
            // leaves 2 and returns false. A signalCount larger than the current count throws.
            return _CountdownEvent.Signal(signalCount);
        }

        [DispId(7)]
        public  void AddCount()
        {
            // Raises the count by one. It throws if the count has already reached zero and the
            // event is set.
            _CountdownEvent.AddCount();
        }

        [DispId(8)]
        public  bool TryAddCount()
        {
            // Works like AddCount but returns false instead of throwing when the count is already
            // zero.
            return _CountdownEvent.TryAddCount();
        }

        [DispId(9)]
        public  void AddCount(int signalCount)
        {
            _CountdownEvent.AddCount(signalCount);
        }

        [DispId(10)]
        public  bool TryAddCount(int signalCount)
        {
            return _CountdownEvent.TryAddCount(signalCount);
        }

        [DispId(11)]
        public  void Reset()
        {
            // Restores the count to InitialCount and unsets the event.
            _CountdownEvent.Reset();
        }

        [DispId(12)]
        public  void Reset(int count)
        {
            // Sets the count to count and also makes that value the new InitialCount.
            _CountdownEvent.Reset(count);
        }

        [DispId(13)]
        public  void Wait()
        {
            _CountdownEvent.Wait();
        }

        [DispId(14)]
        public  void Wait(CancellationToken cancellationToken)
        {
            _CountdownEvent.Wait(cancellationToken);
        }

        [DispId(15)]
        public  bool Wait(TimeSpan timeout)
        {
            return _CountdownEvent.Wait(timeout);
        }

        [DispId(16)]
        public  bool Wait(TimeSpan timeout, CancellationToken cancellationToken)
        {
            // Throws OperationCanceledException if the token is cancelled before the event is set.
            return _CountdownEvent.Wait(timeout, cancellationToken);
        }

        [DispId(17)]
        public  bool Wait(int millisecondsTimeout)
        {
            // A millisecondsTimeout of -1 waits without limit. The result is false if the timeout
            // passes before the count reaches zero.
            return _CountdownEvent.Wait(millisecondsTimeout);
        }

        [DispId(18)]
        public  bool Wait(int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return _CountdownEvent.Wait(millisecondsTimeout, cancellationToken);
        }

        [DispId(19)]
        public override string ToString()
        {
            return _CountdownEvent.ToString();
        }

        [DispId(20)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper or ClrObject around this same inner
            // event compares equal.
            return _CountdownEvent.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _CountdownEvent.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _CountdownEvent.GetHashCode();
        }

        [DispId(23)]
        public IDisposable AsIDisposable()
        {
            // Exposes the inner event itself as IDisposable, so disposing through it affects every
            // holder.
            return ClrUtils.Wrap<IDisposable>(_CountdownEvent);
        }

        [DispId(24)]
        public new Type GetType()
        {
            // Returns the inner event's type, not this wrapper's. GetWrappedType gives the
            // wrapper's own type.
            return _CountdownEvent.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(26)]
        public object Unwrap()
        {
            return _CountdownEvent;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CountdownEvent);
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CountdownEvent); 
        }
    #endregion // Methods
   }

}
