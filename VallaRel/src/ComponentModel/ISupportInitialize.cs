using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel {
	/// <summary>
	/// Specifies that this object supports a simple, transacted notification for batch initialization.
	/// </summary>
	public class ISupportInitialize : IClrObject {

			#region Constructors
			/// <summary>
			/// Gives code in the same assembly access to the wrapped interface without going
			/// through Unwrap.
			/// </summary>
			internal System.ComponentModel.ISupportInitialize AsObject
					{
						get{return _ISupportInitialize;}
					}
		/// <summary>
		/// Initializes new instance of <see cref="ISupportInitialize"/>
		/// </summary>
		/// <param name="iSupportInitialize">Instance of <see cref="ISupportInitialize" />, containing information about rSupportInitializeInstance</param>
		public ISupportInitialize(System.ComponentModel.ISupportInitialize  iSupportInitialize) {
			// Stores the interface given by the caller without checking it. A null value makes the
			// forwarding methods throw.
			_ISupportInitialize = iSupportInitialize;
		}
		#endregion Constructors

			#region Public methods
		/// <summary>
		/// Signals the object that initialization is starting.
		/// </summary>
        [System.Runtime.InteropServices.DispId(0)]
		public void BeginInit() {
			// BeginInit and EndInit are meant to be called as a pair around setting properties.
			// This wrapper does not enforce the order.
			_ISupportInitialize.BeginInit();
		}

		/// <summary>
		/// Signals the object that initialization is complete.
		/// </summary>
        [System.Runtime.InteropServices.DispId(1)]
		public void EndInit() {
			_ISupportInitialize.EndInit();
		}


			#endregion Public methods

			#region Interface methods

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(2)]
		public Type GetType() {
            // Reports the runtime type of the object that implements the interface, not the
            // interface type itself.
            return (Type)_ISupportInitialize.GetType();
		}

		/// <summary>
		/// Gets the <see cref="Type" /> of this wrapper instance.
		/// </summary>
		/// <returns>The Type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType() {
            return (Type)base.GetType();
		}

		/// <summary>
		/// Unwraps any <see cref="ISupportInitialize"/> object to its underlying object.
		/// </summary>
		/// <returns>The <see cref="ISupportInitialize"/> as its underlying object.</returns>
        [System.Runtime.InteropServices.DispId(4)]
		public object Unwrap() {
			return _ISupportInitialize;
		}

		/// <summary>
		/// Retrieves the address of an object identified as a Delphi "XXPointer".
		/// </summary>
		/// <returns>The "pointer" of the Delphi object, or the address of the <see cref="ISupportInitialize"/>.</returns>
        [System.Runtime.InteropServices.DispId(5)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ISupportInitialize);
		}


		/// <summary>
		/// Returns the <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>
		/// </summary>
		/// <returns>The <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISupportInitialize);
        }

		#endregion Interface methods

		#region Special fields and properties
			private System.ComponentModel.ISupportInitialize _ISupportInitialize;

		/// <summary>
		/// The cast throws InvalidCastException if the object held by the handle does not implement
		/// ISupportInitialize. A null handle gives null.
		/// </summary>
		public static implicit operator ISupportInitialize(VallaRel.ClrObject rObject) {

			if (rObject != null)
				return new ISupportInitialize((System.ComponentModel.ISupportInitialize)ClrUtils.UnwrapObject(rObject));

			return null;

		}

		public static implicit operator VallaRel.ClrObject(ISupportInitialize iSupportInitialize) {

			if (iSupportInitialize != null)
				return ClrUtils.AsClrObject(iSupportInitialize._ISupportInitialize);

			return null;

		}
		#endregion Special fields and properties

	}

}
