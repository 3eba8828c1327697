/*
 * Wraps the framework SafeNCryptSecretHandle returned by
 * ECDiffieHellmanCng.DeriveSecretAgreementHandle and forwards each SafeHandle member to it for COM
 * clients. The handle owns a native secret agreement, so callers release it with Dispose or Close
 * when done. DangerousGetHandle and the DangerousAddRef and DangerousRelease pair give raw access
 * under the SafeHandle reference-counting rules.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Win32.SafeHandles
{
    [ComVisible(true)]
    [Guid("105FE325-550B-44E2-A341-90321569ED32")]
    public class SafeNCryptSecretHandle : IClrObject
    {
        /// <summary>
        /// Held by reference and shared with any other wrapper over the same handle, so closing
        /// through one closes it for all.
        /// </summary>
        private Microsoft.Win32.SafeHandles.SafeNCryptSecretHandle _SafeNCryptSecretHandle;

        public SafeNCryptSecretHandle(Microsoft.Win32.SafeHandles.SafeNCryptSecretHandle safeNCryptSecretHandle)
        {
            _SafeNCryptSecretHandle = safeNCryptSecretHandle;
        }

        /// <summary>
        /// Creates a framework handle that holds no native value, which IsInvalid reports.
        /// </summary>
        public SafeNCryptSecretHandle()
        {
            _SafeNCryptSecretHandle = new Microsoft.Win32.SafeHandles.SafeNCryptSecretHandle();
        }
        
        /// <summary>
        /// Narrows a SafeNCryptHandle wrapper to the secret-handle type via ClrUtils.UnWrap, then
        /// chains to the wrapping constructor.
        /// </summary>
        public SafeNCryptSecretHandle(SafeNCryptHandle safencrypthandle) : this(ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeNCryptSecretHandle>(safencrypthandle))
        {
        }

        /// <summary>
        /// Null maps to null, as in the three conversions below.
        /// </summary>
        public static implicit operator SafeNCryptSecretHandle(Microsoft.Win32.SafeHandles.SafeNCryptSecretHandle safeNCryptSecretHandle)
        {
            return safeNCryptSecretHandle != null ? new SafeNCryptSecretHandle(safeNCryptSecretHandle) : null;
        }

        public static implicit operator Microsoft.Win32.SafeHandles.SafeNCryptSecretHandle(SafeNCryptSecretHandle safeNCryptSecretHandle)
        {
            return safeNCryptSecretHandle?._SafeNCryptSecretHandle;
        }

        public static implicit operator SafeNCryptSecretHandle(ClrObject rObject)
        {
            return rObject != null ? new SafeNCryptSecretHandle((Microsoft.Win32.SafeHandles.SafeNCryptSecretHandle)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SafeNCryptSecretHandle safeNCryptSecretHandle)
        {
            return safeNCryptSecretHandle != null ? ClrUtils.AsClrObject(safeNCryptSecretHandle._SafeNCryptSecretHandle) : null;
        }


        [DispId(0)]
        public bool IsInvalid
        {
            get
            {
                return _SafeNCryptSecretHandle.IsInvalid;
            }
        }

        [DispId(1)]
        public bool IsClosed
        {
            get
            {
                return _SafeNCryptSecretHandle.IsClosed;
            }
        }

        /// <summary>
        /// Returns the raw value without adding a reference, so it stays valid only while the
        /// handle is open; use DangerousAddRef if it must outlive another caller's Close.
        /// </summary>
        [DispId(2)]
        public IntPtr DangerousGetHandle()
        {
            return _SafeNCryptSecretHandle.DangerousGetHandle();
        }

        /// <summary>
        /// Close and Dispose both release the native secret once no DangerousAddRef reference is
        /// outstanding.
        /// </summary>
        [DispId(3)]
        public void Close()
        {
            _SafeNCryptSecretHandle.Close();
        }

        [DispId(4)]
        public void Dispose()
        {
            _SafeNCryptSecretHandle.Dispose();
        }

        /// <summary>
        /// Marks the handle invalid without freeing the native secret, which leaves releasing it to
        /// the caller.
        /// </summary>
        [DispId(5)]
        public void SetHandleAsInvalid()
        {
            _SafeNCryptSecretHandle.SetHandleAsInvalid();
        }

        /// <summary>
        /// Sets success to true only when a reference was added. Each true result needs exactly one
        /// matching DangerousRelease, or the native secret is never freed.
        /// </summary>
        [DispId(6)]
        public void DangerousAddRef(ref bool success)
        {
            _SafeNCryptSecretHandle.DangerousAddRef(ref success);
        }

        [DispId(7)]
        public void DangerousRelease()
        {
            _SafeNCryptSecretHandle.DangerousRelease();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _SafeNCryptSecretHandle.ToString();
        }

        /// <summary>
        /// Equality and GetHashCode come from the wrapped handle, and the argument first passes
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _SafeNCryptSecretHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SafeNCryptSecretHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _SafeNCryptSecretHandle.GetHashCode();
        }

        /// <summary>
        /// Returns the handle through the base SafeNCryptHandle wrapper via ClrUtils.Wrap; the
        /// constructor taking SafeNCryptHandle converts back.
        /// </summary>
        [DispId(12)]
        public SafeNCryptHandle AsSafeNCryptHandle()
        {
            return ClrUtils.Wrap<SafeNCryptHandle>(_SafeNCryptSecretHandle);
        }

        [DispId(13)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_SafeNCryptSecretHandle);
        }

        [DispId(14)]
        public new Type GetType()
        {
            return _SafeNCryptSecretHandle.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public new object Unwrap()
        {
            return _SafeNCryptSecretHandle;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SafeNCryptSecretHandle);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SafeNCryptSecretHandle);
        }
    }
}
