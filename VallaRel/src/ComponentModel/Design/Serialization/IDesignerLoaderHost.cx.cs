/*
 * Wraps a framework IDesignerLoaderHost, the kind of host that BasicDesignerLoader.BeginLoad
 * receives after unwrapping, and forwards EndLoad and Reload to it. Unlike the class wrappers, it
 * converts only to and from ClrObject. Code inside the assembly reaches the raw interface through
 * the internal AsObject property. The As... methods re-wrap the same host as an IDesignerHost,
 * IServiceContainer or IServiceProvider view.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization {
	public class IDesignerLoaderHost : IClrObject {
		private System.ComponentModel.Design.Serialization.IDesignerLoaderHost _IDesignerLoaderHost; // Wrapped object

		/// <summary>
		/// The interface reference is stored exactly as given, and only the conversion operators
		/// map null to null.
		/// </summary>
		public IDesignerLoaderHost(System.ComponentModel.Design.Serialization.IDesignerLoaderHost iDesignerLoaderHost) {
			_IDesignerLoaderHost = iDesignerLoaderHost;
		}


		#region Wrapping Operators

		public static implicit operator IDesignerLoaderHost(ClrObject rObject) {
			if (rObject != null) {
				// The cast throws InvalidCastException when the unwrapped object does not
				// implement the framework IDesignerLoaderHost.
				return new IDesignerLoaderHost((System.ComponentModel.Design.Serialization.IDesignerLoaderHost)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(IDesignerLoaderHost iDesignerLoaderHost) {
			if (iDesignerLoaderHost != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(iDesignerLoaderHost._IDesignerLoaderHost);
			}
			return null;
		}

		internal System.ComponentModel.Design.Serialization.IDesignerLoaderHost AsObject{
			get{ return _IDesignerLoaderHost; }
		}

		#endregion

		#region Properties
		
		#endregion

		#region Event Wiring
		#endregion

		#region Methods
		/// <summary>
        /// <para>
        /// Signals the designer host that loading is complete.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void EndLoad(string baseClassName, bool successful, VallaRel.Collections.ICollection errorCollection) {
			// Only the error collection is converted, by ClrUtils.UnWrap to
			// System.Collections.ICollection, while baseClassName and successful pass through
			// unchanged.
			_IDesignerLoaderHost.EndLoad(baseClassName, successful, VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>(errorCollection));
		} 		
	// end function EndLoad
		/// <summary>
        /// <para>
        /// Reloads the design document from its storage.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void Reload() {
			_IDesignerLoaderHost.Reload();
		} 		
	// end function Reload
		
		[System.Runtime.InteropServices.DispId(2)]
		public IDesignerHost AsIDesignerHost() {
			// All three As... methods hand the same underlying host to ClrUtils.Wrap and differ
			// only in the wrapper type they request.
			return VallaRel.Common.ClrUtils.Wrap<IDesignerHost>(_IDesignerLoaderHost);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public IServiceContainer AsIServiceContainer() {
			return VallaRel.Common.ClrUtils.Wrap<IServiceContainer>(_IDesignerLoaderHost);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public IServiceProvider AsIServiceProvider() {
			return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(_IDesignerLoaderHost);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Type GetType(){
			return _IDesignerLoaderHost.GetType();
		}

    	[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Type GetWrappedType(){
			// Returns the type of this wrapper class, whereas GetType above reports the wrapped
			// host's runtime type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public object Unwrap(){
			return _IDesignerLoaderHost;
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_IDesignerLoaderHost);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IDesignerLoaderHost);
		}
#endregion
	} // end class IDesignerLoaderHost
}
