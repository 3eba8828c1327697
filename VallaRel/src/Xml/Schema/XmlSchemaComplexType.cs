/*
 * Wraps one System.Xml.Schema complex-type object in a private field and exposes its members, each
 * tagged with a DispId, so callers can work with it through this class. Every property and method
 * reads or writes that one held object. Outgoing values are cast to this library's types, and
 * incoming values are cast back explicitly to the System.Xml.Schema types. Implicit operators
 * convert between this class, the raw object and ClrObject, and each one returns null for a null
 * input instead of building an empty wrapper.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace VallaRel.Xml.Schema
{

	public class XmlSchemaComplexType : IClrObject
	{
		/// <summary>
		/// The single object behind every member. A wrapper built around null keeps null here, so
		/// any later property or method access throws NullReferenceException.
		/// </summary>
		private System.Xml.Schema.XmlSchemaComplexType _XmlSchemaComplexType;


		#region C'tors
		public XmlSchemaComplexType(System.Xml.Schema.XmlSchemaComplexType xmlSchemaComplexType)
		{
			_XmlSchemaComplexType = xmlSchemaComplexType;
		}

		/// <summary>
		/// Creates a new, empty complex type, so this wrapper owns a fresh object rather than
		/// viewing an existing one.
		/// </summary>
		public XmlSchemaComplexType()
		{
			_XmlSchemaComplexType = new System.Xml.Schema.XmlSchemaComplexType();
		}

		/// <summary>
		/// Narrows a view typed as the base schema type by passing it through ClrUtils.UnWrap with
		/// the complex-type argument and then the first constructor. AsXmlSchemaType builds the
		/// opposite view.
		/// </summary>
		public XmlSchemaComplexType(XmlSchemaType xmlschematype)
			: this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaComplexType>(xmlschematype))
		{
		}
		#endregion C'tors

		#region Cast Operators
		public static implicit operator XmlSchemaComplexType(System.Xml.Schema.XmlSchemaComplexType xmlSchemaComplexType)
		{
			if (xmlSchemaComplexType != null)
			{
				return new XmlSchemaComplexType(xmlSchemaComplexType);
			}

			return null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaComplexType(XmlSchemaComplexType xmlSchemaComplexType)
		{
			if (xmlSchemaComplexType != null)
			{
				return xmlSchemaComplexType._XmlSchemaComplexType;
			}

			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the System.Xml.Schema complex type, so an object of any
		/// other type throws InvalidCastException here instead of producing a wrapper.
		/// </summary>
		public static implicit operator XmlSchemaComplexType(ClrObject rObject)
		{ 
			if(!(rObject == null))
			{
				return new XmlSchemaComplexType((System.Xml.Schema.XmlSchemaComplexType)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XmlSchemaComplexType xmlSchemaComplexType)
		{
			if(xmlSchemaComplexType != null)
			{
				return ClrUtils.AsClrObject(xmlSchemaComplexType._XmlSchemaComplexType);
			}

			return null;
		}
		#endregion Cast Operators

		#region Properties
		[DispId(0)]
		public bool IsAbstract
		{
			get
			{
 				return _XmlSchemaComplexType.IsAbstract;
			}

			set
			{
				_XmlSchemaComplexType.IsAbstract = value;
			}	
		}

		/// <summary>
		/// Block and Final hold the derivation methods written on the schema element. BlockResolved
		/// and FinalResolved, further down, give the effective values after compilation.
		/// </summary>
		[DispId(1)]
		public System.Xml.Schema.XmlSchemaDerivationMethod Block
		{
			get
			{
 				return _XmlSchemaComplexType.Block;
			}

			set
			{
				_XmlSchemaComplexType.Block = value;
			}	
		}

		[DispId(2)]
		public bool IsMixed
		{
			get
			{
 				return _XmlSchemaComplexType.IsMixed;
			}

			set
			{
				_XmlSchemaComplexType.IsMixed = value;
			}	
		}

		/// <summary>
		/// In XML Schema a complex type gives its content either through a content model (simple or
		/// complex content) or directly through a particle, so usually only one of ContentModel and
		/// Particle is set.
		/// </summary>
		[DispId(3)]
		public XmlSchemaContentModel ContentModel
		{
			get
			{
 				return (XmlSchemaContentModel)_XmlSchemaComplexType.ContentModel;
			}

			set
			{
				_XmlSchemaComplexType.ContentModel = (System.Xml.Schema.XmlSchemaContentModel)value;
			}	
		}

		[DispId(4)]
		public XmlSchemaParticle Particle
		{
			get
			{
 				return (XmlSchemaParticle)_XmlSchemaComplexType.Particle;
			}

			set
			{
				_XmlSchemaComplexType.Particle = (System.Xml.Schema.XmlSchemaParticle)value;
			}	
		}

		/// <summary>
		/// Has no setter, so the attribute list cannot be replaced through this wrapper.
		/// </summary>
		[DispId(5)]
		public XmlSchemaObjectCollection Attributes
		{
			get
			{
 				return (XmlSchemaObjectCollection)_XmlSchemaComplexType.Attributes;
			}

		}

		[DispId(6)]
		public XmlSchemaAnyAttribute AnyAttribute
		{
			get
			{
 				return (XmlSchemaAnyAttribute)_XmlSchemaComplexType.AnyAttribute;
			}

			set
			{
				_XmlSchemaComplexType.AnyAttribute = (System.Xml.Schema.XmlSchemaAnyAttribute)value;
			}	
		}

		/// <summary>
		/// This and the other get-only properties down to TypeCode report values that System.Xml
		/// computes when the schema is compiled. Before compilation they hold defaults.
		/// </summary>
		[DispId(7)]
		public System.Xml.Schema.XmlSchemaContentType ContentType
		{
			get
			{
 				return _XmlSchemaComplexType.ContentType;
			}

		}

		[DispId(8)]
		public XmlSchemaParticle ContentTypeParticle
		{
			get
			{
 				return (XmlSchemaParticle)_XmlSchemaComplexType.ContentTypeParticle;
			}

		}

		[DispId(9)]
		public System.Xml.Schema.XmlSchemaDerivationMethod BlockResolved
		{
			get
			{
 				return _XmlSchemaComplexType.BlockResolved;
			}

		}

		[DispId(10)]
		public XmlSchemaObjectTable AttributeUses
		{
			get
			{
 				return (XmlSchemaObjectTable)_XmlSchemaComplexType.AttributeUses;
			}

		}

		[DispId(11)]
		public XmlSchemaAnyAttribute AttributeWildcard
		{
			get
			{
 				return (XmlSchemaAnyAttribute)_XmlSchemaComplexType.AttributeWildcard;
			}

		}

		[DispId(12)]
		public string Name
		{
			get
			{
 				return _XmlSchemaComplexType.Name;
			}

			set
			{
				_XmlSchemaComplexType.Name = value;
			}	
		}

		[DispId(13)]
		public System.Xml.Schema.XmlSchemaDerivationMethod Final
		{
			get
			{
 				return _XmlSchemaComplexType.Final;
			}

			set
			{
				_XmlSchemaComplexType.Final = value;
			}	
		}

		[DispId(14)]
		public XmlQualifiedName QualifiedName
		{
			get
			{
 				return (XmlQualifiedName)_XmlSchemaComplexType.QualifiedName;
			}

		}

		[DispId(15)]
		public System.Xml.Schema.XmlSchemaDerivationMethod FinalResolved
		{
			get
			{
 				return _XmlSchemaComplexType.FinalResolved;
			}

		}

		[DispId(16)]
		public XmlSchemaType BaseXmlSchemaType
		{
			get
			{
 				return (XmlSchemaType)_XmlSchemaComplexType.BaseXmlSchemaType;
			}

		}

		[DispId(17)]
		public System.Xml.Schema.XmlSchemaDerivationMethod DerivedBy
		{
			get
			{
 				return _XmlSchemaComplexType.DerivedBy;
			}

		}

		/// <summary>
		/// The cast goes through XmlSchemaDatatype's implicit operator, so a null datatype comes
		/// back as null rather than as a wrapper around null.
		/// </summary>
		[DispId(18)]
		public XmlSchemaDatatype Datatype
		{
			get
			{
 				return (XmlSchemaDatatype)_XmlSchemaComplexType.Datatype;
			}

		}

		[DispId(19)]
		public System.Xml.Schema.XmlTypeCode TypeCode
		{
			get
			{
 				return _XmlSchemaComplexType.TypeCode;
			}

		}

		[DispId(20)]
		public string Id
		{
			get
			{
 				return _XmlSchemaComplexType.Id;
			}

			set
			{
				_XmlSchemaComplexType.Id = value;
			}	
		}

		[DispId(21)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
 				return (XmlSchemaAnnotation)_XmlSchemaComplexType.Annotation;
			}

			set
			{
				_XmlSchemaComplexType.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}	
		}

		/// <summary>
		/// Holds attributes from the schema text that System.Xml did not map to a property. The
		/// setter casts the array wrapper back to a plain XmlAttribute array.
		/// </summary>
		[DispId(22)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
 				return (XmlAttributeArray)_XmlSchemaComplexType.UnhandledAttributes;
			}

			set
			{
				_XmlSchemaComplexType.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}	
		}

		[DispId(23)]
		public int LineNumber
		{
			get
			{
 				return _XmlSchemaComplexType.LineNumber;
			}

			set
			{
				_XmlSchemaComplexType.LineNumber = value;
			}	
		}

		[DispId(24)]
		public int LinePosition
		{
			get
			{
 				return _XmlSchemaComplexType.LinePosition;
			}

			set
			{
				_XmlSchemaComplexType.LinePosition = value;
			}	
		}

		[DispId(25)]
		public string SourceUri
		{
			get
			{
 				return _XmlSchemaComplexType.SourceUri;
			}

			set
			{
				_XmlSchemaComplexType.SourceUri = value;
			}	
		}

		[DispId(26)]
		public XmlSchemaObject Parent
		{
			get
			{
 				return (XmlSchemaObject)_XmlSchemaComplexType.Parent;
			}

			set
			{
				_XmlSchemaComplexType.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}	
		}

		[DispId(27)]
		public XmlSerializerNamespaces Namespaces
		{
			get
			{
 				return (XmlSerializerNamespaces)_XmlSchemaComplexType.Namespaces;
			}

			set
			{
				_XmlSchemaComplexType.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}	
		}

		#endregion Properties

		#region Methods
		[DispId(28)]
		public override string ToString()
		{
 				return _XmlSchemaComplexType.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before comparison, so it is compared
		/// using the held object's own Equals. GetHashCode delegates to that same object so that
		/// hashing stays consistent with this.
		/// </summary>
		[DispId(29)]
		public override bool Equals(object obj)
		{
 				return _XmlSchemaComplexType.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(30)]
		public bool Equals(ClrObject obj)
		{
 				return _XmlSchemaComplexType.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(31)]
		public override int GetHashCode()
		{
 				return _XmlSchemaComplexType.GetHashCode();
		}

		/// <summary>
		/// Wraps the same held object as an XmlSchemaType through ClrUtils.Wrap, the reverse of the
		/// constructor that takes an XmlSchemaType.
		/// </summary>
		[DispId(32)]
		public XmlSchemaType AsXmlSchemaType()
		{
 				return ClrUtils.Wrap<XmlSchemaType>(_XmlSchemaComplexType);
		}

		/// <summary>
		/// Hides object.GetType and returns the type of the held System.Xml.Schema object.
		/// GetWrappedType calls base.GetType and so returns this wrapper's own class.
		/// </summary>
		[DispId(33)]
		public Type GetType()
		{
 				return (Type)_XmlSchemaComplexType.GetType();
		}

		[DispId(34)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the held object itself. AsPointer and AsClrObject instead pass it to ClrUtils to
		/// get the other two forms.
		/// </summary>
		[DispId(35)]
		public object Unwrap()
		{
			return _XmlSchemaComplexType;
		}

		[DispId(36)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaComplexType);
		}

		[DispId(37)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaComplexType);
		}
		#endregion Methods
	}
}
