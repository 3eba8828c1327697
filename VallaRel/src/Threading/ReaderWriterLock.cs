/*
 * Wraps a framework ReaderWriterLock and forwards every locking call to it, so callers share one
 * lock through the wrapper. Locks are taken with AcquireReaderLock or AcquireWriterLock and
 * released by the matching Release call on the same thread. UpgradeToWriterLock and ReleaseLock
 * return a LockCookie that must later go to DowngradeFromWriterLock or RestoreLock. WriterSeqNum
 * and AnyWritersSince let a caller detect whether a writer ran while it had let the lock go.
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
using VallaRel.IO;
using VallaRel.Threading;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Versioning;
namespace VallaRel.Threading
{
    public class ReaderWriterLock : IClrObject
    {


        private System.Threading.ReaderWriterLock _ReaderWriterLock;

        public ReaderWriterLock(System.Threading.ReaderWriterLock readerWriterLock)
        {
            _ReaderWriterLock = readerWriterLock;
        }

        public ReaderWriterLock()
            : this(new System.Threading.ReaderWriterLock())
        {
        }

        /// <summary>
        /// The argument is passed to ClrUtils.UnWrap, which is asked for a framework
        /// ReaderWriterLock, and the result becomes the wrapped lock.
        /// </summary>
        public ReaderWriterLock(CriticalFinalizerObject criticalfinalizerobject)
            : this(ClrUtils.UnWrap<System.Threading.ReaderWriterLock>(criticalfinalizerobject))
        {
        }

        public static implicit operator ReaderWriterLock(System.Threading.ReaderWriterLock readerWriterLock)
        {
            return readerWriterLock != null ? new ReaderWriterLock(readerWriterLock) : null;
        }

        public static implicit operator System.Threading.ReaderWriterLock(ReaderWriterLock readerWriterLock)
        {
            return readerWriterLock != null ? readerWriterLock._ReaderWriterLock : null;
        }


        public static implicit operator ReaderWriterLock(ClrObject rObject)
        {
            return rObject != null 
                ? new ReaderWriterLock(
                    (System.Threading.ReaderWriterLock) ClrUtils.UnwrapObject(rObject)) 
                : null;
        }

        public static implicit operator ClrObject(ReaderWriterLock readerWriterLock)
        {
            return readerWriterLock != null 
                ? ClrUtils.AsClrObject(readerWriterLock._ReaderWriterLock) 
                : null;
        }

        [DispId(0)]
        public bool IsReaderLockHeld
        {
            get { return _ReaderWriterLock.IsReaderLockHeld; }
        }

        [DispId(1)]
        public bool IsWriterLockHeld
        {
            get { return _ReaderWriterLock.IsWriterLockHeld; }
        }

        [DispId(2)]
        public int WriterSeqNum
        {
            get { return _ReaderWriterLock.WriterSeqNum; }
        }

        /// <summary>
        /// A timeout of -1 waits forever. When the timeout expires, the framework throws
        /// ApplicationException rather than returning a result, so callers need a try block around
        /// this call.
        /// </summary>
        [DispId(3)]
        public void AcquireReaderLock(int millisecondsTimeout)
        {
            _ReaderWriterLock.AcquireReaderLock(millisecondsTimeout);
        }

        [DispId(4)]
        public void AcquireReaderLock(TimeSpan timeout)
        {
            _ReaderWriterLock.AcquireReaderLock(timeout);
        }

        [DispId(5)]
        public void AcquireWriterLock(int millisecondsTimeout)
        {
            _ReaderWriterLock.AcquireWriterLock(millisecondsTimeout);
        }

        [DispId(6)]
        public void AcquireWriterLock(TimeSpan timeout)
        {
            _ReaderWriterLock.AcquireWriterLock(timeout);
        }

        [DispId(7)]
        public void ReleaseReaderLock()
        {
            _ReaderWriterLock.ReleaseReaderLock();
        }

        [DispId(8)]
        public void ReleaseWriterLock()
        {
            _ReaderWriterLock.ReleaseWriterLock();
        }

        /// <summary>
        /// Returns a cookie that records the reader state given up. Pass it to
        /// DowngradeFromWriterLock on the same thread to return to that reader state.
        /// </summary>
        [DispId(9)]
        public LockCookie UpgradeToWriterLock(int millisecondsTimeout)
        {
            return _ReaderWriterLock.UpgradeToWriterLock(millisecondsTimeout);
        }

        [DispId(10)]
        public LockCookie UpgradeToWriterLock(TimeSpan timeout)
        {
            return _ReaderWriterLock.UpgradeToWriterLock(timeout);
        }

        [DispId(11)]
        public void DowngradeFromWriterLock(
            ref LockCookie lockCookie)
        {
            // A ref argument cannot carry a type conversion, so the cookie is copied into a
            // framework LockCookie, passed by ref, then copied back so the caller sees any change.
            System.Threading.LockCookie cookie = lockCookie;
            _ReaderWriterLock.DowngradeFromWriterLock(ref cookie);
            lockCookie = cookie;
        }

        /// <summary>
        /// Releases every lock the thread holds, however many times it was acquired, and returns a
        /// cookie that RestoreLock uses to reacquire the same state.
        /// </summary>
        [DispId(12)]
        public LockCookie ReleaseLock()
        {
            return _ReaderWriterLock.ReleaseLock();
        }

        [DispId(13)]
        public void RestoreLock(
            ref LockCookie lockCookie)
        {
            // Uses the same copy-in, copy-back step as DowngradeFromWriterLock, because the
            // framework's RestoreLock takes its own LockCookie by ref.
            System.Threading.LockCookie cookie = lockCookie;
            _ReaderWriterLock.RestoreLock(ref cookie);
            lockCookie = cookie;
        }

        /// <summary>
        /// Example: a caller reads WriterSeqNum as 5, releases the lock and reacquires it.
        /// AnyWritersSince(5) is true only if a writer held the lock in between, which tells the
        /// caller its cached reads may be stale.
        /// </summary>
        [DispId(14)]
        public bool AnyWritersSince(int seqNum)
        {
            return _ReaderWriterLock.AnyWritersSince(seqNum);
        }

        [DispId(15)]
        public override string ToString()
        {
            return _ReaderWriterLock.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _ReaderWriterLock.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _ReaderWriterLock.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _ReaderWriterLock.GetHashCode();
        }


        /// <summary>
        /// ReaderWriterLock derives from CriticalFinalizerObject, so this hands the framework lock
        /// to ClrUtils.Wrap to view it through the base-class wrapper.
        /// </summary>
        [DispId(19)]
        public CriticalFinalizerObject AsCriticalFinalizerObject()
        {
            return ClrUtils.Wrap<CriticalFinalizerObject>(_ReaderWriterLock);
        }

        [DispId(20)]
        public Type GetType()
        {
            return _ReaderWriterLock.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [DispId(22)]
        public object Unwrap()
        {
            return _ReaderWriterLock;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReaderWriterLock);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReaderWriterLock);
        }
    }
}
