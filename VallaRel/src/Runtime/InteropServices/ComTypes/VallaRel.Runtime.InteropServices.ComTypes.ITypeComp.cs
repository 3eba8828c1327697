namespace VallaRel.Runtime.InteropServices.ComTypes {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel;
    using VallaRel.Common;
    
    
    /// <summary>Provides your clr code a common interface to work with Runtime.InteropServices.ComTypes.ITypeComp instances.</summary>
    public class ITypeComp : IClrObject {
        /// <summary>A representation of the underlying Runtime.InteropServices.ComTypes.ITypeComp object.</summary>
        private global::System.Runtime.InteropServices.ComTypes.ITypeComp _ITypeComp;

        /// <summary>Initializes a new instance of the ITypeComp class.</summary>
        /// <param name="iTypeComp">A Runtime.InteropServices.ComTypes.ITypeComp object to basis the object from.</param>
        public ITypeComp(global::System.Runtime.InteropServices.ComTypes.ITypeComp iTypeComp) {
            // Stores the reference as given, with no null check.
            _ITypeComp = iTypeComp;
        }

        /// <param name="rObject">A ClrObject class desended instances that represents a Runtime.InteropServices.ComTypes.ITypeComp object.</param>
        /// <returns>An ITypeComp instance from the given ClrObject.</returns>
        public static implicit operator ITypeComp(ClrObject rObject) {
            if ((rObject != null)) {
                // Throws InvalidCastException when the unwrapped object is not an ITypeComp; null
                // input gives a null result.
                return new ITypeComp(((global::System.Runtime.InteropServices.ComTypes.ITypeComp)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        /// <param name="iTypeComp">A Runtime.InteropServices.ComTypes.ITypeComp instance.</param>
        /// <returns>ClrObject instance from the given Runtime.InteropServices.ComTypes.ITypeComp object.</returns>
        public static implicit operator ClrObject(ITypeComp iTypeComp) {
            if ((iTypeComp != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(iTypeComp._ITypeComp);
            }
            return null;
        }
        
        /// <summary>Gets a Runtime.InteropServices.ComTypes.ITypeComp object</summary>
        internal global::System.Runtime.InteropServices.ComTypes.ITypeComp AsObject {
            get {
                return this._ITypeComp;
            }
        }
        
        /// <param name="ppTInfo">[Out] Parameter.</param>
        /// <param name="pDescKind">[Out] Parameter.</param>
        /// <param name="pBindPtr">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public void Bind(string szName, int lHashVal, short wFlags, out ITypeInfo ppTInfo, out global::System.Runtime.InteropServices.ComTypes.DESCKIND pDescKind, out BINDPTR pBindPtr) {
            // Set default value to outs.
            ppTInfo = VallaRel.Common.ClrUtils.GetDefault<ITypeInfo>();
            // Each out parameter has a raw local that the COM call fills; the wrapped forms are
            // assigned only after the call succeeds.
            global::System.Runtime.InteropServices.ComTypes.ITypeInfo ppTInfo2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.ITypeInfo>();
            pDescKind = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.DESCKIND>();
            global::System.Runtime.InteropServices.ComTypes.DESCKIND pDescKind2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.DESCKIND>();
            pBindPtr = VallaRel.Common.ClrUtils.GetDefault<BINDPTR>();
            global::System.Runtime.InteropServices.ComTypes.BINDPTR pBindPtr2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.BINDPTR>();
            // bind to function.
            this._ITypeComp.Bind(szName, lHashVal, wFlags, out ppTInfo2, out pDescKind2, out pBindPtr2);
            // The COM ITypeInfo is wrapped into the VallaRel ITypeInfo type; the results of Wrap
            // for a null reference are decided by ClrUtils.
            ppTInfo = VallaRel.Common.ClrUtils.Wrap<ITypeInfo>(ppTInfo2);
            // DESCKIND is shared by both sides, so it is copied over without conversion.
            pDescKind = pDescKind2;
            // The COM BINDPTR is converted into the wrapper BINDPTR type.
            pBindPtr = ((BINDPTR)(pBindPtr2));
        }

        /// <param name="ppTInfo">[Out] Parameter.</param>
        /// <param name="ppTComp">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public void BindType(string szName, int lHashVal, out ITypeInfo ppTInfo, out ITypeComp ppTComp) {
            // Set default value to outs.
            ppTInfo = VallaRel.Common.ClrUtils.GetDefault<ITypeInfo>();
            // Raw locals receive the COM results before they are wrapped, as in Bind.
            global::System.Runtime.InteropServices.ComTypes.ITypeInfo ppTInfo2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.ITypeInfo>();
            ppTComp = VallaRel.Common.ClrUtils.GetDefault<ITypeComp>();
            global::System.Runtime.InteropServices.ComTypes.ITypeComp ppTComp2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.ITypeComp>();
            // bind to function.
            this._ITypeComp.BindType(szName, lHashVal, out ppTInfo2, out ppTComp2);
            ppTInfo = VallaRel.Common.ClrUtils.Wrap<ITypeInfo>(ppTInfo2);
            // The returned ITypeComp is wrapped in a new wrapper of this class.
            ppTComp = VallaRel.Common.ClrUtils.Wrap<ITypeComp>(ppTComp2);
        }
    
        /// <summary>See type(s): [System.Object]&lt;Try Member.GetType.Member.GetType.result&gt;Runtime.InteropServices.ComTypes.ITypeComp&lt;/Try Member.GetType.Member.GetType.result&gt;.GetType().</summary>
        /// <returns>The Type of the current instance.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public global::VallaRel.Type GetType() {
            // The type of the wrapped COM object, not of this wrapper.
            return ((global::VallaRel.Type)(this._ITypeComp.GetType()));
        }

        /// <summary>Gets the Type of the wrapping object.</summary>
        /// <returns>The Type of the wrapping object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Type GetWrappedType() {
            // Gives the wrapper class's own type.
            return ((global::VallaRel.Type)(base.GetType()));
        }

        /// <returns>The underlying object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap() {
            // Returns the inner COM reference itself, not a copy.
            return this._ITypeComp;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._ITypeComp);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ITypeComp);
        }
    }
}
