/*
 * Wraps a System.Web.Instrumentation.PageInstrumentationService so that its members are reached
 * through fixed DispId values, and each call is forwarded to the wrapped service. Implicit
 * operators convert between this class, the platform service and ClrObject. Each maps null to
 * null, and each conversion into this class allocates a new wrapper. ExecutionListeners is the
 * only service-specific member; the others cover equality, hashing, type reporting and unwrapping.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Web.Instrumentation
{
	public class PageInstrumentationService: IClrObject
	{
		/// <summary>
		/// Unwrap and the conversion to the platform type return this same instance, so changes
		/// made through either are shared with the wrapper.
		/// </summary>
		private System.Web.Instrumentation.PageInstrumentationService _PageInstrumentationService;
		
		#region Constructors
		public PageInstrumentationService(System.Web.Instrumentation.PageInstrumentationService pageInstrumentationService)
		{
			_PageInstrumentationService = pageInstrumentationService;
		}
		
		/// <summary>
		/// Creates its own platform service instead of wrapping one supplied by the caller.
		/// </summary>
		public PageInstrumentationService()
		{
			_PageInstrumentationService = new System.Web.Instrumentation.PageInstrumentationService();
		}
		#endregion
		
		#region Wrappers
		
		#region WrapAsClrObject
		public static implicit operator PageInstrumentationService(System.Web.Instrumentation.PageInstrumentationService pageInstrumentationService)
		{
			return (pageInstrumentationService == null) ? null : new PageInstrumentationService(pageInstrumentationService);
		}
		#endregion
		
		#region WrapAsObject
		public static implicit operator System.Web.Instrumentation.PageInstrumentationService(PageInstrumentationService pageInstrumentationService)
		{
			return (pageInstrumentationService == null) ? null : pageInstrumentationService._PageInstrumentationService;
		}
		#endregion
		
		#region Wrap
		public static implicit operator PageInstrumentationService(ClrObject rObject)
		{
			// A non-null object of another type makes the cast throw InvalidCastException, and a
			// null ClrObject gives a null wrapper.
			return (rObject == null) ? null : new PageInstrumentationService((System.Web.Instrumentation.PageInstrumentationService)ClrUtils.UnwrapObject(rObject));
		}
		#endregion
		
		#region Unwrap
		public static implicit operator ClrObject(PageInstrumentationService pageInstrumentationService)
		{
			return (pageInstrumentationService == null) ? null : ClrUtils.AsClrObject(pageInstrumentationService._PageInstrumentationService);
		}
		#endregion
		
		#endregion
		
		#region [0] ExecutionListeners
		[DispId(0)]
		public VallaRel.Collections.Generic.GenericIList ExecutionListeners
		{
			get
			{
				// Each read calls ClrUtils.Wrap again on the platform's listener list instead of
				// keeping a wrapper in a field.
				return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_PageInstrumentationService.ExecutionListeners);
			}
		}
		#endregion
		
		#region [1] ToString
		[DispId(1)]
		public override string ToString()
		{
			return _PageInstrumentationService.ToString();
		}
		#endregion
		
		#region [2] Equals
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// Equality and the hash code come from the wrapped service, and the argument goes
			// through ClrUtils.UnwrapObject first.
			return _PageInstrumentationService.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _PageInstrumentationService.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		
		#region [4] GetHashCode
		[DispId(4)]
		public override int GetHashCode()
		{
			return _PageInstrumentationService.GetHashCode();
		}
		#endregion
		
		#region [5] GetType
		/// <summary>
		/// Hides object.GetType and reports the wrapped service's type. GetWrappedType reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[DispId(5)]
		public new VallaRel.Type GetType()
		{
			return _PageInstrumentationService.GetType();
		}
		#endregion
		
		#region [6] GetWrappedType
		[DispId(6)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		#endregion
		
		#region [7] Unwrap
		[DispId(7)]
		public new object Unwrap()
		{
			return _PageInstrumentationService;
		}
		#endregion
		
		#region [8] AsPointer
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PageInstrumentationService);
		}
		#endregion
		
		#region [9] AsClrObject
		[DispId(9)]
		public ClrObject AsClrObject()
		{
			// Same result as the implicit conversion to ClrObject, without the null check.
			return ClrUtils.AsClrObject(_PageInstrumentationService);
		}
		#endregion
	}
}
