using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Xml;
using VallaRel.Text;
using VallaRel.CodeDom;
using VallaRel.Xml.Schema;
using System.Collections.Generic;
using VallaRel.Collections.Generic;

namespace VallaRel.Runtime.Serialization
{
	public class XsdDataContractImporter: IClrObject
	{
		private System.Runtime.Serialization.XsdDataContractImporter _XsdDataContractImporter;

		public XsdDataContractImporter(System.Runtime.Serialization.XsdDataContractImporter xsdDataContractImporter)
		{
			_XsdDataContractImporter = xsdDataContractImporter;
		}

		public XsdDataContractImporter()
		{
			_XsdDataContractImporter = new System.Runtime.Serialization.XsdDataContractImporter();
    }

		public XsdDataContractImporter(CodeCompileUnit codeCompileUnit)
		{
			_XsdDataContractImporter = new System.Runtime.Serialization.XsdDataContractImporter(codeCompileUnit);
		}

		public static implicit operator XsdDataContractImporter(System.Runtime.Serialization.XsdDataContractImporter xsdDataContractImporter)
		{
			return xsdDataContractImporter != null ? new XsdDataContractImporter(xsdDataContractImporter) : null;
		}

		public static implicit operator System.Runtime.Serialization.XsdDataContractImporter(XsdDataContractImporter xsdDataContractImporter)
		{
			return xsdDataContractImporter != null ? xsdDataContractImporter._XsdDataContractImporter : null;
		}

		public static implicit operator XsdDataContractImporter(ClrObject rObject)
		{
			return rObject != (ClrObject)null ? new XsdDataContractImporter((System.Runtime.Serialization.XsdDataContractImporter)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(XsdDataContractImporter xsdDataContractImporter)
		{
			return xsdDataContractImporter != null ? ClrUtils.AsClrObject(xsdDataContractImporter._XsdDataContractImporter) : null;
		}

		#region XsdDataContractImporter( .NET 4.5.2 )
		#region Properties

		[DispId(0)]
		public ImportOptions Options
		{
			// Explicit casts move between the host ImportOptions and the framework one in both
			// directions.
			get { return (ImportOptions)_XsdDataContractImporter.Options; }
			set { _XsdDataContractImporter.Options = (System.Runtime.Serialization.ImportOptions)value; }
		}

		[DispId(1)]
		public CodeCompileUnit CodeCompileUnit
		{
			// Read-only here: the code unit comes from the constructor used, with no setter on
			// this wrapper.
			get { return _XsdDataContractImporter.CodeCompileUnit; }
		}

		#endregion
		#region Methods

		[DispId(2)]
		public void Import(XmlSchemaSet schemas)
		{
			_XsdDataContractImporter.Import(schemas);
		}

		[DispId(3)]
		public void Import(XmlSchemaSet schemas, GenericICollection typeNames)
		{
			// typeNames is unwrapped and cast to ICollection<XmlQualifiedName>; the cast throws
			// InvalidCastException when the held object is some other collection.
			_XsdDataContractImporter.Import(schemas, (ICollection<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(typeNames));
		}

		[DispId(4)]
		public void Import(XmlSchemaSet schemas, XmlQualifiedName typeName)
		{
			_XsdDataContractImporter.Import(schemas, typeName);
		}

		[DispId(5)]
		public XmlQualifiedName Import(XmlSchemaSet schemas, XmlSchemaElement element)
		{
			// Returns the qualified name the framework assigns to the imported element, converted
			// to the host XmlQualifiedName.
			return _XsdDataContractImporter.Import(schemas, element);
		}

		[DispId(6)]
		public bool CanImport(XmlSchemaSet schemas)
		{
			return _XsdDataContractImporter.CanImport(schemas);
		}

		[DispId(7)]
		public bool CanImport(XmlSchemaSet schemas, GenericICollection typeNames)
		{
			// Uses the same unwrap-and-cast of typeNames as the matching Import overload, with the
			// same InvalidCastException on a wrong collection type.
			return _XsdDataContractImporter.CanImport(schemas, (ICollection<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(typeNames));
		}

		[DispId(8)]
		public bool CanImport(XmlSchemaSet schemas, XmlQualifiedName typeName)
		{
			return _XsdDataContractImporter.CanImport(schemas, typeName);
		}

		[DispId(9)]
		public bool CanImport(XmlSchemaSet schemas, XmlSchemaElement element)
		{
			return _XsdDataContractImporter.CanImport(schemas, element);
		}

		[DispId(10)]
		public CodeTypeReference GetCodeTypeReference(XmlQualifiedName typeName)
		{
			return _XsdDataContractImporter.GetCodeTypeReference(typeName);
		}

		[DispId(11)]
		public CodeTypeReference GetCodeTypeReference(XmlQualifiedName typeName, XmlSchemaElement element)
		{
			return _XsdDataContractImporter.GetCodeTypeReference(typeName, element);
		}

		[DispId(12)]
		public GenericICollection GetKnownTypeReferences(XmlQualifiedName typeName)
		{
			// The framework collection of CodeTypeReference results is wrapped as a host
			// GenericICollection.
			return ClrUtils.Wrap<GenericICollection>(_XsdDataContractImporter.GetKnownTypeReferences(typeName));
		}

		#endregion
		#endregion
		#region Partial Methods

		#region XsdDataContractImporter( VallaRel )
		#region Methods

		[DispId(13)]
		public override string ToString()
		{
			return _XsdDataContractImporter.ToString();
		}

		[DispId(14)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument and defers to the held importer's Equals, so equality is not
			// based on wrapper identity.
			return _XsdDataContractImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _XsdDataContractImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
		public override int GetHashCode()
		{
			// Hashes the held importer, matching the delegation in both Equals overloads.
			return _XsdDataContractImporter.GetHashCode();
		}

		[DispId(17)]
		new public Type GetType()
		{
			return _XsdDataContractImporter.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			// Bypasses the hiding GetType above, describing the wrapper class rather than the held
			// importer.
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _XsdDataContractImporter;
		}

		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XsdDataContractImporter);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XsdDataContractImporter);
		}

		#endregion
		#endregion
		#endregion
	}
}
