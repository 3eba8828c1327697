namespace VallaRel.Runtime.InteropServices.ComTypes {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel;
    using VallaRel.Common;
    
    
    /// <summary>Provides your clr code a common interface to work with Runtime.InteropServices.ComTypes.STATSTG instances.</summary>
    public class STATSTG : IClrObject {
        /// <summary>A representation of the underlying Runtime.InteropServices.ComTypes.STATSTG object.</summary>
        private global::System.Runtime.InteropServices.ComTypes.STATSTG _STATSTG;

        /// <summary>Initializes a new instance of the STATSTG class.</summary>
        /// <param name="sTATSTG">A System.Runtime.InteropServices.ComTypes.STATSTG object to basis the object from.</param>
        public STATSTG(global::System.Runtime.InteropServices.ComTypes.STATSTG sTATSTG) {
            // STATSTG is a struct, so the wrapper keeps its own copy; property setters change that
            // copy and leave the caller's struct untouched.
            _STATSTG = sTATSTG;
        }

        /// <param name="sTATSTG">A System.Runtime.InteropServices.ComTypes.STATSTG instance.</param>
        /// <returns>STATSTG instance from the given  structure.</returns>
        public static implicit operator STATSTG(global::System.Runtime.InteropServices.ComTypes.STATSTG sTATSTG) {
            // Each conversion makes a new wrapper around a fresh copy of the struct.
            return new STATSTG(sTATSTG);
        }

        /// <param name="sTATSTG">A STATSTG instance.</param>
        /// <returns>Runtime.InteropServices.ComTypes.STATSTG instance from the given STATSTG object.</returns>
        public static implicit operator global::System.Runtime.InteropServices.ComTypes.STATSTG(STATSTG sTATSTG) {
            // A null wrapper converts to a default STATSTG, with all fields zero or null, instead
            // of throwing.
            if ((sTATSTG != null)) {
                return sTATSTG._STATSTG;
            }
            // Callers can't tell this default value apart from a real STATSTG whose fields happen
            // to be all default.
            return default(global::System.Runtime.InteropServices.ComTypes.STATSTG);
        }

        /// <param name="rObject">A ClrObject class desended instances that represents a Runtime.InteropServices.ComTypes.STATSTG object.</param>
        /// <returns>An STATSTG instance from the given ClrObject.</returns>
        public static implicit operator STATSTG(ClrObject rObject) {
            if ((rObject != null)) {
                // Unboxes the value, so this throws when the ClrObject holds anything other than a
                // STATSTG; the wrapper gets its own copy.
                return new STATSTG(((global::System.Runtime.InteropServices.ComTypes.STATSTG)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        /// <param name="sTATSTG">A Runtime.InteropServices.ComTypes.STATSTG instance.</param>
        /// <returns>ClrObject instance from the given Runtime.InteropServices.ComTypes.STATSTG object.</returns>
        public static implicit operator ClrObject(STATSTG sTATSTG) {
            // Boxes the inner struct; later changes through this wrapper are not seen by the
            // returned ClrObject.
            if ((sTATSTG != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(sTATSTG._STATSTG);
            }
            return null;
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public string pwcsName {
            get {
                // Get and return property value.
                return this._STATSTG.pwcsName;
            }
            // Writes only to this wrapper's copy; call the conversion back to STATSTG to get the
            // updated struct.
            set {
                // Set property value.
                this._STATSTG.pwcsName = value;
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public int type_ {
            // The property is named type_ because it wraps the struct's type field.
            get {
                // Get and return property value.
                return this._STATSTG.type;
            }
            set {
                // Set property value.
                this._STATSTG.type = value;
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public long cbSize {
            get {
                // Get and return property value.
                return this._STATSTG.cbSize;
            }
            // cbSize is a long, so sizes above the 32-bit range are kept as they are.
            set {
                // Set property value.
                this._STATSTG.cbSize = value;
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public FILETIME mtime {
            // Each read converts the struct's FILETIME into the wrapper FILETIME type, so changing
            // the returned value does not change this struct.
            get {
                // Get and return property value.
                return ((FILETIME)(this._STATSTG.mtime));
            }
            // The value is converted back to the COM FILETIME before being stored; the same
            // applies to ctime and atime.
            set {
                // Set property value.
                this._STATSTG.mtime = ((global::System.Runtime.InteropServices.ComTypes.FILETIME)(value));
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public FILETIME ctime {
            get {
                // Get and return property value.
                return ((FILETIME)(this._STATSTG.ctime));
            }
            set {
                // Set property value.
                this._STATSTG.ctime = ((global::System.Runtime.InteropServices.ComTypes.FILETIME)(value));
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public FILETIME atime {
            get {
                // Get and return property value.
                return ((FILETIME)(this._STATSTG.atime));
            }
            set {
                // Set property value.
                this._STATSTG.atime = ((global::System.Runtime.InteropServices.ComTypes.FILETIME)(value));
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public int grfMode {
            get {
                // Get and return property value.
                return this._STATSTG.grfMode;
            }
            set {
                // Set property value.
                this._STATSTG.grfMode = value;
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public int grfLocksSupported {
            get {
                // Get and return property value.
                return this._STATSTG.grfLocksSupported;
            }
            set {
                // Set property value.
                this._STATSTG.grfLocksSupported = value;
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public global::VallaRel.Guid clsid {
            get {
                // Get and return property value.
                return ((global::VallaRel.Guid)(this._STATSTG.clsid));
            }
            // Stores the VallaRel Guid converted to System.Guid.
            set {
                // Set property value.
                this._STATSTG.clsid = ((global::System.Guid)(value));
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public int grfStateBits {
            get {
                // Get and return property value.
                return this._STATSTG.grfStateBits;
            }
            set {
                // Set property value.
                this._STATSTG.grfStateBits = value;
            }
        }

        /// <returns>Return the value from the binded property.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public int reserved {
            get {
                // Get and return property value.
                return this._STATSTG.reserved;
            }
            set {
                // Set property value.
                this._STATSTG.reserved = value;
            }
        }

        /// <param name="obj">Object to compare.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public override System.Boolean Equals(System.Object obj) {
            // bind to function.
            return this._STATSTG.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Equals compares to a ClrObject representation of an STATSTG object.</summary>
        /// <param name="obj">The object to compare.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) {
            // Compare current object to other and return result.
            return this._STATSTG.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <returns>The hash code of this current object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() {
            // Get and return this current object's hash value.
            return this._STATSTG.GetHashCode();
        }

        /// <returns>The text version of this object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public override string ToString() {
            // Return the string version of this object.
            return this._STATSTG.ToString();
        }

        /// <summary>
        /// Wraps a boxed copy of the struct; later changes through this wrapper do not reach it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public global::VallaRel.ValueType AsValueType() {
            // The double cast relies on Wrap returning a VallaRel ValueType for a struct argument.
            return ((global::VallaRel.ValueType)(VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ValueType>(this._STATSTG)));
        }

        /// <returns>The Type of the current instance.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public global::VallaRel.Type GetType() {
            // Gives the struct's own type, not the wrapper's.
            return ((global::VallaRel.Type)(this._STATSTG.GetType()));
        }

        /// <returns>The Type of the wrapping object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public global::VallaRel.Type GetWrappedType() {
            return ((global::VallaRel.Type)(base.GetType()));
        }

        /// <returns>The underlying object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap() {
            // Returns a boxed copy of the struct, so changing the result does not affect this
            // wrapper.
            return this._STATSTG;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer is produced from a copy of the struct, not from this wrapper's field.
            return VallaRel.Common.ClrUtils.AsPointer(this._STATSTG);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._STATSTG);
        }
    }
}
