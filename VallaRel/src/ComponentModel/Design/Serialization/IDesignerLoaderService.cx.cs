/*
 * Wraps a framework IDesignerLoaderService, which BasicDesignerLoader.AsIDesignerLoaderService can
 * also produce, and forwards its three operations unchanged. Conversions exist only to and from
 * ClrObject, with null mapping to null. The internal AsObject property exposes the raw interface
 * to the rest of the assembly.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization {
	public class IDesignerLoaderService : IClrObject {
		/// <summary>
		/// Set once in the constructor and read by every forwarding member.
		/// </summary>
		private System.ComponentModel.Design.Serialization.IDesignerLoaderService _IDesignerLoaderService; // Wrapped object

		public IDesignerLoaderService(System.ComponentModel.Design.Serialization.IDesignerLoaderService iDesignerLoaderService) {
			_IDesignerLoaderService = iDesignerLoaderService;
		}


		#region Wrapping Operators

		public static implicit operator IDesignerLoaderService(ClrObject rObject) {
			if (rObject != null) {
				// A ClrObject whose unwrapped object does not implement the framework interface
				// makes this cast throw InvalidCastException.
				return new IDesignerLoaderService((System.ComponentModel.Design.Serialization.IDesignerLoaderService)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(IDesignerLoaderService iDesignerLoaderService) {
			if (iDesignerLoaderService != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(iDesignerLoaderService._IDesignerLoaderService);
			}
			return null;
		}

		internal System.ComponentModel.Design.Serialization.IDesignerLoaderService AsObject{
			get{ return _IDesignerLoaderService; }
		}

		#endregion

		#region Properties
		
		#endregion

		#region Event Wiring
		#endregion

		#region Methods
		/// <summary>
        /// <para>
        /// Initiates a new task that is dependent upon the loader's load
        /// operation.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void AddLoadDependency() {
			// Nothing is counted on this side, so the wrapped service alone keeps any balance
			// between AddLoadDependency and DependentLoadComplete calls.
			_IDesignerLoaderService.AddLoadDependency();
		} 		
	// end function AddLoadDependency
		/// <summary>
        /// <para>
        /// Indicates completion of a dependent load.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void DependentLoadComplete(bool successful, VallaRel.Collections.ICollection errorCollection) {
			// Only the error collection is converted, by ClrUtils.UnWrap to
			// System.Collections.ICollection, and successful passes straight through.
			_IDesignerLoaderService.DependentLoadComplete(successful, VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>(errorCollection));
		} 		
	// end function DependentLoadComplete
		/// <summary>
        /// <para>
        /// Requests a reload of the design document.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool Reload() {
			// The result is the wrapped service's own answer, returned without conversion.
			return _IDesignerLoaderService.Reload();
			} 		
		// end function Reload
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Type GetType(){
			return _IDesignerLoaderService.GetType();
		}

    	[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Type GetWrappedType(){
			// base.GetType() gives this wrapper's type, the reverse of what GetType above reports.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public object Unwrap(){
			return _IDesignerLoaderService;
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_IDesignerLoaderService);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IDesignerLoaderService);
		}
#endregion
	} // end class IDesignerLoaderService
}
