using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Threading
{
    
    /// <summary>
    /// Exposes the static wait methods of System.Threading.WaitHandle as instance members, since a
    /// COM client can only call members on an object it has created. Every method passes its
    /// arguments straight through, so argument checks, exceptions and the timeout rules all come
    /// from the runtime.
    /// </summary>
    public class WaitHandleHelper
    {
        /// <summary>
        /// Returns the value of the WaitTimeout constant.
        /// </summary>
        [DispId(0)]
        public Int32 WaitTimeout => 0x102;

        /// <summary>
        /// Waits for all of the elements in the specified array to receive a signal, using a 32-bit signed integer to measure the time interval, specifying whether to exit the synchronization domain before the wait.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait, or Timeout.Infinite (-1) to wait indefinitely.</param>
        /// <param name="exitContext">true to exit the synchronization domain for the context before acquiring the WaitHandle (if the synchronization domain was entered); otherwise, false.</param>
        /// <returns>true when every element in waitHandles has received a signal; otherwise, false.</returns>
        [DispId(1)]
        public Boolean WaitAll(WaitHandleArray waitHandles, Int32 millisecondsTimeout, Boolean exitContext)
        {
            // The WaitHandleArray argument is handed to a method that takes a WaitHandle array, so
            // it relies on a conversion defined by WaitHandleArray. Passing the same handle twice,
            // or more handles than the runtime allows, makes the runtime throw; nothing here
            // checks for it.
            return System.Threading.WaitHandle.WaitAll(waitHandles, millisecondsTimeout, exitContext);
        }

        /// <summary>
        /// Waits for all of the elements in the specified array to receive a signal, using a TimeSpan to measure the time interval and specifying whether to exit the synchronization domain before the wait.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="timeout">A TimeSpan representing the number of milliseconds to wait, or a TimeSpan representing -1 milliseconds to wait indefinitely.</param>
        /// <param name="exitContext">true to exit the synchronization domain for the context before acquiring the WaitHandle (if the synchronization domain was entered); otherwise, false.</param>
        /// <returns>true when every element in waitHandles has received a signal; otherwise, false.</returns>
        [DispId(2)]
        public Boolean WaitAll(WaitHandleArray waitHandles, TimeSpan timeout, Boolean exitContext)
        {
            // The TimeSpan overloads accept only -1 milliseconds or a non-negative value no larger
            // than Int32.MaxValue milliseconds. Any other value makes the runtime throw
            // ArgumentOutOfRangeException before it waits.
            return System.Threading.WaitHandle.WaitAll(waitHandles, timeout, exitContext);
        }

        /// <summary>
        /// Waits for all of the elements in the specified array to receive a signal
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <returns>true when every element in waitHandles has received a signal; otherwise, the method never returns.</returns>
        [DispId(3)]
        public Boolean WaitAll(WaitHandleArray waitHandles)
        {
            // Has no timeout, so a handle that is never signalled blocks the calling thread, and
            // so the script, forever. In practice the return value is always true.
            return System.Threading.WaitHandle.WaitAll(waitHandles);
        }

        /// <summary>
        /// Waits for all of the elements in the specified array to receive a signal, using a 32-bit signed integer to measure the time interval.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait, or Timeout.Infinite (-1) to wait indefinitely.</param>
        /// <returns>true when every element in waitHandles has received a signal; otherwise, false.</returns>
        [DispId(4)]
        public Boolean WaitAll(WaitHandleArray waitHandles, Int32 millisecondsTimeout)
        {
            // A timeout of 0 tests the handles and returns at once without blocking. Any negative
            // value other than -1 throws ArgumentOutOfRangeException.
            return System.Threading.WaitHandle.WaitAll(waitHandles, millisecondsTimeout);
        }

        /// <summary>
        /// Waits for all of the elements in the specified array to receive a signal, using a TimeSpan to measure the time interval.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="timeout">A TimeSpan representing the number of milliseconds to wait, or a TimeSpan representing -1 milliseconds to wait indefinitely.</param>
        /// <returns>true when every element in waitHandles has received a signal; otherwise, false.</returns>
        [DispId(5)]
        public Boolean WaitAll(WaitHandleArray waitHandles, TimeSpan timeout)
        {
            return System.Threading.WaitHandle.WaitAll(waitHandles, timeout);
        }

        /// <summary>
        /// Waits for any of the elements in the specified array to receive a signal, using a 32-bit signed integer to measure the time interval and specifying whether to exit the synchronization domain before the wait.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait, or Timeout.Infinite (-1) to wait indefinitely.</param>
        /// <param name="exitContext">true to exit the synchronization domain for the context before acquiring the WaitHandle (if the synchronization domain was entered); otherwise, false.</param>
        /// <returns>The array index of the object that satisfied the wait.</returns>
        [DispId(6)]
        public Int32 WaitAny(WaitHandleArray waitHandles, Int32 millisecondsTimeout, Boolean exitContext)
        {
            // A timeout returns the value of WaitTimeout (0x102) instead of an index, so callers
            // should compare against that property before using the result as an index. When
            // several handles are signalled, the lowest index is the one returned.
            return System.Threading.WaitHandle.WaitAny(waitHandles, millisecondsTimeout, exitContext);
        }

        /// <summary>
        /// Waits for any of the elements in the specified array to receive a signal, using a TimeSpan to measure the time interval and specifying whether to exit the synchronization domain before the wait.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="timeout">A TimeSpan representing the number of milliseconds to wait, or a TimeSpan representing -1 milliseconds to wait indefinitely.</param>
        /// <param name="exitContext">true to exit the synchronization domain for the context before acquiring the WaitHandle (if the synchronization domain was entered); otherwise, false.</param>
        /// <returns>The array index of the object that satisfied the wait.</returns>
        [DispId(7)]
        public Int32 WaitAny(WaitHandleArray waitHandles, TimeSpan timeout, Boolean exitContext)
        {
            // Uses the same timeout range as the TimeSpan WaitAll overloads, and the same
            // WaitTimeout return value when the time runs out.
            return System.Threading.WaitHandle.WaitAny(waitHandles, timeout, exitContext);
        }

        /// <summary>
        /// Waits for any of the elements in the specified array to receive a signal, using a TimeSpan to measure the time interval.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="timeout">A TimeSpan representing the number of milliseconds to wait, or a TimeSpan representing -1 milliseconds to wait indefinitely.</param>
        /// <returns>The array index of the object that satisfied the wait.</returns>
        [DispId(8)]
        public Int32 WaitAny(WaitHandleArray waitHandles, TimeSpan timeout)
        {
            // If the satisfying handle is an abandoned mutex, the runtime throws
            // AbandonedMutexException rather than returning its index.
            return System.Threading.WaitHandle.WaitAny(waitHandles, timeout);
        }

        /// <summary>
        /// Waits for any of the elements in the specified array to receive a signal.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <returns>The array index of the object that satisfied the wait.</returns>
        [DispId(9)]
        public Int32 WaitAny(WaitHandleArray waitHandles)
        {
            // Has no timeout, so this call can never return WaitTimeout; it blocks until one of
            // the handles is signalled.
            return System.Threading.WaitHandle.WaitAny(waitHandles);
        }

        /// <summary>
        /// Waits for any of the elements in the specified array to receive a signal, using a 32-bit signed integer to measure the time interval.
        /// </summary>
        /// <param name="waitHandles">An array of type WaitHandle containing the objects for which the current instance will wait. This array cannot contain multiple references to the same object (duplicates).</param>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait, or Timeout.Infinite (-1) to wait indefinitely.</param>
        /// <returns>The array index of the object that satisfied the wait.</returns>
        [DispId(10)]
        public Int32 WaitAny(WaitHandleArray waitHandles, Int32 millisecondsTimeout)
        {
            // A timeout of 0 polls the handles without blocking. Check the result against
            // WaitTimeout before using it as an index.
            return System.Threading.WaitHandle.WaitAny(waitHandles, millisecondsTimeout);
        }

        /// <summary>
        /// Signals one WaitHandle and waits on another.
        /// </summary>
        /// <param name="toSignal">The WaitHandle to signal.</param>
        /// <param name="toWaitOn">The WaitHandle to wait on.</param>
        /// <returns>true if signaling and waiting both complete successfully; otherwise, false.</returns>
        [DispId(11)]
        public Boolean SignalAndWait(WaitHandle toSignal, WaitHandle toWaitOn)
        {
            // The WaitHandle type here is whatever the using directives resolve it to. Signalling
            // and the start of the wait happen as one operation, so no other thread can slip in
            // between the two. This overload waits with no timeout.
            return System.Threading.WaitHandle.SignalAndWait(toSignal, toWaitOn);
        }

        /// <summary>
        /// SignalAndWait(WaitHandle, WaitHandle, TimeSpan, Boolean) signals one WaitHandle and waits on another, specifying a time-out and whether to exit the synchronization domain before the wait.
        /// </summary>
        /// <param name="toSignal">The WaitHandle to signal.</param>
        /// <param name="toWaitOn">The WaitHandle to wait on.</param>
        /// <param name="timeout">A TimeSpan representing the number of milliseconds to wait, or a TimeSpan representing -1 milliseconds to wait indefinitely.</param>
        /// <param name="exitContext">true to exit the synchronization domain for the context before acquiring the WaitHandle (if the synchronization domain was entered); otherwise, false.</param>
        /// <returns>true if both signaling and waiting complete successfully; otherwise, false.</returns>
        [DispId(12)]
        public Boolean SignalAndWait(WaitHandle toSignal, WaitHandle toWaitOn, TimeSpan timeout, Boolean exitContext)
        {
            // Returns false only when the timeout runs out. The signal has still been sent at that
            // point, so a false result does not mean toSignal was left untouched.
            return System.Threading.WaitHandle.SignalAndWait(toSignal, toWaitOn, timeout, exitContext);
        }

        /// <summary>
        /// Signals one WaitHandle and waits on another, using a 32-bit signed integer to specify the time-out and specifying whether to exit the synchronization domain before the wait.
        /// </summary>
        /// <param name="toSignal">The WaitHandle to signal.</param>
        /// <param name="toWaitOn">The WaitHandle to wait on.</param>
        /// <param name="millisecondsTimeout">The number of milliseconds to wait, or Timeout.Infinite (-1) to wait indefinitely.</param>
        /// <param name="exitContext">true to exit the synchronization domain for the context before acquiring the WaitHandle (if the synchronization domain was entered); otherwise, false.</param>
        /// <returns>true if both signaling and waiting complete successfully; otherwise, false.</returns>
        [DispId(13)]
        public Boolean SignalAndWait(WaitHandle toSignal, WaitHandle toWaitOn, Int32 millisecondsTimeout, Boolean exitContext)
        {
            // If toSignal is a semaphore that is already at its maximum count, the runtime throws
            // instead of waiting.
            return System.Threading.WaitHandle.SignalAndWait(toSignal, toWaitOn, millisecondsTimeout, exitContext);
        }
    }
}
