/*
 * Wraps an object that implements System.Runtime.CompilerServices.INotifyCompletion, the interface
 * awaiters use to schedule a continuation, and forwards OnCompleted to it. Construction goes
 * through the constructor or a ClrObject conversion, because C# forbids user-defined conversions
 * from interface types.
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
    public class INotifyCompletion : IClrObject
    {
        public INotifyCompletion(global::System.Runtime.CompilerServices.INotifyCompletion iNotifyCompletion)
        {
            _INotifyCompletion = iNotifyCompletion;
        }

        public static implicit operator VallaRel.Runtime.CompilerServices.INotifyCompletion(ClrObject rObject)
        {
            if ((rObject != null))
            {
                // Throws InvalidCastException if the unwrapped object does not implement
                // INotifyCompletion.
                return new INotifyCompletion((global::System.Runtime.CompilerServices.INotifyCompletion)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(VallaRel.Runtime.CompilerServices.INotifyCompletion iNotifyCompletion)
        {
            if ((iNotifyCompletion != null))
            {
                return ClrUtils.AsClrObject(iNotifyCompletion._INotifyCompletion);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Raw interface for code in this assembly; the awaiter and ICriticalNotifyCompletion
        /// wrappers reach this wrapper type through ClrUtils.Wrap.
        /// </summary>
        internal global::System.Runtime.CompilerServices.INotifyCompletion AsObject
        {
            get
            {
                return _INotifyCompletion;
            }
        }

        private global::System.Runtime.CompilerServices.INotifyCompletion _INotifyCompletion;

        [DispId(0)]
        public void OnCompleted(Action continuation)
        {
            // A fresh lambda around the continuation is registered, so the awaited object never
            // holds the caller's Action directly; the lambda calls it when the awaited operation
            // completes.
            _INotifyCompletion.OnCompleted(() => continuation.Invoke());
        }

        [DispId(1)]
        public Type GetType()
        {
            return _INotifyCompletion.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _INotifyCompletion;
        }

        [DispId(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_INotifyCompletion);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_INotifyCompletion);
        }
    }
}
