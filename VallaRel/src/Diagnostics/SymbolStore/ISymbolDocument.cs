/*
 * Exposes a native symbol document to late-bound clients through a wrapper that holds one
 * reference, set in the constructor. Each property and method forwards to that reference: strings,
 * bools and ints pass through, and Guid and byte results become the library's Guid and ByteArray
 * wrappers by cast. The conversions to and from ClrObject, together with Unwrap and AsObject, let
 * other code move between this wrapper and the native interface, so a document obtained here can
 * be passed back into native calls.
 */
#pragma warning disable CS1591

namespace VallaRel.Diagnostics.SymbolStore {
    
    public partial class ISymbolDocument : global::VallaRel.IClrObject {
        /// <summary>
        /// The wrapped native symbol document.
        /// </summary>
        private global::System.Diagnostics.SymbolStore.ISymbolDocument _ISymbolDocument;
        
        /// <summary>
        /// Keeps the reference as given. A null is not rejected here, and it makes members that
        /// call into the native document, such as URL, throw NullReferenceException on first use.
        /// </summary>
        public ISymbolDocument(global::System.Diagnostics.SymbolStore.ISymbolDocument iSymbolDocument) {
            this._ISymbolDocument = iSymbolDocument;
        }

        /// <summary>
        /// Fails with InvalidCastException if the ClrObject holds something other than an
        /// ISymbolDocument.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.SymbolStore.ISymbolDocument(global::VallaRel.ClrObject rObject) {
            // A null ClrObject gives a null wrapper instead of a wrapper around nothing.
            if ((rObject != null)) {
                return new global::VallaRel.Diagnostics.SymbolStore.ISymbolDocument(((global::System.Diagnostics.SymbolStore.ISymbolDocument)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.SymbolStore.ISymbolDocument iSymbolDocument) {
            // Hands the native document, not this wrapper, to AsClrObject, and a null wrapper maps
            // to null.
            if ((iSymbolDocument != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(iSymbolDocument._ISymbolDocument);
            }
            return null;
        }
        
        /// <summary>
        /// Internal access for other wrappers, such as the reader when it unwraps a document
        /// argument.
        /// </summary>
        internal global::System.Diagnostics.SymbolStore.ISymbolDocument AsObject {
            get {
                return _ISymbolDocument;
            }
        }
        
        /// <summary>
        /// Each DispId is explicit and they run from 0 to 14 in declaration order. A new member
        /// needs an unused number so that the existing numbers keep pointing at the same members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public string URL {
            get {
                return _ISymbolDocument.URL;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::VallaRel.Guid DocumentType {
            get {
                // The Guid properties below each convert on read, so every call yields a new
                // wrapper Guid.
                return ((global::VallaRel.Guid)(_ISymbolDocument.DocumentType));
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public global::VallaRel.Guid Language {
            get {
                return ((global::VallaRel.Guid)(_ISymbolDocument.Language));
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Guid LanguageVendor {
            get {
                return ((global::VallaRel.Guid)(_ISymbolDocument.LanguageVendor));
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public global::VallaRel.Guid CheckSumAlgorithmId {
            get {
                return ((global::VallaRel.Guid)(_ISymbolDocument.CheckSumAlgorithmId));
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool HasEmbeddedSource {
            get {
                return _ISymbolDocument.HasEmbeddedSource;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public int SourceLength {
            get {
                // Passes through the native length unchanged.
                return _ISymbolDocument.SourceLength;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public global::VallaRel.ByteArray GetCheckSum() {
            // The native checksum bytes go through the ByteArray conversion.
            return ((global::VallaRel.ByteArray)(_ISymbolDocument.GetCheckSum()));
        }
        
        /// <summary>
        /// The requested line is not range-checked here, so the native document decides what an
        /// out-of-range line yields.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public int FindClosestLine(int line) {
            // The native result is returned unchanged.
            return _ISymbolDocument.FindClosestLine(line);
        }
        
        /// <summary>
        /// Nothing here checks that the start lies before the end, so the coordinates reach the
        /// native document exactly as the caller gave them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public global::VallaRel.ByteArray GetSourceRange(int startLine, int startColumn, int endLine, int endColumn) {
            // Forwards all four coordinates unchanged and converts the returned bytes to
            // ByteArray.
            return ((global::VallaRel.ByteArray)(_ISymbolDocument.GetSourceRange(startLine, startColumn, endLine, endColumn)));
        }
        
        /// <summary>
        /// Because new only hides object.GetType, a call through a reference typed as object still
        /// reports the wrapper class, not the native document.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)(_ISymbolDocument.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public global::VallaRel.Type GetWrappedType() {
            // base.GetType() is object.GetType on this wrapper, so the result is the wrapper
            // class.
            return (global::VallaRel.Type)(base.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap() {
            // Returns the held native reference itself as an object, with no copy.
            return _ISymbolDocument;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_ISymbolDocument);
        }
        
        /// <summary>
        /// Gives the same ClrObject as the implicit conversion to ClrObject, but as an instance
        /// call it cannot be reached on a null wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ISymbolDocument);
        }
    }
}
#pragma warning restore CS1591
