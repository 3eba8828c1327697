using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
	/// <summary>
	/// Comment For Class XmlTypeMapping
	/// </summary>
	public class XmlTypeMapping : IClrObject
	{
		/// <summary>
		/// The wrapped mapping, which is read-only apart from SetKey.
		/// </summary>
		private System.Xml.Serialization.XmlTypeMapping _XmlTypeMapping;
		/// <summary>
		/// Underlying Constructor
		/// </summary>
		public XmlTypeMapping(System.Xml.Serialization.XmlTypeMapping xmlTypeMapping)
		{
			// The mapping is stored as given, without a null check. Members on a wrapper around
			// null throw.
			_XmlTypeMapping = xmlTypeMapping;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public XmlTypeMapping(XmlMapping xmlmapping): this(ClrUtils.UnWrap<System.Xml.Serialization.XmlTypeMapping>(xmlmapping))
		{}

		/// <summary>
		/// Comment For Operator XmlTypeMapping.XmlTypeMapping(underlyingType) -> XmlTypeMapping
		/// </summary>
		public static implicit operator XmlTypeMapping(System.Xml.Serialization.XmlTypeMapping xmlTypeMapping)
		{
			if (xmlTypeMapping != null)
			{
				return new XmlTypeMapping(xmlTypeMapping);
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator XmlTypeMapping.XmlTypeMapping(XmlTypeMapping) -> underlyingType
		/// </summary>
		public static implicit operator System.Xml.Serialization.XmlTypeMapping(XmlTypeMapping xmlTypeMapping)
		{
			if (xmlTypeMapping != null)
			{
				return xmlTypeMapping._XmlTypeMapping;
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator XmlTypeMapping.XmlTypeMapping(ClrObject) -> XmlTypeMapping
		/// </summary>
		public static implicit operator XmlTypeMapping(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the wrapped object is not an
				// XmlTypeMapping.
				return new XmlTypeMapping((System.Xml.Serialization.XmlTypeMapping)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Comment For Operator XmlTypeMapping.XmlTypeMapping(XmlTypeMapping) -> ClrObject
		/// </summary>
		public static implicit operator ClrObject(XmlTypeMapping xmlTypeMapping)
		{
			if (xmlTypeMapping != null)
			{
				return ClrUtils.AsClrObject(xmlTypeMapping._XmlTypeMapping);
			}
			return null;
		}

		/// <summary>
		/// Comment For Property XmlTypeMapping.TypeName
		/// </summary>
		[DispId(0)]
		public string TypeName
		{
			// The name comes from the mapped runtime type, without its namespace. TypeFullName
			// includes the namespace.
			get { return _XmlTypeMapping.TypeName; }
		}

		/// <summary>
		/// Comment For Property XmlTypeMapping.TypeFullName
		/// </summary>
		[DispId(1)]
		public string TypeFullName
		{
			get { return _XmlTypeMapping.TypeFullName; }
		}

		/// <summary>
		/// Comment For Property XmlTypeMapping.XsdTypeName
		/// </summary>
		[DispId(2)]
		public string XsdTypeName
		{
			// XsdTypeName and XsdTypeNamespace give the schema type the mapping was built for.
			get { return _XmlTypeMapping.XsdTypeName; }
		}

		/// <summary>
		/// Comment For Property XmlTypeMapping.XsdTypeNamespace
		/// </summary>
		[DispId(3)]
		public string XsdTypeNamespace
		{
			get { return _XmlTypeMapping.XsdTypeNamespace; }
		}

		/// <summary>
		/// Comment For Property XmlTypeMapping.ElementName
		/// </summary>
		[DispId(4)]
		public string ElementName
		{
			get { return _XmlTypeMapping.ElementName; }
		}

		/// <summary>
		/// Comment For Property XmlTypeMapping.XsdElementName
		/// </summary>
		[DispId(5)]
		public string XsdElementName
		{
			get { return _XmlTypeMapping.XsdElementName; }
		}

		/// <summary>
		/// Comment For Property XmlTypeMapping.Namespace
		/// </summary>
		[DispId(6)]
		public string Namespace
		{
			get { return _XmlTypeMapping.Namespace; }
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.SetKey
		/// </summary>
		[DispId(7)]
		public void SetKey(string key)
		{
			// The key is set on the shared mapping. Every holder of it sees the change.
			_XmlTypeMapping.SetKey(key);
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.ToString
		/// </summary>
		[DispId(8)]
		public override string ToString()
		{
			return _XmlTypeMapping.ToString();
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.Equals
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped mapping after the argument is unwrapped.
			return _XmlTypeMapping.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.Equals
		/// </summary>
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _XmlTypeMapping.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.GetHashCode
		/// </summary>
		[DispId(11)]
		public override int GetHashCode()
		{
			return _XmlTypeMapping.GetHashCode();
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.AsXmlMapping
		/// </summary>
		[DispId(12)]
		public XmlMapping AsXmlMapping()
		{
			// This gives the same mapping seen as its base XmlMapping type.
			return ClrUtils.Wrap<XmlMapping>(_XmlTypeMapping);
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.GetType
		/// </summary>
		[DispId(13)]
		public new Type GetType()
		{
			// This returns the type of the wrapped mapping, and it hides object.GetType.
			return (Type)_XmlTypeMapping.GetType();
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.GetWrappedType
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{
			// base.GetType() is the type of this wrapper class.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.Unwrap
		/// </summary>
		[DispId(15)]
		public object Unwrap()
		{
			return this._XmlTypeMapping;
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.AsPointer
		/// </summary>
		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlTypeMapping);
		}

		/// <summary>
		/// Comment For Method XmlTypeMapping.AsClrObject
		/// </summary>
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlTypeMapping);
		}
	}
}
