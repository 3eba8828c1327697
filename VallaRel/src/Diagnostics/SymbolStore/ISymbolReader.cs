/*
 * Wraps a native symbol reader so late-bound clients can query symbol data through DispId-numbered
 * members. Every query forwards to the single held reader. Wrapper arguments such as Guid,
 * SymbolToken and ISymbolDocument are converted to their native forms first, and the answer then
 * comes back wrapped. Single results such as documents and methods go through ClrUtils.Wrap, array
 * results go through casts to the array wrapper types, and attribute bytes become a ByteArray. A
 * reader comes from ISymbolBinder1.GetReader, and documents it returns can be fed back into
 * GetMethodFromDocumentPosition.
 */
#pragma warning disable CS1591

namespace VallaRel.Diagnostics.SymbolStore {
    
    public partial class ISymbolReader : global::VallaRel.IClrObject {
        /// <summary>
        /// The wrapped native symbol reader.
        /// </summary>
        private global::System.Diagnostics.SymbolStore.ISymbolReader _ISymbolReader;
        
        /// <summary>
        /// Stores the reader unchecked. With a null reader, each query that calls into it throws
        /// NullReferenceException.
        /// </summary>
        public ISymbolReader(global::System.Diagnostics.SymbolStore.ISymbolReader iSymbolReader) {
            this._ISymbolReader = iSymbolReader;
        }

        /// <summary>
        /// The ClrObject must hold an ISymbolReader, otherwise the cast throws.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.SymbolStore.ISymbolReader(global::VallaRel.ClrObject rObject) {
            // Null maps to null, so no wrapper is built around a missing reader.
            if ((rObject != null)) {
                return new global::VallaRel.Diagnostics.SymbolStore.ISymbolReader(((global::System.Diagnostics.SymbolStore.ISymbolReader)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.SymbolStore.ISymbolReader iSymbolReader) {
            // AsClrObject receives the held native reader, not this wrapper.
            if ((iSymbolReader != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(iSymbolReader._ISymbolReader);
            }
            return null;
        }
        
        /// <summary>
        /// Internal access to the native reader for other wrappers in this library.
        /// </summary>
        internal global::System.Diagnostics.SymbolStore.ISymbolReader AsObject {
            get {
                // Returns the same native reference the wrapper holds.
                return _ISymbolReader;
            }
        }
        
        /// <summary>
        /// Nothing is cached in this wrapper, so every property and method asks the native reader
        /// again.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public global::VallaRel.Diagnostics.SymbolStore.SymbolToken UserEntryPoint {
            get {
                // The SymbolToken struct is converted to its wrapper type on every read.
                return ((global::VallaRel.Diagnostics.SymbolStore.SymbolToken)(_ISymbolReader.UserEntryPoint));
            }
        }
        
        /// <summary>
        /// The url string reaches the native lookup unchanged, and the document found is wrapped
        /// with ClrUtils.Wrap.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolDocument GetDocument(string url, global::VallaRel.Guid language, global::VallaRel.Guid languageVendor, global::VallaRel.Guid documentType) {
            // All three Guid arguments are converted to System.Guid before the lookup.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Diagnostics.SymbolStore.ISymbolDocument>(_ISymbolReader.GetDocument(url, ((global::System.Guid)(language)), ((global::System.Guid)(languageVendor)), ((global::System.Guid)(documentType))));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolDocumentArray GetDocuments() {
            // The native document array is converted through the array wrapper's conversion rather
            // than through Wrap.
            return ((global::VallaRel.Diagnostics.SymbolStore.ISymbolDocumentArray)(_ISymbolReader.GetDocuments()));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolMethod GetMethod(VallaRel.Diagnostics.SymbolStore.SymbolToken method) {
            // The token is converted to the native struct, and the method result is wrapped for
            // the client.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Diagnostics.SymbolStore.ISymbolMethod>(_ISymbolReader.GetMethod(((global::System.Diagnostics.SymbolStore.SymbolToken)(method))));
        }
        
        /// <summary>
        /// Works like the one-argument overload, with version forwarded unchanged. It has its own
        /// DispId, 4, because dispatch clients cannot pick between overloads by signature.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolMethod GetMethod(VallaRel.Diagnostics.SymbolStore.SymbolToken method, int version) {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Diagnostics.SymbolStore.ISymbolMethod>(_ISymbolReader.GetMethod(((global::System.Diagnostics.SymbolStore.SymbolToken)(method)), version));
        }
        
        /// <summary>
        /// The parent token is converted to the native struct, and the variable array comes back
        /// through the array wrapper's conversion, as in GetGlobalVariables.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray GetVariables(VallaRel.Diagnostics.SymbolStore.SymbolToken parent) {
            return ((global::VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray)(_ISymbolReader.GetVariables(((global::System.Diagnostics.SymbolStore.SymbolToken)(parent)))));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray GetGlobalVariables() {
            return ((global::VallaRel.Diagnostics.SymbolStore.ISymbolVariableArray)(_ISymbolReader.GetGlobalVariables()));
        }
        
        /// <summary>
        /// line and column are forwarded without range checks, so the native reader decides what a
        /// position outside the document gives.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolMethod GetMethodFromDocumentPosition(VallaRel.Diagnostics.SymbolStore.ISymbolDocument document, int line, int column) {
            // The document wrapper is unwrapped to the native interface first, since the native
            // reader accepts only that.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Diagnostics.SymbolStore.ISymbolMethod>(_ISymbolReader.GetMethodFromDocumentPosition(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Diagnostics.SymbolStore.ISymbolDocument>(document), line, column));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public global::VallaRel.ByteArray GetSymAttribute(VallaRel.Diagnostics.SymbolStore.SymbolToken parent, string name) {
            // The raw attribute bytes come back through the ByteArray wrapper's conversion.
            return ((global::VallaRel.ByteArray)(_ISymbolReader.GetSymAttribute(((global::System.Diagnostics.SymbolStore.SymbolToken)(parent)), name)));
        }
        
        /// <summary>
        /// Namespaces follow the same array path as documents and variables: a cast to the wrapper
        /// array type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolNamespaceArray GetNamespaces() {
            return ((global::VallaRel.Diagnostics.SymbolStore.ISymbolNamespaceArray)(_ISymbolReader.GetNamespaces()));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public new global::VallaRel.Type GetType() {
            // Reports the native reader's runtime type, while GetWrappedType reports the wrapper
            // class.
            return (global::VallaRel.Type)(_ISymbolReader.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public global::VallaRel.Type GetWrappedType() {
            return (global::VallaRel.Type)(base.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap() {
            // Returns the held native reader itself as an object.
            return _ISymbolReader;
        }
        
        /// <summary>
        /// ClrUtils.AsPointer computes the pointer from the native reader, not from this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_ISymbolReader);
        }
        
        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit conversion to
        /// ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ISymbolReader);
        }
    }
}
#pragma warning restore CS1591
