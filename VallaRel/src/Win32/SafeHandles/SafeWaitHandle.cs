/*
 * Wraps a platform SafeWaitHandle so the raw wait handle behind the event and mutex wrappers can
 * be passed around as an IClrObject. It is built from a platform handle, from a raw IntPtr with an
 * ownership flag, or from a SafeHandleZeroOrMinusOneIsInvalid wrapper. Validity checks, closing
 * and reference counting forward to the stored handle. The threading wrappers' SafeWaitHandle
 * properties use the implicit operators here to cross between the raw and wrapped forms.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using ClrEncapsulation = VallaRel.Win32.SafeHandles;
using ClrCommon = VallaRel.Common;
using System.Runtime.Remoting;
using VallaRel.Security.AccessControl;
using VallaRel.Win32.SafeHandles;

namespace VallaRel.Win32.SafeHandles
{
    public class SafeWaitHandle : IClrObject
    {
        private Microsoft.Win32.SafeHandles.SafeWaitHandle _SafeWaitHandle;

        public SafeWaitHandle(Microsoft.Win32.SafeHandles.SafeWaitHandle safeWaitHandle)
        {
            _SafeWaitHandle = safeWaitHandle;
        }

        /// <summary>
        /// When ownsHandle is true, the OS handle is closed when this handle is released; when it
        /// is false, closing is left to whoever else owns existingHandle. For example, IntPtr.Zero
        /// or -1 produce a wrapper whose IsInvalid is true.
        /// </summary>
        public SafeWaitHandle(IntPtr existingHandle, bool ownsHandle)
        {
            _SafeWaitHandle = new Microsoft.Win32.SafeHandles.SafeWaitHandle(existingHandle, ownsHandle);
        }

        public SafeWaitHandle(SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid)
            : this(ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeWaitHandle>(safehandlezeroorminusoneisinvalid))
        {

        }

        public static implicit operator SafeWaitHandle(Microsoft.Win32.SafeHandles.SafeWaitHandle safeWaitHandle)
        {
            if (safeWaitHandle != null)
                return new SafeWaitHandle(safeWaitHandle);
            return null;
        }

        public static implicit operator Microsoft.Win32.SafeHandles.SafeWaitHandle(SafeWaitHandle safeWaitHandle)
        {
            if (safeWaitHandle != null)
                return safeWaitHandle._SafeWaitHandle;
            return null;
        }

        public static implicit operator SafeWaitHandle(ClrObject rObject)
        {
            if (rObject != null)
                return new SafeWaitHandle((Microsoft.Win32.SafeHandles.SafeWaitHandle)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SafeWaitHandle safeWaitHandle)
        {
            if (safeWaitHandle != null)
                return ClrUtils.AsClrObject(safeWaitHandle._SafeWaitHandle);
            return null;
        }



        /// <summary>
        /// True when the handle value is 0 or -1, the two values the base class treats as invalid.
        /// </summary>
        [DispId(0)]
        public bool IsInvalid
        {
            get
            {
                return _SafeWaitHandle.IsInvalid;
            }
        }
        [DispId(1)]
        public bool IsClosed
        {
            get
            {
                return _SafeWaitHandle.IsClosed;
            }
        }
        /// <summary>
        /// Returns the raw value without adding a reference, so another thread can close it while
        /// it is in use unless a DangerousAddRef is held.
        /// </summary>
        [DispId(2)]
        public IntPtr DangerousGetHandle()
        {
            return _SafeWaitHandle.DangerousGetHandle();
        }
        [DispId(3)]
        public void Close()
        {
            _SafeWaitHandle.Close();
        }
        [DispId(4)]
        public void Dispose()
        {
            _SafeWaitHandle.Dispose();
        }
        /// <summary>
        /// Marks the handle invalid without releasing the OS handle, so a later Close or Dispose
        /// does not close it.
        /// </summary>
        [DispId(5)]
        public void SetHandleAsInvalid()
        {
            _SafeWaitHandle.SetHandleAsInvalid();
        }
        /// <summary>
        /// success is set to true only when the reference count was incremented. Call
        /// DangerousRelease once for each such true result, and not when success stays false.
        /// </summary>
        [DispId(6)]
        public void DangerousAddRef(ref System.Boolean success)
        {
            _SafeWaitHandle.DangerousAddRef(ref success);
        }
        [DispId(7)]
        public void DangerousRelease()
        {
            _SafeWaitHandle.DangerousRelease();
        }
        [DispId(8)]
        public override string ToString()
        {
            return _SafeWaitHandle.ToString();
        }
        /// <summary>
        /// Equality uses the platform handle's own Equals against whatever ClrUtils.UnwrapObject
        /// returns for obj.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _SafeWaitHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SafeWaitHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public override int GetHashCode()
        {
            return _SafeWaitHandle.GetHashCode();
        }
        [DispId(12)]
        public SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid()
        {
            return ClrUtils.Wrap<SafeHandleZeroOrMinusOneIsInvalid>(_SafeWaitHandle);
        }
        [DispId(13)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_SafeWaitHandle);
        }
        [DispId(14)]
        public new Type GetType()
        {
            return _SafeWaitHandle.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(16)]
        public object Unwrap()
        {
            return _SafeWaitHandle;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SafeWaitHandle);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SafeWaitHandle);
        }


    }

}
