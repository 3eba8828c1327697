/*
 * Exposes the framework's default lookup-binding attribute as an instance property, wrapped in the
 * VallaRel attribute type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VallaRel.ComponentModel {
	using VallaRel.Common;
	public class LookupBindingPropertiesAttributeHelper {
		#region Static Fields
		/// <summary>
		/// The cast uses the wrapper's implicit conversion, so each read builds a new wrapper
		/// around the same default.
		/// </summary>
		[DispId(0)]
		public LookupBindingPropertiesAttribute Default_ { get { return (LookupBindingPropertiesAttribute)System.ComponentModel.LookupBindingPropertiesAttribute.Default; } }
		#endregion
	}
}
