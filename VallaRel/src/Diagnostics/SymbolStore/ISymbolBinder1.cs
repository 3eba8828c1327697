/*
 * Wraps a System.Diagnostics.SymbolStore.ISymbolBinder1 for the VallaRel object model and forwards
 * its one real operation, opening a symbol reader, to the inner binder. Implicit conversions link
 * the wrapper to ClrObject and map null to null. The remaining members report types or return the
 * inner binder in raw, pointer or ClrObject form.
 */
namespace VallaRel.Diagnostics.SymbolStore {
    
    public partial class ISymbolBinder1 : global::VallaRel.IClrObject {
        private global::System.Diagnostics.SymbolStore.ISymbolBinder1 _ISymbolBinder1;
        
        public ISymbolBinder1(global::System.Diagnostics.SymbolStore.ISymbolBinder1 iSymbolBinder1) {
            this._ISymbolBinder1 = iSymbolBinder1;
        }

        /// <summary>
        /// Casts the unwrapped object to the System interface, which throws InvalidCastException if
        /// the handle holds anything else; a null handle returns null without a cast.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.SymbolStore.ISymbolBinder1(global::VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new global::VallaRel.Diagnostics.SymbolStore.ISymbolBinder1(((global::System.Diagnostics.SymbolStore.ISymbolBinder1)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.SymbolStore.ISymbolBinder1 iSymbolBinder1) {
            if ((iSymbolBinder1 != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(iSymbolBinder1._ISymbolBinder1);
            }
            return null;
        }
        
        internal global::System.Diagnostics.SymbolStore.ISymbolBinder1 AsObject {
            get {
                return _ISymbolBinder1;
            }
        }
        
        /// <summary>
        /// The importer pointer, file name and search path go to the inner binder unchanged, and
        /// the returned System reader is passed through ClrUtils.Wrap to become the VallaRel
        /// ISymbolReader wrapper. GetReader takes dispatch ID 0, which shifts the shared members up
        /// by one compared with the ISymbolBinder wrapper. A caller that binds by number must
        /// therefore use this class's IDs and not assume they match the other wrapper's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public global::VallaRel.Diagnostics.SymbolStore.ISymbolReader GetReader(System.IntPtr importer, string filename, string searchPath) {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Diagnostics.SymbolStore.ISymbolReader>(_ISymbolBinder1.GetReader(importer, filename, searchPath));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)(_ISymbolBinder1.GetType());
        }
        
        /// <summary>
        /// Reports the wrapper class's type, because base.GetType() runs on this object and not on
        /// the inner binder that GetType above reports.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public global::VallaRel.Type GetWrappedType() {
            return (global::VallaRel.Type)(base.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap() {
            return _ISymbolBinder1;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_ISymbolBinder1);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ISymbolBinder1);
        }
    }
}
