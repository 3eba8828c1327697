/*
 * Gives read and write access to the ambient WCF OperationContext through an instance property:
 * the getter fetches System.ServiceModel.OperationContext.Current and returns it as the property's
 * OperationContext type, and the setter converts the incoming value and installs it as the current
 * context.
 */
namespace VallaRel.ServiceModel {
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Serialization.Formatters.Soap;
	using System.Runtime.Versioning;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using System.ServiceModel.Security;
	using System.Web;
	using System.Web.Services;
	using System.Xml.Serialization;
	using System.Xml.Xsl;
	using VallaRel.Common;
	using VallaRel.ComponentModel;
	using VallaRel.Xml;
	using VallaRel.Xml.Serialization;
	using System.Runtime.CompilerServices;


	public class OperationContextHelper {
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public OperationContext Current {
			get {
				System.ServiceModel.OperationContext V_0 = System.ServiceModel.OperationContext.Current;
				System.ServiceModel.OperationContext V_1 = V_0;
				return (OperationContext)V_1;
			}
			set {
				System.ServiceModel.OperationContext V_0 = (System.ServiceModel.OperationContext)value;
				// Writing here changes what every later read of OperationContext.Current in the
				// same call context sees, including reads through the getter above.
				System.ServiceModel.OperationContext.Current = V_0;
				return;
			}
		}
	}
}
