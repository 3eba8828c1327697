/*
 * Exposes the framework's static MetadataItemCollectionFactory methods as instance methods that
 * take and return VallaRel wrapper types. Each method unwraps the reader sequence, calls the
 * framework, wraps the framework's list of EdmSchemaError as a GenericIList in the out parameter,
 * and converts the returned collection by cast. A storage mapping collection is built from an EDM
 * collection and a store collection, so those two are created first with the other methods and
 * then passed in. The overloads that take targetEntityFrameworkVersion forward that version to the
 * framework unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Entity.Design
{
	/// <summary>
	/// Has no fields, so one instance can serve any number of calls; the methods only forward to
	/// the static framework factory.
	/// </summary>
	public class MetadataItemCollectionFactory
	{
			
		[DispId(0)]
		public EdmItemCollection CreateEdmItemCollection (GenericIEnumerable readers, out GenericIList errors)
		{
			errors = ClrUtils.GetDefault<GenericIList>();
			System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError> __errors = ClrUtils.GetDefault<System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError>>();
			// readers must unwrap to an IEnumerable<XmlReader>. Any other object makes the cast
			// throw InvalidCastException before the framework is called.
			System.Data.Metadata.Edm.EdmItemCollection __result = System.Data.Entity.Design.MetadataItemCollectionFactory.CreateEdmItemCollection((System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)ClrUtils.UnwrapObject (readers), out __errors);
			// The error list is wrapped only after the framework call returns. An exception from
			// the framework is not caught and propagates out of this method.
			errors = ClrUtils.Wrap<GenericIList> (__errors);
			return (EdmItemCollection)__result;
			
		}
		
		[DispId(1)]
		public EdmItemCollection CreateEdmItemCollection (GenericIEnumerable readers, Version targetEntityFrameworkVersion, out GenericIList errors)
		{
			errors = ClrUtils.GetDefault<GenericIList>();
			System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError> __errors = ClrUtils.GetDefault<System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError>>();
			// This overload differs from the previous one only in passing
			// targetEntityFrameworkVersion through a cast to System.Version.
			System.Data.Metadata.Edm.EdmItemCollection __result = System.Data.Entity.Design.MetadataItemCollectionFactory.CreateEdmItemCollection((System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)ClrUtils.UnwrapObject (readers), (System.Version)targetEntityFrameworkVersion, out __errors);
			errors = ClrUtils.Wrap<GenericIList> (__errors);
			return (EdmItemCollection)__result;
			
		}
		
		[DispId(2)]
		public StoreItemCollection CreateStoreItemCollection (GenericIEnumerable readers, out GenericIList errors)
		{
			errors = ClrUtils.GetDefault<GenericIList>();
			System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError> __errors = ClrUtils.GetDefault<System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError>>();
			System.Data.Metadata.Edm.StoreItemCollection __result = System.Data.Entity.Design.MetadataItemCollectionFactory.CreateStoreItemCollection((System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)ClrUtils.UnwrapObject (readers), out __errors);
			errors = ClrUtils.Wrap<GenericIList> (__errors);
			return (StoreItemCollection)__result;
			
		}
		
		[DispId(3)]
		public StoreItemCollection CreateStoreItemCollection (GenericIEnumerable readers, Version targetEntityFrameworkVersion, out GenericIList errors)
		{
			errors = ClrUtils.GetDefault<GenericIList>();
			System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError> __errors = ClrUtils.GetDefault<System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError>>();
			System.Data.Metadata.Edm.StoreItemCollection __result = System.Data.Entity.Design.MetadataItemCollectionFactory.CreateStoreItemCollection((System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)ClrUtils.UnwrapObject (readers), (System.Version)targetEntityFrameworkVersion, out __errors);
			errors = ClrUtils.Wrap<GenericIList> (__errors);
			return (StoreItemCollection)__result;
			
		}
		
		[DispId(4)]
		public VallaRel.Data.Mapping.StorageMappingItemCollection CreateStorageMappingItemCollection (EdmItemCollection edmCollection, StoreItemCollection storeCollection, GenericIEnumerable readers, out GenericIList errors)
		{
			errors = ClrUtils.GetDefault<GenericIList>();
			System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError> __errors = ClrUtils.GetDefault<System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError>>();
			// The EDM and store collections are cast back to framework types and given to the
			// framework together with the mapping readers, which is why both collections must
			// exist before this call.
			System.Data.Mapping.StorageMappingItemCollection __result = System.Data.Entity.Design.MetadataItemCollectionFactory.CreateStorageMappingItemCollection ((System.Data.Metadata.Edm.EdmItemCollection)edmCollection, (System.Data.Metadata.Edm.StoreItemCollection)storeCollection, (System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)ClrUtils.UnwrapObject (readers), out __errors);
			errors = ClrUtils.Wrap<GenericIList> (__errors);
			// The result is converted to the VallaRel type in VallaRel.Data.Mapping, which is
			// written out in full because that namespace is not imported.
			return (VallaRel.Data.Mapping.StorageMappingItemCollection)__result;
			
		}
		
		[DispId(5)]
		public VallaRel.Data.Mapping.StorageMappingItemCollection CreateStorageMappingItemCollection (EdmItemCollection edmCollection, StoreItemCollection storeCollection, GenericIEnumerable readers, Version targetEntityFrameworkVersion, out GenericIList errors)
		{
			errors = ClrUtils.GetDefault<GenericIList>();
			System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError> __errors = ClrUtils.GetDefault<System.Collections.Generic.IList<System.Data.Metadata.Edm.EdmSchemaError>>();
			System.Data.Mapping.StorageMappingItemCollection __result = System.Data.Entity.Design.MetadataItemCollectionFactory.CreateStorageMappingItemCollection ((System.Data.Metadata.Edm.EdmItemCollection)edmCollection, (System.Data.Metadata.Edm.StoreItemCollection)storeCollection, (System.Collections.Generic.IEnumerable<System.Xml.XmlReader>)ClrUtils.UnwrapObject (readers), (System.Version)targetEntityFrameworkVersion, out __errors);
			errors = ClrUtils.Wrap<GenericIList> (__errors);
			return (VallaRel.Data.Mapping.StorageMappingItemCollection)__result;
			
		}

	}
}
