/*
 * Exposes the static factory overloads of the framework TypedMessageConverter as instance methods,
 * each returning its result wrapped in this library's TypedMessageConverter. The helper holds no
 * state, so one instance can serve every call.
 */
namespace VallaRel.ServiceModel.Description {
		 
		/// <summary>
		/// Helper for class TypedMessageConverter.
		/// </summary>
		public class TypedMessageConverterHelper {

			/// <summary>
			/// Create.
			/// </summary>
			[System.Runtime.InteropServices.DispId(0)]
			public TypedMessageConverter Create(Type messageContract, string action) {
				// messageContract is cast to System.Type, and the result goes through the implicit
				// operator in TypedMessageConverter, which maps null to null.
				return (TypedMessageConverter)System.ServiceModel.Description.TypedMessageConverter.Create((System.Type)messageContract, action);
			}
		
			/// <summary>
			/// Create_.
			/// </summary>
			[System.Runtime.InteropServices.DispId(1)]
			public TypedMessageConverter Create(Type messageContract, string action, string defaultNamespace) {
				return (TypedMessageConverter)System.ServiceModel.Description.TypedMessageConverter.Create((System.Type)messageContract, action, defaultNamespace);
			}
		
			/// <summary>
			/// Create__.
			/// </summary>
			[System.Runtime.InteropServices.DispId(2)]
			public TypedMessageConverter Create(Type messageContract, string action, XmlSerializerFormatAttribute formatterAttribute) {
				// The overloads taking XmlSerializerFormatAttribute or DataContractFormatAttribute
				// choose which serializer the framework converter uses; the wrapper attribute is
				// cast to the framework attribute type before the call.
				return (TypedMessageConverter)System.ServiceModel.Description.TypedMessageConverter.Create((System.Type)messageContract, action, (System.ServiceModel.XmlSerializerFormatAttribute)formatterAttribute);
			}
		
			/// <summary>
			/// Create___.
			/// </summary>
			[System.Runtime.InteropServices.DispId(3)]
			public TypedMessageConverter Create(Type messageContract, string action, DataContractFormatAttribute formatterAttribute) {
				return (TypedMessageConverter)System.ServiceModel.Description.TypedMessageConverter.Create((System.Type)messageContract, action, (System.ServiceModel.DataContractFormatAttribute)formatterAttribute);
			}
		
			/// <summary>
			/// Create____.
			/// </summary>
			[System.Runtime.InteropServices.DispId(4)]
			public TypedMessageConverter Create(Type messageContract, string action, string defaultNamespace, XmlSerializerFormatAttribute formatterAttribute) {
				// Combines a default namespace with an XmlSerializer format attribute; each of the
				// six overloads has its own DispId, 0 to 5, so dispatch callers can reach each one
				// separately.
				return (TypedMessageConverter)System.ServiceModel.Description.TypedMessageConverter.Create((System.Type)messageContract, action, defaultNamespace, (System.ServiceModel.XmlSerializerFormatAttribute)formatterAttribute);
			}
		
			/// <summary>
			/// Create_____.
			/// </summary>
			[System.Runtime.InteropServices.DispId(5)]
			public TypedMessageConverter Create(Type messageContract, string action, string defaultNamespace, DataContractFormatAttribute formatterAttribute) {
				return (TypedMessageConverter)System.ServiceModel.Description.TypedMessageConverter.Create((System.Type)messageContract, action, defaultNamespace, (System.ServiceModel.DataContractFormatAttribute)formatterAttribute);
			}		}
	}
