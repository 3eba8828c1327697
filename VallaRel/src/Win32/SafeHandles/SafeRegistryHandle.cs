/*
 * Wraps a Microsoft.Win32.SafeHandles.SafeRegistryHandle, the reference-counted owner of a native
 * registry key handle, behind fixed DispId members. Wrappers come from the constructors, from
 * RegistryKey.Handle, or from the implicit operators, which map null to null. Validity checks,
 * closing and manual reference counting all forward to the one held handle. Several wrappers
 * around the same handle therefore share its open, closed and invalid state.
 */
using System;
using System.CodeDom.Compiler;
using Microsoft.Win32.SafeHandles;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Win32.SafeHandles
{
    public class SafeRegistryHandle : IClrObject
    {
        #region Members

        /// <summary>
        /// The only state. A wrapper built around null throws NullReferenceException from every
        /// member that reads it.
        /// </summary>
        Microsoft.Win32.SafeHandles.SafeRegistryHandle _SafeRegistryHandle;

        #endregion

        #region Constructors

        public SafeRegistryHandle(Microsoft.Win32.SafeHandles.SafeRegistryHandle safeRegistryHandle)
        {
            _SafeRegistryHandle = safeRegistryHandle;
        }

        /// <summary>
        /// When ownsHandle is true, the native handle is released once this safe handle is closed
        /// or disposed; when false, it is left open. A preexistingHandle of IntPtr.Zero or -1 makes
        /// IsInvalid true, because the base class SafeHandleZeroOrMinusOneIsInvalid treats both
        /// values as invalid.
        /// </summary>
        public SafeRegistryHandle(IntPtr preexistingHandle, bool ownsHandle)
        {
            _SafeRegistryHandle = new Microsoft.Win32.SafeHandles.SafeRegistryHandle(preexistingHandle, ownsHandle);
        }

        /// <summary>
        /// Extracts the platform handle from the base-type argument with ClrUtils.UnWrap and passes
        /// it to the first constructor.
        /// </summary>
        public SafeRegistryHandle(SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid)
            : this(ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeRegistryHandle>(safehandlezeroorminusoneisinvalid))
        {
        }

        #endregion

        #region Implicit Operators

        public static implicit operator SafeRegistryHandle(Microsoft.Win32.SafeHandles.SafeRegistryHandle safeRegistryHandle)
        {
            if (safeRegistryHandle != null)
                return new SafeRegistryHandle(safeRegistryHandle);

            return null;
        }

        public static implicit operator Microsoft.Win32.SafeHandles.SafeRegistryHandle(SafeRegistryHandle safeRegistryHandle)
        {
            if (safeRegistryHandle != null)
                return safeRegistryHandle._SafeRegistryHandle;

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject unwraps to anything other than a
        /// platform SafeRegistryHandle.
        /// </summary>
        public static implicit operator SafeRegistryHandle(ClrObject rObject)
        {
            if (!(rObject == null))
                return new SafeRegistryHandle((Microsoft.Win32.SafeHandles.SafeRegistryHandle)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(SafeRegistryHandle safeRegistryHandle)
        {
            if (safeRegistryHandle != null)
                return safeRegistryHandle._SafeRegistryHandle.AsClrObject();

            return null;
        }

        #endregion

        #region Properties

        [DispId(0)]
        public bool IsInvalid
        {
            get { return this._SafeRegistryHandle.IsInvalid; }
        }

        [DispId(1)]
        public bool IsClosed
        {
            get { return this._SafeRegistryHandle.IsClosed; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the raw value without adding a reference. Unless a DangerousAddRef is held
        /// around its use, the handle can be closed elsewhere while the value is still in use.
        /// </summary>
        [DispId(2)]
        public IntPtr DangerousGetHandle()
        {
            return this._SafeRegistryHandle.DangerousGetHandle();
        }

        /// <summary>
        /// Close and Dispose mark the handle closed. The native handle is released only once no
        /// reference taken with DangerousAddRef remains.
        /// </summary>
        [DispId(3)]
        public void Close()
        {
            this._SafeRegistryHandle.Close();
        }

        [DispId(4)]
        public void Dispose()
        {
            this._SafeRegistryHandle.Dispose();
        }

        /// <summary>
        /// Marks the handle invalid without releasing the native handle.
        /// </summary>
        [DispId(5)]
        public void SetHandleAsInvalid()
        {
            this._SafeRegistryHandle.SetHandleAsInvalid();
        }

        /// <summary>
        /// On return, success is true only if a reference was added. Each call that sets it true
        /// must be matched by exactly one DangerousRelease, or the native handle is never released.
        /// </summary>
        [DispId(6)]
        public void DangerousAddRef(ref bool success)
        {
            _SafeRegistryHandle.DangerousAddRef(ref success);
        }

        [DispId(7)]
        public void DangerousRelease()
        {
            _SafeRegistryHandle.DangerousRelease();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _SafeRegistryHandle.ToString();
        }

        /// <summary>
        /// Equality and the hash code follow the held handle, with the argument passed through
        /// UnwrapObject first.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return this._SafeRegistryHandle.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._SafeRegistryHandle.Equals(obj.UnwrapObject());
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return this._SafeRegistryHandle.GetHashCode();
        }

        [DispId(12)]
        public SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid()
        {
            return _SafeRegistryHandle.Wrap<SafeHandleZeroOrMinusOneIsInvalid>();
        }

        [DispId(13)]
        public IDisposable AsIDisposable()
        {
            return _SafeRegistryHandle.Wrap<IDisposable>();
        }



        /// <summary>
        /// Reports the runtime type of the held platform handle, while GetWrappedType reports the
        /// type of this wrapper.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return (Type) this._SafeRegistryHandle.GetType();
        }


        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }


        [DispId(16)]
        public object Unwrap()
        {
            return this._SafeRegistryHandle;
        }


        [DispId(17)]
        public IntPtr AsPointer()
        {
            return this._SafeRegistryHandle.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _SafeRegistryHandle.AsClrObject();
        }

        #endregion
    }
}
