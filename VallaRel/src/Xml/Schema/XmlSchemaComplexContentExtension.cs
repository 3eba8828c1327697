/*
 * Wraps a System.Xml.Schema.XmlSchemaComplexContentExtension so that VallaRel code and late-bound
 * callers using the DispId numbers can read and change it. Each property and most methods forward
 * to one private wrapped instance. Values are converted between VallaRel wrapper types and System
 * types through implicit operators, going out through getters and coming in through setters.
 * Conversions to and from the System type and ClrObject map null to null. The class does not
 * inherit from the XmlSchemaContent wrapper, so AsXmlSchemaContent and the XmlSchemaContent-taking
 * constructor switch between the two views of one underlying object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Schema
{
	public class XmlSchemaComplexContentExtension : IClrObject
	{
		/// <summary>
		/// The only state the class has; every member reads or writes this object. Two wrappers
		/// built on the same instance therefore see each other's changes. No member checks it for
		/// null, so it must hold an object before any property or method is used.
		/// </summary>
		private System.Xml.Schema.XmlSchemaComplexContentExtension _XmlSchemaComplexContentExtension;

		/// <summary>
		/// Stores the given reference without copying it, so edits made through the wrapper or
		/// through the original reference change the same schema node.
		/// </summary>
		public XmlSchemaComplexContentExtension(System.Xml.Schema.XmlSchemaComplexContentExtension xmlSchemaComplexContentExtension)
		{
			_XmlSchemaComplexContentExtension = xmlSchemaComplexContentExtension;
		}

		/// <summary>
		/// Creates the System object itself, so this wrapper is its only holder until Unwrap or a
		/// conversion hands it out.
		/// </summary>
		public XmlSchemaComplexContentExtension()
		{
			_XmlSchemaComplexContentExtension = new System.Xml.Schema.XmlSchemaComplexContentExtension();
		}

		// Constructors generated from constructors

		public XmlSchemaComplexContentExtension(XmlSchemaContent xmlschemacontent)
			: this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaComplexContentExtension>(xmlschemacontent))
		{
			// The body has nothing to do: ClrUtils.UnWrap turns the XmlSchemaContent wrapper back
			// into the System object, and the chained constructor stores it. This is the route
			// from a value read through XmlSchemaContentModel.Content back to the
			// extension-specific view.
			;
		}

		// The following code defines an implicit cast from System.Xml.Schema.XmlSchemaComplexContentExtension to VallaRel.Xml.Schema.XmlSchemaComplexContentExtension, allowing
		// us to wrap System.Xml.Schema.XmlSchemaComplexContentExtension objects as opposed to explicitly constructing a VallaRel.Xml.Schema.XmlSchemaComplexContentExtension
		// when assigning System.Xml.Schema.XmlSchemaComplexContentExtension objects to VallaRel.Xml.Schema.XmlSchemaComplexContentExtension object references.
		public static implicit operator XmlSchemaComplexContentExtension(System.Xml.Schema.XmlSchemaComplexContentExtension xmlSchemaComplexContentExtension)
		{
			// Null stays null, so a missing schema part converts to a null reference and not to a
			// wrapper around nothing; each non-null conversion builds a new wrapper.
			if (xmlSchemaComplexContentExtension != null)
				return new XmlSchemaComplexContentExtension(xmlSchemaComplexContentExtension);
			return null;
		}

		// The following code defines an implicit cast from a VallaRel.Xml.Schema.XmlSchemaComplexContentExtension to System.Xml.Schema.XmlSchemaComplexContentExtension, allowing
		// us to use a VallaRel.Xml.Schema.XmlSchemaComplexContentExtension when a System.Xml.Schema.XmlSchemaComplexContentExtension is expected.
		public static implicit operator System.Xml.Schema.XmlSchemaComplexContentExtension(XmlSchemaComplexContentExtension xmlSchemaComplexContentExtension)
		{
			if (xmlSchemaComplexContentExtension != null)
				return xmlSchemaComplexContentExtension._XmlSchemaComplexContentExtension;
			return null;
		}

		public static implicit operator XmlSchemaComplexContentExtension(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the object inside the ClrObject is some
			// other schema type; it does not return null in that case.
			if (rObject != (ClrObject)null)
				return new XmlSchemaComplexContentExtension((System.Xml.Schema.XmlSchemaComplexContentExtension)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(XmlSchemaComplexContentExtension xmlSchemaComplexContentExtension)
		{
			if (xmlSchemaComplexContentExtension != null)
				return ClrUtils.AsClrObject(xmlSchemaComplexContentExtension._XmlSchemaComplexContentExtension);
			return null;
		}

		/// <summary>
		/// DispId values 0 to 21 give each member its own dispatch identifier, and renumbering one
		/// changes what late-bound callers reach by that number.
		/// </summary>
		[DispId(0)]
		public XmlQualifiedName BaseTypeName
		{
			get
			{
				// The getter relies on an implicit conversion from System.Xml.XmlQualifiedName
				// into the VallaRel XmlQualifiedName type, and the setter casts the wrapper back,
				// so both directions depend on those conversions.
				return _XmlSchemaComplexContentExtension.BaseTypeName;
			}
			set
			{
				_XmlSchemaComplexContentExtension.BaseTypeName = (System.Xml.XmlQualifiedName)value;
			}
		}
		[DispId(1)]
		public XmlSchemaParticle Particle
		{
			get
			{
				return _XmlSchemaComplexContentExtension.Particle;
			}
			set
			{
				_XmlSchemaComplexContentExtension.Particle = (System.Xml.Schema.XmlSchemaParticle)value;
			}
		}
		[DispId(2)]
		public XmlSchemaObjectCollection Attributes
		{
			get
			{
				// There is no setter, unlike UnhandledAttributes, so the attribute list itself
				// cannot be replaced through this wrapper.
				return _XmlSchemaComplexContentExtension.Attributes;
			}
		}
		[DispId(3)]
		public XmlSchemaAnyAttribute AnyAttribute
		{
			get
			{
				return _XmlSchemaComplexContentExtension.AnyAttribute;
			}
			set
			{
				_XmlSchemaComplexContentExtension.AnyAttribute = (System.Xml.Schema.XmlSchemaAnyAttribute)value;
			}
		}
		[DispId(4)]
		public string Id
		{
			get
			{
				return _XmlSchemaComplexContentExtension.Id;
			}
			set
			{
				_XmlSchemaComplexContentExtension.Id = value;
			}
		}
		[DispId(5)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return _XmlSchemaComplexContentExtension.Annotation;
			}
			set
			{
				_XmlSchemaComplexContentExtension.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}
		}
		[DispId(6)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return _XmlSchemaComplexContentExtension.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaComplexContentExtension.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}
		[DispId(7)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaComplexContentExtension.LineNumber;
			}
			set
			{
				_XmlSchemaComplexContentExtension.LineNumber = value;
			}
		}
		[DispId(8)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaComplexContentExtension.LinePosition;
			}
			set
			{
				_XmlSchemaComplexContentExtension.LinePosition = value;
			}
		}
		[DispId(9)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaComplexContentExtension.SourceUri;
			}
			set
			{
				_XmlSchemaComplexContentExtension.SourceUri = value;
			}
		}
		[DispId(10)]
		public XmlSchemaObject Parent
		{
			get
			{
				return _XmlSchemaComplexContentExtension.Parent;
			}
			set
			{
				_XmlSchemaComplexContentExtension.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}
		[DispId(11)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return _XmlSchemaComplexContentExtension.Namespaces;
			}
			set
			{
				_XmlSchemaComplexContentExtension.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}

		// For RedirectToString
		[DispId(12)]
		public override string ToString()
		{
			return _XmlSchemaComplexContentExtension.ToString();
		}

		// For RedirectToEquals
		[DispId(13)]
		public override bool Equals(object obj)
		{
			// Passes obj through ClrUtils.UnwrapObject and then defers to the wrapped object's own
			// Equals.
			return _XmlSchemaComplexContentExtension.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaComplexContentExtension.Equals(ClrUtils.UnwrapObject(obj));
		}

		// For RedirectToGetHashCode
		[DispId(15)]
		public override int GetHashCode()
		{
			// Delegating keeps the hash consistent with Equals, which also defers to the wrapped
			// object; two wrappers around one instance give the same hash.
			return _XmlSchemaComplexContentExtension.GetHashCode();
		}

		[DispId(16)]
		public XmlSchemaContent AsXmlSchemaContent()
		{
			// Hands the same underlying object to ClrUtils.Wrap, giving the base-type view that
			// XmlSchemaContentModel.Content accepts. C# will not chain this class's conversion to
			// the System type with the XmlSchemaContent wrapper's conversion from it, so this
			// method is the direct route.
			return ClrUtils.Wrap<XmlSchemaContent>(_XmlSchemaComplexContentExtension);
		}

		// This is required to disambiguate with the base class member...
		[DispId(17)]
		public Type GetType()
		{
			// For example, this returns the type
			// System.Xml.Schema.XmlSchemaComplexContentExtension, while GetWrappedType returns the
			// VallaRel wrapper type.
			return _XmlSchemaComplexContentExtension.GetType();
		}

		// This allows access to the wrapper base type...
		[DispId(18)]
		public Type GetWrappedType()
		{
			// The cast to Object reaches the runtime GetType that the member above hides.
			return ((Object)this).GetType();
		}

		// Unwrap for clr objects that don't inherit from ClrObject
		[DispId(19)]
		public object Unwrap()
		{
			// Returns the live object, not a copy, so changes made through the result show up in
			// this wrapper.
			return _XmlSchemaComplexContentExtension;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaComplexContentExtension);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaComplexContentExtension);
		}
	}
}
