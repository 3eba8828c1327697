/*
 * Wraps the abstract System.Xml.Schema base shared by a simple type's restriction, list and union
 * content, exposing it as a ClrObject with fixed COM dispatch IDs. The private field holds the
 * library object, and all properties and most methods forward to it, so several wrappers over one
 * object share its state. There is no parameterless constructor, so a wrapper only comes from an
 * existing library object: directly, from an annotated-item wrapper, or through the implicit
 * operators, which map null to null.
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
	public class XmlSchemaSimpleTypeContent : IClrObject
	{
		/// <summary>
		/// The wrapped library object; it must be non-null, since members read it without checking.
		/// </summary>
		private sxs.XmlSchemaSimpleTypeContent _XmlSchemaSimpleTypeContent;

		public XmlSchemaSimpleTypeContent(sxs.XmlSchemaSimpleTypeContent xmlSchemaSimpleTypeContent)
		{
			_XmlSchemaSimpleTypeContent = xmlSchemaSimpleTypeContent;
		}

		/// <summary>
		/// Narrows an annotated-item wrapper to this type by extracting its library object;
		/// AsXmlSchemaAnnotated widens back, and both wrappers share that object.
		/// </summary>
		public XmlSchemaSimpleTypeContent(XmlSchemaAnnotated xmlschemaannotated) : this(ClrUtils.UnWrap<sxs.XmlSchemaSimpleTypeContent>(xmlschemaannotated)) { }

		#region IClrObject explicit operators
		/// <summary>
		/// Builds a fresh wrapper on each call, so identity differs while state is shared.
		/// </summary>
		static public implicit operator XmlSchemaSimpleTypeContent(sxs.XmlSchemaSimpleTypeContent xmlSchemaSimpleTypeContent)
		{
			return xmlSchemaSimpleTypeContent == null ? null : new XmlSchemaSimpleTypeContent(xmlSchemaSimpleTypeContent);
		}

		static public implicit operator sxs.XmlSchemaSimpleTypeContent(XmlSchemaSimpleTypeContent xmlSchemaSimpleTypeContent)
		{
			return xmlSchemaSimpleTypeContent == null ? null : xmlSchemaSimpleTypeContent._XmlSchemaSimpleTypeContent;
		}

		/// <summary>
		/// Unwraps, then casts to the content type; a ClrObject holding anything else throws
		/// InvalidCastException.
		/// </summary>
		static public implicit operator XmlSchemaSimpleTypeContent(ClrObject rObject)
		{
			return rObject == null ? null : new XmlSchemaSimpleTypeContent((sxs.XmlSchemaSimpleTypeContent)ClrUtils.UnwrapObject(rObject));
		}

		static public implicit operator ClrObject(XmlSchemaSimpleTypeContent xmlSchemaSimpleTypeContent)
		{
			return xmlSchemaSimpleTypeContent == null ? null : ClrUtils.AsClrObject(xmlSchemaSimpleTypeContent._XmlSchemaSimpleTypeContent);
		}

		#endregion


		#region System.Xml.Schema.XmlSchemaSimpleTypeContent
		/// <summary>
		/// Dispatch IDs count from zero in declaration order and differ from the restriction
		/// wrapper's numbers for the same property names.
		/// </summary>
		[DispId(0)]
		public string Id
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.Id;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.Id = value;
			}
		}
		[DispId(1)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.Annotation;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.Annotation = value;
			}
		}
		[DispId(2)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.UnhandledAttributes = value;
			}
		}
		[DispId(3)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.LineNumber;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.LineNumber = value;
			}
		}
		[DispId(4)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.LinePosition;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.LinePosition = value;
			}
		}
		[DispId(5)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.SourceUri;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.SourceUri = value;
			}
		}
		[DispId(6)]
		public XmlSchemaObject Parent
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.Parent;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.Parent = value;
			}
		}
		[DispId(7)]
		public XmlSerializerNamespaces Namespaces
		{
			get
			{
				return _XmlSchemaSimpleTypeContent.Namespaces;
			}
			set
			{
				_XmlSchemaSimpleTypeContent.Namespaces = value;
			}
		}
		[DispId(8)]
		public override string ToString()
		{
			return _XmlSchemaSimpleTypeContent.ToString();
		}
		/// <summary>
		/// Unwraps the argument first, so equality follows the wrapped object's Equals against the
		/// underlying instance, not wrapper identity.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _XmlSchemaSimpleTypeContent.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaSimpleTypeContent.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Mirrors Equals by delegating to the wrapped object.
		/// </summary>
		[DispId(11)]
		public override int GetHashCode()
		{
			return _XmlSchemaSimpleTypeContent.GetHashCode();
		}
		[DispId(12)]
		public XmlSchemaAnnotated AsXmlSchemaAnnotated()
		{
			return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaSimpleTypeContent);
		}
		#endregion

		/// <summary>
		/// Gives the runtime type of the wrapped object, which is a concrete subclass because the
		/// library base is abstract.
		/// </summary>
		[DispId(13)]
		public Type GetType()
		{
			return _XmlSchemaSimpleTypeContent.GetType();
		}

		/// <summary>
		/// Uses base to get this wrapper's own type, since GetType above reports the wrapped one.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the library object that the field holds, with no copy made here.
		/// </summary>
		[DispId(15)]
		public object Unwrap()
		{
			return _XmlSchemaSimpleTypeContent;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaSimpleTypeContent);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaSimpleTypeContent);
		}
	}
}
