/*
 * Wraps a System.Xml.Schema simple-content restriction, which holds a base type name or inline
 * base type, facets and attributes, so it can travel as a ClrObject and be called through fixed
 * COM dispatch IDs. One private field holds the library object, and all properties and most
 * methods forward to it, so wrappers built over the same object share its state. Implicit
 * operators convert in both directions with the library type and with ClrObject, and map null to
 * null.
 */
using VallaRel;
using VallaRel.Common;
using sxs = System.Xml.Schema;
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using sxm = System.Xml;
using sxS = System.Xml.Serialization;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
	/// <summary>
	/// Represents restrictions on a simple Schema datatype. Restricts the value space and lexical space of the specified baseType using one or more constraining facets. Equivalent to restriction element in Schema part1. See section 2.3.2.2 in http://www.w3.org/TR/xmlschema-1/.
	/// </summary>
	public class XmlSchemaSimpleContentRestriction : IClrObject
	{
		/// <summary>
		/// The wrapped library object; the first constructor stores whatever it is given, so
		/// callers must pass a non-null object or later member calls throw NullReferenceException.
		/// </summary>
		private sxs.XmlSchemaSimpleContentRestriction _XmlSchemaSimpleContentRestriction;

		public XmlSchemaSimpleContentRestriction(sxs.XmlSchemaSimpleContentRestriction xmlSchemaSimpleContentRestriction)
		{
			_XmlSchemaSimpleContentRestriction = xmlSchemaSimpleContentRestriction;
		}
		/// <summary>
		/// Starts from a new, empty library restriction that no other wrapper shares yet.
		/// </summary>
		public XmlSchemaSimpleContentRestriction()
		{
			_XmlSchemaSimpleContentRestriction = new sxs.XmlSchemaSimpleContentRestriction();
		}

		/// <summary>
		/// Narrows a general content wrapper to this type by extracting the library object it
		/// holds; AsXmlSchemaContent goes the other way, and both wrappers then share one library
		/// object.
		/// </summary>
		public XmlSchemaSimpleContentRestriction(XmlSchemaContent xmlschemacontent) : this(ClrUtils.UnWrap<sxs.XmlSchemaSimpleContentRestriction>(xmlschemacontent)) { }

		#region IClrObject explicit operators
		/// <summary>
		/// Each call builds a new wrapper, so converting one library object twice gives two
		/// distinct wrappers that still read and write the same state.
		/// </summary>
		static public implicit operator XmlSchemaSimpleContentRestriction(sxs.XmlSchemaSimpleContentRestriction xmlSchemaSimpleContentRestriction)
		{
			return xmlSchemaSimpleContentRestriction == null ? null : new XmlSchemaSimpleContentRestriction(xmlSchemaSimpleContentRestriction);
		}

		static public implicit operator sxs.XmlSchemaSimpleContentRestriction(XmlSchemaSimpleContentRestriction xmlSchemaSimpleContentRestriction)
		{
			return xmlSchemaSimpleContentRestriction == null ? null : xmlSchemaSimpleContentRestriction._XmlSchemaSimpleContentRestriction;
		}

		/// <summary>
		/// The unwrapped value is cast to the restriction type, which throws InvalidCastException
		/// if the ClrObject holds some other kind of object.
		/// </summary>
		static public implicit operator XmlSchemaSimpleContentRestriction(ClrObject rObject)
		{
			return rObject == null ? null : new XmlSchemaSimpleContentRestriction((sxs.XmlSchemaSimpleContentRestriction)ClrUtils.UnwrapObject(rObject));
		}

		static public implicit operator ClrObject(XmlSchemaSimpleContentRestriction xmlSchemaSimpleContentRestriction)
		{
			return xmlSchemaSimpleContentRestriction == null ? null : ClrUtils.AsClrObject(xmlSchemaSimpleContentRestriction._XmlSchemaSimpleContentRestriction);
		}

		#endregion


		#region System.Xml.Schema.XmlSchemaSimpleContentRestriction
		/// <summary>
		/// DispId gives late-bound COM callers a fixed number per member, counting up from zero in
		/// declaration order, so reordering or renumbering breaks callers that rely on them.
		/// </summary>
		[DispId(0)]
		public XmlQualifiedName BaseTypeName
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.BaseTypeName;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.BaseTypeName = value;
			}
		}
		/// <summary>
		/// The inline base type is the alternative to naming one in BaseTypeName; this wrapper does
		/// not check which of the two is set.
		/// </summary>
		[DispId(1)]
		public XmlSchemaSimpleType BaseType
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.BaseType;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.BaseType = value;
			}
		}
		/// <summary>
		/// Facets and Attributes have no setter, so the collection held by the library object
		/// cannot be replaced through this wrapper.
		/// </summary>
		[DispId(2)]
		public XmlSchemaObjectCollection Facets
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.Facets;
			}
		}
		[DispId(3)]
		public XmlSchemaObjectCollection Attributes
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.Attributes;
			}
		}
		[DispId(4)]
		public XmlSchemaAnyAttribute AnyAttribute
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.AnyAttribute;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.AnyAttribute = value;
			}
		}
		[DispId(5)]
		public string Id
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.Id;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.Id = value;
			}
		}
		[DispId(6)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.Annotation;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.Annotation = value;
			}
		}
		[DispId(7)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.UnhandledAttributes = value;
			}
		}
		[DispId(8)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.LineNumber;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.LineNumber = value;
			}
		}
		[DispId(9)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.LinePosition;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.LinePosition = value;
			}
		}
		[DispId(10)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.SourceUri;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.SourceUri = value;
			}
		}
		[DispId(11)]
		public XmlSchemaObject Parent
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.Parent;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.Parent = value;
			}
		}
		[DispId(12)]
		public XmlSerializerNamespaces Namespaces
		{
			get
			{
				return _XmlSchemaSimpleContentRestriction.Namespaces;
			}
			set
			{
				_XmlSchemaSimpleContentRestriction.Namespaces = value;
			}
		}
		[DispId(13)]
		public override string ToString()
		{
			return _XmlSchemaSimpleContentRestriction.ToString();
		}
		/// <summary>
		/// The argument is unwrapped before comparing, so another wrapper or the raw library object
		/// around the same instance is judged by the wrapped object's own Equals.
		/// </summary>
		[DispId(14)]
		public override bool Equals(object obj)
		{
			return _XmlSchemaSimpleContentRestriction.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaSimpleContentRestriction.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Delegates to the wrapped object so the hash code agrees with the Equals overloads above.
		/// </summary>
		[DispId(16)]
		public override int GetHashCode()
		{
			return _XmlSchemaSimpleContentRestriction.GetHashCode();
		}
		/// <summary>
		/// Widens to the general content wrapper around the same library object, with no copy made
		/// here.
		/// </summary>
		[DispId(17)]
		public XmlSchemaContent AsXmlSchemaContent()
		{
			return ClrUtils.Wrap<XmlSchemaContent>(_XmlSchemaSimpleContentRestriction);
		}
		#endregion

		/// <summary>
		/// Reports the type of the wrapped library object, not of this wrapper.
		/// </summary>
		[DispId(18)]
		public Type GetType()
		{
			return _XmlSchemaSimpleContentRestriction.GetType();
		}

		/// <summary>
		/// Returns this wrapper's own type, going through base because GetType above reports the
		/// wrapped type.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Hands back the library object that the field holds, so changes made through it show up
		/// in this wrapper too.
		/// </summary>
		[DispId(20)]
		public object Unwrap()
		{
			return _XmlSchemaSimpleContentRestriction;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaSimpleContentRestriction);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaSimpleContentRestriction);
		}
	}
}
