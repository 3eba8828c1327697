/*
 * Wraps a System.Xml.Schema.XmlSchemaSimpleContentExtension so that late-bound callers can set the
 * base type it extends and the attributes it adds. Every property forwards to the wrapped
 * framework object, with casts converting between framework types and this library's types.
 * Implicit operators link the wrapper to the raw object and to ClrObject, and null maps to null
 * each way. AsXmlSchemaContent produces the value that XmlSchemaSimpleContent.Content accepts, and
 * the XmlSchemaContent constructor turns that property's value back into this wrapper. Both steps
 * pass through ClrUtils.
 */
namespace VallaRel.Xml.Schema
{
	using System;
	using System.Runtime.InteropServices;

	using VallaRel.Common;

	public class XmlSchemaSimpleContentExtension : IClrObject
	{
		/// <summary>
		/// This field is the wrapper's only state, so reads and writes made through any wrapper of
		/// the same extension stay in step.
		/// </summary>
		private System.Xml.Schema.XmlSchemaSimpleContentExtension _XmlSchemaSimpleContentExtension;

		/// <summary>
		/// The reference is taken unchecked, so a null argument makes later instance member calls
		/// throw NullReferenceException.
		/// </summary>
		public XmlSchemaSimpleContentExtension(System.Xml.Schema.XmlSchemaSimpleContentExtension xmlSchemaSimpleContentExtension)
		{
			_XmlSchemaSimpleContentExtension = xmlSchemaSimpleContentExtension;
		}

		public XmlSchemaSimpleContentExtension()
		{
			_XmlSchemaSimpleContentExtension = new System.Xml.Schema.XmlSchemaSimpleContentExtension();
		}

		/// <summary>
		/// Reading XmlSchemaSimpleContent.Content gives an XmlSchemaContent wrapper; this
		/// constructor passes it to ClrUtils.UnWrap to get the framework extension back and then
		/// stores it.
		/// </summary>
		public XmlSchemaSimpleContentExtension(XmlSchemaContent xmlschemacontent) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaSimpleContentExtension>(xmlschemacontent))
		{
		}

		/// <summary>
		/// Null in gives null out, and a non-null input gets a new wrapper on every call.
		/// </summary>
		public static implicit operator XmlSchemaSimpleContentExtension(System.Xml.Schema.XmlSchemaSimpleContentExtension xmlSchemaSimpleContentExtension)
		{
			if (xmlSchemaSimpleContentExtension != null)
			{
				return new XmlSchemaSimpleContentExtension(xmlSchemaSimpleContentExtension);
			}

			return null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaSimpleContentExtension(XmlSchemaSimpleContentExtension xmlSchemaSimpleContentExtension)
		{
			if (xmlSchemaSimpleContentExtension != null)
			{
				return xmlSchemaSimpleContentExtension._XmlSchemaSimpleContentExtension;
			}

			return null;
		}

		public static implicit operator XmlSchemaSimpleContentExtension(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// If the ClrObject unwraps to any type other than the framework extension, this
				// cast throws InvalidCastException.
				return new XmlSchemaSimpleContentExtension((System.Xml.Schema.XmlSchemaSimpleContentExtension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XmlSchemaSimpleContentExtension xmlSchemaSimpleContentExtension)
		{
			if (xmlSchemaSimpleContentExtension != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaSimpleContentExtension._XmlSchemaSimpleContentExtension);
			}

			return null;
		}

		/// <summary>
		/// Dispatch IDs here run from 0 to 20 and are what late-bound callers bind to, so existing
		/// numbers must stay on their members.
		/// </summary>
		[DispId (0)]
		public XmlQualifiedName BaseTypeName
		{
			get
			{
				return (XmlQualifiedName)_XmlSchemaSimpleContentExtension.BaseTypeName;
			}
			set
			{
				// The qualified name of the base type is cast to System.Xml.XmlQualifiedName
				// before the framework object stores it.
				_XmlSchemaSimpleContentExtension.BaseTypeName = (System.Xml.XmlQualifiedName)value;
			}
		}

		[DispId (1)]
		public XmlSchemaObjectCollection Attributes
		{
			// This property is get-only, so the attribute collection itself cannot be replaced
			// through the wrapper.
			get
			{
				return (XmlSchemaObjectCollection)_XmlSchemaSimpleContentExtension.Attributes;
			}
		}

		[DispId (2)]
		public XmlSchemaAnyAttribute AnyAttribute
		{
			get
			{
				return (XmlSchemaAnyAttribute)_XmlSchemaSimpleContentExtension.AnyAttribute;
			}
			set
			{
				// The library wildcard is cast back to the framework XmlSchemaAnyAttribute before
				// it is stored.
				_XmlSchemaSimpleContentExtension.AnyAttribute = (System.Xml.Schema.XmlSchemaAnyAttribute)value;
			}
		}

		[DispId (3)]
		public string Id
		{
			get
			{
				return _XmlSchemaSimpleContentExtension.Id;
			}
			set
			{
				_XmlSchemaSimpleContentExtension.Id = value;
			}
		}

		[DispId (4)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return (XmlSchemaAnnotation)_XmlSchemaSimpleContentExtension.Annotation;
			}
			set
			{
				_XmlSchemaSimpleContentExtension.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}
		}

		[DispId (5)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return (XmlAttributeArray)_XmlSchemaSimpleContentExtension.UnhandledAttributes;
			}
			set
			{
				// The library array type is cast to a plain XmlAttribute[] before it is stored.
				_XmlSchemaSimpleContentExtension.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}

		[DispId (6)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaSimpleContentExtension.LineNumber;
			}
			set
			{
				_XmlSchemaSimpleContentExtension.LineNumber = value;
			}
		}

