/*
 * Wraps the WPF DispatcherPriorityAwaiter that DispatcherPriorityAwaitable.GetAwaiter returns. It
 * lets late-bound callers follow the await pattern by hand: check IsCompleted, register a
 * continuation with OnCompleted, then call GetResult once that continuation runs. As with the
 * awaitable, the wrapped type is a struct held by copy, and a null wrapper converts back to its
 * default value. Equality, hashing and unwrap members forward to the inner copy under fixed
 * DispIds.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;

using VallaRel.Common;
using VallaRel.Runtime.CompilerServices;

namespace VallaRel.Windows.Threading
{
    public class DispatcherPriorityAwaiter : IClrObject
    {
        /// <summary>
        /// A copy of the WPF awaiter struct, used by every forwarding member.
        /// </summary>
        private System.Windows.Threading.DispatcherPriorityAwaiter _DispatcherPriorityAwaiter;

        public DispatcherPriorityAwaiter(System.Windows.Threading.DispatcherPriorityAwaiter dispatcherPriorityAwaiter)
        {
            _DispatcherPriorityAwaiter = dispatcherPriorityAwaiter;
        }

        /// <summary>
        /// There is no null check because a struct argument can never be null.
        /// </summary>
        public static implicit operator DispatcherPriorityAwaiter(System.Windows.Threading.DispatcherPriorityAwaiter dispatcherPriorityAwaiter)
        {
            return new DispatcherPriorityAwaiter(dispatcherPriorityAwaiter);
        }

        /// <summary>
        /// A null wrapper yields the struct's default value rather than null.
        /// </summary>
        public static implicit operator System.Windows.Threading.DispatcherPriorityAwaiter(DispatcherPriorityAwaiter dispatcherPriorityAwaiter)
        {
            if (dispatcherPriorityAwaiter != null)
                return dispatcherPriorityAwaiter._DispatcherPriorityAwaiter;

            return default(System.Windows.Threading.DispatcherPriorityAwaiter);
        }

        public static implicit operator DispatcherPriorityAwaiter(ClrObject rObject)
        {
            if (rObject != null)
                return new DispatcherPriorityAwaiter((System.Windows.Threading.DispatcherPriorityAwaiter)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DispatcherPriorityAwaiter dispatcherPriorityAwaiter)
        {
            if (dispatcherPriorityAwaiter != null)
                return ClrUtils.AsClrObject(dispatcherPriorityAwaiter._DispatcherPriorityAwaiter);

            return null;
        }

        /// <summary>
        /// Callers following the await pattern read this before registering a continuation through
        /// OnCompleted.
        /// </summary>
        [DispId(0)]
        public bool IsCompleted
        {
            get
            {
                return _DispatcherPriorityAwaiter.IsCompleted;
            }
        }

        /// <summary>
        /// Called after the continuation has run, to finish the await on the inner awaiter.
        /// </summary>
        [DispId(1)]
        public void GetResult()
        {
            _DispatcherPriorityAwaiter.GetResult();
        }

        /// <summary>
        /// The continuation does not run here. It is captured in a lambda that the inner awaiter
        /// invokes later, after WPF queues it on the dispatcher at the awaitable's priority.
        /// </summary>
        [DispId(2)]
        public void OnCompleted(Action continuation)
        {
            _DispatcherPriorityAwaiter.OnCompleted(() =>
            {
                continuation.Invoke();
            });
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _DispatcherPriorityAwaiter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DispatcherPriorityAwaiter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DispatcherPriorityAwaiter.GetHashCode();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _DispatcherPriorityAwaiter.ToString();
        }

        /// <summary>
        /// Presents the struct through ClrUtils.Wrap as a ValueType wrapper. AsINotifyCompletion
        /// below does the same for the completion interface.
        /// </summary>
        [DispId(7)]
        public ValueType AsValueType()
        {
            return (ValueType)ClrUtils.Wrap<ValueType>(_DispatcherPriorityAwaiter);
        }

        [DispId(8)]
        public INotifyCompletion AsINotifyCompletion()
        {
            return (INotifyCompletion)ClrUtils.Wrap<INotifyCompletion>(_DispatcherPriorityAwaiter);
        }

        [DispId(9)]
        public Type GetType()
        {
            return _DispatcherPriorityAwaiter.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returning the struct as object boxes a copy, which is separate from the field.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _DispatcherPriorityAwaiter;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatcherPriorityAwaiter);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatcherPriorityAwaiter);
        }
    }

}
