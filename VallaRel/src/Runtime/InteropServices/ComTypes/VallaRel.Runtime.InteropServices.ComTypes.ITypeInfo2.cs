/*
 * Wraps a framework ITypeInfo2 COM reference and forwards each member to it, converting values at
 * the boundary between the VallaRel types (Guid, DISPPARAMS, StringArray, Int32Array, ClrObject
 * and the ITypeInfo, ITypeComp and ITypeLib wrappers) and the framework types the COM interface
 * expects. Most methods follow one path: convert the inbound arguments to framework types, call
 * the wrapped interface, then convert the out and ref results back before returning. Ref arguments
 * are copied into a local framework value, passed by reference, and copied back, so the caller
 * sees any change the callee made. The pointers from GetTypeAttr, GetFuncDesc and GetVarDesc pair
 * with ReleaseTypeAttr, ReleaseFuncDesc and ReleaseVarDesc on the same instance, so callers must
 * release each pointer through the wrapper that produced it. The implicit operators let ClrObject
 * values and this wrapper convert in both directions.
 */
namespace VallaRel.Runtime.InteropServices.ComTypes {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel;
    using VallaRel.Common;
    
    
    /// <summary>Provides your clr code a common interface to work with Runtime.InteropServices.ComTypes.ITypeInfo2 instances.</summary>
    public class ITypeInfo2 : IClrObject {
        /// <summary>A representation of the underlying Runtime.InteropServices.ComTypes.ITypeInfo2 object.</summary>
        private global::System.Runtime.InteropServices.ComTypes.ITypeInfo2 _ITypeInfo2;

        /// <summary>Initializes a new instance of the ITypeInfo2 class.</summary>
        /// <param name="iTypeInfo2">A Runtime.InteropServices.ComTypes.ITypeInfo2 object to basis the object from.</param>
        public ITypeInfo2(global::System.Runtime.InteropServices.ComTypes.ITypeInfo2 iTypeInfo2) {
            // The reference is stored as given, with no null check; a wrapper built around null
            // constructs fine, but every forwarding method then throws NullReferenceException when
            // it dereferences the field.
            _ITypeInfo2 = iTypeInfo2;
        }

