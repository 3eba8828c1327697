/*
 * Wraps an object that implements System.Runtime.CompilerServices.ICriticalNotifyCompletion so
 * that its UnsafeOnCompleted can be called through the wrapper. C# allows no user-defined
 * conversion from an interface type, so a wrapper comes from the constructor or from a ClrObject.
 * The internal AsObject property gives code in this assembly the raw interface.
 */
#region Imported Types

using VallaRel.Common;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#endregion

namespace VallaRel.Runtime.CompilerServices
{
    public class ICriticalNotifyCompletion : IClrObject
    {
        public ICriticalNotifyCompletion(global::System.Runtime.CompilerServices.ICriticalNotifyCompletion iCriticalNotifyCompletion)
        {
            _ICriticalNotifyCompletion = iCriticalNotifyCompletion;
        }

        public static implicit operator VallaRel.Runtime.CompilerServices.ICriticalNotifyCompletion(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // The reference cast throws InvalidCastException if the unwrapped object does not
                // implement the interface.
                return new ICriticalNotifyCompletion((global::System.Runtime.CompilerServices.ICriticalNotifyCompletion)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(VallaRel.Runtime.CompilerServices.ICriticalNotifyCompletion iCriticalNotifyCompletion)
        {
            if ((iCriticalNotifyCompletion != null))
            {
                return ClrUtils.AsClrObject(iCriticalNotifyCompletion._ICriticalNotifyCompletion);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Raw interface for code in this assembly, which cannot get it by converting the wrapper
        /// implicitly.
        /// </summary>
        internal global::System.Runtime.CompilerServices.ICriticalNotifyCompletion AsObject
        {
            get
            {
                return _ICriticalNotifyCompletion;
            }
        }

        private global::System.Runtime.CompilerServices.ICriticalNotifyCompletion _ICriticalNotifyCompletion;

        [DispId(0)]
        public void UnsafeOnCompleted(Action continuation)
        {
            // The continuation is wrapped in a new lambda, so the system call always gets a
            // non-null delegate; by the interface's contract, the ExecutionContext is not flowed.
            _ICriticalNotifyCompletion.UnsafeOnCompleted(() => continuation.Invoke());
        }

        [DispId(1)]
        public VallaRel.Runtime.CompilerServices.INotifyCompletion AsINotifyCompletion()
        {
            // ICriticalNotifyCompletion derives from INotifyCompletion, so the same object can
            // also be wrapped as that type.
            return ClrUtils.Wrap<VallaRel.Runtime.CompilerServices.INotifyCompletion>(_ICriticalNotifyCompletion);
        }

        [DispId(2)]
        public Type GetType()
        {
            return _ICriticalNotifyCompletion.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return _ICriticalNotifyCompletion;
        }

        [DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ICriticalNotifyCompletion);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ICriticalNotifyCompletion);
        }
    }
}
