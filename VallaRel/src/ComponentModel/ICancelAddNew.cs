/*
 * Wraps an implementation of the System ICancelAddNew interface and forwards CancelNew and EndNew
 * to it. Only ClrObject conversions are declared, and every wrapper is built from an existing
 * implementation. AsObject exposes the raw interface to code in the same assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	public class ICancelAddNew : IClrObject
	{
		private global::System.ComponentModel.ICancelAddNew _ICancelAddNew;

		public ICancelAddNew(global::System.ComponentModel.ICancelAddNew iCancelAddNew)
		{
			_ICancelAddNew = iCancelAddNew;
		}


		public static implicit operator ICancelAddNew(ClrObject rObject)
		{
		    // Throws InvalidCastException if the unwrapped object does not implement the System
		    // interface.
		    return rObject == null? null : new ICancelAddNew((global::System.ComponentModel.ICancelAddNew)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(ICancelAddNew iCancelAddNew)
		{
		    return iCancelAddNew == null? null : Common.ClrUtils.AsClrObject(iCancelAddNew._ICancelAddNew);
		}
		
		internal global::System.ComponentModel.ICancelAddNew AsObject{ get{ return _ICancelAddNew; }}
		
		
		[DispId(0)]
		public void CancelNew(int itemIndex)
		{
			// The index is passed unchecked; its meaning and valid range come from the wrapped
			// implementation.
			_ICancelAddNew.CancelNew(itemIndex);
		}
		[DispId(1)]
		public void EndNew(int itemIndex)
		{
			_ICancelAddNew.EndNew(itemIndex);
		}


		[DispId(2)]
		public Type GetType(){
			return (Type)_ICancelAddNew.GetType();
		}

		[DispId(3)]
		public Type GetWrappedType(){
			return (Type)base.GetType();
		}
		[DispId(4)]
		public object Unwrap(){
			return _ICancelAddNew;
		}
		[DispId(5)]
		public IntPtr AsPointer(){
			return Common.ClrUtils.AsPointer(_ICancelAddNew);
		}
		[DispId(6)]
		public ClrObject AsClrObject(){
			return Common.ClrUtils.AsClrObject(_ICancelAddNew);
		}
		
	}
}
