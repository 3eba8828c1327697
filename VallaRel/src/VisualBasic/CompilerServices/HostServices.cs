using System;
using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// This provides access to COM+/Complus Host Services
    /// </summary>
    public class HostServices
             : IClrObject {
        /// <summary>
        /// This field holds the one runtime instance every member forwards to; it is set only in
        /// the constructor.
        /// </summary>
        private Microsoft.VisualBasic.CompilerServices.HostServices _HostServices;

        public HostServices(Microsoft.VisualBasic.CompilerServices.HostServices hostServices) {
            _HostServices = hostServices;
        }
        /// <summary>
        /// The parameterless constructor creates its own runtime instance, so each such wrapper
        /// owns a separate object.
        /// </summary>
        public HostServices()
            : this(new Microsoft.VisualBasic.CompilerServices.HostServices()) { }

        /// <summary>
        /// A null runtime object maps to a null wrapper instead of a wrapper around null, which
        /// keeps later member calls from hitting a null field.
        /// </summary>
        public static implicit operator HostServices(Microsoft.VisualBasic.CompilerServices.HostServices hostServices) {
            if(hostServices != null) {
                return new HostServices(hostServices);
            }
            return null;
        }

        /// <summary>
        /// Converting back returns the same wrapped instance, so identity survives a round trip.
        /// </summary>
        public static implicit operator Microsoft.VisualBasic.CompilerServices.HostServices(HostServices hostServices) {
            if(hostServices != null) {
                return hostServices._HostServices;
            }
            return null;
        }

        /// <summary>
        /// The cast throws if the ClrObject holds something other than this runtime type.
        /// </summary>
        public static implicit operator HostServices(ClrObject rObject) {
            if(!(rObject == null)) {
                return new HostServices((Microsoft.VisualBasic.CompilerServices.HostServices)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(HostServices hostServices) {
            if(hostServices != null) {
                return ClrUtils.AsClrObject(hostServices._HostServices);
            }
            return null;
        }

        #region Methods

        #region Object
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() {
            return _HostServices.ToString();
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(Object obj) {
            // The argument is unwrapped so a wrapper compared against another wrapper of the same
            // instance compares the underlying objects.
            return _HostServices.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) {
            return _HostServices.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() {
            return _HostServices.GetHashCode();
        }
        #endregion

        #region Type Get methods
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of the wrapped instance.
        /// </summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType() {
            // This reports the wrapped runtime type; GetWrappedType reports the wrapper's own
            // type.
            return _HostServices.GetType();
        }
        /// <summary>
        /// Gets the <see cref="T:VallaRel.Common.ClrType"/> of this wrapper instance.
        /// </summary>
        /// <returns>The exact runtime type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        #endregion
        #region Object handling Methods
        /// <summary>
        /// Returns a CLR Object contains the instance of this class corresponding to this ClrObject.
        /// </summary>
        /// <returns>A CLR Object.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public Object Unwrap() {
            return _HostServices;
        }
        /// <summary>
        /// Returns a pointer to the wrapped instance.
        /// </summary>
        /// <returns>A pointer to the wrapped instance.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_HostServices);
        }
        /// <summary>
        /// Returns a ClrObject that holds the wrapped instance.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_HostServices);
        }
        #endregion

        #endregion
    }
}
