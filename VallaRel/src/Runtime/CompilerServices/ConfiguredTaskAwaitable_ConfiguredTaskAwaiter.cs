/*
 * Wraps the ConfiguredTaskAwaitable.ConfiguredTaskAwaiter that Task.ConfigureAwait yields, and
 * forwards completion checks, continuation registration and result retrieval to it. Because the
 * awaiter is a struct, the wrapper stores its own copy, conversion from the struct always builds a
 * wrapper, and conversion back turns a null wrapper into a default awaiter. The await pattern
 * reads IsCompleted, registers a continuation with OnCompleted or UnsafeOnCompleted when it is
 * false, and calls GetResult once the task has finished. The As methods pass the same awaiter to
 * the wrappers for ValueType and for the two completion interfaces.
 */
#region Imported Types

using VallaRel.Common;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.InteropServices;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#endregion

namespace VallaRel.Runtime.CompilerServices
{
    public class ConfiguredTaskAwaitable_ConfiguredTaskAwaiter : IClrObject
    {
        public ConfiguredTaskAwaitable_ConfiguredTaskAwaiter(global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter configuredTaskAwaitable_ConfiguredTaskAwaiter)
        {
            _ConfiguredTaskAwaiter = configuredTaskAwaitable_ConfiguredTaskAwaiter;
        }

        public static implicit operator VallaRel.Runtime.CompilerServices.ConfiguredTaskAwaitable_ConfiguredTaskAwaiter(global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter configuredTaskAwaitable_ConfiguredTaskAwaiter)
        {
            // A struct can never be null, so no check is made and a wrapper is always returned.
            return new ConfiguredTaskAwaitable_ConfiguredTaskAwaiter(configuredTaskAwaitable_ConfiguredTaskAwaiter);
        }

        public static implicit operator global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter(VallaRel.Runtime.CompilerServices.ConfiguredTaskAwaitable_ConfiguredTaskAwaiter configuredTaskAwaitable_ConfiguredTaskAwaiter)
        {
            if ((configuredTaskAwaitable_ConfiguredTaskAwaiter != null))
            {
                return configuredTaskAwaitable_ConfiguredTaskAwaiter._ConfiguredTaskAwaiter;
            }
            else
            {
                // The system awaiter cannot be null, so a null wrapper maps to default, an awaiter
                // whose fields are all default values.
                return default(global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter);
            }
        }

        public static implicit operator VallaRel.Runtime.CompilerServices.ConfiguredTaskAwaitable_ConfiguredTaskAwaiter(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The cast unboxes, so it throws if the unwrapped object is not this awaiter type,
                // and it also throws when that object is null.
                return new ConfiguredTaskAwaitable_ConfiguredTaskAwaiter((global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(VallaRel.Runtime.CompilerServices.ConfiguredTaskAwaitable_ConfiguredTaskAwaiter configuredTaskAwaitable_ConfiguredTaskAwaiter)
        {
            if ((configuredTaskAwaitable_ConfiguredTaskAwaiter != null))
            {
                return ClrUtils.AsClrObject(configuredTaskAwaitable_ConfiguredTaskAwaiter._ConfiguredTaskAwaiter);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// A struct field, so this wrapper owns a copy of the awaiter taken at construction.
        /// </summary>
        private global::System.Runtime.CompilerServices.ConfiguredTaskAwaitable.ConfiguredTaskAwaiter _ConfiguredTaskAwaiter;

        [DispId(0)]
        public bool IsCompleted
        {
            get
            {
                return _ConfiguredTaskAwaiter.IsCompleted;
            }
        }

        [DispId(1)]
        public void OnCompleted(Action continuation)
        {
            // A new lambda is passed and not the Action itself, so the awaiter always gets a
            // non-null delegate and a null continuation fails only when the lambda runs; this
            // overload flows the current ExecutionContext to the continuation.
            _ConfiguredTaskAwaiter.OnCompleted(() => continuation.Invoke());
        }

        [DispId(2)]
        public void UnsafeOnCompleted(Action continuation)
        {
            // Wraps the continuation the same way as OnCompleted, but the system call does not
            // flow the ExecutionContext.
            _ConfiguredTaskAwaiter.UnsafeOnCompleted(() => continuation.Invoke());
        }

        [DispId(3)]
        public void GetResult()
        {
            // Returns nothing because the task has no result; it rethrows the task's exception if
            // the task faulted or was canceled, and it waits if the task is still running.
            _ConfiguredTaskAwaiter.GetResult();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // ValueType equality applies, compared against what ClrUtils.UnwrapObject returns, so
            // the result is true only for a boxed awaiter of the same type with equal fields.
            return _ConfiguredTaskAwaiter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ConfiguredTaskAwaiter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _ConfiguredTaskAwaiter.GetHashCode();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _ConfiguredTaskAwaiter.ToString();
        }

        [DispId(8)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_ConfiguredTaskAwaiter);
        }

        [DispId(9)]
        public VallaRel.Runtime.CompilerServices.ICriticalNotifyCompletion AsICriticalNotifyCompletion()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.CompilerServices.ICriticalNotifyCompletion>(_ConfiguredTaskAwaiter);
        }

        [DispId(10)]
        public VallaRel.Runtime.CompilerServices.INotifyCompletion AsINotifyCompletion()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.CompilerServices.INotifyCompletion>(_ConfiguredTaskAwaiter);
        }

        [DispId(11)]
        public Type GetType()
        {
            return _ConfiguredTaskAwaiter.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _ConfiguredTaskAwaiter;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConfiguredTaskAwaiter);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConfiguredTaskAwaiter);
        }
    }
}