        /// <param name="rObject">A ClrObject class desended instances that represents a Runtime.InteropServices.ComTypes.ITypeInfo2 object.</param>
        /// <returns>An ITypeInfo2 instance from the given ClrObject.</returns>
        public static implicit operator ITypeInfo2(ClrObject rObject) {
            // A null ClrObject maps to a null wrapper rather than to a wrapper around a null
            // reference, so the null travels through unchanged.
            if ((rObject != null)) {
                // The object returned by UnwrapObject is cast to the interface; if it does not
                // implement ITypeInfo2, the cast throws InvalidCastException here instead of at a
                // later call.
                return new ITypeInfo2(((global::System.Runtime.InteropServices.ComTypes.ITypeInfo2)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            // Reached only when rObject is null.
            return null;
        }

        /// <param name="iTypeInfo2">A Runtime.InteropServices.ComTypes.ITypeInfo2 instance.</param>
        /// <returns>ClrObject instance from the given Runtime.InteropServices.ComTypes.ITypeInfo2 object.</returns>
        public static implicit operator ClrObject(ITypeInfo2 iTypeInfo2) {
            // The reverse conversion wraps the inner COM reference, not this wrapper, so
            // converting back and forth does not nest wrappers.
            if ((iTypeInfo2 != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(iTypeInfo2._ITypeInfo2);
            }
            // A null wrapper converts to a null ClrObject, matching the opposite operator.
            return null;
        }
        
        /// <summary>Gets a Runtime.InteropServices.ComTypes.ITypeInfo2 object</summary>
        internal global::System.Runtime.InteropServices.ComTypes.ITypeInfo2 AsObject {
            get {
                // Internal access to the raw reference, for other wrapper code that must pass the
                // COM interface itself rather than this object.
                return this._ITypeInfo2;
            }
        }
        
        /// <param name="ppTypeAttr">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public void GetTypeAttr(out global::System.IntPtr ppTypeAttr) {
            // Set default value to outs.
            ppTypeAttr = VallaRel.Common.ClrUtils.GetDefault<System.IntPtr>();
            // Local that receives the framework call's out value before it is handed to the
            // caller.
            global::System.IntPtr ppTypeAttr2 = VallaRel.Common.ClrUtils.GetDefault<global::System.IntPtr>();
            // bind to function.
            this._ITypeInfo2.GetTypeAttr(out ppTypeAttr2);
            // The pointer refers to a TYPEATTR that the type info allocates; it stays valid until
            // ReleaseTypeAttr is called with this same value, and reading it after that is
            // undefined.
            ppTypeAttr = ((global::System.IntPtr)(ppTypeAttr2));
        }

        /// <param name="ppTComp">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public void GetTypeComp(out ITypeComp ppTComp) {
            // Set default value to outs.
            ppTComp = VallaRel.Common.ClrUtils.GetDefault<ITypeComp>();
            // The framework call produces the raw ITypeComp, which is only turned into the
            // VallaRel wrapper after the call returns.
            global::System.Runtime.InteropServices.ComTypes.ITypeComp ppTComp2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.ITypeComp>();
            // bind to function.
            this._ITypeInfo2.GetTypeComp(out ppTComp2);
            // Wrap builds the VallaRel ITypeComp around the returned reference, so callers never
            // receive the raw framework interface from this method.
            ppTComp = VallaRel.Common.ClrUtils.Wrap<ITypeComp>(ppTComp2);
        }

        /// <param name="ppFuncDesc">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public void GetFuncDesc(int index, out global::System.IntPtr ppFuncDesc) {
            // Set default value to outs.
            ppFuncDesc = VallaRel.Common.ClrUtils.GetDefault<System.IntPtr>();
            // Receives the raw FUNCDESC pointer for the function at the given zero-based index.
            global::System.IntPtr ppFuncDesc2 = VallaRel.Common.ClrUtils.GetDefault<global::System.IntPtr>();
            // bind to function.
            this._ITypeInfo2.GetFuncDesc(index, out ppFuncDesc2);
            // The FUNCDESC memory is owned by the type info and must be given back through
            // ReleaseFuncDesc, once per pointer obtained here.
            ppFuncDesc = ((global::System.IntPtr)(ppFuncDesc2));
        }

        /// <param name="ppVarDesc">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public void GetVarDesc(int index, out global::System.IntPtr ppVarDesc) {
            // Set default value to outs.
            ppVarDesc = VallaRel.Common.ClrUtils.GetDefault<System.IntPtr>();
            // Receives the raw VARDESC pointer for the variable at the given zero-based index.
            global::System.IntPtr ppVarDesc2 = VallaRel.Common.ClrUtils.GetDefault<global::System.IntPtr>();
            // bind to function.
            this._ITypeInfo2.GetVarDesc(index, out ppVarDesc2);
            // Like the FUNCDESC pointer, this VARDESC must go back through ReleaseVarDesc, not be
            // freed by other means.
            ppVarDesc = ((global::System.IntPtr)(ppVarDesc2));
        }

        /// <summary>
        /// The callee writes the member name followed by its parameter names into the string array
        /// produced from rgBstrNames, filling at most cMaxNames slots; for example, a method with
        /// two parameters and cMaxNames 5 yields three names and pcNames 3, with the other two
        /// slots left untouched.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public void GetNames(int memid, StringArray rgBstrNames, int cMaxNames, out int pcNames) {
            // bind to function.
            this._ITypeInfo2.GetNames(memid, ((string[])(rgBstrNames)), cMaxNames, out pcNames);
        }

