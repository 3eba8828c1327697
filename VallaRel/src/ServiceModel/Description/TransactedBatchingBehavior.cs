/*
 * Wraps a framework TransactedBatchingBehavior so callers can create one, read and set its
 * MaxBatchSize, and pass it on as an endpoint behavior. The wrapper holds one reference to the
 * framework object, and every member reads or forwards through that field. The implicit operators
 * move between the wrapper, the framework type and ClrObject; none of them copies the wrapped
 * instance, and each returns null for null input. Any member that touches a null wrapped field
 * throws NullReferenceException.
 */
namespace VallaRel.ServiceModel.Description {
		 
		/// <summary>
		/// Wrapper for object TransactedBatchingBehavior.
		/// </summary>
		public class TransactedBatchingBehavior : IClrObject {

			/// <summary>
			/// Reference to the wrapped object.
			/// </summary>
			private System.ServiceModel.Description.TransactedBatchingBehavior _TransactedBatchingBehavior;

			/// <summary>
			/// Creates a TransactedBatchingBehavior by wrapping an object.
			/// </summary>
			/// <param name="transactedBatchingBehavior">Object to wrap.</param>
			public TransactedBatchingBehavior(System.ServiceModel.Description.TransactedBatchingBehavior transactedBatchingBehavior) {
				// A null argument is stored as is, so this constructor can build a wrapper around
				// null, which the conversion operators never do.
				_TransactedBatchingBehavior = transactedBatchingBehavior;
			}
			
			/// <summary>
			/// Creates a new instance of the wrapped TransactedBatchingBehavior.
			/// </summary>
			public TransactedBatchingBehavior(int maxBatchSize) {
				// Builds a fresh framework behavior with the given batch size; the value is passed
				// on unchanged, so any range check belongs to the framework constructor.
				_TransactedBatchingBehavior = new System.ServiceModel.Description.TransactedBatchingBehavior(maxBatchSize);
			}
			
			/// <summary>
			/// Null maps to null rather than to a wrapper around null, so a converted value can
			/// still be tested with == null.
			/// </summary>
			public static implicit operator TransactedBatchingBehavior(System.ServiceModel.Description.TransactedBatchingBehavior transactedBatchingBehavior) {
				if (null != transactedBatchingBehavior) {
					return new TransactedBatchingBehavior(transactedBatchingBehavior);
				}
				return null;
			}
			
			public static implicit operator System.ServiceModel.Description.TransactedBatchingBehavior(TransactedBatchingBehavior transactedBatchingBehavior) {
				if (null != transactedBatchingBehavior) {
					// Returns the same instance the wrapper holds, so changes made through either
					// side are seen by both.
					return transactedBatchingBehavior._TransactedBatchingBehavior;
				}
				return null;
			}
			
			public static implicit operator TransactedBatchingBehavior(ClrObject rObject) {
				if (rObject != null) {
					// If UnwrapObject yields an object of another type, the cast throws
					// InvalidCastException; if it yields null, the result is a wrapper around
					// null, not null itself.
					return new TransactedBatchingBehavior((System.ServiceModel.Description.TransactedBatchingBehavior)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			
			public static implicit operator ClrObject(TransactedBatchingBehavior transactedBatchingBehavior) {
				if (null != transactedBatchingBehavior) {
					return VallaRel.Common.ClrUtils.AsClrObject(transactedBatchingBehavior._TransactedBatchingBehavior);
				}
				return null;
			}
		
			/// <summary>
			/// MaxBatchSize.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public int MaxBatchSize {
				get {
					return _TransactedBatchingBehavior.MaxBatchSize;
				}
				set {
					// Writes straight to the wrapped instance, so the new size applies wherever
					// that instance is used.
					_TransactedBatchingBehavior.MaxBatchSize = value;
				}
			}
		
			/// <summary>
			/// ToString.
			/// </summary>
			[System.Runtime.InteropServices.DispId(1)]
			public override string ToString() {
				return _TransactedBatchingBehavior.ToString();
			}
			
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(2)]
			public override bool Equals(object obj) {
				// The argument passes through ClrUtils.UnwrapObject first, so equality is decided
				// by the wrapped object's own Equals; GetHashCode below delegates to the same
				// object, which keeps the two consistent.
				return _TransactedBatchingBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(3)]
			public bool Equals(ClrObject obj) {
				return _TransactedBatchingBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// GetHashCode.
			/// </summary>
			[System.Runtime.InteropServices.DispId(4)]
			public override int GetHashCode() {
				return _TransactedBatchingBehavior.GetHashCode();
			}
		
			/// <summary>
			/// AsIEndpointBehavior.
			/// </summary>
			[System.Runtime.InteropServices.DispId(5)]
			public IEndpointBehavior AsIEndpointBehavior() {
				// Exposes the same wrapped instance through the IEndpointBehavior wrapper, so it
				// can be passed where an endpoint behavior is expected.
				return VallaRel.Common.ClrUtils.Wrap<IEndpointBehavior>(_TransactedBatchingBehavior);
			}
		
			/// <summary>
			/// GetType.
			/// </summary>
			[System.Runtime.InteropServices.DispId(6)]
			public Type GetType() {
				return (Type)_TransactedBatchingBehavior.GetType();
			}
			
			/// <summary>
			/// GetWrappedType.
			/// </summary>
			[System.Runtime.InteropServices.DispId(7)]
			public Type GetWrappedType() {
				return (Type)base.GetType();
			}
		
			/// <summary>
			/// Unwrap.
			/// </summary>
			[System.Runtime.InteropServices.DispId(8)]
			public object Unwrap() {
				return _TransactedBatchingBehavior;
			}
		
			/// <summary>
			/// AsPointer.
			/// </summary>
			[System.Runtime.InteropServices.DispId(9)]
			public VallaRel.IntPtr AsPointer() {
				return VallaRel.Common.ClrUtils.AsPointer(_TransactedBatchingBehavior);
			}
			
			/// <summary>
			/// AsClrObject.
			/// </summary>
			[System.Runtime.InteropServices.DispId(10)]
			public ClrObject AsClrObject() {
				return VallaRel.Common.ClrUtils.AsClrObject(_TransactedBatchingBehavior);
			}
		}
	}
