namespace VallaRel.Runtime.InteropServices.ComTypes {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel;
    using VallaRel.Common;
    
    
    /// <summary>Provides your clr code a common interface to work with Runtime.InteropServices.ComTypes.IPersistFile instances.</summary>
    public class IPersistFile : IClrObject {
        /// <summary>A representation of the underlying Runtime.InteropServices.ComTypes.IPersistFile object.</summary>
        private global::System.Runtime.InteropServices.ComTypes.IPersistFile _IPersistFile;

        /// <summary>Initializes a new instance of the IPersistFile class.</summary>
        /// <param name="iPersistFile">A Runtime.InteropServices.ComTypes.IPersistFile object to basis the object from.</param>
        public IPersistFile(global::System.Runtime.InteropServices.ComTypes.IPersistFile iPersistFile) {
            // The wrapped reference is stored as given, with no null check, so a null here only
            // fails later, when a forwarding method is called.
            _IPersistFile = iPersistFile;
        }

        /// <param name="rObject">A ClrObject class desended instances that represents a Runtime.InteropServices.ComTypes.IPersistFile object.</param>
        /// <returns>An IPersistFile instance from the given ClrObject.</returns>
        public static implicit operator IPersistFile(ClrObject rObject) {
            if ((rObject != null)) {
                // The cast throws InvalidCastException when the unwrapped object does not
                // implement the COM IPersistFile interface; a null ClrObject yields null instead
                // of a wrapper.
                return new IPersistFile(((global::System.Runtime.InteropServices.ComTypes.IPersistFile)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        /// <param name="iPersistFile">A Runtime.InteropServices.ComTypes.IPersistFile instance.</param>
        /// <returns>ClrObject instance from the given Runtime.InteropServices.ComTypes.IPersistFile object.</returns>
        public static implicit operator ClrObject(IPersistFile iPersistFile) {
            if ((iPersistFile != null)) {
                // This converts the inner interface, not this wrapper, so the result represents
                // the raw COM object.
                return VallaRel.Common.ClrUtils.AsClrObject(iPersistFile._IPersistFile);
            }
            return null;
        }
        
        /// <summary>Gets a Runtime.InteropServices.ComTypes.IPersistFile object</summary>
        internal global::System.Runtime.InteropServices.ComTypes.IPersistFile AsObject {
            get {
                return this._IPersistFile;
            }
        }

        /// <param name="pClassID">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public void GetClassID(out global::VallaRel.Guid pClassID) {
            // Set default value to outs.
            pClassID = global::VallaRel.Common.ClrUtils.GetDefault<global::VallaRel.Guid>();
            // The call fills a System.Guid, so a separate local is needed; its converted value
            // replaces the default only after the call returns, and on an exception the out
            // parameter keeps the default.
            global::System.Guid pClassID2 = global::VallaRel.Common.ClrUtils.GetDefault<global::System.Guid>();
            // bind to function.
            this._IPersistFile.GetClassID(out pClassID2);
            // Converts the System.Guid into the VallaRel Guid type expected by callers.
            pClassID = ((global::VallaRel.Guid)(pClassID2));
        }

        /// <summary>
        /// The integer from the underlying IsDirty is passed back unchanged, with no conversion to
        /// bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public int IsDirty() {
            // bind to function.
            return this._IPersistFile.IsDirty();
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Load(string pszFileName, int dwMode) {
            // bind to function.
            this._IPersistFile.Load(pszFileName, dwMode);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Save(string pszFileName, bool fRemember) {
            // bind to function.
            this._IPersistFile.Save(pszFileName, fRemember);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public void SaveCompleted(string pszFileName) {
            // bind to function.
            this._IPersistFile.SaveCompleted(pszFileName);
        }

        /// <param name="ppszFileName">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public void GetCurFile(out string ppszFileName) {
            // bind to function.
            this._IPersistFile.GetCurFile(out ppszFileName);
        }
    
        /// <summary>See type(s): [System.Object]&lt;Try Member.GetType.Member.GetType.result&gt;Runtime.InteropServices.ComTypes.IPersistFile&lt;/Try Member.GetType.Member.GetType.result&gt;.GetType().</summary>
        /// <returns>The Type of the current instance.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public global::VallaRel.Type GetType() {
            // This reports the type of the wrapped COM object, not of this wrapper; GetWrappedType
            // gives the wrapper's own type.
            return ((global::VallaRel.Type)(this._IPersistFile.GetType()));
        }

        /// <summary>Gets the Type of the wrapping object.</summary>
        /// <returns>The Type of the wrapping object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public global::VallaRel.Type GetWrappedType() {
            // base.GetType() is the ordinary object GetType, so this returns the wrapper class's
            // type and not the wrapped object's.
            return ((global::VallaRel.Type)(base.GetType()));
        }

        /// <returns>The underlying object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap() {
            // Returns the same inner reference that this wrapper holds, not a copy.
            return this._IPersistFile;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._IPersistFile);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._IPersistFile);
        }
    }
}
