/*
 * Wraps a System.Xml.Schema.XmlSchemaComplexContentRestriction and forwards each property and most
 * methods to the single instance held in a private field. Getters turn System values into VallaRel
 * wrapper types, and setters cast wrapper values back before storing them. Implicit operators
 * convert between this class, the System type and ClrObject, and each of them maps null to null.
 * AsXmlSchemaContent and the XmlSchemaContent-taking constructor move between this
 * restriction-specific view and the general content view of the same object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
	public class XmlSchemaComplexContentRestriction : IClrObject
	{
		/// <summary>
		/// Every member reads or writes this reference, and none checks it for null first. Any
		/// property or method therefore fails if the wrapper was built around null.
		/// </summary>
		private System.Xml.Schema.XmlSchemaComplexContentRestriction _XmlSchemaComplexContentRestriction;

		/// <summary>
		/// Keeps the caller's reference rather than copying it, so the wrapper and the original
		/// object stay in step.
		/// </summary>
		public XmlSchemaComplexContentRestriction(System.Xml.Schema.XmlSchemaComplexContentRestriction xmlSchemaComplexContentRestriction)
		{
			_XmlSchemaComplexContentRestriction = xmlSchemaComplexContentRestriction;
		}

		public XmlSchemaComplexContentRestriction()
		{
			// The fresh System object belongs to this wrapper alone until it is handed out through
			// Unwrap, AsClrObject or a conversion.
			_XmlSchemaComplexContentRestriction = new System.Xml.Schema.XmlSchemaComplexContentRestriction();
		}

		// Constructors generated from constructors

		public XmlSchemaComplexContentRestriction(XmlSchemaContent xmlschemacontent)
			: this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaComplexContentRestriction>(xmlschemacontent))
		{
			// The body is empty because the chained call already stores the object that
			// ClrUtils.UnWrap extracts from the XmlSchemaContent wrapper. Use this constructor to
			// get restriction-specific members back from a general content value.
			;
		}

		// The following code defines an implicit cast from System.Xml.Schema.XmlSchemaComplexContentRestriction to VallaRel.Xml.Schema.XmlSchemaComplexContentRestriction, allowing
		// us to wrap System.Xml.Schema.XmlSchemaComplexContentRestriction objects as opposed to explicitly constructing a VallaRel.Xml.Schema.XmlSchemaComplexContentRestriction
		// when assigning System.Xml.Schema.XmlSchemaComplexContentRestriction objects to VallaRel.Xml.Schema.XmlSchemaComplexContentRestriction object references.
		public static implicit operator XmlSchemaComplexContentRestriction(System.Xml.Schema.XmlSchemaComplexContentRestriction xmlSchemaComplexContentRestriction)
		{
			// A null System reference yields a null wrapper; any other value gets a new wrapper
			// each time, so two conversions of one object give distinct wrappers that still
			// compare equal through Equals.
			if (xmlSchemaComplexContentRestriction != null)
				return new XmlSchemaComplexContentRestriction(xmlSchemaComplexContentRestriction);
			return null;
		}

		// The following code defines an implicit cast from a VallaRel.Xml.Schema.XmlSchemaComplexContentRestriction to System.Xml.Schema.XmlSchemaComplexContentRestriction, allowing
		// us to use a VallaRel.Xml.Schema.XmlSchemaComplexContentRestriction when a System.Xml.Schema.XmlSchemaComplexContentRestriction is expected.
		public static implicit operator System.Xml.Schema.XmlSchemaComplexContentRestriction(XmlSchemaComplexContentRestriction xmlSchemaComplexContentRestriction)
		{
			if (xmlSchemaComplexContentRestriction != null)
				return xmlSchemaComplexContentRestriction._XmlSchemaComplexContentRestriction;
			return null;
		}

		public static implicit operator XmlSchemaComplexContentRestriction(ClrObject rObject)
		{
			// The cast after unwrapping throws InvalidCastException when the ClrObject holds
			// something other than a restriction.
			if (rObject != (ClrObject)null)
				return new XmlSchemaComplexContentRestriction((System.Xml.Schema.XmlSchemaComplexContentRestriction)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(XmlSchemaComplexContentRestriction xmlSchemaComplexContentRestriction)
		{
			if (xmlSchemaComplexContentRestriction != null)
				return ClrUtils.AsClrObject(xmlSchemaComplexContentRestriction._XmlSchemaComplexContentRestriction);
			return null;
		}

		/// <summary>
		/// Each member carries a distinct dispatch identifier from 0 to 21, and late-bound callers
		/// depend on these numbers staying fixed.
		/// </summary>
		[DispId(0)]
		public XmlQualifiedName BaseTypeName
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.BaseTypeName;
			}
			set
			{
				// The cast uses the VallaRel XmlQualifiedName type's conversion to the System type
				// before the value is stored.
				_XmlSchemaComplexContentRestriction.BaseTypeName = (System.Xml.XmlQualifiedName)value;
			}
		}
		[DispId(1)]
		public XmlSchemaParticle Particle
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.Particle;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.Particle = (System.Xml.Schema.XmlSchemaParticle)value;
			}
		}
		[DispId(2)]
		public XmlSchemaObjectCollection Attributes
		{
			get
			{
				// This property is read-only, so the attribute list cannot be swapped out through
				// this wrapper.
				return _XmlSchemaComplexContentRestriction.Attributes;
			}
		}
		[DispId(3)]
		public XmlSchemaAnyAttribute AnyAttribute
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.AnyAttribute;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.AnyAttribute = (System.Xml.Schema.XmlSchemaAnyAttribute)value;
			}
		}
		[DispId(4)]
		public string Id
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.Id;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.Id = value;
			}
		}
		[DispId(5)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.Annotation;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}
		}
		[DispId(6)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.UnhandledAttributes;
			}
			set
			{
				// The XmlAttributeArray value is cast to System.Xml.XmlAttribute[] before it
				// reaches the wrapped object.
				_XmlSchemaComplexContentRestriction.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}
		[DispId(7)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.LineNumber;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.LineNumber = value;
			}
		}
		[DispId(8)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.LinePosition;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.LinePosition = value;
			}
		}
		[DispId(9)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.SourceUri;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.SourceUri = value;
			}
		}
		[DispId(10)]
		public XmlSchemaObject Parent
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.Parent;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}
		[DispId(11)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return _XmlSchemaComplexContentRestriction.Namespaces;
			}
			set
			{
				_XmlSchemaComplexContentRestriction.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}

		// For RedirectToString
		[DispId(12)]
		public override string ToString()
		{
			return _XmlSchemaComplexContentRestriction.ToString();
		}

		// For RedirectToEquals
		[DispId(13)]
		public override bool Equals(object obj)
		{
			// obj goes through ClrUtils.UnwrapObject first, and the wrapped object's own Equals
			// decides the result.
			return _XmlSchemaComplexContentRestriction.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaComplexContentRestriction.Equals(ClrUtils.UnwrapObject(obj));
		}

		// For RedirectToGetHashCode
		[DispId(15)]
		public override int GetHashCode()
		{
			// This matches Equals by also deferring to the wrapped object, so wrappers around one
			// instance hash alike.
			return _XmlSchemaComplexContentRestriction.GetHashCode();
		}

		[DispId(16)]
		public XmlSchemaContent AsXmlSchemaContent()
		{
			// The same underlying object comes back as an XmlSchemaContent wrapper, which is the
			// form XmlSchemaContentModel.Content takes.
			return ClrUtils.Wrap<XmlSchemaContent>(_XmlSchemaComplexContentRestriction);
		}

		// This is required to disambiguate with the base class member...
		[DispId(17)]
		public Type GetType()
		{
			// For example, this returns the type
			// System.Xml.Schema.XmlSchemaComplexContentRestriction, not the wrapper type.
			return _XmlSchemaComplexContentRestriction.GetType();
		}

		// This allows access to the wrapper base type...
		[DispId(18)]
		public Type GetWrappedType()
		{
			// Casting to Object bypasses the hiding GetType above and reports the VallaRel class.
			return ((Object)this).GetType();
		}

		// Unwrap for clr objects that don't inherit from ClrObject
		[DispId(19)]
		public object Unwrap()
		{
			// The live inner object is returned, so edits made through it also show through this
			// wrapper.
			return _XmlSchemaComplexContentRestriction;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaComplexContentRestriction);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaComplexContentRestriction);
		}
	}
}
