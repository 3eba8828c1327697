/*
 * Wraps a framework IExtenderProvider so a COM host can call it, and converts between the wrapper
 * and ClrObject in both directions. The dispatch ids 0 to 5 fix the slots that late-bound callers
 * use.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel {
	/// <summary>
	/// Defines the interface for extending properties to other components in a container.
	/// </summary>
	public class IExtenderProvider : IClrObject {

			#region Constructors
			internal System.ComponentModel.IExtenderProvider AsObject
					{
						get{return _IExtenderProvider;}
					}
		public IExtenderProvider(System.ComponentModel.IExtenderProvider  iExtenderProvider) {
			_IExtenderProvider = iExtenderProvider;
		}
		#endregion Constructors

			#region Public methods
		/// <summary>
		/// Specifies whether this object can provide its extender properties to the specified object.
		/// </summary>
        [System.Runtime.InteropServices.DispId(0)]
		public bool CanExtend(object extendee) {
			// The extendee is unwrapped first, so a wrapper passed in by the host reaches the
			// framework provider as the object it holds.
			return _IExtenderProvider.CanExtend(ClrUtils.UnwrapObject(extendee));
		}
			#endregion Public methods

			#region Interface methods
        /// <summary>
        /// GetType reports the held provider's type, while GetWrappedType reports this wrapper
        /// class, which is the opposite of what the names suggest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
		public Type GetType() {
            return (Type)_IExtenderProvider.GetType();
		}

        [System.Runtime.InteropServices.DispId(2)]
		public Type GetWrappedType() {
            return (Type)base.GetType();
		}

        [System.Runtime.InteropServices.DispId(3)]
		public object Unwrap() {
			return _IExtenderProvider;
		}

        [System.Runtime.InteropServices.DispId(4)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IExtenderProvider);
		}

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IExtenderProvider);
        }
		#endregion Interface methods

		#region Special fields and properties
			private System.ComponentModel.IExtenderProvider _IExtenderProvider;

		/// <summary>
		/// Null maps to null. Otherwise the unwrapped object is cast to the framework interface,
		/// which throws InvalidCastException if it does not implement it.
		/// </summary>
		public static implicit operator IExtenderProvider(VallaRel.ClrObject rObject) {
			if (rObject != null)
				return new IExtenderProvider((System.ComponentModel.IExtenderProvider)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator VallaRel.ClrObject(IExtenderProvider iExtenderProvider) {
			if (iExtenderProvider != null)
				return ClrUtils.AsClrObject(iExtenderProvider._IExtenderProvider);
			return null;
		}
		#endregion Special fields and properties

	}

}
