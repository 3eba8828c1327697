/*
 * Exposes a System.Threading.SpinLock to COM clients by keeping one copy of the struct in a field
 * and forwarding each member to it. Because SpinLock is a value type, Enter, TryEnter and Exit
 * change only the wrapper's own copy. The conversions, Unwrap, AsValueType, AsPointer and
 * AsClrObject each yield a separate copy or boxed snapshot of its state at that moment.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9f494f02-d8d6-4b91-b929-f6274edba8e0")]
    [ProgId("VallaRel.Threading.SpinLock")]
    [ComSourceInterfaces(typeof(IClrObject)), ComVisible(true)]
    public class SpinLock: IClrObject
    {
        /// <summary>
        /// Must stay a non-readonly field, because Enter and Exit mutate it in place. On a readonly
        /// field each call would run on a temporary copy and the lock state would be lost.
        /// </summary>
        private System.Threading.SpinLock _SpinLock;

        public SpinLock(System.Threading.SpinLock spinLock)
        {
            _SpinLock = spinLock;
        }

        /// <summary>
        /// Never returns null, since a struct argument cannot be null. The wrapper stores a copy,
        /// so locking through it does not affect the caller's value.
        /// </summary>
        public static implicit operator SpinLock(System.Threading.SpinLock spinLock)
        {
            return new SpinLock(spinLock);
        }

        /// <summary>
        /// A null wrapper yields default(SpinLock), which is unheld and has owner tracking enabled.
        /// </summary>
        public static implicit operator System.Threading.SpinLock(SpinLock spinLock)
        {
            if (spinLock != null)
                return spinLock._SpinLock;

            return default(System.Threading.SpinLock);
        }

        /// <summary>
        /// Unboxes the unwrapped value, so this throws InvalidCastException unless the value is a
        /// boxed SpinLock.
        /// </summary>
        public static implicit operator SpinLock(ClrObject rObject)
        {
            if (rObject != null)
                return new SpinLock((System.Threading.SpinLock)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(SpinLock spinLock)
        {
            if (spinLock != null)
                return ((object)spinLock._SpinLock).AsClrObject();

            return null;
        }

        public SpinLock(bool enableThreadOwnerTracking)
        {
            _SpinLock = new System.Threading.SpinLock(enableThreadOwnerTracking);
        }

        [DispId(0)]
        public bool IsHeld { get { return _SpinLock.IsHeld; } }

        [DispId(1)]
        public bool IsHeldByCurrentThread { get { return _SpinLock.IsHeldByCurrentThread; } }

        [DispId(2)]
        public bool IsThreadOwnerTrackingEnabled { get { return _SpinLock.IsThreadOwnerTrackingEnabled; } }

        /// <summary>
        /// lockTaken must be false on entry or ArgumentException is thrown, and it is set true once
        /// the lock is held. With owner tracking on, a re-entrant call from the owning thread
        /// throws LockRecursionException.
        /// </summary>
        [DispId(3)]
        public void Enter(ref bool lockTaken)
        {
            _SpinLock.Enter(ref lockTaken);
        }

        [DispId(4)]
        public void TryEnter(ref bool lockTaken)
        {
            _SpinLock.TryEnter(ref lockTaken);
        }

        [DispId(5)]
        public void TryEnter(TimeSpan timeout, ref bool lockTaken)
        {
            _SpinLock.TryEnter(timeout, ref lockTaken);
        }

        [DispId(6)]
        public void TryEnter(int millisecondsTimeout, ref bool lockTaken)
        {
            _SpinLock.TryEnter(millisecondsTimeout, ref lockTaken);
        }

        /// <summary>
        /// Both Exit overloads throw SynchronizationLockException when owner tracking is on and the
        /// current thread does not hold the lock.
        /// </summary>
        [DispId(7)]
        public void Exit()
        {
            _SpinLock.Exit();
        }

        [DispId(8)]
        public void Exit(bool useMemoryBarrier)
        {
            _SpinLock.Exit(useMemoryBarrier);
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _SpinLock.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SpinLock.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _SpinLock.GetHashCode();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _SpinLock.ToString();
        }

        [DispId(13)]
        public ValueType AsValueType()
        {
            return ((object)_SpinLock).Wrap<ValueType>();
        }

        [DispId(14)]
        public Type GetType()
        {
            return ((object)_SpinLock).GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _SpinLock;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ((object)_SpinLock).AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ((object)_SpinLock).AsClrObject();
        }
    }
}
