/*
 * Wraps any WCF IWsdlImportExtension implementation so COM clients can drive its three import
 * steps, BeforeImport, ImportContract and ImportEndpoint, each of which forwards to the wrapped
 * instance. Unlike the class wrappers, it converts only to and from ClrObject handles, so a raw
 * extension has to be wrapped through the constructor.
 */
using System;
using System.ServiceModel.Description;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
	public class IWsdlImportExtension : IClrObject
	{
		private System.ServiceModel.Description.IWsdlImportExtension _IWsdlImportExtension;
		/// <summary>
		/// Gives code in this assembly the raw extension directly, without going through a
		/// ClrObject handle.
		/// </summary>
		internal System.ServiceModel.Description.IWsdlImportExtension AsObject
		{
			get { return _IWsdlImportExtension; }
		}

		public IWsdlImportExtension(System.ServiceModel.Description.IWsdlImportExtension iWsdlImportExtension)
		{
			_IWsdlImportExtension = iWsdlImportExtension;
		}

		public static implicit operator IWsdlImportExtension(ClrObject rObject)
		{
			if (rObject != null)
				return new IWsdlImportExtension((System.ServiceModel.Description.IWsdlImportExtension) ClrUtils.UnwrapObject(rObject));
			
			return null;
		}

		public static implicit operator ClrObject(IWsdlImportExtension iWsdlImportExtension)
		{
			if ((object) iWsdlImportExtension != null)
				return ClrUtils.AsClrObject(iWsdlImportExtension._IWsdlImportExtension);

			return null;
		}

		// COM Interface Methods Section
		
		[System.Runtime.InteropServices.DispId(0)]
		public void BeforeImport(VallaRel.Web.Services.Description.ServiceDescriptionCollection wsdlDocuments, Xml.Schema.XmlSchemaSet xmlSchemas, Collections.Generic.GenericICollection policy)
		{
			// The document collection and schema set reach WCF through implicit conversions to its
			// parameter types. The policy handle is unwrapped and cast to ICollection<XmlElement>,
			// and the cast throws InvalidCastException if the handle holds anything else.
			_IWsdlImportExtension.BeforeImport(wsdlDocuments, xmlSchemas, (System.Collections.Generic.ICollection<System.Xml.XmlElement>) ClrUtils.UnwrapObject(policy));
		}

		[System.Runtime.InteropServices.DispId(0x1)]
		public void ImportContract(WsdlImporter importer, WsdlContractConversionContext context)
		{
			// Forwards the importer and context to the wrapped extension as given.
			_IWsdlImportExtension.ImportContract(importer, context);
		}

		[System.Runtime.InteropServices.DispId(0x2)]
		public void ImportEndpoint(WsdlImporter importer, WsdlEndpointConversionContext context)
		{
			_IWsdlImportExtension.ImportEndpoint(importer, context);
		}

		[System.Runtime.InteropServices.DispId(0x3)]
		public Type GetType()
		{
			return _IWsdlImportExtension.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x4)]
		public new Type GetWrappedType()
		{
			// Returns the wrapper's own type, while GetType above gives the type of the
			// implementation.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(0x5)]
		public object Unwrap()
		{
			return _IWsdlImportExtension;
		}

		[System.Runtime.InteropServices.DispId(0x6)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IWsdlImportExtension);
		}

		[System.Runtime.InteropServices.DispId(0x7)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IWsdlImportExtension);
		}
	}
}
