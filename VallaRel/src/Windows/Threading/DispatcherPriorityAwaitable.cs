/*
 * Wraps the WPF DispatcherPriorityAwaitable, the value Dispatcher.Yield returns, so a late-bound
 * caller can get its awaiter. GetAwaiter returns the DispatcherPriorityAwaiter wrapper from this
 * namespace, and that awaiter is where the continuation gets scheduled. The wrapped type is a
 * struct, so the wrapper holds its own copy. Because of this, the conversions handle null
 * differently from the reference-type wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;

using VallaRel.Common;
using VallaRel.Runtime.CompilerServices;

namespace VallaRel.Windows.Threading
{
    public class DispatcherPriorityAwaitable : IClrObject
    {
        /// <summary>
        /// Held by value, so this is a copy of the struct passed to the constructor.
        /// </summary>
        private System.Windows.Threading.DispatcherPriorityAwaitable _DispatcherPriorityAwaitable;

        public DispatcherPriorityAwaitable(System.Windows.Threading.DispatcherPriorityAwaitable dispatcherPriorityAwaitable)
        {
            _DispatcherPriorityAwaitable = dispatcherPriorityAwaitable;
        }

        /// <summary>
        /// There is no null check because a struct argument can never be null.
        /// </summary>
        public static implicit operator DispatcherPriorityAwaitable(System.Windows.Threading.DispatcherPriorityAwaitable dispatcherPriorityAwaitable)
        {
            return new DispatcherPriorityAwaitable(dispatcherPriorityAwaitable);
        }

        /// <summary>
        /// A null wrapper converts to the struct's default value, since a struct cannot be null.
        /// </summary>
        public static implicit operator System.Windows.Threading.DispatcherPriorityAwaitable(DispatcherPriorityAwaitable dispatcherPriorityAwaitable)
        {
            if (dispatcherPriorityAwaitable != null)
                return dispatcherPriorityAwaitable._DispatcherPriorityAwaitable;

            return default(System.Windows.Threading.DispatcherPriorityAwaitable);
        }

        public static implicit operator DispatcherPriorityAwaitable(ClrObject rObject)
        {
            if (rObject != null)
                return new DispatcherPriorityAwaitable((System.Windows.Threading.DispatcherPriorityAwaitable)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DispatcherPriorityAwaitable dispatcherPriorityAwaitable)
        {
            if (dispatcherPriorityAwaitable != null)
                return ClrUtils.AsClrObject(dispatcherPriorityAwaitable._DispatcherPriorityAwaitable);

            return null;
        }

        /// <summary>
        /// The WPF awaiter is converted into the VallaRel DispatcherPriorityAwaiter wrapper by that
        /// type's implicit conversion.
        /// </summary>
        [DispId(0)]
        public DispatcherPriorityAwaiter GetAwaiter()
        {
            return _DispatcherPriorityAwaitable.GetAwaiter();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _DispatcherPriorityAwaitable.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _DispatcherPriorityAwaitable.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _DispatcherPriorityAwaitable.GetHashCode();
        }

        [DispId(4)]
        public override string ToString()
        {
            return _DispatcherPriorityAwaitable.ToString();
        }

        /// <summary>
        /// Presents the struct through ClrUtils.Wrap as a ValueType wrapper.
        /// </summary>
        [DispId(5)]
        public ValueType AsValueType()
        {
            return (ValueType)ClrUtils.Wrap<ValueType>(_DispatcherPriorityAwaitable);
        }

        [DispId(6)]
        public Type GetType()
        {
            return _DispatcherPriorityAwaitable.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returning the struct as object boxes a copy, which is separate from the field.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _DispatcherPriorityAwaitable;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatcherPriorityAwaitable);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatcherPriorityAwaitable);
        }
    }

}
