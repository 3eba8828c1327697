/*
 * Exposes the static System.Threading.Monitor lock operations as instance methods, each taking
 * either an object or a ClrObject and passing it through ClrUtils.UnwrapObject before forwarding.
 * The class holds no state, so every call depends only on the object handed in; the lock, wait
 * queue and ownership all belong to whatever object the unwrap returns. Callers must therefore
 * pass arguments that unwrap to the same object for matching Enter, Wait, Pulse and Exit calls,
 * and make those calls from the thread that holds the lock. DispIds run in pairs: even for the
 * object overload, the next odd one for the ClrObject overload.
 */
using System;
using System.Threading;
using VallaRel.Common;

namespace VallaRel.Threading
{
    #region Monitor

    /// <summary>
    /// Instances are interchangeable because nothing is stored, so creating several of them does
    /// not create separate locks.
    /// </summary>
    public class Monitor
    {
        [System.Runtime.InteropServices.DispId(0)]
        public void Enter(object obj)
        {
            // Blocks until the current thread owns the lock on the unwrapped object; entering
            // again on the same thread nests, and each Enter needs its own Exit.
            System.Threading.Monitor.Enter(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void Enter(ClrObject obj)
        {
            System.Threading.Monitor.Enter(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// lockTaken must be false when passed in, or Monitor throws ArgumentException; it becomes
        /// true once the lock is held, so a finally block can test it to decide whether an Exit is
        /// owed even if an exception interrupts the entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Enter(object obj, ref bool lockTaken)
        {
            System.Threading.Monitor.Enter(ClrUtils.UnwrapObject(obj), ref lockTaken);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Enter(ClrObject obj, ref bool lockTaken)
        {
            System.Threading.Monitor.Enter(ClrUtils.UnwrapObject(obj), ref lockTaken);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Exit(object obj)
        {
            // Throws SynchronizationLockException if the current thread does not hold the lock on
            // the unwrapped object, so the argument must unwrap to the same object used for Enter.
            System.Threading.Monitor.Exit(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Exit(ClrObject obj)
        {
            System.Threading.Monitor.Exit(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool TryEnter(object obj)
        {
            // Returns at once: true if the lock was acquired, false if another thread holds it; a
            // true result must be paired with Exit.
            return System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool TryEnter(ClrObject obj)
        {
            return System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void TryEnter(object obj, ref bool lockTaken)
        {
            System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), ref lockTaken);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void TryEnter(ClrObject obj, ref bool lockTaken)
        {
            System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), ref lockTaken);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool TryEnter(object obj, int millisecondsTimeout)
        {
            // A timeout of -1 (Timeout.Infinite) waits without limit and 0 tries only once; any
            // other negative value throws ArgumentOutOfRangeException. For example, 500 waits up
            // to half a second and returns false if the lock is still held elsewhere.
            return System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), millisecondsTimeout);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool TryEnter(ClrObject obj, int millisecondsTimeout)
        {
            return System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), millisecondsTimeout);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool TryEnter(object obj, TimeSpan timeout)
        {
            // The TimeSpan is taken in milliseconds, so it must be -1 ms or a non-negative value
            // no larger than Int32.MaxValue milliseconds.
            return System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), timeout);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool TryEnter(ClrObject obj, TimeSpan timeout)
        {
            return System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), timeout);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void TryEnter(object obj, int millisecondsTimeout, ref bool lockTaken)
        {
            System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), millisecondsTimeout, ref lockTaken);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void TryEnter(ClrObject obj, int millisecondsTimeout, ref bool lockTaken)
        {
            System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), millisecondsTimeout, ref lockTaken);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void TryEnter(object obj, TimeSpan timeout, ref bool lockTaken)
        {
            System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), timeout, ref lockTaken);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void TryEnter(ClrObject obj, TimeSpan timeout, ref bool lockTaken)
        {
            System.Threading.Monitor.TryEnter(ClrUtils.UnwrapObject(obj), timeout, ref lockTaken);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool IsEntered(object obj)
        {
            // True only when the calling thread holds the lock; a lock held by another thread
            // still gives false.
            return System.Threading.Monitor.IsEntered(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(19)]
        public bool IsEntered(ClrObject obj)
        {
            return System.Threading.Monitor.IsEntered(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool Wait(object obj, int millisecondsTimeout, bool exitContext)
        {
            // Must be called while holding the lock: it releases the lock fully, waits for a Pulse
            // or the timeout, then reacquires the lock before returning. The result is false when
            // the timeout elapsed first, yet the lock is held again either way.
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), millisecondsTimeout, exitContext);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public bool Wait(ClrObject obj, int millisecondsTimeout, bool exitContext)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), millisecondsTimeout, exitContext);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool Wait(object obj, TimeSpan timeout, bool exitContext)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), timeout, exitContext);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public bool Wait(ClrObject obj, TimeSpan timeout, bool exitContext)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), timeout, exitContext);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool Wait(object obj, int millisecondsTimeout)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), millisecondsTimeout);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public bool Wait(ClrObject obj, int millisecondsTimeout)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), millisecondsTimeout);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public bool Wait(object obj, TimeSpan timeout)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), timeout);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public bool Wait(ClrObject obj, TimeSpan timeout)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj), timeout);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public bool Wait(object obj)
        {
            // Without a timeout this returns only after another thread pulses the same object, so
            // a missing Pulse leaves the caller blocked.
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(29)]
        public bool Wait(ClrObject obj)
        {
            return System.Threading.Monitor.Wait(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void Pulse(object obj)
        {
            // Moves one waiting thread to the ready queue; the caller must hold the lock, and the
            // woken thread runs only after the caller exits.
            System.Threading.Monitor.Pulse(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void Pulse(ClrObject obj)
        {
            System.Threading.Monitor.Pulse(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void PulseAll(object obj)
        {
            // Wakes every thread waiting on the unwrapped object; each one still reacquires the
            // lock one at a time.
            System.Threading.Monitor.PulseAll(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void PulseAll(ClrObject obj)
        {
            System.Threading.Monitor.PulseAll(ClrUtils.UnwrapObject(obj));
        }
    }

    #endregion

}
