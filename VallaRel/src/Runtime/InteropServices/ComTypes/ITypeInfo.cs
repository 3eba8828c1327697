/*
 * Wraps a CLR type-information object so that code working through ClrObject handles or late-bound
 * dispatch can call the type-information methods. Each method forwards to the one wrapped object
 * in the private field. On the way in, arguments are converted: ClrObject handles are unwrapped,
 * and array and struct wrappers are cast to their CLR types. On the way out, returned type
 * libraries, binding objects and type infos are wrapped again. Pointers returned by the descriptor
 * getters must go back to the matching Release method. Both implicit operators map null to null,
 * so a missing handle never becomes an empty wrapper.
 */
using System;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
	public class ITypeInfo : IClrObject
	{
		/// <summary>
		/// Every forwarding method dereferences this object, so a wrapper built around null throws
		/// NullReferenceException on its first call.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.ITypeInfo _ITypeInfo;
		
		public ITypeInfo(System.Runtime.InteropServices.ComTypes.ITypeInfo iTypeInfo)
		{
			_ITypeInfo = iTypeInfo;
		}
		
		/// <summary>
		/// The unwrapped value is cast straight to the CLR interface, so a handle to an object that
		/// does not implement it throws InvalidCastException here rather than at a later call.
		/// </summary>
		public static implicit operator ITypeInfo(ClrObject rObject)
		{
            if (rObject != null)
				return new ITypeInfo((System.Runtime.InteropServices.ComTypes.ITypeInfo)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		/// <summary>
		/// The handle refers to the wrapped object itself, not to this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ITypeInfo iTypeInfo)
		{
            if (iTypeInfo != null)
				return ClrUtils.AsClrObject(iTypeInfo._ITypeInfo);
			return null;
		}
		
		/// <summary>
		/// Lets code in the same assembly pass the raw object to CLR calls without going through
		/// ClrUtils.
		/// </summary>
		internal System.Runtime.InteropServices.ComTypes.ITypeInfo AsObject
		{
			get
			{
				return _ITypeInfo;
			}
		}
		
		/// <summary>
		/// Dispatch IDs run from 0 in declaration order, and late-bound callers bind to these
		/// numbers, so inserting or reordering a member changes which method an existing ID
		/// reaches.
		/// </summary>
		[DispId(0)]
		public void GetTypeAttr(out IntPtr ppTypeAttr)
		{
			// The out parameter gets a default first, and the wrapped call writes into a separate
			// local that is then copied across; later methods that convert an out result follow
			// the same pattern.
			ppTypeAttr = ClrUtils.GetDefault<IntPtr>();
            System.IntPtr __dflt = ClrUtils.GetDefault<System.IntPtr>();
			// The returned pointer refers to memory owned by the type information; it must be
			// handed back to ReleaseTypeAttr rather than freed directly.
			_ITypeInfo.GetTypeAttr(out __dflt);
			ppTypeAttr = (IntPtr)__dflt;
		}
		
		[DispId(1)]
		public void GetFuncDesc(int index, out IntPtr ppFuncDesc)
		{
			ppFuncDesc = ClrUtils.GetDefault<IntPtr>();
            System.IntPtr __dflt = ClrUtils.GetDefault<System.IntPtr>();
			// The index counts functions from 0 up to one less than the function count in the type
			// attributes; the descriptor is released with ReleaseFuncDesc.
			_ITypeInfo.GetFuncDesc(index, out __dflt);
			ppFuncDesc = (IntPtr)__dflt;
		}
		
		[DispId(2)]
		public void GetVarDesc(int index, out IntPtr ppVarDesc)
		{
			ppVarDesc = ClrUtils.GetDefault<IntPtr>();
            System.IntPtr __dflt = ClrUtils.GetDefault<System.IntPtr>();
			// The index counts variables from 0, and the descriptor is released with
			// ReleaseVarDesc.
			_ITypeInfo.GetVarDesc(index, out __dflt);
			ppVarDesc = (IntPtr)__dflt;
		}
		
		[DispId(3)]
		public void GetDocumentation(int index, out String strName, out String strDocString, out int dwHelpContext, out String strHelpFile)
		{
			// All outputs pass straight through because none needs conversion; a member ID of -1
			// (MEMBERID_NIL) requests the documentation of the type itself.
			_ITypeInfo.GetDocumentation(index, out strName, out strDocString, out dwHelpContext, out strHelpFile);
		}
		
		[DispId(4)]
		public void GetContainingTypeLib(
			out VallaRel.Runtime.InteropServices.ComTypes.ITypeLib ppTLB, out int pIndex
			)
		{
            ppTLB = ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.ITypeLib>();
			System.Runtime.InteropServices.ComTypes.ITypeLib __dflt = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.ITypeLib>();
			_ITypeInfo.GetContainingTypeLib(out __dflt, out pIndex);
            // The library is wrapped in this namespace's ITypeLib wrapper; pIndex is this type's
            // position within that library and needs no conversion.
            ppTLB = ClrUtils.Wrap<ITypeLib>(__dflt);
		}
		
		[DispId(5)]
		public void ReleaseTypeAttr(IntPtr pTypeAttr)
		{
			// Accepts only a pointer obtained from GetTypeAttr on this same type information.
			_ITypeInfo.ReleaseTypeAttr((IntPtr)pTypeAttr);
		}
		
		[DispId(6)]
		public void ReleaseFuncDesc(IntPtr pFuncDesc)
		{
			_ITypeInfo.ReleaseFuncDesc((IntPtr)pFuncDesc);
		}
		
		[DispId(7)]
		public void ReleaseVarDesc(IntPtr pVarDesc)
		{
			_ITypeInfo.ReleaseVarDesc((IntPtr)pVarDesc);
		}
		
		[DispId(8)]
		public void GetTypeComp(out VallaRel.Runtime.InteropServices.ComTypes.ITypeComp ppTComp)
		{
            ppTComp = ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.ITypeComp>();
			System.Runtime.InteropServices.ComTypes.ITypeComp __dflt = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.ITypeComp>();
			_ITypeInfo.GetTypeComp(out __dflt);
            // The binding object is wrapped the same way as the type library in
            // GetContainingTypeLib.
            ppTComp = ClrUtils.Wrap<ITypeComp>(__dflt);
		}
		
		[DispId(9)]
		public void GetNames(int memid, StringArray rgBstrNames, int cMaxNames, out int pcNames)
		{
			// cMaxNames caps how many names the wrapped call stores and pcNames reports how many
			// it stored; the first name is the member's own and the rest are its parameters.
			_ITypeInfo.GetNames(memid, (String[])rgBstrNames, cMaxNames, out pcNames);
		}
		
		[DispId(10)]
		public void GetRefTypeOfImplType(int index, out int href)
		{
			// href is a handle for GetRefTypeInfo, which turns it into the implemented or
			// inherited type's information.
			_ITypeInfo.GetRefTypeOfImplType(index, out href);
		}
		
		[DispId(11)]
		public void GetImplTypeFlags(int index, out System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS pImplTypeFlags)
		{
			pImplTypeFlags = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS>();
			System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS __dflt = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMPLTYPEFLAGS>();
			_ITypeInfo.GetImplTypeFlags(index, out __dflt);
			pImplTypeFlags = __dflt;
		}
		
		[DispId(12)]
		public void GetIDsOfNames(StringArray rgszNames, int cNames, Int32Array pMemId)
		{
			// cNames entries are read from the names array, member name first and parameter names
			// after it, and their IDs are written into pMemId in the same order.
			_ITypeInfo.GetIDsOfNames((String[])rgszNames, cNames, (Int32[])pMemId);
		}
		
		[DispId(13)]
		public void Invoke(Object pvInstance, int memid, short wFlags, ref DISPPARAMS pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, out int puArgErr)
		{
			// The parameter block is copied into the CLR struct, passed by ref, and then copied
			// back, so any change the callee makes reaches the caller's ref argument.
			System.Runtime.InteropServices.ComTypes.DISPPARAMS __dflt_pDispParams = (System.Runtime.InteropServices.ComTypes.DISPPARAMS)pDispParams;
			_ITypeInfo.Invoke(ClrUtils.UnwrapObject(pvInstance), memid, wFlags, ref __dflt_pDispParams, (IntPtr)pVarResult, (IntPtr)pExcepInfo, out puArgErr);
			pDispParams = (VallaRel.Runtime.InteropServices.ComTypes.DISPPARAMS)__dflt_pDispParams;
		}
		
		[DispId(14)]
		public void Invoke(
			ClrObject pvInstance, int memid, short wFlags, ref DISPPARAMS pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, out int puArgErr
			)
		{
			System.Runtime.InteropServices.ComTypes.DISPPARAMS __dflt_pDispParams = (System.Runtime.InteropServices.ComTypes.DISPPARAMS)pDispParams;
			// The body matches the Object overload; only the static type of pvInstance differs,
			// which gives a caller holding a handle its own dispatch ID.
			_ITypeInfo.Invoke(ClrUtils.UnwrapObject(pvInstance), memid, wFlags, ref __dflt_pDispParams, (IntPtr)pVarResult, (IntPtr)pExcepInfo, out puArgErr);
			pDispParams = (VallaRel.Runtime.InteropServices.ComTypes.DISPPARAMS)__dflt_pDispParams;
		}
		
		[DispId(15)]
		public void GetDllEntry(
			int memid, System.Runtime.InteropServices.ComTypes.INVOKEKIND invKind, IntPtr pBstrDllName, IntPtr pBstrName, IntPtr pwOrdinal
			)
		{
			// The three pointers pass through unchanged, and the wrapped call writes the DLL name,
			// entry name and ordinal through them.
			_ITypeInfo.GetDllEntry(memid, invKind, (IntPtr)pBstrDllName, (IntPtr)pBstrName, (IntPtr)pwOrdinal);
		}
		
		[DispId(16)]
		public void GetRefTypeInfo(int hRef, out VallaRel.Runtime.InteropServices.ComTypes.ITypeInfo ppTI)
		{
            ppTI = ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.ITypeInfo>();
			System.Runtime.InteropServices.ComTypes.ITypeInfo __dflt = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.ITypeInfo>();
			_ITypeInfo.GetRefTypeInfo(hRef, out __dflt);
            // The referenced type is returned inside a new wrapper of this same class.
            ppTI = ClrUtils.Wrap<ITypeInfo>(__dflt);
		}
		
		[DispId(17)]
		public void AddressOfMember(int memid, System.Runtime.InteropServices.ComTypes.INVOKEKIND invKind, out IntPtr ppv)
		{
			ppv = ClrUtils.GetDefault<IntPtr>();
            System.IntPtr __dflt = ClrUtils.GetDefault<System.IntPtr>();
			_ITypeInfo.AddressOfMember(memid, invKind, out __dflt);
			ppv = (IntPtr)__dflt;
		}
		
		[DispId(18)]
		public void CreateInstance(Object pUnkOuter, ref Guid riid, out Object ppvObj)
		{
			// riid is copied in and back in the same way as the parameter block in Invoke, and
			// ppvObj is returned as the raw object.
			System.Guid __dflt_riid = (System.Guid)riid;
			_ITypeInfo.CreateInstance(ClrUtils.UnwrapObject(pUnkOuter), ref __dflt_riid, out ppvObj);
			riid = (Guid)__dflt_riid;
		}
		
		[DispId(19)]
		public void CreateInstance(
			ClrObject pUnkOuter, ref Guid riid, 
			out ClrObject ppvObj)
		{
			System.Guid __dflt_riid = (System.Guid)riid;
			Object __dflt;
			_ITypeInfo.CreateInstance(ClrUtils.UnwrapObject(pUnkOuter), ref __dflt_riid, out __dflt);
			riid = (Guid)__dflt_riid;
			// Unlike the Object overload, the created object is turned into a handle before it is
			// returned.
			ppvObj = ClrUtils.AsClrObject(__dflt);
		}
		
		[DispId(20)]
		public void GetMops(int memid, out String pBstrMops)
		{
			_ITypeInfo.GetMops(memid, out pBstrMops);
		}
		
		[DispId(21)]
		public new Type GetType()
		{
			// Hides object.GetType, so callers see the runtime type of the wrapped object rather
			// than of the wrapper.
			return (Type)_ITypeInfo.GetType();
		}
		
		[DispId(22)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding member above and yields this wrapper's own type.
			return (Type)base.GetType();
		}
		
		[DispId(23)]
		public object Unwrap()
		{
			// Returns the same reference held in the field, not a copy.
			return _ITypeInfo;
		}
		
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ITypeInfo);
		}
		
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ITypeInfo);
		}
	}
}
