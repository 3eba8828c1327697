/*
 * Wraps a framework Overlapped, the record that carries a file offset, an event handle and an
 * IAsyncResult into native asynchronous I/O. Callers set the offset and event fields through the
 * forwarding properties, then call Pack or UnsafePack to get a NativeOverlapped pointer for the
 * native call. That pointer later goes back through OverlappedHelper.Unpack or Free. The Pack
 * overloads adapt the caller's completion delegate to the framework's IOCompletionCallback and
 * pass user data through ClrUtils.UnwrapObject before handing both on.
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
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Remoting;
namespace VallaRel.Threading
{
    public class Overlapped : IClrObject
    {
        private System.Threading.Overlapped _Overlapped;

        public Overlapped(System.Threading.Overlapped overlapped)
        {
            _Overlapped = overlapped;
        }

        public Overlapped() : this(new System.Threading.Overlapped())
        {
        }

        /// <summary>
        /// offsetLo and offsetHi are the low and high 32 bits of a 64-bit file position. For
        /// position 4294967312 (2^32 + 16), pass offsetHi 1 and offsetLo 16. ar is unwrapped to the
        /// framework IAsyncResult before the framework object is built.
        /// </summary>
        public Overlapped(
            Int32 offsetLo, 
            Int32 offsetHi, 
            IntPtr hEvent, 
            IAsyncResult ar) : this(
                new System.Threading.Overlapped(
                    offsetLo, 
                    offsetHi, 
                    (IntPtr) hEvent, 
                    ClrUtils.UnWrap<System.IAsyncResult>(ar)))
        {
        }

        public static implicit operator Overlapped(System.Threading.Overlapped overlapped)
        {
            return overlapped != null ? new Overlapped(overlapped) : null;
        }

        public static implicit operator System.Threading.Overlapped(Overlapped overlapped)
        {
            return overlapped != null ? overlapped._Overlapped : null;
        }

        public static implicit operator Overlapped(ClrObject rObject)
        {
            return rObject != null 
                ? new Overlapped(
                    (System.Threading.Overlapped) ClrUtils.UnwrapObject(rObject)) 
                : null;
        }

        public static implicit operator ClrObject(Overlapped overlapped)
        {
            return overlapped != null 
                ? ClrUtils.AsClrObject(overlapped._Overlapped) 
                : null;
        }

        [DispId(0)]
        public IAsyncResult AsyncResult
        {
            // Reads are wrapped through ClrUtils.Wrap and writes unwrapped through
            // ClrUtils.UnWrap, so the framework object only ever stores the unwrapped
            // IAsyncResult.
            get { return ClrUtils.Wrap<IAsyncResult>(_Overlapped.AsyncResult); }
            set { _Overlapped.AsyncResult = ClrUtils.UnWrap<System.IAsyncResult>(value); }
        }

        [DispId(1)]
        public Int32 OffsetLow
        {
            get { return _Overlapped.OffsetLow; }
            set { _Overlapped.OffsetLow = value; }
        }

        [DispId(2)]
        public Int32 OffsetHigh
        {
            get { return _Overlapped.OffsetHigh; }
            set { _Overlapped.OffsetHigh = value; }
        }

        [DispId(3)]
        public IntPtr EventHandleIntPtr
        {
            get { return (IntPtr) _Overlapped.EventHandleIntPtr; }
            set { _Overlapped.EventHandleIntPtr = (IntPtr) value; }
        }

        /// <summary>
        /// The returned pointer stays in use until it is passed to Free, and the framework throws
        /// InvalidOperationException if this Overlapped is packed again before then.
        /// </summary>
        [DispId(4)]
        public unsafe System.Threading.NativeOverlapped* Pack(IOCompletionCallback iocb, object userData)
        {
            // The framework accepts only its own IOCompletionCallback, so a lambda forwards
            // errorCode, numBytes and the NativeOverlapped pointer to iocb. Because the lambda
            // itself is never null, a null iocb is not rejected here and instead fails with
            // NullReferenceException when the completion runs.
            return _Overlapped.Pack(new System.Threading.IOCompletionCallback((errorCode, numBytes, pOVERLAP) =>
            {
                iocb(errorCode, numBytes, pOVERLAP);
            }), ClrUtils.UnwrapObject(userData));
        }

        /// <summary>
        /// This overload takes ClrObject user data. Both forms run it through
        /// ClrUtils.UnwrapObject, so the framework receives whatever that call returns.
        /// </summary>
        [DispId(5)]
        public unsafe System.Threading.NativeOverlapped* Pack(IOCompletionCallback iocb, ClrObject userData)
        {
            return _Overlapped.Pack(new System.Threading.IOCompletionCallback((errorCode, numBytes, pOVERLAP) =>
            {
                iocb(errorCode, numBytes, pOVERLAP);
            }), ClrUtils.UnwrapObject(userData));
        }

        /// <summary>
        /// Works like Pack, except that the framework's UnsafePack does not capture the caller's
        /// ExecutionContext, so iocb runs without the calling thread's context flowing to it.
        /// </summary>
        [DispId(6)]
        public unsafe System.Threading.NativeOverlapped* UnsafePack(IOCompletionCallback iocb, object userData)
        {
            return _Overlapped.UnsafePack(new System.Threading.IOCompletionCallback((errorCode, numBytes, pOVERLAP) =>
            {
                iocb(errorCode, numBytes, pOVERLAP);
            }), ClrUtils.UnwrapObject(userData));
        }

        [DispId(7)]
        public unsafe System.Threading.NativeOverlapped* UnsafePack(IOCompletionCallback iocb, ClrObject userData)
        {
            return _Overlapped.UnsafePack(new System.Threading.IOCompletionCallback((errorCode, numBytes, pOVERLAP) =>
            {
                iocb(errorCode, numBytes, pOVERLAP);
            }), ClrUtils.UnwrapObject(userData));
        }


        [DispId(8)]
        public override string ToString()
        {
            return _Overlapped.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _Overlapped.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _Overlapped.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _Overlapped.GetHashCode();
        }

        [DispId(12)]
        public Type GetType()
        {
            return _Overlapped.GetType();
        }

        /// <summary>
        /// base.GetType bypasses the hiding GetType above and returns the wrapper's runtime type.
        /// GetType returns the framework Overlapped's type.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [DispId(14)]
        public object Unwrap()
        {
            return _Overlapped;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Overlapped);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Overlapped);
        }
    }
}
