/*
 * Wraps a framework UseRequestHeadersForMetadataAddressBehavior, a service behavior, so callers
 * can create one, read its default ports by scheme and pass it on as an IServiceBehavior. A single
 * private field holds the framework object; the constructors fill it and every other member reads
 * through it. The four implicit operators convert among the wrapper, the framework type and
 * ClrObject, and each returns null for null input.
 */
namespace VallaRel.ServiceModel.Description {
		 
		/// <summary>
		/// Wrapper for object UseRequestHeadersForMetadataAddressBehavior.
		/// </summary>
		public class UseRequestHeadersForMetadataAddressBehavior : IClrObject {

			/// <summary>
			/// Reference to the wrapped object.
			/// </summary>
			private System.ServiceModel.Description.UseRequestHeadersForMetadataAddressBehavior _UseRequestHeadersForMetadataAddressBehavior;

			/// <summary>
			/// Creates a UseRequestHeadersForMetadataAddressBehavior by wrapping an object.
			/// </summary>
			/// <param name="useRequestHeadersForMetadataAddressBehavior">Object to wrap.</param>
			public UseRequestHeadersForMetadataAddressBehavior(System.ServiceModel.Description.UseRequestHeadersForMetadataAddressBehavior useRequestHeadersForMetadataAddressBehavior) {
				// No null check is made, so a wrapper built from null throws
				// NullReferenceException from any member that touches the field.
				_UseRequestHeadersForMetadataAddressBehavior = useRequestHeadersForMetadataAddressBehavior;
			}
			
			/// <summary>
			/// Creates a new instance of the wrapped UseRequestHeadersForMetadataAddressBehavior.
			/// </summary>
			public UseRequestHeadersForMetadataAddressBehavior() {
				// Creates a framework behavior with its default settings; the wrapper is its only
				// holder until Unwrap, AsClrObject or a conversion operator hands it out.
				_UseRequestHeadersForMetadataAddressBehavior = new System.ServiceModel.Description.UseRequestHeadersForMetadataAddressBehavior();
			}
			
			public static implicit operator UseRequestHeadersForMetadataAddressBehavior(System.ServiceModel.Description.UseRequestHeadersForMetadataAddressBehavior useRequestHeadersForMetadataAddressBehavior) {
				if (null != useRequestHeadersForMetadataAddressBehavior) {
					return new UseRequestHeadersForMetadataAddressBehavior(useRequestHeadersForMetadataAddressBehavior);
				}
				return null;
			}
			
			public static implicit operator System.ServiceModel.Description.UseRequestHeadersForMetadataAddressBehavior(UseRequestHeadersForMetadataAddressBehavior useRequestHeadersForMetadataAddressBehavior) {
				if (null != useRequestHeadersForMetadataAddressBehavior) {
					// Returns the held instance itself, so a wrapper and its unwrapped value are
					// one object and changes made through either are shared.
					return useRequestHeadersForMetadataAddressBehavior._UseRequestHeadersForMetadataAddressBehavior;
				}
				return null;
			}
			
			public static implicit operator UseRequestHeadersForMetadataAddressBehavior(ClrObject rObject) {
				if (rObject != null) {
					// The cast throws InvalidCastException if the ClrObject holds another type; a
					// ClrObject that unwraps to null gives a wrapper around null rather than null.
					return new UseRequestHeadersForMetadataAddressBehavior((System.ServiceModel.Description.UseRequestHeadersForMetadataAddressBehavior)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			
			public static implicit operator ClrObject(UseRequestHeadersForMetadataAddressBehavior useRequestHeadersForMetadataAddressBehavior) {
				if (null != useRequestHeadersForMetadataAddressBehavior) {
					return VallaRel.Common.ClrUtils.AsClrObject(useRequestHeadersForMetadataAddressBehavior._UseRequestHeadersForMetadataAddressBehavior);
				}
				return null;
			}
		
			/// <summary>
			/// DefaultPortsByScheme.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public VallaRel.Collections.Generic.GenericIDictionary DefaultPortsByScheme {
				get {
					// This wrapper has no setter, so the map can only be reached through the
					// object returned here, which ClrUtils.Wrap presents as a GenericIDictionary.
					return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_UseRequestHeadersForMetadataAddressBehavior.DefaultPortsByScheme);
				}
			}
		
			/// <summary>
			/// ToString.
			/// </summary>
			[System.Runtime.InteropServices.DispId(1)]
			public override string ToString() {
				return _UseRequestHeadersForMetadataAddressBehavior.ToString();
			}
			
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(2)]
			public override bool Equals(object obj) {
				// Equality is the wrapped behavior's own Equals applied to the unwrapped argument,
				// and GetHashCode below uses the same wrapped object, which keeps the pair
				// consistent.
				return _UseRequestHeadersForMetadataAddressBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(3)]
			public bool Equals(ClrObject obj) {
				return _UseRequestHeadersForMetadataAddressBehavior.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// GetHashCode.
			/// </summary>
			[System.Runtime.InteropServices.DispId(4)]
			public override int GetHashCode() {
				return _UseRequestHeadersForMetadataAddressBehavior.GetHashCode();
			}
		
			/// <summary>
			/// AsIServiceBehavior.
			/// </summary>
			[System.Runtime.InteropServices.DispId(5)]
			public IServiceBehavior AsIServiceBehavior() {
				// Presents the same framework instance through the IServiceBehavior wrapper, for
				// APIs that take any service behavior rather than this concrete type.
				return VallaRel.Common.ClrUtils.Wrap<IServiceBehavior>(_UseRequestHeadersForMetadataAddressBehavior);
			}
		
			/// <summary>
			/// GetType.
			/// </summary>
			[System.Runtime.InteropServices.DispId(6)]
			public Type GetType() {
				return (Type)_UseRequestHeadersForMetadataAddressBehavior.GetType();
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
				return _UseRequestHeadersForMetadataAddressBehavior;
			}
		
			/// <summary>
			/// AsPointer.
			/// </summary>
			[System.Runtime.InteropServices.DispId(9)]
			public VallaRel.IntPtr AsPointer() {
				// AsPointer and AsClrObject hand the wrapped framework object, not this wrapper,
				// to ClrUtils.
				return VallaRel.Common.ClrUtils.AsPointer(_UseRequestHeadersForMetadataAddressBehavior);
			}
			
			/// <summary>
			/// AsClrObject.
			/// </summary>
			[System.Runtime.InteropServices.DispId(10)]
			public ClrObject AsClrObject() {
				return VallaRel.Common.ClrUtils.AsClrObject(_UseRequestHeadersForMetadataAddressBehavior);
			}
		}
	}
