/*
 * Wraps a System.Web.UI.IFilterResolutionService so that callers using the VallaRel types can
 * evaluate and compare filter names, forwarding each call to the held instance.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI
{
	public class IFilterResolutionService : IClrObject
	{		
		private System.Web.UI.IFilterResolutionService _IFilterResolutionService;
		public IFilterResolutionService(System.Web.UI.IFilterResolutionService iFilterResolutionService)
		{
			_IFilterResolutionService = iFilterResolutionService;
		}	
		
		/// <summary>
		/// Null maps to null. Otherwise the unwrapped object must implement the System interface,
		/// or the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator IFilterResolutionService(ClrObject rObject)
		{
			if((ClrObject)null != rObject)
				return new IFilterResolutionService((System.Web.UI.IFilterResolutionService)ClrUtils.UnwrapObject(rObject));
			return null;
		}		

		public static implicit operator ClrObject(IFilterResolutionService iFilterResolutionService)
		{
			if(iFilterResolutionService != null)
				return ClrUtils.AsClrObject(iFilterResolutionService._IFilterResolutionService);
			return null;
		}		

		/// <summary>
		/// Gives code in this assembly the inner service typed as the interface, unlike Unwrap,
		/// which returns object.
		/// </summary>
		internal System.Web.UI.IFilterResolutionService AsObject
		{
			get {return _IFilterResolutionService;}
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool EvaluateFilter(string filterName)
		{
			var RetVal = _IFilterResolutionService.EvaluateFilter((string)filterName);
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(1)]
		public int CompareFilters(string filter1, string filter2)
		{
			// Passes back the comparison result exactly as the service returns it.
			var RetVal = _IFilterResolutionService.CompareFilters((string)filter1, (string)filter2);
			return RetVal;
		}
												

		[System.Runtime.InteropServices.DispId(2)]
		public Type GetType()
		{
			var RetVal = (Type)((object)_IFilterResolutionService).GetType();
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			// Reports this wrapper's type, while GetType above reports the inner service's type.
			var RetVal = (Type)(base.GetType());
			return RetVal;
		}

		
		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return _IFilterResolutionService;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IFilterResolutionService);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IFilterResolutionService);
		} 

	}
}