		[DispId (7)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaSimpleContentExtension.LinePosition;
			}
			set
			{
				_XmlSchemaSimpleContentExtension.LinePosition = value;
			}
		}

		[DispId (8)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaSimpleContentExtension.SourceUri;
			}
			set
			{
				_XmlSchemaSimpleContentExtension.SourceUri = value;
			}
		}

		[DispId (9)]
		public XmlSchemaObject Parent
		{
			get
			{
				return (XmlSchemaObject)_XmlSchemaSimpleContentExtension.Parent;
			}
			set
			{
				_XmlSchemaSimpleContentExtension.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}

		[DispId (10)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaSimpleContentExtension.Namespaces;
			}
			set
			{
				_XmlSchemaSimpleContentExtension.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}

		[DispId (11)]
		public override string ToString()
		{
			return _XmlSchemaSimpleContentExtension.ToString();
		}

		[DispId (12)]
		public override bool Equals(object obj)
		{
			// ClrUtils.UnwrapObject is applied to the argument first, so equality is whatever the
			// framework extension's Equals reports.
			return _XmlSchemaSimpleContentExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId (13)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaSimpleContentExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId (14)]
		public override int GetHashCode()
		{
			// Hashing the framework object keeps the hash consistent with Equals across wrappers
			// that share it.
			return _XmlSchemaSimpleContentExtension.GetHashCode();
		}

		[DispId (15)]
		public XmlSchemaContent AsXmlSchemaContent()
		{
			// Produces the value to assign to XmlSchemaSimpleContent.Content; that setter then
			// casts it down to the framework XmlSchemaContent.
			return VallaRel.Common.ClrUtils.Wrap<XmlSchemaContent>(_XmlSchemaSimpleContentExtension);
		}

		[DispId (16)]
		public new VallaRel.Type GetType()
		{
			return (Type)_XmlSchemaSimpleContentExtension.GetType();
		}

		[DispId (17)]
		public Type GetWrappedType()
		{
			// This reports the wrapper class, because base.GetType() runs on this object; GetType
			// above reports the framework type.
			return (Type)base.GetType();
		}

		[DispId (18)]
		public Object Unwrap()
		{
			// Returns the live framework object, not a copy.
			return _XmlSchemaSimpleContentExtension;
		}

		[DispId (19)]
		public VallaRel.IntPtr AsPointer()
		{
			// Hands the framework extension, not the wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaSimpleContentExtension);
		}

		[DispId (20)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaSimpleContentExtension);
		}
	}
}
