/*
 * Wraps a System.Xml.Schema.XmlSchemaContentModel, the abstract parent of complex and simple
 * content. It therefore offers no parameterless constructor and is built around an existing
 * concrete instance. Content is the link to the other wrappers. Reading it returns an
 * XmlSchemaContent wrapper, which the XmlSchemaComplexContentExtension or
 * XmlSchemaComplexContentRestriction constructor can turn into the specific view. Writing it takes
 * the result of their AsXmlSchemaContent methods. Other members forward to the single wrapped
 * instance, with null mapping to null in every conversion.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
	public class XmlSchemaContentModel : IClrObject
	{
		/// <summary>
		/// Holds a concrete subclass instance, since the System type cannot be created directly;
		/// all members dereference it without a null check.
		/// </summary>
		private System.Xml.Schema.XmlSchemaContentModel _XmlSchemaContentModel;

		/// <summary>
		/// Stores the reference as given, so this wrapper and the caller share one schema node.
		/// </summary>
		public XmlSchemaContentModel(System.Xml.Schema.XmlSchemaContentModel xmlSchemaContentModel)
		{
			_XmlSchemaContentModel = xmlSchemaContentModel;
		}

		// Constructors generated from constructors

		public XmlSchemaContentModel(XmlSchemaAnnotated xmlschemaannotated)
			: this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaContentModel>(xmlschemaannotated))
		{
			// The empty body leaves the work to the chained constructor, which stores what
			// ClrUtils.UnWrap extracts from the XmlSchemaAnnotated wrapper.
			;
		}

		// The following code defines an implicit cast from System.Xml.Schema.XmlSchemaContentModel to VallaRel.Xml.Schema.XmlSchemaContentModel, allowing
		// us to wrap System.Xml.Schema.XmlSchemaContentModel objects as opposed to explicitly constructing a VallaRel.Xml.Schema.XmlSchemaContentModel
		// when assigning System.Xml.Schema.XmlSchemaContentModel objects to VallaRel.Xml.Schema.XmlSchemaContentModel object references.
		public static implicit operator XmlSchemaContentModel(System.Xml.Schema.XmlSchemaContentModel xmlSchemaContentModel)
		{
			// A null input gives null, and any other input gives a new wrapper around the same
			// object.
			if (xmlSchemaContentModel != null)
				return new XmlSchemaContentModel(xmlSchemaContentModel);
			return null;
		}

		// The following code defines an implicit cast from a VallaRel.Xml.Schema.XmlSchemaContentModel to System.Xml.Schema.XmlSchemaContentModel, allowing
		// us to use a VallaRel.Xml.Schema.XmlSchemaContentModel when a System.Xml.Schema.XmlSchemaContentModel is expected.
		public static implicit operator System.Xml.Schema.XmlSchemaContentModel(XmlSchemaContentModel xmlSchemaContentModel)
		{
			if (xmlSchemaContentModel != null)
				return xmlSchemaContentModel._XmlSchemaContentModel;
			return null;
		}

		public static implicit operator XmlSchemaContentModel(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object is not a content model.
			if (rObject != (ClrObject)null)
				return new XmlSchemaContentModel((System.Xml.Schema.XmlSchemaContentModel)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(XmlSchemaContentModel xmlSchemaContentModel)
		{
			if (xmlSchemaContentModel != null)
				return ClrUtils.AsClrObject(xmlSchemaContentModel._XmlSchemaContentModel);
			return null;
		}

		/// <summary>
		/// Dispatch identifiers run from 0 to 18, and late-bound callers reach members by these
		/// numbers.
		/// </summary>
		[DispId(0)]
		public XmlSchemaContent Content
		{
			get
			{
				// The XmlSchemaContent wrapper's implicit operator wraps the value returned here,
				// and a null Content comes back as null. The wrapped object's own type stays the
				// concrete subclass, such as an extension, which its constructor can recover.
				return _XmlSchemaContentModel.Content;
			}
			set
			{
				// The XmlSchemaContent wrapper's operator returns its inner object, so a null
				// value stores null. To assign an extension or restriction, convert it first with
				// its AsXmlSchemaContent method.
				_XmlSchemaContentModel.Content = (System.Xml.Schema.XmlSchemaContent)value;
			}
		}
		[DispId(1)]
		public string Id
		{
			get
			{
				return _XmlSchemaContentModel.Id;
			}
			set
			{
				_XmlSchemaContentModel.Id = value;
			}
		}
		[DispId(2)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return _XmlSchemaContentModel.Annotation;
			}
			set
			{
				_XmlSchemaContentModel.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}
		}
		[DispId(3)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return _XmlSchemaContentModel.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaContentModel.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}
		[DispId(4)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaContentModel.LineNumber;
			}
			set
			{
				_XmlSchemaContentModel.LineNumber = value;
			}
		}
		[DispId(5)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaContentModel.LinePosition;
			}
			set
			{
				_XmlSchemaContentModel.LinePosition = value;
			}
		}
		[DispId(6)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaContentModel.SourceUri;
			}
			set
			{
				_XmlSchemaContentModel.SourceUri = value;
			}
		}
		[DispId(7)]
		public XmlSchemaObject Parent
		{
			get
			{
				return _XmlSchemaContentModel.Parent;
			}
			set
			{
				_XmlSchemaContentModel.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}
		[DispId(8)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return _XmlSchemaContentModel.Namespaces;
			}
			set
			{
				_XmlSchemaContentModel.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}

		// For RedirectToString
		[DispId(9)]
		public override string ToString()
		{
			return _XmlSchemaContentModel.ToString();
		}

		// For RedirectToEquals
		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject, and the wrapped object's
			// Equals gives the result.
			return _XmlSchemaContentModel.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaContentModel.Equals(ClrUtils.UnwrapObject(obj));
		}

		// For RedirectToGetHashCode
		[DispId(12)]
		public override int GetHashCode()
		{
			// Deferring to the wrapped object keeps the hash in line with Equals.
			return _XmlSchemaContentModel.GetHashCode();
		}

		[DispId(13)]
		public XmlSchemaAnnotated AsXmlSchemaAnnotated()
		{
			// This gives the XmlSchemaAnnotated view of the same underlying object.
			return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaContentModel);
		}

		// This is required to disambiguate with the base class member...
		[DispId(14)]
		public Type GetType()
		{
			// For example, this returns System.Xml.Schema.XmlSchemaComplexContent when that is the
			// concrete object held, while GetWrappedType returns this wrapper class.
			return _XmlSchemaContentModel.GetType();
		}

		// This allows access to the wrapper base type...
		[DispId(15)]
		public Type GetWrappedType()
		{
			return ((Object)this).GetType();
		}

		// Unwrap for clr objects that don't inherit from ClrObject
		[DispId(16)]
		public object Unwrap()
		{
			// The live object is returned rather than a copy.
			return _XmlSchemaContentModel;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaContentModel);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaContentModel);
		}
	}
}
