/*
 * Wraps a framework TypedMessageConverter, which turns a typed message-contract object into a
 * Message and back. Instances come from the conversion operators or from
 * TypedMessageConverterHelper.Create, because no constructor here builds a new converter.
 * Arguments are reduced with ClrUtils.UnwrapObject before they reach the framework, and Message
 * and MessageVersion arguments are cast to their framework types. Results are cast back to this
 * library's Message or, for FromMessage_, wrapped as a ClrObject.
 */
namespace VallaRel.ServiceModel.Description {
		 
		/// <summary>
		/// Wrapper for object TypedMessageConverter.
		/// </summary>
		public class TypedMessageConverter : IClrObject {

			/// <summary>
			/// Reference to the wrapped object.
			/// </summary>
			private System.ServiceModel.Description.TypedMessageConverter _TypedMessageConverter;

			/// <summary>
			/// Creates a TypedMessageConverter by wrapping an object.
			/// </summary>
			/// <param name="typedMessageConverter">Object to wrap.</param>
			public TypedMessageConverter(System.ServiceModel.Description.TypedMessageConverter typedMessageConverter) {
				// Stores the reference as given; a null argument produces a wrapper whose every
				// member throws NullReferenceException.
				_TypedMessageConverter = typedMessageConverter;
			}
			
			/// <summary>
			/// TypedMessageConverterHelper relies on this operator when it casts the result of
			/// Create, so a null result there stays null.
			/// </summary>
			public static implicit operator TypedMessageConverter(System.ServiceModel.Description.TypedMessageConverter typedMessageConverter) {
				if (null != typedMessageConverter) {
					return new TypedMessageConverter(typedMessageConverter);
				}
				return null;
			}
			
			public static implicit operator System.ServiceModel.Description.TypedMessageConverter(TypedMessageConverter typedMessageConverter) {
				if (null != typedMessageConverter) {
					return typedMessageConverter._TypedMessageConverter;
				}
				return null;
			}
			
			public static implicit operator TypedMessageConverter(ClrObject rObject) {
				if (rObject != null) {
					// A ClrObject holding something other than a TypedMessageConverter makes this
					// cast throw InvalidCastException; one that unwraps to null yields a wrapper
					// around null.
					return new TypedMessageConverter((System.ServiceModel.Description.TypedMessageConverter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				}
				return null;
			}
			
			public static implicit operator ClrObject(TypedMessageConverter typedMessageConverter) {
				if (null != typedMessageConverter) {
					return VallaRel.Common.ClrUtils.AsClrObject(typedMessageConverter._TypedMessageConverter);
				}
				return null;
			}

			/// <summary>
			/// ToMessage.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public VallaRel.ServiceModel.Channels.Message ToMessage(object typedMessage) {
				// Whether given an object or a ClrObject, UnwrapObject reduces the argument to the
				// instance the framework serializes, and the framework Message it returns is cast
				// to this library's Message.
				return (VallaRel.ServiceModel.Channels.Message)_TypedMessageConverter.ToMessage(VallaRel.Common.ClrUtils.UnwrapObject(typedMessage));
			}
		
			/// <summary>
			/// ToMessage.
			/// </summary>
			[System.Runtime.InteropServices.DispId(1)]
			public VallaRel.ServiceModel.Channels.Message ToMessage(ClrObject typedMessage) {
				return (VallaRel.ServiceModel.Channels.Message)_TypedMessageConverter.ToMessage(VallaRel.Common.ClrUtils.UnwrapObject(typedMessage));
			}
		
			/// <summary>
			/// ToMessage_.
			/// </summary>
			[System.Runtime.InteropServices.DispId(2)]
			public VallaRel.ServiceModel.Channels.Message ToMessage(object typedMessage, VallaRel.ServiceModel.Channels.MessageVersion version) {
				// The version overloads cast the wrapper MessageVersion to the framework one and
				// pass it on, so the caller chooses the message version of the outgoing Message.
				return (VallaRel.ServiceModel.Channels.Message)_TypedMessageConverter.ToMessage(VallaRel.Common.ClrUtils.UnwrapObject(typedMessage), (System.ServiceModel.Channels.MessageVersion)version);
			}
		
			/// <summary>
			/// ToMessage_.
			/// </summary>
			[System.Runtime.InteropServices.DispId(3)]
			public VallaRel.ServiceModel.Channels.Message ToMessage(ClrObject typedMessage, VallaRel.ServiceModel.Channels.MessageVersion version) {
				return (VallaRel.ServiceModel.Channels.Message)_TypedMessageConverter.ToMessage(VallaRel.Common.ClrUtils.UnwrapObject(typedMessage), (System.ServiceModel.Channels.MessageVersion)version);
			}
		
			/// <summary>
			/// FromMessage.
			/// </summary>
			[System.Runtime.InteropServices.DispId(4)]
			public object FromMessage(VallaRel.ServiceModel.Channels.Message message) {
				// Returns the typed object as a plain object; FromMessage_ below does the same
				// conversion but wraps the result as a ClrObject, and it needs its own name
				// because C# overloads cannot differ by return type alone.
				return _TypedMessageConverter.FromMessage((System.ServiceModel.Channels.Message)message);
			}
		
			/// <summary>
			/// FromMessage.
			/// </summary>
			[System.Runtime.InteropServices.DispId(5)]
			public ClrObject FromMessage_(VallaRel.ServiceModel.Channels.Message message) {
				return VallaRel.Common.ClrUtils.AsClrObject(_TypedMessageConverter.FromMessage((System.ServiceModel.Channels.Message)message));
			}
		
			/// <summary>
			/// ToString.
			/// </summary>
			[System.Runtime.InteropServices.DispId(6)]
			public override string ToString() {
				return _TypedMessageConverter.ToString();
			}
			
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(7)]
			public override bool Equals(object obj) {
				// Equality and the hash code both defer to the wrapped converter, with the
				// argument unwrapped first so the comparison is made against the underlying
				// object.
				return _TypedMessageConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// Equals.
			/// </summary>
			[System.Runtime.InteropServices.DispId(8)]
			public bool Equals(ClrObject obj) {
				return _TypedMessageConverter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
		
			/// <summary>
			/// GetHashCode.
			/// </summary>
			[System.Runtime.InteropServices.DispId(9)]
			public override int GetHashCode() {
				return _TypedMessageConverter.GetHashCode();
			}
		
			/// <summary>
			/// GetType.
			/// </summary>
			[System.Runtime.InteropServices.DispId(10)]
			public Type GetType() {
				return (Type)_TypedMessageConverter.GetType();
			}
			
			/// <summary>
			/// GetWrappedType.
			/// </summary>
			[System.Runtime.InteropServices.DispId(11)]
			public Type GetWrappedType() {
				return (Type)base.GetType();
			}
		
			/// <summary>
			/// Unwrap.
			/// </summary>
			[System.Runtime.InteropServices.DispId(12)]
			public object Unwrap() {
				return _TypedMessageConverter;
			}
		
			/// <summary>
			/// AsPointer.
			/// </summary>
			[System.Runtime.InteropServices.DispId(13)]
			public VallaRel.IntPtr AsPointer() {
				return VallaRel.Common.ClrUtils.AsPointer(_TypedMessageConverter);
			}
			
			/// <summary>
			/// AsClrObject.
			/// </summary>
			[System.Runtime.InteropServices.DispId(14)]
			public ClrObject AsClrObject() {
				return VallaRel.Common.ClrUtils.AsClrObject(_TypedMessageConverter);
			}
		}
	}
