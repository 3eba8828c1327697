/*
 * Wraps a Windows Forms IWin32Window so a window handle can pass through COM. It stores the
 * interface reference and exposes its Handle plus the IClrObject conversion members. The only
 * conversions defined are to and from ClrObject, and both map null to null. The internal AsObject
 * property returns the stored reference to other code in the assembly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Provides an interface to expose Win32 HWND handles.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B9ADC9EE-AD40-D8BB-B9C3-086F413DF036")]
    [ComVisible(true)]
    public class IWin32Window : IClrObject
    {
        #region Private Members

        /// <summary>
        /// Set once by the constructor and not checked for null, so Handle throws
        /// NullReferenceException if the stored reference is null.
        /// </summary>
        private System.Windows.Forms.IWin32Window _IWin32Window;

        #endregion

        #region Constructors

        public IWin32Window(System.Windows.Forms.IWin32Window iWin32Window)
        {
            _IWin32Window = iWin32Window;
        }
        #endregion

        #region Operators

        public static implicit operator IWin32Window (ClrObject rObject)
        {
            // If the unwrapped object is non-null but does not implement the Windows Forms
            // interface, the cast throws InvalidCastException.
            if (rObject != null)
                return new IWin32Window((System.Windows.Forms.IWin32Window)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject (IWin32Window iWin32Window)
        {
            if (iWin32Window != null)
                return ClrUtils.AsClrObject(iWin32Window._IWin32Window);
            else
                return null;
        }

        #endregion

        #region Internal Members

        internal System.Windows.Forms.IWin32Window AsObject
        {
            get
            {
                return _IWin32Window;
            }
        }

        #endregion

        #region Public Members

        #region Properties

        /// <summary>
        /// Gets the handle to the window represented by the implementer.
        /// </summary>
        [DispId(0)]
        public IntPtr Handle
        {
            get
            {
                return _IWin32Window.Handle;
            }
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// Hidden with new, so calls typed as this class report the wrapped object's runtime type,
        /// while GetWrappedType uses base.GetType() to return this class's own type.
        /// </summary>
        [DispId(1)]
        public new Type GetType()
        {
            return _IWin32Window.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public Object Unwrap()
        {
            return _IWin32Window;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWin32Window);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWin32Window);
        }

        #endregion
        #endregion
    }
}
