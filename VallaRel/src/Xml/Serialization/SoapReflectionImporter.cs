/*
 * Exposes a framework SoapReflectionImporter, which builds SOAP-encoded type and member mappings
 * from types, to late-bound callers. Each constructor creates a new framework importer, with
 * optional attribute overrides and default namespace. The wrapper then forwards every call to that
 * one importer. Types registered with IncludeType or IncludeTypes become part of the importer's
 * own context for the imports that follow, so they must be added before the mappings that depend
 * on them are imported. Import results come back as VallaRel wrapper mappings through casts.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Reflection;

namespace VallaRel.Xml.Serialization
{
    public class SoapReflectionImporter : IClrObject
	{
		#region Data
		/// <summary>
		/// Holds the single importer that every include and import call goes through, so included
		/// types accumulate here across calls.
		/// </summary>
		private System.Xml.Serialization.SoapReflectionImporter _SoapReflectionImporter;
		#endregion

		#region Constructors
		public SoapReflectionImporter(System.Xml.Serialization.SoapReflectionImporter soapReflectionImporter)
		{
			_SoapReflectionImporter = soapReflectionImporter;
		}

        public SoapReflectionImporter()
			: this(new System.Xml.Serialization.SoapReflectionImporter())
		{ }
		
		public SoapReflectionImporter(String defaultNamespace)
			: this(new System.Xml.Serialization.SoapReflectionImporter(defaultNamespace))
		{ }
		
		/// <summary>
		/// The overrides are passed to the framework constructor unchanged. The VallaRel
		/// SoapAttributeOverrides must therefore convert implicitly to the framework overrides
		/// type.
		/// </summary>
		public SoapReflectionImporter(SoapAttributeOverrides attributeOverrides)
			: this(new System.Xml.Serialization.SoapReflectionImporter(attributeOverrides))
		{ }
		
		public SoapReflectionImporter(SoapAttributeOverrides attributeOverrides, String defaultNamespace)
			: this(new System.Xml.Serialization.SoapReflectionImporter(attributeOverrides, defaultNamespace))
		{ }
		#endregion

		#region Operators
		public static implicit operator SoapReflectionImporter(System.Xml.Serialization.SoapReflectionImporter soapReflectionImporter)
		{
			return soapReflectionImporter != null ? new SoapReflectionImporter(soapReflectionImporter) : null;
		}

		public static implicit operator System.Xml.Serialization.SoapReflectionImporter(SoapReflectionImporter soapReflectionImporter)
		{
			return soapReflectionImporter != null ? soapReflectionImporter._SoapReflectionImporter : null;
		}

		/// <summary>
		/// Casts the unwrapped object to the framework importer, so any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator SoapReflectionImporter(ClrObject rObject)
		{
			return rObject != null ? new SoapReflectionImporter((System.Xml.Serialization.SoapReflectionImporter)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(SoapReflectionImporter soapReflectionImporter)
		{
			return soapReflectionImporter != null ? ClrUtils.AsClrObject(soapReflectionImporter._SoapReflectionImporter) : null;
		}
		#endregion

		#region Members
		/// <summary>
		/// The provider is unwrapped to the framework ICustomAttributeProvider first. The importer
		/// then reads the SoapInclude attributes found on it.
		/// </summary>
		[DispId(0)]
		public void IncludeTypes(ICustomAttributeProvider provider)
		{
			_SoapReflectionImporter.IncludeTypes(ClrUtils.UnWrap<System.Reflection.ICustomAttributeProvider>(provider));
		}
		
		/// <summary>
		/// Adds the type to the importer's context only. Nothing is returned, and the effect shows
		/// up in later imports.
		/// </summary>
		[DispId(1)]
		public void IncludeType(Type type)
		{
			_SoapReflectionImporter.IncludeType(type);
		}
		
		/// <summary>
		/// The framework result is converted to the VallaRel XmlTypeMapping through that type's
		/// user-defined conversion.
		/// </summary>
		[DispId(2)]
		public XmlTypeMapping ImportTypeMapping(Type type)
		{
			return (XmlTypeMapping)_SoapReflectionImporter.ImportTypeMapping(type);
		}
		
		[DispId(3)]
		public XmlTypeMapping ImportTypeMapping(Type type, string defaultNamespace)
		{
			return (XmlTypeMapping)_SoapReflectionImporter.ImportTypeMapping(type, defaultNamespace);
		}
		
		/// <summary>
		/// The members argument must convert implicitly to the framework XmlReflectionMember array.
		/// The cast on the result goes through XmlMembersMapping's implicit operator, which wraps a
		/// non-null mapping in a new wrapper and keeps null as null.
		/// </summary>
		[DispId(4)]
		public XmlMembersMapping ImportMembersMapping(String elementName, String ns, XmlReflectionMemberArray members)
		{
			return (XmlMembersMapping)_SoapReflectionImporter.ImportMembersMapping(elementName, ns, members);
		}
		
		[DispId(5)]
        public XmlMembersMapping ImportMembersMapping(String elementName, String ns, XmlReflectionMemberArray members, Boolean hasWrapperElement, bool writeAccessors)
		{
			return (XmlMembersMapping)_SoapReflectionImporter.ImportMembersMapping(elementName, ns, members, hasWrapperElement, writeAccessors);
		}
		
		[DispId(6)]
        public XmlMembersMapping ImportMembersMapping(String elementName, String ns, XmlReflectionMemberArray members, Boolean hasWrapperElement, bool writeAccessors, Boolean validate)
		{
			return (XmlMembersMapping)_SoapReflectionImporter.ImportMembersMapping(elementName, ns, members, hasWrapperElement, writeAccessors, validate);
		}
		
		/// <summary>
		/// The access value is the framework XmlMappingAccess enum and passes through unconverted.
		/// It is the only overload here that takes it.
		/// </summary>
		[DispId(7)]
		public XmlMembersMapping ImportMembersMapping(String elementName, String ns, XmlReflectionMemberArray members, Boolean hasWrapperElement, bool writeAccessors, Boolean validate, System.Xml.Serialization.XmlMappingAccess access)
		{
			return (XmlMembersMapping)_SoapReflectionImporter.ImportMembersMapping(elementName, ns, members, hasWrapperElement, writeAccessors, validate, access);
		}
		
		[DispId(8)]
		public override string ToString()
		{
			return _SoapReflectionImporter.ToString();
		}
		
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _SoapReflectionImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SoapReflectionImporter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
		public override int GetHashCode()
		{
			return _SoapReflectionImporter.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped importer's type.
		/// </summary>
		[DispId(12)]
		public new Type GetType()
		{
			return _SoapReflectionImporter.GetType();
		}

		/// <summary>
		/// base.GetType() is the runtime type of the wrapper itself.
		/// </summary>
		[DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the live importer, so types included through the returned reference also affect
		/// imports made through this wrapper.
		/// </summary>
		[DispId(14)]
		public Object Unwrap()
		{
			return _SoapReflectionImporter;
		}

		[DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapReflectionImporter);
		}

		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapReflectionImporter);
		}
		#endregion
	}
}
