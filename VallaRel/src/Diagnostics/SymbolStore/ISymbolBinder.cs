/*
 * Wraps a System.Diagnostics.SymbolStore.ISymbolBinder so it can travel through the VallaRel
 * object model. Implicit conversions move between the wrapper and the generic ClrObject handle.
 * The dispatch-numbered members report a type or hand back the inner binder as a raw object, a
 * pointer or a ClrObject. The wrapper holds this one binder reference and no other state.
 */
namespace VallaRel.Diagnostics.SymbolStore {
    
    public partial class ISymbolBinder : global::VallaRel.IClrObject {
        /// <summary>
        /// Set only by the constructor and never reassigned; the constructor does no null check, so
        /// a wrapper built around null throws NullReferenceException from GetType.
        /// </summary>
        private global::System.Diagnostics.SymbolStore.ISymbolBinder _ISymbolBinder;
        
        public ISymbolBinder(global::System.Diagnostics.SymbolStore.ISymbolBinder iSymbolBinder) {
            this._ISymbolBinder = iSymbolBinder;
        }

        /// <summary>
        /// A null handle yields null instead of a wrapper. Otherwise the unwrapped object is cast
        /// to the System binder interface, so an object of any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator global::VallaRel.Diagnostics.SymbolStore.ISymbolBinder(global::VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new global::VallaRel.Diagnostics.SymbolStore.ISymbolBinder(((global::System.Diagnostics.SymbolStore.ISymbolBinder)(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Diagnostics.SymbolStore.ISymbolBinder iSymbolBinder) {
            if ((iSymbolBinder != null)) {
                return global::VallaRel.Common.ClrUtils.AsClrObject(iSymbolBinder._ISymbolBinder);
            }
            return null;
        }
        
        internal global::System.Diagnostics.SymbolStore.ISymbolBinder AsObject {
            get {
                return _ISymbolBinder;
            }
        }
        
        /// <summary>
        /// Dispatch IDs run from 0 to 4 in declaration order, and late-bound callers bind to these
        /// numbers. GetType hides object.GetType and reports the runtime type of the inner binder,
        /// not of this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public new global::VallaRel.Type GetType() {
            return (global::VallaRel.Type)(_ISymbolBinder.GetType());
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on the wrapper itself, so this returns the wrapper
        /// class's own type, the counterpart to GetType above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::VallaRel.Type GetWrappedType() {
            return (global::VallaRel.Type)(base.GetType());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public object Unwrap() {
            return _ISymbolBinder;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_ISymbolBinder);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ISymbolBinder);
        }
    }
}