        /// <summary>
        /// The href result is a handle, not a type; pass it to GetRefTypeInfo on this same instance
        /// to obtain the type info of the implemented interface at that index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public void GetRefTypeOfImplType(int index, out int href) {
            // bind to function.
            this._ITypeInfo2.GetRefTypeOfImplType(index, out href);
        }

        /// <param name="pImplTypeFlags">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public void GetImplTypeFlags(int index, out global::System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS pImplTypeFlags) {
            // Set default value to outs.
            pImplTypeFlags = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS>();
            // The enum is a framework value type that needs no wrapper, so it is returned as is.
            global::System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS pImplTypeFlags2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS>();
            // bind to function.
            this._ITypeInfo2.GetImplTypeFlags(index, out pImplTypeFlags2);
            // Copies the flags of the implemented type at the given index straight to the caller.
            pImplTypeFlags = pImplTypeFlags2;
        }

        /// <summary>
        /// The first entry of rgszNames is the member name and the rest are its parameter names;
        /// cNames says how many to read, and the matching IDs are written into the int array
        /// produced from pMemId, one per name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public void GetIDsOfNames(StringArray rgszNames, int cNames, Int32Array pMemId) {
            // bind to function.
            this._ITypeInfo2.GetIDsOfNames(((string[])(rgszNames)), cNames, ((int[])(pMemId)));
        }

        /// <param name="pDispParams">[Ref] Parameter.</param>
        /// <param name="puArgErr">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Invoke(object pvInstance, int memid, short wFlags, ref DISPPARAMS pDispParams, global::System.IntPtr pVarResult, global::System.IntPtr pExcepInfo, out int puArgErr) {
            // The VallaRel DISPPARAMS is converted to the framework struct so it can be passed by
            // reference to the COM call.
            global::System.Runtime.InteropServices.ComTypes.DISPPARAMS pDispParams2 = ((global::System.Runtime.InteropServices.ComTypes.DISPPARAMS)(pDispParams));
            // bind to function.
            this._ITypeInfo2.Invoke(VallaRel.Common.ClrUtils.UnwrapObject(pvInstance), memid, wFlags, ref pDispParams2, pVarResult, pExcepInfo, out puArgErr);
            // Copies the struct back after the call so any change the callee made to the argument
            // block reaches the caller's DISPPARAMS.
            pDispParams = ((DISPPARAMS)(pDispParams2));
        }

        /// <param name="pDispParams">[Ref] Parameter.</param>
        /// <param name="puArgErr">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Invoke(ClrObject pvInstance, int memid, short wFlags, ref DISPPARAMS pDispParams, global::System.IntPtr pVarResult, global::System.IntPtr pExcepInfo, out int puArgErr) {
            // Same conversion as the object overload; this overload differs only in accepting the
            // instance as a ClrObject, which UnwrapObject reduces to the underlying object.
            global::System.Runtime.InteropServices.ComTypes.DISPPARAMS pDispParams2 = ((global::System.Runtime.InteropServices.ComTypes.DISPPARAMS)(pDispParams));
            // bind to function.
            this._ITypeInfo2.Invoke(VallaRel.Common.ClrUtils.UnwrapObject(pvInstance), memid, wFlags, ref pDispParams2, pVarResult, pExcepInfo, out puArgErr);
            // Writes the possibly changed argument block back to the caller, exactly as the object
            // overload does.
            pDispParams = ((DISPPARAMS)(pDispParams2));
        }

        /// <param name="strName">[Out] Parameter.</param>
        /// <param name="strDocString">[Out] Parameter.</param>
        /// <param name="dwHelpContext">[Out] Parameter.</param>
        /// <param name="strHelpFile">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetDocumentation(int index, out string strName, out string strDocString, out int dwHelpContext, out string strHelpFile) {
            // bind to function.
            this._ITypeInfo2.GetDocumentation(index, out strName, out strDocString, out dwHelpContext, out strHelpFile);
        }

        /// <summary>
        /// The callee writes the DLL name, the entry name and the ordinal through these raw
        /// pointers, so each one must point at storage the caller owns, of the size the callee will
        /// write.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public void GetDllEntry(int memid, global::System.Runtime.InteropServices.ComTypes.INVOKEKIND invKind, global::System.IntPtr pBstrDllName, global::System.IntPtr pBstrName, global::System.IntPtr pwOrdinal) {
            // bind to function.
            this._ITypeInfo2.GetDllEntry(memid, invKind, pBstrDllName, pBstrName, pwOrdinal);
        }

        /// <param name="ppTI">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public void GetRefTypeInfo(int hRef, out ITypeInfo ppTI) {
            // Set default value to outs.
            ppTI = VallaRel.Common.ClrUtils.GetDefault<ITypeInfo>();
            // Local for the raw referenced type info returned for the hRef handle.
            global::System.Runtime.InteropServices.ComTypes.ITypeInfo ppTI2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.ITypeInfo>();
            // bind to function.
            this._ITypeInfo2.GetRefTypeInfo(hRef, out ppTI2);
            // The referenced type info is handed out wrapped, so it can itself be queried through
            // the VallaRel ITypeInfo members.
            ppTI = VallaRel.Common.ClrUtils.Wrap<ITypeInfo>(ppTI2);
        }

        /// <param name="ppv">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public void AddressOfMember(int memid, global::System.Runtime.InteropServices.ComTypes.INVOKEKIND invKind, out global::System.IntPtr ppv) {
            // Set default value to outs.
            ppv = VallaRel.Common.ClrUtils.GetDefault<System.IntPtr>();
            // Receives the raw address of the static member identified by memid and invKind.
            global::System.IntPtr ppv2 = VallaRel.Common.ClrUtils.GetDefault<global::System.IntPtr>();
            // bind to function.
            this._ITypeInfo2.AddressOfMember(memid, invKind, out ppv2);
            // The address belongs to the loaded module that implements the member, not to this
            // wrapper.
            ppv = ((global::System.IntPtr)(ppv2));
        }

        /// <param name="riid">[Ref] Parameter.</param>
        /// <param name="ppvObj">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public void CreateInstance(object pUnkOuter, ref global::VallaRel.Guid riid, out object ppvObj) {
            // The interface ID goes through a local System.Guid because the framework call takes
            // it by reference.
            System.Guid riid2 = ((global::System.Guid)(riid));
            // bind to function.
            this._ITypeInfo2.CreateInstance(VallaRel.Common.ClrUtils.UnwrapObject(pUnkOuter), ref riid2, out ppvObj);
            // Copies the Guid back in case the callee altered it, keeping ref semantics for the
            // caller.
            riid = ((global::VallaRel.Guid)(riid2));
        }

        /// <param name="riid">[Ref] Parameter.</param>
        /// <param name="ppvObj">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public void CreateInstance(ClrObject pUnkOuter, ref global::VallaRel.Guid riid, out VallaRel.ClrObject ppvObj) {
            // Same Guid round trip as the object overload of CreateInstance.
            System.Guid riid2 = ((global::System.Guid)(riid));
            // The new object first lands in a plain object local and is only wrapped once the call
            // returns.
            object ppvObj2;
            // bind to function.
            this._ITypeInfo2.CreateInstance(VallaRel.Common.ClrUtils.UnwrapObject(pUnkOuter), ref riid2, out ppvObj2);
            // Writes the Guid back before the result is wrapped, so both ref and out values are
            // updated on return.
            riid = ((global::VallaRel.Guid)(riid2));
            // The created object is returned as a ClrObject, which is what separates this overload
            // from the one above.
            ppvObj = VallaRel.Common.ClrUtils.AsClrObject(ppvObj2);
        }

        /// <param name="pBstrMops">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public void GetMops(int memid, out string pBstrMops) {
            // bind to function.
            this._ITypeInfo2.GetMops(memid, out pBstrMops);
        }

        /// <param name="ppTLB">[Out] Parameter.</param>
        /// <param name="pIndex">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public void GetContainingTypeLib(out ITypeLib ppTLB, out int pIndex) {
            // Set default value to outs.
            ppTLB = VallaRel.Common.ClrUtils.GetDefault<ITypeLib>();
            // Local for the raw containing type library.
            global::System.Runtime.InteropServices.ComTypes.ITypeLib ppTLB2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.ITypeLib>();
            // bind to function.
            this._ITypeInfo2.GetContainingTypeLib(out ppTLB2, out pIndex);
            // pIndex is already set by the call; only the library reference needs wrapping.
            ppTLB = VallaRel.Common.ClrUtils.Wrap<ITypeLib>(ppTLB2);
        }

        /// <summary>
        /// Gives back a pointer obtained from GetTypeAttr on this instance; release each pointer
        /// once and do not read it afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public void ReleaseTypeAttr(System.IntPtr pTypeAttr) {
            // bind to function.
            this._ITypeInfo2.ReleaseTypeAttr(pTypeAttr);
        }

        /// <summary>
        /// Gives back a pointer obtained from GetFuncDesc; each call to GetFuncDesc needs one
        /// matching call here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public void ReleaseFuncDesc(System.IntPtr pFuncDesc) {
            // bind to function.
            this._ITypeInfo2.ReleaseFuncDesc(pFuncDesc);
        }

        /// <summary>
        /// Gives back a pointer obtained from GetVarDesc, once per pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public void ReleaseVarDesc(System.IntPtr pVarDesc) {
            // bind to function.
            this._ITypeInfo2.ReleaseVarDesc(pVarDesc);
        }

        /// <param name="pTypeKind">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public void GetTypeKind(out global::System.Runtime.InteropServices.ComTypes.TYPEKIND pTypeKind) {
            // Set default value to outs.
            pTypeKind = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.TYPEKIND>();
            // Local for the framework TYPEKIND that the call fills in.
            global::System.Runtime.InteropServices.ComTypes.TYPEKIND pTypeKind2 = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.InteropServices.ComTypes.TYPEKIND>();
            // bind to function.
            this._ITypeInfo2.GetTypeKind(out pTypeKind2);
            // TYPEKIND is a framework enum passed through with no wrapping.
            pTypeKind = pTypeKind2;
        }

        /// <param name="pTypeFlags">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public void GetTypeFlags(out int pTypeFlags) {
            // bind to function.
            this._ITypeInfo2.GetTypeFlags(out pTypeFlags);
        }

        /// <param name="pFuncIndex">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public void GetFuncIndexOfMemId(int memid, global::System.Runtime.InteropServices.ComTypes.INVOKEKIND invKind, out int pFuncIndex) {
            // bind to function.
            this._ITypeInfo2.GetFuncIndexOfMemId(memid, invKind, out pFuncIndex);
        }

        /// <param name="pVarIndex">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public void GetVarIndexOfMemId(int memid, out int pVarIndex) {
            // bind to function.
            this._ITypeInfo2.GetVarIndexOfMemId(memid, out pVarIndex);
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public void GetCustData(ref global::VallaRel.Guid guid, out object pVarVal) {
            // The custom-data key is converted to System.Guid for the by-reference call.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // bind to function.
            this._ITypeInfo2.GetCustData(ref guid2, out pVarVal);
            // Copies the key back to the caller's VallaRel Guid; the value itself is returned raw
            // in pVarVal.
            guid = ((global::VallaRel.Guid)(guid2));
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public void GetCustData(ref global::VallaRel.Guid guid, out VallaRel.ClrObject pVarVal) {
            // Same key conversion as the object overload.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // The value lands here first so it can be wrapped after the call.
            object pVarVal2;
            // bind to function.
            this._ITypeInfo2.GetCustData(ref guid2, out pVarVal2);
            // The key is written back before the value is wrapped.
            guid = ((global::VallaRel.Guid)(guid2));
            // Returns the custom-data value wrapped as a ClrObject instead of a raw object.
            pVarVal = VallaRel.Common.ClrUtils.AsClrObject(pVarVal2);
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public void GetFuncCustData(int index, ref global::VallaRel.Guid guid, out object pVarVal) {
            // Key conversion for custom data on the function at the given index.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // bind to function.
            this._ITypeInfo2.GetFuncCustData(index, ref guid2, out pVarVal);
            // Writes the key back; pVarVal was set directly by the call.
            guid = ((global::VallaRel.Guid)(guid2));
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public void GetFuncCustData(int index, ref global::VallaRel.Guid guid, out VallaRel.ClrObject pVarVal) {
            // Same conversion, for the ClrObject overload of function custom data.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // Holds the raw value until it is wrapped.
            object pVarVal2;
            // bind to function.
            this._ITypeInfo2.GetFuncCustData(index, ref guid2, out pVarVal2);
            // Returns the key to the caller's Guid.
            guid = ((global::VallaRel.Guid)(guid2));
            // Wraps the function's custom-data value as a ClrObject.
            pVarVal = VallaRel.Common.ClrUtils.AsClrObject(pVarVal2);
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public void GetParamCustData(int indexFunc, int indexParam, ref global::VallaRel.Guid guid, out object pVarVal) {
            // Key conversion for custom data on one parameter, chosen by the function index and
            // then the parameter index.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // bind to function.
            this._ITypeInfo2.GetParamCustData(indexFunc, indexParam, ref guid2, out pVarVal);
            // Copies the key back after the parameter lookup.
            guid = ((global::VallaRel.Guid)(guid2));
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public void GetParamCustData(int indexFunc, int indexParam, ref global::VallaRel.Guid guid, out VallaRel.ClrObject pVarVal) {
            // Same conversion for the ClrObject overload of parameter custom data.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // Holds the raw parameter value until it is wrapped.
            object pVarVal2;
            // bind to function.
            this._ITypeInfo2.GetParamCustData(indexFunc, indexParam, ref guid2, out pVarVal2);
            // Writes the key back to the caller.
            guid = ((global::VallaRel.Guid)(guid2));
            // Wraps the parameter's custom-data value as a ClrObject.
            pVarVal = VallaRel.Common.ClrUtils.AsClrObject(pVarVal2);
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public void GetVarCustData(int index, ref global::VallaRel.Guid guid, out object pVarVal) {
            // Key conversion for custom data on the variable at the given index.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // bind to function.
            this._ITypeInfo2.GetVarCustData(index, ref guid2, out pVarVal);
            // Writes the key back; the value is already in pVarVal.
            guid = ((global::VallaRel.Guid)(guid2));
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public void GetVarCustData(int index, ref global::VallaRel.Guid guid, out VallaRel.ClrObject pVarVal) {
            // Same conversion for the ClrObject overload of variable custom data.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // Holds the raw variable value before wrapping.
            object pVarVal2;
            // bind to function.
            this._ITypeInfo2.GetVarCustData(index, ref guid2, out pVarVal2);
            // Returns the key to the caller's Guid.
            guid = ((global::VallaRel.Guid)(guid2));
            // Wraps the variable's custom-data value as a ClrObject.
            pVarVal = VallaRel.Common.ClrUtils.AsClrObject(pVarVal2);
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public void GetImplTypeCustData(int index, ref global::VallaRel.Guid guid, out object pVarVal) {
            // Key conversion for custom data on the implemented type at the given index.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // bind to function.
            this._ITypeInfo2.GetImplTypeCustData(index, ref guid2, out pVarVal);
            // Writes the key back after the lookup.
            guid = ((global::VallaRel.Guid)(guid2));
        }

        /// <param name="guid">[Ref] Parameter.</param>
        /// <param name="pVarVal">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public void GetImplTypeCustData(int index, ref global::VallaRel.Guid guid, out VallaRel.ClrObject pVarVal) {
            // Same conversion for the ClrObject overload of implemented-type custom data.
            System.Guid guid2 = ((global::System.Guid)(guid));
            // Holds the raw value before wrapping.
            object pVarVal2;
            // bind to function.
            this._ITypeInfo2.GetImplTypeCustData(index, ref guid2, out pVarVal2);
            // Returns the key to the caller.
            guid = ((global::VallaRel.Guid)(guid2));
            // Wraps the implemented type's custom-data value as a ClrObject.
            pVarVal = VallaRel.Common.ClrUtils.AsClrObject(pVarVal2);
        }

        /// <param name="pbstrHelpString">[Out] Parameter.</param>
        /// <param name="pdwHelpStringContext">[Out] Parameter.</param>
        /// <param name="pbstrHelpStringDll">[Out] Parameter.</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public void GetDocumentation2(int memid, out string pbstrHelpString, out int pdwHelpStringContext, out string pbstrHelpStringDll) {
            // bind to function.
            this._ITypeInfo2.GetDocumentation2(memid, out pbstrHelpString, out pdwHelpStringContext, out pbstrHelpStringDll);
        }

        /// <summary>
        /// pCustData must point to a caller-allocated CUSTDATA structure, which the callee fills
        /// with every custom-data item of this type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public void GetAllCustData(System.IntPtr pCustData) {
            // bind to function.
            this._ITypeInfo2.GetAllCustData(pCustData);
        }

        /// <summary>
        /// Fills the caller's CUSTDATA buffer with all custom data of the function at the given
        /// index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public void GetAllFuncCustData(int index, System.IntPtr pCustData) {
            // bind to function.
            this._ITypeInfo2.GetAllFuncCustData(index, pCustData);
        }

        /// <summary>
        /// Fills the caller's CUSTDATA buffer for one parameter, addressed by function index and
        /// then parameter index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public void GetAllParamCustData(int indexFunc, int indexParam, System.IntPtr pCustData) {
            // bind to function.
            this._ITypeInfo2.GetAllParamCustData(indexFunc, indexParam, pCustData);
        }

        /// <summary>
        /// Fills the caller's CUSTDATA buffer with the custom data of the variable at the given
        /// index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public void GetAllVarCustData(int index, System.IntPtr pCustData) {
            // bind to function.
            this._ITypeInfo2.GetAllVarCustData(index, pCustData);
        }

        /// <summary>
        /// Fills the caller's CUSTDATA buffer with the custom data of the implemented type at the
        /// given index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public void GetAllImplTypeCustData(int index, System.IntPtr pCustData) {
            // bind to function.
            this._ITypeInfo2.GetAllImplTypeCustData(index, pCustData);
        }

        /// <summary>
        /// Because the framework ITypeInfo2 interface derives from ITypeInfo, the same reference
        /// can be viewed through the base wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.Runtime.InteropServices.ComTypes.ITypeInfo AsITypeInfo() {
            // Wraps the same COM reference as a VallaRel ITypeInfo; no new COM object or cast is
            // involved, only a different wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.ITypeInfo>(this._ITypeInfo2);
        }

        /// <summary>See type(s): [System.Object]&lt;Try Member.GetType.Member.GetType.result&gt;Runtime.InteropServices.ComTypes.ITypeInfo2&lt;/Try Member.GetType.Member.GetType.result&gt;.GetType().</summary>
        /// <returns>The Type of the current instance.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public global::VallaRel.Type GetType() {
            // Reports the runtime type of the wrapped COM reference, not of this wrapper;
            // GetWrappedType gives the wrapper's type.
            return ((global::VallaRel.Type)(this._ITypeInfo2.GetType()));
        }

        /// <summary>Gets the Type of the wrapping object.</summary>
        /// <returns>The Type of the wrapping object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public global::VallaRel.Type GetWrappedType() {
            // base.GetType() resolves to object.GetType, so this returns the runtime type of this
            // wrapper instance rather than that of the inner reference.
            return ((global::VallaRel.Type)(base.GetType()));
        }

        /// <returns>The underlying object.</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public object Unwrap() {
            // Returns the raw framework reference; calls made on it skip every conversion this
            // wrapper performs.
            return this._ITypeInfo2;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public VallaRel.IntPtr AsPointer() {
            // The pointer is produced by ClrUtils from the inner reference, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._ITypeInfo2);
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public VallaRel.ClrObject AsClrObject() {
            // Builds a ClrObject from the inner reference, the same result the implicit ClrObject
            // operator gives for a non-null wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(this._ITypeInfo2);
        }
    }
}
