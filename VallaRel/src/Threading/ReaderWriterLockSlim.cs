/*
 * Wraps a framework ReaderWriterLockSlim and forwards each call to it, exposing its read,
 * upgradeable-read and write modes along with its held-state and count properties. Each Enter, or
 * each TryEnter that returns true, must be matched by the corresponding Exit on the same thread. A
 * thread in upgradeable mode may enter write mode before exiting. The recursion policy fixed at
 * construction decides whether a thread may re-enter a mode it already holds.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Resources;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Diagnostics;
using VallaRel.Threading;
namespace VallaRel.Threading
{
    public class ReaderWriterLockSlim : IClrObject
    {
        private System.Threading.ReaderWriterLockSlim _ReaderWriterLockSlim;
        public ReaderWriterLockSlim(System.Threading.ReaderWriterLockSlim readerWriterLockSlim)
        {
            _ReaderWriterLockSlim = readerWriterLockSlim;
        }

        /// <summary>
        /// With no argument, the framework uses LockRecursionPolicy.NoRecursion, so a thread that
        /// re-enters a mode it already holds gets LockRecursionException.
        /// </summary>
        public ReaderWriterLockSlim() 
            : this(new System.Threading.ReaderWriterLockSlim())
        {
        }

        public ReaderWriterLockSlim(System.Threading.LockRecursionPolicy recursionPolicy) 
            : this(new System.Threading.ReaderWriterLockSlim(recursionPolicy))
        { 
        }

        public static implicit operator ReaderWriterLockSlim(System.Threading.ReaderWriterLockSlim readerWriterLockSlim)
        {
            return readerWriterLockSlim != null ? new ReaderWriterLockSlim(readerWriterLockSlim) : null;
        }

        public static implicit operator System.Threading.ReaderWriterLockSlim(ReaderWriterLockSlim readerWriterLockSlim)
        {
            return readerWriterLockSlim != null ? readerWriterLockSlim._ReaderWriterLockSlim : null;
        }


        public static implicit operator ReaderWriterLockSlim(ClrObject rObject)
        {
            return rObject != null 
                ? new ReaderWriterLockSlim(
                    (System.Threading.ReaderWriterLockSlim) ClrUtils.UnwrapObject(rObject)) 
                : null;
        }

        public static implicit operator ClrObject(ReaderWriterLockSlim readerWriterLockSlim)
        {
            return readerWriterLockSlim != null 
                ? ClrUtils.AsClrObject(readerWriterLockSlim._ReaderWriterLockSlim) 
                : null;
        }



        [DispId(0)]
        public bool IsReadLockHeld
        {
            get { return _ReaderWriterLockSlim.IsReadLockHeld; }
        }

        [DispId(1)]
        public bool IsUpgradeableReadLockHeld
        {
            get { return _ReaderWriterLockSlim.IsUpgradeableReadLockHeld; }
        }

        [DispId(2)]
        public bool IsWriteLockHeld
        {
            get { return _ReaderWriterLockSlim.IsWriteLockHeld; }
        }

        [DispId(3)]
        public System.Threading.LockRecursionPolicy RecursionPolicy
        {
            get { return _ReaderWriterLockSlim.RecursionPolicy; }
        }

        /// <summary>
        /// Counts the distinct threads in read mode, whereas the Recursive counts below are per
        /// calling thread. With SupportsRecursion, one thread entering read mode twice gives
        /// RecursiveReadCount 2 but CurrentReadCount 1, and it needs two ExitReadLock calls.
        /// </summary>
        [DispId(4)]
        public int CurrentReadCount
        {
            get { return _ReaderWriterLockSlim.CurrentReadCount; }
        }

        [DispId(5)]
        public int RecursiveReadCount
        {
            get { return _ReaderWriterLockSlim.RecursiveReadCount; }
        }

        [DispId(6)]
        public int RecursiveUpgradeCount
        {
            get { return _ReaderWriterLockSlim.RecursiveUpgradeCount; }
        }

        [DispId(7)]
        public int RecursiveWriteCount
        {
            get { return _ReaderWriterLockSlim.RecursiveWriteCount; }
        }

        /// <summary>
        /// The Waiting counts are snapshots that can change as soon as they are read, so they suit
        /// diagnostics, not locking decisions.
        /// </summary>
        [DispId(8)]
        public int WaitingReadCount
        {
            get { return _ReaderWriterLockSlim.WaitingReadCount; }
        }

        [DispId(9)]
        public int WaitingUpgradeCount
        {
            get { return _ReaderWriterLockSlim.WaitingUpgradeCount; }
        }

        [DispId(10)]
        public int WaitingWriteCount
        {
            get { return _ReaderWriterLockSlim.WaitingWriteCount; }
        }

        [DispId(11)]
        public void EnterReadLock()
        {
            _ReaderWriterLockSlim.EnterReadLock();
        }

        /// <summary>
        /// Returns false when the timeout expires instead of throwing. A timeout of zero tests once
        /// and returns at once, and -1 waits forever. Only a true result must be followed by
        /// ExitReadLock.
        /// </summary>
        [DispId(12)]
        public bool TryEnterReadLock(TimeSpan timeout)
        {
            return _ReaderWriterLockSlim.TryEnterReadLock(timeout);
        }

        [DispId(13)]
        public bool TryEnterReadLock(int millisecondsTimeout)
        {
            return _ReaderWriterLockSlim.TryEnterReadLock(millisecondsTimeout);
        }

        [DispId(14)]
        public void EnterWriteLock()
        {
            _ReaderWriterLockSlim.EnterWriteLock();
        }

        [DispId(15)]
        public bool TryEnterWriteLock(TimeSpan timeout)
        {
            return _ReaderWriterLockSlim.TryEnterWriteLock(timeout);
        }

        [DispId(16)]
        public bool TryEnterWriteLock(int millisecondsTimeout)
        {
            return _ReaderWriterLockSlim.TryEnterWriteLock(millisecondsTimeout);
        }

        /// <summary>
        /// Only one thread at a time can hold upgradeable mode, though plain readers may share the
        /// lock with it. From this mode, EnterWriteLock upgrades without releasing first.
        /// </summary>
        [DispId(17)]
        public void EnterUpgradeableReadLock()
        {
            _ReaderWriterLockSlim.EnterUpgradeableReadLock();
        }

        [DispId(18)]
        public bool TryEnterUpgradeableReadLock(TimeSpan timeout)
        {
            return _ReaderWriterLockSlim.TryEnterUpgradeableReadLock(timeout);
        }

        [DispId(19)]
        public bool TryEnterUpgradeableReadLock(int millisecondsTimeout)
        {
            return _ReaderWriterLockSlim.TryEnterUpgradeableReadLock(millisecondsTimeout);
        }

        /// <summary>
        /// Exiting a mode the thread does not hold makes the framework throw
        /// SynchronizationLockException. The same holds for the two Exit methods below.
        /// </summary>
        [DispId(20)]
        public void ExitReadLock()
        {
            _ReaderWriterLockSlim.ExitReadLock();
        }

        [DispId(21)]
        public void ExitWriteLock()
        {
            _ReaderWriterLockSlim.ExitWriteLock();
        }

        [DispId(22)]
        public void ExitUpgradeableReadLock()
        {
            _ReaderWriterLockSlim.ExitUpgradeableReadLock();
        }

        /// <summary>
        /// The framework throws SynchronizationLockException if any thread still holds or waits for
        /// the lock. Once disposed, later calls on this wrapper throw ObjectDisposedException.
        /// </summary>
        [DispId(23)]
        public void Dispose()
        {
            _ReaderWriterLockSlim.Dispose();
        }

        [DispId(24)]
        public override string ToString()
        {
            return _ReaderWriterLockSlim.ToString();
        }

        [DispId(25)]
        public override bool Equals(object obj)
        {
            return _ReaderWriterLockSlim.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return _ReaderWriterLockSlim.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(27)]
        public override int GetHashCode()
        {
            return _ReaderWriterLockSlim.GetHashCode();
        }

        /// <summary>
        /// Hands the framework lock to ClrUtils.Wrap as an IDisposable, for callers that only need
        /// to dispose it.
        /// </summary>
        [DispId(28)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ReaderWriterLockSlim);
        }

        [DispId(29)]
        public Type GetType()
        {
            return _ReaderWriterLockSlim.GetType();
        }

        [DispId(30)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and returns the wrapper's own runtime
            // type.
            return base.GetType();
        }


        [DispId(31)]
        public object Unwrap()
        {
            return _ReaderWriterLockSlim;
        }

        [DispId(32)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReaderWriterLockSlim);
        }

        [DispId(33)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReaderWriterLockSlim);
        }
    }
}
