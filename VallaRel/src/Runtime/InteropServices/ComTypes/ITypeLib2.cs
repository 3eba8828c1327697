/*
 * Wraps a COM ITypeLib2 object for the ClrObject layer and forwards each dispatch call to it. GUID
 * arguments are copied into a System.Guid for the call and copied back afterwards. ITypeInfo and
 * ITypeComp results are rewrapped with ClrUtils.Wrap, while other arguments and results pass
 * straight through.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Reflection;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
	[global::System.Runtime.InteropServices.ComVisible(true)]
	public class ITypeLib2: IClrObject
	{
		public ITypeLib2(System.Runtime.InteropServices.ComTypes.ITypeLib2 iTypeLib2)
		{
			_ITypeLib2 = iTypeLib2;
		}

		/// <summary>
		/// The wrapped library object; every member forwards to it.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.ITypeLib2 _ITypeLib2;

      /// <summary>
      /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object must be an
      /// ITypeLib2, or the cast throws InvalidCastException.
      /// </summary>
      public static implicit operator ITypeLib2(ClrObject rObject)
		{
			return rObject != (ClrObject)null ? new ITypeLib2((System.Runtime.InteropServices.ComTypes.ITypeLib2)ClrUtils.UnwrapObject(rObject)) : null;
		}
      /// <summary>
      /// Wraps the raw COM object rather than this wrapper, unlike ITypeInfoArray's conversion to
      /// ClrObject.
      /// </summary>
      public static implicit operator ClrObject(ITypeLib2 iTypeLib2) 
      {
         return iTypeLib2 != null ? ClrUtils.AsClrObject(iTypeLib2._ITypeLib2) : null;
      }
      internal System.Runtime.InteropServices.ComTypes.ITypeLib2 AsObject
      {
			get 
			{
				return _ITypeLib2;
			}
		}

		/// <summary>
		/// The GUID goes through a System.Guid copy because it is passed by ref, and the possibly
		/// updated value is written back to the caller after the call.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(0)]
		public void GetCustData(ref Guid guid, out System.Object pVarVal)
		{
			System.Guid guid_	= (System.Guid)guid;
			_ITypeLib2.GetCustData(ref guid_, out pVarVal);
			guid = (Guid)guid_;
		}

		/// <summary>
		/// The same call as the overload above, with the custom data value wrapped as a ClrObject.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(1)]
		public void GetCustData(ref Guid guid, out ClrObject pVarVal)
		{
			System.Guid guid_	= (System.Guid)guid;
			System.Object pVarVal_;

			_ITypeLib2.GetCustData(ref guid_, out pVarVal_);
			guid = (Guid)guid_;
			pVarVal = ClrUtils.AsClrObject(pVarVal_);
		}

		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(2)]
		public int GetTypeInfoCount()
		{
			return _ITypeLib2.GetTypeInfoCount();
		}

		/// <summary>
		/// Valid indices run from 0 to GetTypeInfoCount() - 1; the raw ITypeInfo returned is
		/// rewrapped before it reaches the caller.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(3)]
		public void GetTypeInfo(int index, out ITypeInfo ppTI)
		{
			ppTI = ClrUtils.GetDefault<ITypeInfo>();
			System.Runtime.InteropServices.ComTypes.ITypeInfo iTypeInfo = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.ITypeInfo>();
			         
			_ITypeLib2.GetTypeInfo(index, out iTypeInfo);
			
			ppTI = ClrUtils.Wrap<ITypeInfo>(iTypeInfo);
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(4)]
		public void GetTypeInfoType(int index, out System.Runtime.InteropServices.ComTypes.TYPEKIND pTKind)
		{
			pTKind = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.TYPEKIND>(); 
			System.Runtime.InteropServices.ComTypes.TYPEKIND tYPEKIND = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.TYPEKIND>();

			_ITypeLib2.GetTypeInfoType(index, out tYPEKIND);
			pTKind = tYPEKIND;
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(5)]
		public void GetTypeInfoOfGuid(ref Guid  guid, out ITypeInfo ppTInfo)
		{
			System.Guid guid_	= (System.Guid)guid;
			ppTInfo				= ClrUtils.GetDefault<ITypeInfo>(); 

			System.Runtime.InteropServices.ComTypes.ITypeInfo ppTInfo_ = null;

			_ITypeLib2.GetTypeInfoOfGuid(ref guid_, out ppTInfo_);
			guid		= (Guid)guid_;
			ppTInfo		= ClrUtils.Wrap<ITypeInfo>(ppTInfo_);
		}
      /// <summary>
      /// The returned pointer refers to a TYPELIBATTR structure owned by the library. Hand it back
      /// through ReleaseTLibAttr when done rather than freeing it.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(6)]
		public void GetLibAttr(out IntPtr ppTLibAttr)
		{ 
			ppTLibAttr = ClrUtils.GetDefault<IntPtr>();
			System.IntPtr ppTLibAttr_ = ClrUtils.GetDefault<System.IntPtr>();
			         
			_ITypeLib2.GetLibAttr(out ppTLibAttr_);
			ppTLibAttr = (IntPtr)ppTLibAttr_;

		}
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(7)]
		public void GetTypeComp(out ITypeComp  ppTComp)
		{ 
			ppTComp = ClrUtils.GetDefault<ITypeComp>();
			System.Runtime.InteropServices.ComTypes.ITypeComp ppTComp_ = null;
			        
			_ITypeLib2.GetTypeComp(out ppTComp_);
			ppTComp = ClrUtils.Wrap<ITypeComp>(ppTComp_);
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(8)]
		public void GetDocumentation(int index, out System.String strName, out System.String strDocString, out int dwHelpContext, out System.String strHelpFile)
		{
			_ITypeLib2.GetDocumentation(index, out strName, out strDocString, out dwHelpContext, out strHelpFile);
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(9)]
		public bool  IsName(System.String szNameBuf, int lHashVal)
		{
			return _ITypeLib2.IsName(szNameBuf, lHashVal);
		}
		/// <summary>
		/// Both arrays convert to raw arrays, and ITypeInfoArray's conversion yields its own
		/// backing array, so the type infos the library writes land in the caller's wrapper.
		/// pcFound goes in as the number of slots to fill and comes back as the number found. For
		/// example, passing 4 with four-slot arrays can come back as 2 when only two matches exist.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(10)]
		public void FindName(System.String szNameBuf, int lHashVal, ITypeInfoArray ppTInfo, Int32Array rgMemId, ref System.Int16 pcFound)
		{
			_ITypeLib2.FindName(szNameBuf, lHashVal, (System.Runtime.InteropServices.ComTypes.ITypeInfo[])ppTInfo, (System.Int32[])rgMemId, ref pcFound);
		}
      /// <summary>
      /// Pass only a pointer obtained from GetLibAttr on this same library.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(11)]
		public void ReleaseTLibAttr(IntPtr pTLibAttr)
		{ 
			_ITypeLib2.ReleaseTLibAttr((System.IntPtr)pTLibAttr);
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(12)]
		public void GetDocumentation2(int index, out System.String pbstrHelpString, out int pdwHelpStringContext, out System.String pbstrHelpStringDll)
		{
			_ITypeLib2.GetDocumentation2(index, out pbstrHelpString, out pdwHelpStringContext, out pbstrHelpStringDll);
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(13)]
		public void GetLibStatistics(IntPtr pcUniqueNames, out int pcchUniqueNames)
		{ 
			_ITypeLib2.GetLibStatistics((System.IntPtr)pcUniqueNames, out pcchUniqueNames); 
		}
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(14)]
		public void GetAllCustData(IntPtr pCustData)
		{ 
			_ITypeLib2.GetAllCustData((System.IntPtr)pCustData); 
		}
		/// <summary>
		/// Wraps the same library object under the ITypeLib wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(15)]
		public VallaRel.Runtime.InteropServices.ComTypes.ITypeLib AsITypeLib()
		{
			return ClrUtils.Wrap<ITypeLib>(_ITypeLib2);
		}		
      /// <summary>
      /// Hides object.GetType and reports the COM object's runtime type, while GetWrappedType
      /// reports this wrapper's own type.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(16)]
		public new Type  GetType()
		{
			return (Type)_ITypeLib2.GetType();
		}

      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(17)]
		public Type  GetWrappedType()
		{
			return (Type)base.GetType();
		}
      /// <summary>
      /// Returns the raw ITypeLib2 held by this wrapper.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(18)]
		public object Unwrap()
		{
			return _ITypeLib2;
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ITypeLib2);
		}
      [global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ITypeLib2);
		}
	}
}
