using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
	/// <summary>
	/// Wraps a framework schema content object and exposes its properties to COM clients by DispId.
	/// </summary>
	public class XmlSchemaContent : IClrObject
	{
		private System.Xml.Schema.XmlSchemaContent _XmlSchemaContent;

		/// <summary>
		/// Stores the reference as given. If it is null, every member that touches it fails.
		/// </summary>
		public XmlSchemaContent(System.Xml.Schema.XmlSchemaContent xmlSchemaContent)
		{
			_XmlSchemaContent = xmlSchemaContent;
		}

		// Constructors generated from constructors

		public XmlSchemaContent(XmlSchemaAnnotated xmlschemaannotated)
			: this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaContent>(xmlschemaannotated))
		{
			// All work is done by the chained constructor.
			;
		}

		// The following code defines an implicit cast from System.Xml.Schema.XmlSchemaContent to VallaRel.Xml.Schema.XmlSchemaContent, allowing
		// us to wrap System.Xml.Schema.XmlSchemaContent objects as opposed to explicitly constructing a VallaRel.Xml.Schema.XmlSchemaContent
		// when assigning System.Xml.Schema.XmlSchemaContent objects to VallaRel.Xml.Schema.XmlSchemaContent object references.
		public static implicit operator XmlSchemaContent(System.Xml.Schema.XmlSchemaContent xmlSchemaContent)
		{
			// A null input yields a null wrapper instead of a wrapper around nothing.
			if (xmlSchemaContent != null)
				return new XmlSchemaContent(xmlSchemaContent);
			return null;
		}

		// The following code defines an implicit cast from a VallaRel.Xml.Schema.XmlSchemaContent to System.Xml.Schema.XmlSchemaContent, allowing
		// us to use a VallaRel.Xml.Schema.XmlSchemaContent when a System.Xml.Schema.XmlSchemaContent is expected.
		public static implicit operator System.Xml.Schema.XmlSchemaContent(XmlSchemaContent xmlSchemaContent)
		{
			if (xmlSchemaContent != null)
				return xmlSchemaContent._XmlSchemaContent;
			return null;
		}

		public static implicit operator XmlSchemaContent(ClrObject rObject)
		{
			// The unwrapped ClrObject must be a schema content object, otherwise the cast throws
			// InvalidCastException.
			if (rObject != (ClrObject)null)
				return new XmlSchemaContent((System.Xml.Schema.XmlSchemaContent)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(XmlSchemaContent xmlSchemaContent)
		{
			if (xmlSchemaContent != null)
				return ClrUtils.AsClrObject(xmlSchemaContent._XmlSchemaContent);
			return null;
		}

		/// <summary>
		/// COM callers bind to these numbers, so they must stay stable.
		/// </summary>
		[DispId(0)]
		public string Id
		{
			get
			{
				return _XmlSchemaContent.Id;
			}
			set
			{
				_XmlSchemaContent.Id = value;
			}
		}
		[DispId(1)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				// Each read makes a fresh wrapper through the implicit conversion, so compare
				// results with Equals rather than by reference.
				return _XmlSchemaContent.Annotation;
			}
			set
			{
				_XmlSchemaContent.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}
		}
		[DispId(2)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return _XmlSchemaContent.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaContent.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}
		[DispId(3)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaContent.LineNumber;
			}
			set
			{
				_XmlSchemaContent.LineNumber = value;
			}
		}
		[DispId(4)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaContent.LinePosition;
			}
			set
			{
				_XmlSchemaContent.LinePosition = value;
			}
		}
		[DispId(5)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaContent.SourceUri;
			}
			set
			{
				_XmlSchemaContent.SourceUri = value;
			}
		}
		[DispId(6)]
		public XmlSchemaObject Parent
		{
			get
			{
				return _XmlSchemaContent.Parent;
			}
			set
			{
				_XmlSchemaContent.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}
		[DispId(7)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return _XmlSchemaContent.Namespaces;
			}
			set
			{
				_XmlSchemaContent.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}

		// For RedirectToString
		[DispId(8)]
		public override string ToString()
		{
			return _XmlSchemaContent.ToString();
		}

		// For RedirectToEquals
		[DispId(9)]
		public override bool Equals(object obj)
		{
			// Unwrapping the argument lets a wrapper compare equal to either the raw framework
			// object or another wrapper around it.
			return _XmlSchemaContent.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaContent.Equals(ClrUtils.UnwrapObject(obj));
		}

		// For RedirectToGetHashCode
		[DispId(11)]
		public override int GetHashCode()
		{
			// Taken from the wrapped object so that equal wrappers hash alike.
			return _XmlSchemaContent.GetHashCode();
		}

		[DispId(12)]
		public XmlSchemaAnnotated AsXmlSchemaAnnotated()
		{
			return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaContent);
		}

		// This is required to disambiguate with the base class member...
		[DispId(13)]
		public Type GetType()
		{
			// Reports the framework type; GetWrappedType gives this wrapper's type.
			return _XmlSchemaContent.GetType();
		}

		// This allows access to the wrapper base type...
		[DispId(14)]
		public Type GetWrappedType()
		{
			// Calls through Object to bypass the GetType above.
			return ((Object)this).GetType();
		}

		// Unwrap for clr objects that don't inherit from ClrObject
		[DispId(15)]
		public object Unwrap()
		{
			return _XmlSchemaContent;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaContent);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaContent);
		}
	}
}
