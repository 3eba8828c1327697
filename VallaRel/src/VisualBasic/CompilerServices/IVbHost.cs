using System;
using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// Interface for COM+ host to implement in order to expose it's calling mechanism
    /// semantics to exception handlers/filters
    /// </summary>
    public class IVbHost
             : IClrObject {
        private Microsoft.VisualBasic.CompilerServices.IVbHost _IVbHost;

        /// <summary>
        /// A null host is accepted here, but every member call then fails on the null field.
        /// </summary>
        public IVbHost(Microsoft.VisualBasic.CompilerServices.IVbHost iVbHost) {
            _IVbHost = iVbHost;
        }

        /// <summary>
        /// The cast throws if the ClrObject does not hold an implementation of the runtime
        /// interface.
        /// </summary>
        public static implicit operator IVbHost(ClrObject rObject) {
            if(!(rObject == null)) {
                return new IVbHost((Microsoft.VisualBasic.CompilerServices.IVbHost)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IVbHost iVbHost) {
            if(iVbHost != null) {
                return ClrUtils.AsClrObject(iVbHost._IVbHost);
            }
            return null;
        }

        #region Methods

        #region IVbHost Methods

        /// <summary>
        /// Returns an window that can serve as the owner for other windows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Windows.Forms.IWin32Window GetParentWindow() {
            // The returned window is wrapped so a non-.NET caller can pass it on as a window
            // owner.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(
                _IVbHost.GetParentWindow());
        }

        /// <summary>
        /// Returns a title for a dialog window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string GetWindowTitle() {
            return _IVbHost.GetWindowTitle();
        }
        #endregion

        #region Type Get methods
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of the wrapped instance.
        /// </summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public new Type GetType() {
            return _IVbHost.GetType();
        }
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of this wrapper instance.
        /// </summary>
        /// <returns>The exact runtime type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        #endregion
        #region Object handling Methods
        /// <summary>
        /// Returns a CLR Object contains the instance of this class corresponding to this ClrObject.
        /// </summary>
        /// <returns>A CLR Object.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public Object Unwrap() {
            return _IVbHost;
        }
        /// <summary>
        /// Returns a pointer to the wrapped instance.
        /// </summary>
        /// <returns>A pointer to the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IVbHost);
        }
        /// <summary>
        /// Returns a ClrObject that holds the wrapped instance.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_IVbHost);
        }
        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Internal access to the raw host, for code in this assembly that needs the runtime
        /// interface directly.
        /// </summary>
        internal Microsoft.VisualBasic.CompilerServices.IVbHost AsObject {
            get {
                return _IVbHost;
            }
        }
        #endregion
    }
}
