/*
 * Holds a System.Xml.Schema.XmlSchemaSimpleContent and exposes its content, annotation and
 * source-position properties to late-bound callers by forwarding each one to the framework object.
 * The casts in getters and setters convert values between framework types and this library's
 * types. Implicit operators cover the raw object and ClrObject, and null maps to null. Content is
 * where a simple-content extension built by XmlSchemaSimpleContentExtension is attached, through
 * that class's AsXmlSchemaContent.
 */
namespace VallaRel.Xml.Schema
{
	using System;
	using System.Runtime.InteropServices;

	using VallaRel.Common;

	public class XmlSchemaSimpleContent : IClrObject
	{
		/// <summary>
		/// Each instance member forwards to this one framework object.
		/// </summary>
		private System.Xml.Schema.XmlSchemaSimpleContent _XmlSchemaSimpleContent;

		/// <summary>
		/// The argument is stored unchecked, so a null here shows up later as
		/// NullReferenceException from any instance member.
		/// </summary>
		public XmlSchemaSimpleContent(System.Xml.Schema.XmlSchemaSimpleContent xmlSchemaSimpleContent)
		{
			_XmlSchemaSimpleContent = xmlSchemaSimpleContent;
		}

		public XmlSchemaSimpleContent()
		{
			_XmlSchemaSimpleContent = new System.Xml.Schema.XmlSchemaSimpleContent();
		}

		/// <summary>
		/// Uses ClrUtils.UnWrap to get the framework simple content from a content-model wrapper
		/// and then stores it; AsXmlSchemaContentModel is the matching upward step.
		/// </summary>
		public XmlSchemaSimpleContent(XmlSchemaContentModel xmlschemacontentmodel) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaSimpleContent>(xmlschemacontentmodel))
		{
		}

		/// <summary>
		/// Only non-null input gets a wrapper, and that wrapper is new on each call.
		/// </summary>
		public static implicit operator XmlSchemaSimpleContent(System.Xml.Schema.XmlSchemaSimpleContent xmlSchemaSimpleContent)
		{
			if (xmlSchemaSimpleContent != null)
			{
				return new XmlSchemaSimpleContent(xmlSchemaSimpleContent);
			}

			return null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaSimpleContent(XmlSchemaSimpleContent xmlSchemaSimpleContent)
		{
			if (xmlSchemaSimpleContent != null)
			{
				return xmlSchemaSimpleContent._XmlSchemaSimpleContent;
			}

			return null;
		}

		public static implicit operator XmlSchemaSimpleContent(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// An unwrapped value that is not a framework simple content makes this cast throw
				// InvalidCastException.
				return new XmlSchemaSimpleContent((System.Xml.Schema.XmlSchemaSimpleContent)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XmlSchemaSimpleContent xmlSchemaSimpleContent)
		{
			if (xmlSchemaSimpleContent != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaSimpleContent._XmlSchemaSimpleContent);
			}

			return null;
		}

		/// <summary>
		/// This class uses dispatch IDs 0 to 18; a late-bound caller that cached an ID reaches a
		/// different member if the number moves.
		/// </summary>
		[DispId (0)]
		public XmlSchemaContent Content
		{
			get
			{
				// The value the framework holds here is the extension or restriction that defines
				// the simple content, converted to the library's content type.
				return (XmlSchemaContent)_XmlSchemaSimpleContent.Content;
			}
			set
			{
				// A wrapper from XmlSchemaSimpleContentExtension.AsXmlSchemaContent can be
				// assigned here; the cast stores its framework form.
				_XmlSchemaSimpleContent.Content = (System.Xml.Schema.XmlSchemaContent)value;
			}
		}

		[DispId (1)]
		public string Id
		{
			get
			{
				return _XmlSchemaSimpleContent.Id;
			}
			set
			{
				_XmlSchemaSimpleContent.Id = value;
			}
		}

		[DispId (2)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return (XmlSchemaAnnotation)_XmlSchemaSimpleContent.Annotation;
			}
			set
			{
				_XmlSchemaSimpleContent.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}
		}

		[DispId (3)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return (XmlAttributeArray)_XmlSchemaSimpleContent.UnhandledAttributes;
			}
			set
			{
				// The library array type is cast to a plain framework XmlAttribute[] before it is
				// stored.
				_XmlSchemaSimpleContent.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}

		[DispId (4)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaSimpleContent.LineNumber;
			}
			set
			{
				_XmlSchemaSimpleContent.LineNumber = value;
			}
		}

		[DispId (5)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaSimpleContent.LinePosition;
			}
			set
			{
				_XmlSchemaSimpleContent.LinePosition = value;
			}
		}

		[DispId (6)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaSimpleContent.SourceUri;
			}
			set
			{
				_XmlSchemaSimpleContent.SourceUri = value;
			}
		}

		[DispId (7)]
		public XmlSchemaObject Parent
		{
			get
			{
				return (XmlSchemaObject)_XmlSchemaSimpleContent.Parent;
			}
			set
			{
				_XmlSchemaSimpleContent.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}

		[DispId (8)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaSimpleContent.Namespaces;
			}
			set
			{
				_XmlSchemaSimpleContent.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}

		[DispId (9)]
		public override string ToString()
		{
			return _XmlSchemaSimpleContent.ToString();
		}

		[DispId (10)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument through ClrUtils.UnwrapObject and lets the framework object's
			// Equals judge it.
			return _XmlSchemaSimpleContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId (11)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaSimpleContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId (12)]
		public override int GetHashCode()
		{
			// This delegates to the same object that Equals uses, so equal wrappers get equal hash
			// codes.
			return _XmlSchemaSimpleContent.GetHashCode();
		}

		[DispId (13)]
		public XmlSchemaContentModel AsXmlSchemaContentModel()
		{
			// Gives the base content-model view of the same framework object, via ClrUtils.Wrap.
			return VallaRel.Common.ClrUtils.Wrap<XmlSchemaContentModel>(_XmlSchemaSimpleContent);
		}

		[DispId (14)]
		public new VallaRel.Type GetType()
		{
			return (Type)_XmlSchemaSimpleContent.GetType();
		}

		[DispId (15)]
		public Type GetWrappedType()
		{
			// This returns the wrapper's own type, because base.GetType() is called on this object
			// and not on the framework one.
			return (Type)base.GetType();
		}

		[DispId (16)]
		public Object Unwrap()
		{
			// Hands back the stored framework reference without copying it.
			return _XmlSchemaSimpleContent;
		}

		[DispId (17)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaSimpleContent);
		}

		[DispId (18)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaSimpleContent);
		}
	}
}
