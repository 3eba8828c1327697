/*
 * Wraps a library WsdlImporter, which turns a MetadataSet into WCF contract, binding and endpoint
 * descriptions, and exposes it to late-bound callers. Construction either adopts an existing
 * importer or builds one from metadata, optionally with policy and WSDL import extension sequences
 * and quotas. Import calls and collection properties all forward to the one wrapped importer, so
 * the extensions, errors, state and known contracts they expose belong to that importer and
 * persist across calls on it. Typed generic results go through ClrUtils.Wrap into Generic wrapper
 * types, and other results through implicit conversions. AsMetadataImporter returns the same
 * instance under the base-type wrapper, and the MetadataImporter constructor goes the other way.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.Web.Services.Description;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel.Description
{

	public class WsdlImporter : IClrObject
	{
		System.ServiceModel.Description.WsdlImporter _WsdlImporter;
		public WsdlImporter(System.ServiceModel.Description.WsdlImporter wsdlImporter)
		{
			_WsdlImporter = wsdlImporter;
		}
		public WsdlImporter(MetadataSet metadata)
		{
			_WsdlImporter = new System.ServiceModel.Description.WsdlImporter(metadata);
		}
		/// <summary>
		/// Each extension sequence is unwrapped and cast to its typed IEnumerable. A non-null
		/// unwrapped value that does not implement that interface throws InvalidCastException
		/// before the library constructor runs.
		/// </summary>
		public WsdlImporter(MetadataSet metadata, GenericIEnumerable policyImportExtensions, GenericIEnumerable wsdlImportExtensions)
		{
			_WsdlImporter = new System.ServiceModel.Description.WsdlImporter(metadata, (System.Collections.Generic.IEnumerable<System.ServiceModel.Description.IPolicyImportExtension>)ClrUtils.UnwrapObject(policyImportExtensions), (System.Collections.Generic.IEnumerable<System.ServiceModel.Description.IWsdlImportExtension>)ClrUtils.UnwrapObject(wsdlImportExtensions));
		}
		public WsdlImporter(MetadataSet metadata, GenericIEnumerable policyImportExtensions, GenericIEnumerable wsdlImportExtensions, MetadataImporterQuotas quotas)
		{
			_WsdlImporter = new System.ServiceModel.Description.WsdlImporter(metadata, (System.Collections.Generic.IEnumerable<System.ServiceModel.Description.IPolicyImportExtension>)ClrUtils.UnwrapObject(policyImportExtensions), (System.Collections.Generic.IEnumerable<System.ServiceModel.Description.IWsdlImportExtension>)ClrUtils.UnwrapObject(wsdlImportExtensions), quotas);
		}
		/// <summary>
		/// Unwraps the given importer with the library WsdlImporter as the target type, then chains
		/// to the adopting constructor, so both paths fill the same single field.
		/// </summary>
		public WsdlImporter(MetadataImporter metadataimporter):this(ClrUtils.UnWrap<System.ServiceModel.Description.WsdlImporter>(metadataimporter))
		{
		}
		public static implicit operator WsdlImporter(System.ServiceModel.Description.WsdlImporter wsdlImporter)
		{
			return (wsdlImporter == null ? null : new WsdlImporter(wsdlImporter));
		}
		public static implicit operator System.ServiceModel.Description.WsdlImporter(WsdlImporter wsdlImporter)
		{
			return (wsdlImporter == null ? null : wsdlImporter._WsdlImporter);
		}
		public static implicit operator WsdlImporter(ClrObject rObject)
		{
			return (rObject == null ? null : new WsdlImporter((System.ServiceModel.Description.WsdlImporter)ClrUtils.UnwrapObject(rObject)));
		}
		public static implicit operator ClrObject(WsdlImporter wsdlImporter)
		{
			return (wsdlImporter == null ? null : ClrUtils.AsClrObject(wsdlImporter._WsdlImporter));
		}
		/// <summary>
		/// The keyed-by-type extension collection is the importer's own, so extensions added
		/// through the wrapper take part in later imports on this importer.
		/// </summary>
		[DispId(0)]
		public GenericKeyedByTypeCollection WsdlImportExtensions
		{
			get
			{
				return ClrUtils.Wrap<GenericKeyedByTypeCollection>(_WsdlImporter.WsdlImportExtensions);
			}
		}

		[DispId(1)]
		public ServiceDescriptionCollection WsdlDocuments
		{
			get
			{
				return _WsdlImporter.WsdlDocuments;
			}
		}

		[DispId(2)]
		public XmlSchemaSet XmlSchemas
		{
			get
			{
				return _WsdlImporter.XmlSchemas;
			}
		}

		[DispId(3)]
		public GenericKeyedByTypeCollection PolicyImportExtensions
		{
			get
			{
				return ClrUtils.Wrap<GenericKeyedByTypeCollection>(_WsdlImporter.PolicyImportExtensions);
			}
		}

		/// <summary>
		/// Import problems collect here on the wrapped importer, so it can be read after any Import
		/// call to see what that call and earlier calls reported.
		/// </summary>
		[DispId(4)]
		public GenericCollection Errors
		{
			get
			{
				return ClrUtils.Wrap<GenericCollection>(_WsdlImporter.Errors);
			}
		}

		[DispId(5)]
		public GenericDictionary State
		{
			get
			{
				return ClrUtils.Wrap<GenericDictionary>(_WsdlImporter.State);
			}
		}

		[DispId(6)]
		public GenericDictionary KnownContracts
		{
			get
			{
				return ClrUtils.Wrap<GenericDictionary>(_WsdlImporter.KnownContracts);
			}
		}

		/// <summary>
		/// Imports every contract found in the metadata and wraps the typed result list as a
		/// GenericCollection.
		/// </summary>
		[DispId(7)]
		public GenericCollection ImportAllContracts()
		{
			return ClrUtils.Wrap<GenericCollection>(_WsdlImporter.ImportAllContracts());
		}

		[DispId(8)]
		public ServiceEndpointCollection ImportAllEndpoints()
		{
			return _WsdlImporter.ImportAllEndpoints();
		}

		[DispId(9)]
		public GenericCollection ImportAllBindings()
		{
			return ClrUtils.Wrap<GenericCollection>(_WsdlImporter.ImportAllBindings());
		}

		[DispId(10)]
		public ContractDescription ImportContract(PortType wsdlPortType)
		{
			return _WsdlImporter.ImportContract(wsdlPortType);
		}

		/// <summary>
		/// The parameter is the WSDL document's Binding and the result is the channel Binding from
		/// the other namespace; naming both in full keeps the two apart.
		/// </summary>
		[DispId(11)]
		public VallaRel.ServiceModel.Channels.Binding ImportBinding(VallaRel.Web.Services.Description.Binding wsdlBinding)
		{
			return _WsdlImporter.ImportBinding(wsdlBinding);
		}

		[DispId(12)]
		public ServiceEndpoint ImportEndpoint(Port wsdlPort)
		{
			return _WsdlImporter.ImportEndpoint(wsdlPort);
		}

		/// <summary>
		/// The three ImportEndpoints overloads take a port type, a WSDL binding or a service, and
		/// the argument's static type selects the matching library overload.
		/// </summary>
		[DispId(13)]
		public ServiceEndpointCollection ImportEndpoints(PortType wsdlPortType)
		{
			return _WsdlImporter.ImportEndpoints(wsdlPortType);
		}

		[DispId(14)]
		public ServiceEndpointCollection ImportEndpoints(VallaRel.Web.Services.Description.Binding wsdlBinding)
		{
			return _WsdlImporter.ImportEndpoints(wsdlBinding);
		}

		[DispId(15)]
		public ServiceEndpointCollection ImportEndpoints(Service wsdlService)
		{
			return _WsdlImporter.ImportEndpoints(wsdlService);
		}

		[DispId(16)]
		public override string ToString()
		{
			return _WsdlImporter.ToString();
		}

		[DispId(17)]
		public override bool Equals(object obj)
		{
			return _WsdlImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(18)]
		public bool Equals(ClrObject obj)
		{
			return _WsdlImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(19)]
		public override int GetHashCode()
		{
			return _WsdlImporter.GetHashCode();
		}

		/// <summary>
		/// Returns the same wrapped importer seen as its MetadataImporter base, through
		/// ClrUtils.Wrap; passing that result to the MetadataImporter constructor gives back a
		/// WsdlImporter wrapper.
		/// </summary>
		[DispId(20)]
		public MetadataImporter AsMetadataImporter()
		{
			return ClrUtils.Wrap<MetadataImporter>(_WsdlImporter);
		}

		#region IClrObject Members
		/// <summary>
		/// Reports the library importer's runtime type. GetWrappedType reports this wrapper class
		/// through base.GetType.
		/// </summary>
		[DispId(21)]
		public Type GetType()
		{
			return _WsdlImporter.GetType();
		}

		[DispId(22)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(23)]
		public object Unwrap()
		{
			return _WsdlImporter;
		}

		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_WsdlImporter);
		}

		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_WsdlImporter);
		}
		#endregion
	}
}
