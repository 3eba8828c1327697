/*
 * Wraps a System.ComponentModel.Design.Serialization.BasicDesignerLoader so it can be passed
 * across the VallaRel boundary. The wrapper holds the loader in one private field and forwards
 * every property and method to it. Implicit operators convert between the wrapper, the raw
 * framework object and ClrObject, and each of them maps null to null. The As... methods re-wrap
 * the same underlying loader as a DesignerLoader or IDesignerLoaderService view. Arguments that
 * are themselves wrappers, such as the host in BeginLoad, go through ClrUtils before they reach
 * the framework call.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design.Serialization {
	public class BasicDesignerLoader : IClrObject {
		/// <summary>
		/// Every member reads this field, and only the constructors assign it, so one wrapper stays
		/// tied to one loader for its whole life.
		/// </summary>
		private System.ComponentModel.Design.Serialization.BasicDesignerLoader _BasicDesignerLoader; // Wrapped object

		public BasicDesignerLoader(System.ComponentModel.Design.Serialization.BasicDesignerLoader basicDesignerLoader) {
			_BasicDesignerLoader = basicDesignerLoader;
		}

		#region Constructors

		/// <summary>
		/// Takes a DesignerLoader wrapper, lets ClrUtils.UnWrap produce the framework
		/// BasicDesignerLoader, and then chains to the wrapping constructor, so both constructors
		/// end up storing a raw framework object.
		/// </summary>
		public BasicDesignerLoader(DesignerLoader designerloader) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.BasicDesignerLoader>(designerloader)) { }
		
		#endregion

		#region Wrapping Operators

		/// <summary>
		/// Null maps to null here rather than to a wrapper around null, because such a wrapper
		/// would fail on its first forwarded call.
		/// </summary>
		public static implicit operator BasicDesignerLoader(System.ComponentModel.Design.Serialization.BasicDesignerLoader basicDesignerLoader) {
			if (basicDesignerLoader != null) {
				return new BasicDesignerLoader(basicDesignerLoader);
			}
			return null;
		}

		public static implicit operator System.ComponentModel.Design.Serialization.BasicDesignerLoader(BasicDesignerLoader basicDesignerLoader) {
			if (basicDesignerLoader != null) {
				return basicDesignerLoader._BasicDesignerLoader;
			}
			return null;
		}

		public static implicit operator BasicDesignerLoader(ClrObject rObject) {
			if (rObject != null) {
				// The unwrapped object is cast directly, so a ClrObject holding an object that is
				// not a BasicDesignerLoader throws InvalidCastException here instead of yielding
				// null.
				return new BasicDesignerLoader((System.ComponentModel.Design.Serialization.BasicDesignerLoader)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(BasicDesignerLoader basicDesignerLoader) {
			if (basicDesignerLoader != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(basicDesignerLoader._BasicDesignerLoader);
			}
			return null;
		}

		#endregion

		#region Properties
		/// <summary>
        /// <para>
        /// Gets a value indicating whether loading is currently in progress.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool Loading {
			get { return _BasicDesignerLoader.Loading; }
		} 		
	// end property Loading
		
		#endregion

		#region Event Wiring
		#endregion

		#region Methods
		/// <summary>
        /// <para>
        /// Initiates the load process. This method will call the
        /// PerformLoad method.
        /// </para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void BeginLoad(IDesignerLoaderHost host) {
			_BasicDesignerLoader.BeginLoad(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerLoaderHost>(host));
		} 		
	// end function BeginLoad
		/// <summary>
        /// <para>Frees all resources used by the designer loader.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Dispose() {
			_BasicDesignerLoader.Dispose();
		} 		
	// end function Dispose
		/// <summary>
        /// <para>Saves any changes to the file that contains the design document.</para>
        /// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Flush() {
			_BasicDesignerLoader.Flush();
		} 		
	// end function Flush
		
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString() {
			return _BasicDesignerLoader.ToString();
    	}
  
    	[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj) {
			// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and then let
			// the wrapped loader decide, and GetHashCode also comes from that loader, so equality
			// and hashing follow the underlying object.
			return _BasicDesignerLoader.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
   		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj) {
			return _BasicDesignerLoader.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode() {
			return _BasicDesignerLoader.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public DesignerLoader AsDesignerLoader() {
			return VallaRel.Common.ClrUtils.Wrap<DesignerLoader>(_BasicDesignerLoader);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public IDesignerLoaderService AsIDesignerLoaderService() {
			return VallaRel.Common.ClrUtils.Wrap<IDesignerLoaderService>(_BasicDesignerLoader);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Type GetType(){
			// This GetType hides object.GetType and reports the wrapped loader's runtime type,
			// while GetWrappedType below returns the wrapper class's own type.
			return _BasicDesignerLoader.GetType();
		}

    	[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Type GetWrappedType(){
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap(){
			return _BasicDesignerLoader;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_BasicDesignerLoader);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_BasicDesignerLoader);
		}
#endregion
	} // end class BasicDesignerLoader
}
