/*
 * Wraps a framework SafeHandleZeroOrMinusOneIsInvalid in an IClrObject so dispatch-based callers
 * can inspect and release a native handle. The framework class is abstract, so nothing here
 * creates a handle. Every wrapper adopts an existing one, either directly, through a SafeHandle
 * wrapper that ClrUtils.UnWrap converts, or through the ClrObject operator. Members forward to
 * that one handle, so closing or disposing through any wrapper affects every holder of it.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.Security;
using System.Security.Authentication;
using System.Security.Policy;
using Microsoft.Win32;
using VallaRel.Win32.SafeHandles;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Win32.SafeHandles {
    public class SafeHandleZeroOrMinusOneIsInvalid : IClrObject {
        /// <summary>
        /// The wrapped handle is shared with whoever created it; this wrapper does not own it
        /// exclusively.
        /// </summary>
        private Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid _SafeHandleZeroOrMinusOneIsInvalid;

        /// <summary>
        /// SafeHandleZeroOrMinusOneIsInvalid constructor
        /// </summary>
        /// <param name="safeHandleZeroOrMinusOneIsInvalid">Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid</param>
        public SafeHandleZeroOrMinusOneIsInvalid(Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid safeHandleZeroOrMinusOneIsInvalid) {
            // The argument is stored without a null check, so a null handle fails only later, when
            // IsInvalid, Close or similar members are used.
            _SafeHandleZeroOrMinusOneIsInvalid = safeHandleZeroOrMinusOneIsInvalid;
        }

        //
        // Summary:
        //    SafeHandleZeroOrMinusOneIsInvalid ctor
        //
        // Parameters:
        //   safehandle:
        //
        // Remarks:
        //     This is a placeholder function for implicit casting
        //
        public SafeHandleZeroOrMinusOneIsInvalid(VallaRel.Runtime.InteropServices.SafeHandle safehandle) : this(ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid>(safehandle)) { }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="safeHandleZeroOrMinusOneIsInvalid">Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid</param>
        /// <returns>SafeHandleZeroOrMinusOneIsInvalid</returns>
        public static implicit operator SafeHandleZeroOrMinusOneIsInvalid(Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid safeHandleZeroOrMinusOneIsInvalid) {
            // Null maps to null here and in the other three operators.
            if (safeHandleZeroOrMinusOneIsInvalid != null) {
                return new SafeHandleZeroOrMinusOneIsInvalid(safeHandleZeroOrMinusOneIsInvalid);
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="safeHandleZeroOrMinusOneIsInvalid">SafeHandleZeroOrMinusOneIsInvalid</param>
        /// <returns>Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid</returns>
        public static implicit operator Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid(SafeHandleZeroOrMinusOneIsInvalid safeHandleZeroOrMinusOneIsInvalid) {
            if (safeHandleZeroOrMinusOneIsInvalid != null) {
                return safeHandleZeroOrMinusOneIsInvalid._SafeHandleZeroOrMinusOneIsInvalid;
            }
            return null;
        }

        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="rObject">ClrObject</param>
        /// <returns>SafeHandleZeroOrMinusOneIsInvalid</returns>
        public static implicit operator SafeHandleZeroOrMinusOneIsInvalid(ClrObject rObject) {
            if (rObject != null) {
                // The direct cast throws InvalidCastException when the unwrapped object is not a
                // framework SafeHandleZeroOrMinusOneIsInvalid.
                return new SafeHandleZeroOrMinusOneIsInvalid((Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Implicit cast
        /// </summary>
        /// <param name="safeHandleZeroOrMinusOneIsInvalid">SafeHandleZeroOrMinusOneIsInvalid</param>
        /// <returns>ClrObject</returns>
        public static implicit operator ClrObject(SafeHandleZeroOrMinusOneIsInvalid safeHandleZeroOrMinusOneIsInvalid) {
            if (safeHandleZeroOrMinusOneIsInvalid != null) {
                return (ClrObject)ClrUtils.AsClrObject(safeHandleZeroOrMinusOneIsInvalid._SafeHandleZeroOrMinusOneIsInvalid);
            }
            return null;
        }

        [DispId(0)]
        public bool IsInvalid {
            // True when the raw handle value is zero or -1, the two values this framework base
            // class treats as no handle.
            get { return _SafeHandleZeroOrMinusOneIsInvalid.IsInvalid; }
        }
        [DispId(1)]
        public bool IsClosed {
            get { return _SafeHandleZeroOrMinusOneIsInvalid.IsClosed; }
        }
        [DispId(2)]
        public IntPtr DangerousGetHandle() {
            // Returns the raw value without taking a reference. Once the handle is closed the
            // value may be released and reused, unless the caller brackets its use with
            // DangerousAddRef and DangerousRelease.
            return (IntPtr)_SafeHandleZeroOrMinusOneIsInvalid.DangerousGetHandle();
        }
        [DispId(3)]
        public void Close() {
            // Close and Dispose both release the handle through SafeHandle. The native release
            // waits until references taken by DangerousAddRef have been given back.
            _SafeHandleZeroOrMinusOneIsInvalid.Close();
        }
        [DispId(4)]
        public void Dispose() {
            _SafeHandleZeroOrMinusOneIsInvalid.Dispose();
        }
        [DispId(5)]
        public void SetHandleAsInvalid() {
            // Marks the handle closed without releasing the native resource, which is left for
            // some other code to free.
            _SafeHandleZeroOrMinusOneIsInvalid.SetHandleAsInvalid();
        }
        [DispId(6)]
        public void DangerousAddRef(ref bool success) {
            // The caller's flag is passed by reference unchanged. Only when it comes back true
            // must the caller later call DangerousRelease once; otherwise the handle is never
            // released.
            _SafeHandleZeroOrMinusOneIsInvalid.DangerousAddRef(ref success);
        }
        [DispId(7)]
        public void DangerousRelease() {
            _SafeHandleZeroOrMinusOneIsInvalid.DangerousRelease();
        }
        [DispId(8)]
        public override string ToString() {
            return _SafeHandleZeroOrMinusOneIsInvalid.ToString();
        }
        [DispId(9)]
        public override bool Equals(object obj) {
            return _SafeHandleZeroOrMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Equals(ClrObject obj) {
            return _SafeHandleZeroOrMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public override int GetHashCode() {
            return _SafeHandleZeroOrMinusOneIsInvalid.GetHashCode();
        }
        [DispId(12)]
        public VallaRel.Runtime.InteropServices.SafeHandle AsSafeHandle() {
            // ClrUtils.Wrap gives a SafeHandle view and an IDisposable view of the same held
            // handle; disposing either one disposes this handle.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.SafeHandle>(_SafeHandleZeroOrMinusOneIsInvalid);
        }
        [DispId(13)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_SafeHandleZeroOrMinusOneIsInvalid);
        }
        [DispId(14)]
        public Type GetType() {
            // Returns the held handle's concrete type; GetWrappedType returns this wrapper class
            // via base.GetType().
            return (Type)_SafeHandleZeroOrMinusOneIsInvalid.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(16)]
        public object Unwrap() {
            // Returns the held handle itself, so callers that close it close it for this wrapper
            // too.
            return _SafeHandleZeroOrMinusOneIsInvalid;
        }
        [DispId(17)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_SafeHandleZeroOrMinusOneIsInvalid);
        }
        [DispId(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SafeHandleZeroOrMinusOneIsInvalid);
        }
    }
}
