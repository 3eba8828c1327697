/*
 * Exposes a System.Threading.SemaphoreSlim to COM clients by holding one instance and forwarding
 * every member to it under fixed DispIds for late-bound callers. An instance comes either from the
 * two constructors that build a new semaphore or from the implicit conversions that wrap an
 * existing one. The reverse conversions and Unwrap hand the same inner semaphore back to .NET
 * code. The cancellation token, wait handle and task types of this namespace cross to and from the
 * System types through implicit conversions or Wrap. Equality, hashing and ToString are those of
 * the wrapped semaphore.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("04dd4efc-c080-49f9-a5a1-c53dcdc35f6f")]
    [ProgId("VallaRel.Threading.SemaphoreSlim")]
    [ComSourceInterfaces(typeof(IClrObject)), ComVisible(true)]
    public class SemaphoreSlim: IClrObject
    {
        /// <summary>
        /// The semaphore every member acts on. Several wrappers can share one semaphore, because
        /// each conversion from the System type builds a new wrapper around the same instance.
        /// </summary>
        private System.Threading.SemaphoreSlim _SemaphoreSlim;

        public SemaphoreSlim(System.Threading.SemaphoreSlim semaphoreSlim)
        {
            _SemaphoreSlim = semaphoreSlim;
        }

        /// <summary>
        /// A null semaphore maps to a null wrapper. A wrapper holding null would throw
        /// NullReferenceException on its first member call.
        /// </summary>
        public static implicit operator SemaphoreSlim(System.Threading.SemaphoreSlim semaphoreSlim)
        {
            if (semaphoreSlim != null)
                return new SemaphoreSlim(semaphoreSlim);

            return null;
        }

        public static implicit operator System.Threading.SemaphoreSlim(SemaphoreSlim semaphoreSlim)
        {
            if (semaphoreSlim != null)
                return semaphoreSlim._SemaphoreSlim;

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System semaphore type, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator SemaphoreSlim(ClrObject rObject)
        {
            if (rObject != null)
                return new SemaphoreSlim((System.Threading.SemaphoreSlim)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(SemaphoreSlim semaphoreSlim)
        {
            if (semaphoreSlim != null)
                return semaphoreSlim._SemaphoreSlim.AsClrObject();

            return null;
        }

        public SemaphoreSlim(int initialCount)
        {
            _SemaphoreSlim = new System.Threading.SemaphoreSlim(initialCount);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when initialCount is negative, maxCount is not
        /// positive, or initialCount exceeds maxCount. The one-argument constructor allows counts
        /// up to int.MaxValue.
        /// </summary>
        public SemaphoreSlim(int initialCount, int maxCount)
        {
            _SemaphoreSlim = new System.Threading.SemaphoreSlim(initialCount, maxCount);
        }

        [DispId(0)]
        public int CurrentCount { get { return _SemaphoreSlim.CurrentCount; } }

        [DispId(1)]
        public WaitHandle AvailableWaitHandle { get { return _SemaphoreSlim.AvailableWaitHandle; } }

        [DispId(2)]
        public void Wait()
        {
            _SemaphoreSlim.Wait();
        }

        [DispId(3)]
        public void Wait(CancellationToken cancellationToken)
        {
            _SemaphoreSlim.Wait(cancellationToken);
        }

        /// <summary>
        /// Returns true if a slot was taken before the timeout. Returns false if the timeout ran
        /// out, and then the count is left unchanged.
        /// </summary>
        [DispId(4)]
        public bool Wait(TimeSpan timeout)
        {
            return _SemaphoreSlim.Wait(timeout);
        }

        [DispId(5)]
        public bool Wait(TimeSpan timeout, CancellationToken cancellationToken)
        {
            return _SemaphoreSlim.Wait(timeout, cancellationToken);
        }

        [DispId(6)]
        public bool Wait(int millisecondsTimeout)
        {
            return _SemaphoreSlim.Wait(millisecondsTimeout);
        }

        [DispId(7)]
        public bool Wait(int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return _SemaphoreSlim.Wait(millisecondsTimeout, cancellationToken);
        }

        [DispId(8)]
        public Tasks.Task WaitAsync()
        {
            return _SemaphoreSlim.WaitAsync();
        }

        [DispId(9)]
        public Tasks.Task WaitAsync(CancellationToken cancellationToken)
        {
            return _SemaphoreSlim.WaitAsync(cancellationToken);
        }

        /// <summary>
        /// The inner call returns a Task&lt;bool&gt; whose result says whether the slot was taken
        /// in time, and Wrap exposes it as a GenericTask. The untimed overloads return a plain Task
        /// with no result.
        /// </summary>
        [DispId(10)]
        public Tasks.GenericTask WaitAsync(int millisecondsTimeout)
        {
            return _SemaphoreSlim.WaitAsync(millisecondsTimeout).Wrap<Tasks.GenericTask>();
        }

        [DispId(11)]
        public Tasks.GenericTask WaitAsync(TimeSpan timeout)
        {
            return _SemaphoreSlim.WaitAsync(timeout).Wrap<Tasks.GenericTask>();
        }

        [DispId(12)]
        public Tasks.GenericTask WaitAsync(TimeSpan timeout, CancellationToken cancellationToken)
        {
            return _SemaphoreSlim.WaitAsync(timeout, cancellationToken).Wrap<Tasks.GenericTask>();
        }

        [DispId(13)]
        public Tasks.GenericTask WaitAsync(int millisecondsTimeout, CancellationToken cancellationToken)
        {
            return _SemaphoreSlim.WaitAsync(millisecondsTimeout, cancellationToken).Wrap<Tasks.GenericTask>();
        }

        /// <summary>
        /// Returns the count as it was before the release, and releasing past maxCount throws
        /// SemaphoreFullException. With count 2 and maximum 3, Release(2) throws, while Release(1)
        /// returns 2 and leaves the count at 3.
        /// </summary>
        [DispId(14)]
        public int Release()
        {
            return _SemaphoreSlim.Release();
        }

        [DispId(15)]
        public int Release(int releaseCount)
        {
            return _SemaphoreSlim.Release(releaseCount);
        }

        [DispId(16)]
        public void Dispose()
        {
            _SemaphoreSlim.Dispose();
        }

        [DispId(17)]
        public override string ToString()
        {
            return _SemaphoreSlim.ToString();
        }

        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _SemaphoreSlim.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _SemaphoreSlim.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            return _SemaphoreSlim.GetHashCode();
        }

        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return _SemaphoreSlim.Wrap<IDisposable>();
        }

        /// <summary>
        /// Reports the wrapped System.Threading.SemaphoreSlim type, whereas GetWrappedType returns
        /// this wrapper class's own type.
        /// </summary>
        [DispId(22)]
        public Type GetType()
        {
            return _SemaphoreSlim.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            return _SemaphoreSlim;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return _SemaphoreSlim.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _SemaphoreSlim.AsClrObject();
        }
    }
}
