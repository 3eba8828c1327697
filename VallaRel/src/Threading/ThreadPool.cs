/*
 * Exposes the process-wide runtime thread pool to COM and script clients through an instance whose
 * methods forward to the static System.Threading.ThreadPool, so the class keeps no state and any
 * two instances act on the same pool. The caller's callbacks are adapted into runtime delegates
 * through closures. State values go through ClrUtils.UnwrapObject before they are queued, so the
 * pool holds the underlying object and not a wrapper. The overloads differ only in the timeout
 * type (uint, int, long or TimeSpan), in taking object or ClrObject state, and in the plain or
 * Unsafe runtime call they make.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using VallaRel.Collections.Concurrent;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Net.Sockets;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Threading
{
    /// <summary>
    /// Instance facade over the static runtime thread pool, giving COM clients an object to call;
    /// every instance acts on the same process-wide pool.
    /// </summary>
    public class ThreadPool
    {
        /// <summary>
        /// Each member carries its own DispId, numbered from 0 to 27 with a separate number for
        /// every overload, because late-bound clients choose an overload by that id; renumbering
        /// changes which method an existing client reaches.
        /// </summary>
        [DispId(0)]
        public bool SetMaxThreads(int workerThreads, int completionPortThreads)
        {
            // Returns false instead of throwing when the limits are refused by the runtime, for
            // example values below the current minimum or the processor count.
            return System.Threading.ThreadPool.SetMaxThreads(workerThreads, completionPortThreads);
        }

        [DispId(1)]
        public void GetMaxThreads(out int workerThreads, out int completionPortThreads)
        {
            // The two out values are filled directly by the runtime call, so each caller gets a
            // fresh snapshot of the pool's current limits.
            System.Threading.ThreadPool.GetMaxThreads(out workerThreads, out completionPortThreads);
        }

        /// <summary>
        /// Order matters when both limits move: to raise the worker minimum from 10 to 30 while the
        /// maximum is 20, call SetMaxThreads(40, ...) first; calling SetMinThreads(30, ...) first
        /// returns false and leaves the minimum unchanged.
        /// </summary>
        [DispId(2)]
        public bool SetMinThreads(int workerThreads, int completionPortThreads)
        {
            // Returns false when the values are rejected, for instance when they exceed the
            // current maximums.
            return System.Threading.ThreadPool.SetMinThreads(workerThreads, completionPortThreads);
        }

        [DispId(3)]
        public void GetMinThreads(out int workerThreads, out int completionPortThreads)
        {
            System.Threading.ThreadPool.GetMinThreads(out workerThreads, out completionPortThreads);
        }

        [DispId(4)]
        public void GetAvailableThreads(out int workerThreads, out int completionPortThreads)
        {
            // The available count is the maximum minus the threads now busy, so with a worker
            // maximum of 32 and 5 busy workers, workerThreads comes back as 27.
            System.Threading.ThreadPool.GetAvailableThreads(out workerThreads, out completionPortThreads);
        }

        /// <summary>
        /// Because the closure is always a non-null delegate, a null callBack is not rejected at
        /// registration; it fails with a NullReferenceException only when the pool invokes it on a
        /// pool thread.
        /// </summary>
        [DispId(5)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, uint millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            // The callback is wrapped in a closure to convert the script delegate type, and the
            // state is unwrapped so the runtime callback receives the underlying object.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// The callback receives the unwrapped runtime object as its state, not the ClrObject that
        /// was passed in, so script code that expects a wrapper must wrap it again.
        /// </summary>
        [DispId(6)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, uint millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            // The ClrObject overloads let scripts pass a wrapped state; it is unwrapped the same
            // way before it is queued.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        [DispId(7)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, uint millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            // The Unsafe variants do not carry the caller's execution context to the callback
            // thread.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// The caller's execution context is not carried to the callback here either; only the
        /// parameter type of the state differs from the overload above.
        /// </summary>
        [DispId(8)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, uint millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// With executeOnlyOnce set to false, the callback runs again after every signal or timeout
        /// until the returned handle is unregistered; with true it runs at most once.
        /// </summary>
        [DispId(9)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, int millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            // With the int timeout overload, -1 means wait forever and any other negative value
            // throws.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// A timeout of 0 tests the wait object once, so the callback runs right away with timedOut
        /// true unless the object is already signaled.
        /// </summary>
        [DispId(10)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, int millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// These are the int-timeout Unsafe counterparts of the two overloads above, and the same
        /// -1 rule applies.
        /// </summary>
        [DispId(11)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, int millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        [DispId(12)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, int millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// For example, 5000 waits five seconds and -1 waits without limit, while 3000000000 is
        /// rejected because it is greater than Int32.MaxValue.
        /// </summary>
        [DispId(13)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, long millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            // A long timeout above Int32.MaxValue, or below -1, is rejected by the runtime.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        [DispId(14)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, long millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// The long-timeout Unsafe overloads keep the same range rule and the same conversion of
        /// the callback and state as the safe ones.
        /// </summary>
        [DispId(15)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, long millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        [DispId(16)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, long millisecondsTimeOutInterval, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), millisecondsTimeOutInterval, executeOnlyOnce);
        }

        /// <summary>
        /// TimeSpan.FromSeconds(2) becomes a two-second wait; a span of -1 ms waits without limit,
        /// and a span of -2 ms is rejected.
        /// </summary>
        [DispId(17)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, VallaRel.TimeSpan timeout, bool executeOnlyOnce)
        {
            // The TimeSpan is converted to the runtime form; the runtime accepts -1 ms for
            // infinite and rejects other negative spans.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), (System.TimeSpan)timeout, executeOnlyOnce);
        }

        [DispId(18)]
        public RegisteredWaitHandle RegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, VallaRel.TimeSpan timeout, bool executeOnlyOnce)
        {
            // The conversion happens before the runtime call, so any exception raised by the
            // TimeSpan cast comes before anything is registered.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.RegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), (System.TimeSpan)timeout, executeOnlyOnce);
        }

        [DispId(19)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, object state, VallaRel.TimeSpan timeout, bool executeOnlyOnce)
        {
            // This overload and the next are the TimeSpan forms of the Unsafe registration, which
            // differ only in the parameter type of the state.
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), (System.TimeSpan)timeout, executeOnlyOnce);
        }

        [DispId(20)]
        public RegisteredWaitHandle UnsafeRegisterWaitForSingleObject(WaitHandle waitObject, WaitOrTimerCallback callBack, ClrObject state, VallaRel.TimeSpan timeout, bool executeOnlyOnce)
        {
            return (RegisteredWaitHandle)System.Threading.ThreadPool.UnsafeRegisterWaitForSingleObject(waitObject, delegate (object state_, bool timedOut) { callBack(state_, timedOut); }, ClrUtils.UnwrapObject(state), (System.TimeSpan)timeout, executeOnlyOnce);
        }

        /// <summary>
        /// The boolean result comes from the runtime; true means the work item was queued, not that
        /// it has run or finished.
        /// </summary>
        [DispId(21)]
        public bool QueueUserWorkItem(WaitCallback callBack, object state)
        {
            // The closure adapts the script WaitCallback to the runtime delegate; whatever the
            // callback throws is raised on a pool thread, not returned to the caller.
            return System.Threading.ThreadPool.QueueUserWorkItem(delegate (object state_) { callBack(state_); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// The state is unwrapped when the item is queued, so the callback later receives the
        /// underlying runtime object, not the ClrObject.
        /// </summary>
        [DispId(22)]
        public bool QueueUserWorkItem(WaitCallback callBack, ClrObject state)
        {
            return System.Threading.ThreadPool.QueueUserWorkItem(delegate (object state_) { callBack(state_); }, ClrUtils.UnwrapObject(state));
        }

        [DispId(23)]
        public bool QueueUserWorkItem(WaitCallback callBack)
        {
            // With no state, the callback receives null.
            return System.Threading.ThreadPool.QueueUserWorkItem(delegate (object state) { callBack(state); });
        }

        /// <summary>
        /// The Unsafe queue forms do not carry the caller's execution context to the pool thread;
        /// otherwise they convert the callback and state the same way as QueueUserWorkItem.
        /// </summary>
        [DispId(24)]
        public bool UnsafeQueueUserWorkItem(WaitCallback callBack, object state)
        {
            return System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate (object state_) { callBack(state_); }, ClrUtils.UnwrapObject(state));
        }

        [DispId(25)]
        public bool UnsafeQueueUserWorkItem(WaitCallback callBack, ClrObject state)
        {
            return System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate (object state_) { callBack(state_); }, ClrUtils.UnwrapObject(state));
        }

        /// <summary>
        /// Callers must build this method in an unsafe context, since its parameter is a raw
        /// pointer that is handed to the runtime unchanged.
        /// </summary>
        [DispId(26)]
        public unsafe bool UnsafeQueueNativeOverlapped(System.Threading.NativeOverlapped *overlapped)
        {
            // The pointer must refer to a NativeOverlapped already prepared for the pool; the call
            // itself does not check that.
            return System.Threading.ThreadPool.UnsafeQueueNativeOverlapped(overlapped);
        }

        /// <summary>
        /// Binding directs the completions of overlapped I/O on that handle to the pool's I/O
        /// threads.
        /// </summary>
        [DispId(27)]
        public bool BindHandle(VallaRel.Runtime.InteropServices.SafeHandle osHandle)
        {
            // Relies on the implicit conversion to the runtime SafeHandle; a null wrapper becomes
            // null.
            return System.Threading.ThreadPool.BindHandle(osHandle);
        }
    }
}
