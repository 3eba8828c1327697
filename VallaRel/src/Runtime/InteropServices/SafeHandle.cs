/*
 * Wraps a System.Runtime.InteropServices.SafeHandle so that callers of the VallaRel IClrObject
 * model can reach it, and forwards each member to the one instance held in _SafeHandle. Values
 * come in through the constructors or the implicit conversions from the System type or from
 * ClrObject. They go out through the reverse conversions, Unwrap, AsPointer or AsClrObject. The
 * wrapper keeps no state of its own, so closing or disposing through it acts on the underlying
 * handle, which other references to the same System object also see.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel.Collections.Concurrent;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Tracing;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Net.Sockets;

namespace VallaRel.Runtime.InteropServices
{
    public class SafeHandle : IClrObject
    {
        /// <summary>
        /// This is the only handle the wrapper holds, and every member reads or calls it, so if it
        /// is null those members throw NullReferenceException.
        /// </summary>
        private System.Runtime.InteropServices.SafeHandle _SafeHandle;

        public SafeHandle(System.Runtime.InteropServices.SafeHandle safeHandle)
        {
            this._SafeHandle = safeHandle;
        }

        /// <summary>
        /// Takes the SafeHandle out of a CriticalFinalizerObject wrapper with ClrUtils.UnWrap;
        /// AsCriticalFinalizerObject does the reverse.
        /// </summary>
        public SafeHandle(VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject criticalfinalizerobject): this(ClrUtils.UnWrap<System.Runtime.InteropServices.SafeHandle>(criticalfinalizerobject))
        {

        }

        /// <summary>
        /// This conversion and the three below map null to null instead of building a wrapper
        /// around null.
        /// </summary>
        public static implicit operator SafeHandle(System.Runtime.InteropServices.SafeHandle safeHandle)
        {
            if (safeHandle != null)
            {
                return new SafeHandle(safeHandle);
            }

            return null;
        }

        public static implicit operator System.Runtime.InteropServices.SafeHandle(SafeHandle safeHandle)
        {
            if (safeHandle != null)
            {
                return safeHandle._SafeHandle;
            }

            return null;
        }

        public static implicit operator SafeHandle(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException if the ClrObject unwraps to
                // something that is not a SafeHandle.
                return new SafeHandle((System.Runtime.InteropServices.SafeHandle)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(SafeHandle safeHandle)
        {
            if (safeHandle != null)
            {
                return ClrUtils.AsClrObject(safeHandle._SafeHandle);
            }

            return null;
        }

        /// <summary>
        /// The DispId values number the members from 0 in declaration order, and IDispatch callers
        /// bind to these numbers, so existing values must stay fixed when members are added.
        /// </summary>
        [DispId(0)]
        public bool IsClosed
        {
            get { return this._SafeHandle.IsClosed; }
        }

        [DispId(1)]
        public bool IsInvalid
        {
            get { return this._SafeHandle.IsInvalid; }
        }

        [DispId(2)]
        public IntPtr DangerousGetHandle()
        {
            return (IntPtr)this._SafeHandle.DangerousGetHandle();
        }

        [DispId(3)]
        public void Close()
        {
            this._SafeHandle.Close();
        }

        [DispId(4)]
        public void Dispose()
        {
            this._SafeHandle.Dispose();
        }

        [DispId(5)]
        public void SetHandleAsInvalid()
        {
            this._SafeHandle.SetHandleAsInvalid();
        }

        [DispId(6)]
        public void DangerousAddRef(ref bool success)
        {
            // success is passed by reference straight to the wrapped handle, so the caller sees it
            // set to true once the reference count is raised and must then call DangerousRelease
            // once.
            this._SafeHandle.DangerousAddRef(ref success);
        }

        [DispId(7)]
        public void DangerousRelease()
        {
            this._SafeHandle.DangerousRelease();
        }

        [DispId(8)]
        public override string ToString()
        {
            return this._SafeHandle.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the wrapped handle's Equals
            // runs, and GetHashCode delegates too, so equality and hashing follow the underlying
            // handle and not this wrapper.
            return this._SafeHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._SafeHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return this._SafeHandle.GetHashCode();
        }

        [DispId(12)]
        public VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject AsCriticalFinalizerObject()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject>(this._SafeHandle);
        }

        [DispId(13)]
        public VallaRel.IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<VallaRel.IDisposable>(this._SafeHandle);
        }

        [DispId(14)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)this._SafeHandle.GetType();
        }

        [DispId(15)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return this._SafeHandle;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._SafeHandle);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._SafeHandle);
        }
    }
}
