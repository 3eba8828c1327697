/*
 * Wraps one System.Xml.Schema enumeration facet, a single allowed value in a simple-type
 * restriction, and forwards each property and method to that held object. Schema-object values
 * pass through casts between this library's types and the System.Xml types. The implicit operators
 * map null to null. A facet wrapper can be built fresh, from the raw object, or from a general
 * facet view, and AsXmlSchemaFacet turns it back into such a view.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace VallaRel.Xml.Schema
{

	public class XmlSchemaEnumerationFacet : IClrObject
	{
		/// <summary>
		/// Every member reads or writes this one field. A wrapper built around null makes each
		/// later member access throw NullReferenceException.
		/// </summary>
		private System.Xml.Schema.XmlSchemaEnumerationFacet _XmlSchemaEnumerationFacet;


		#region C'tors
		public XmlSchemaEnumerationFacet(System.Xml.Schema.XmlSchemaEnumerationFacet xmlSchemaEnumerationFacet)
		{
			_XmlSchemaEnumerationFacet = xmlSchemaEnumerationFacet;
		}

		/// <summary>
		/// Starts with a new facet whose Value is still unset. It needs a Value before it restricts
		/// anything.
		/// </summary>
		public XmlSchemaEnumerationFacet()
		{
			_XmlSchemaEnumerationFacet = new System.Xml.Schema.XmlSchemaEnumerationFacet();
		}

		/// <summary>
		/// Narrows a general facet view to an enumeration facet through ClrUtils.UnWrap with the
		/// enumeration-facet type as the argument.
		/// </summary>
		public XmlSchemaEnumerationFacet(XmlSchemaFacet xmlschemafacet)
			: this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaEnumerationFacet>(xmlschemafacet))
		{
		}
		#endregion C'tors

		#region Cast Operators
		public static implicit operator XmlSchemaEnumerationFacet(System.Xml.Schema.XmlSchemaEnumerationFacet xmlSchemaEnumerationFacet)
		{
			if (xmlSchemaEnumerationFacet != null)
			{
				return new XmlSchemaEnumerationFacet(xmlSchemaEnumerationFacet);
			}

			return null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaEnumerationFacet(XmlSchemaEnumerationFacet xmlSchemaEnumerationFacet)
		{
			if (xmlSchemaEnumerationFacet != null)
			{
				return xmlSchemaEnumerationFacet._XmlSchemaEnumerationFacet;
			}

			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the System.Xml.Schema enumeration facet, so any other
		/// facet kind, such as a length facet, throws InvalidCastException here.
		/// </summary>
		public static implicit operator XmlSchemaEnumerationFacet(ClrObject rObject)
		{ 
			if(!(rObject == null))
			{
				return new XmlSchemaEnumerationFacet((System.Xml.Schema.XmlSchemaEnumerationFacet)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XmlSchemaEnumerationFacet xmlSchemaEnumerationFacet)
		{
			if(xmlSchemaEnumerationFacet != null)
			{
				return ClrUtils.AsClrObject(xmlSchemaEnumerationFacet._XmlSchemaEnumerationFacet);
			}

			return null;
		}
		#endregion Cast Operators

		#region Properties
		/// <summary>
		/// The one allowed literal this facet adds. A restriction with facets "red" and "green"
		/// needs two such facets, one for each value.
		/// </summary>
		[DispId(0)]
		public string Value
		{
			get
			{
 				return _XmlSchemaEnumerationFacet.Value;
			}

			set
			{
				_XmlSchemaEnumerationFacet.Value = value;
			}	
		}

		/// <summary>
		/// Forwarded unchanged to the held facet, so any rule about whether fixed applies to
		/// enumerations is left to System.Xml.
		/// </summary>
		[DispId(1)]
		public bool IsFixed
		{
			get
			{
 				return _XmlSchemaEnumerationFacet.IsFixed;
			}

			set
			{
				_XmlSchemaEnumerationFacet.IsFixed = value;
			}	
		}

		[DispId(2)]
		public string Id
		{
			get
			{
 				return _XmlSchemaEnumerationFacet.Id;
			}

			set
			{
				_XmlSchemaEnumerationFacet.Id = value;
			}	
		}

		[DispId(3)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
 				return (XmlSchemaAnnotation)_XmlSchemaEnumerationFacet.Annotation;
			}

			set
			{
				_XmlSchemaEnumerationFacet.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}	
		}

		/// <summary>
		/// Schema-text attributes that System.Xml did not map to a property. The setter casts the
		/// array wrapper back to a plain XmlAttribute array.
		/// </summary>
		[DispId(4)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
 				return (XmlAttributeArray)_XmlSchemaEnumerationFacet.UnhandledAttributes;
			}

			set
			{
				_XmlSchemaEnumerationFacet.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}	
		}

		[DispId(5)]
		public int LineNumber
		{
			get
			{
 				return _XmlSchemaEnumerationFacet.LineNumber;
			}

			set
			{
				_XmlSchemaEnumerationFacet.LineNumber = value;
			}	
		}

		[DispId(6)]
		public int LinePosition
		{
			get
			{
 				return _XmlSchemaEnumerationFacet.LinePosition;
			}

			set
			{
				_XmlSchemaEnumerationFacet.LinePosition = value;
			}	
		}

		[DispId(7)]
		public string SourceUri
		{
			get
			{
 				return _XmlSchemaEnumerationFacet.SourceUri;
			}

			set
			{
				_XmlSchemaEnumerationFacet.SourceUri = value;
			}	
		}

		[DispId(8)]
		public XmlSchemaObject Parent
		{
			get
			{
 				return (XmlSchemaObject)_XmlSchemaEnumerationFacet.Parent;
			}

			set
			{
				_XmlSchemaEnumerationFacet.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}	
		}

		[DispId(9)]
		public XmlSerializerNamespaces Namespaces
		{
			get
			{
 				return (XmlSerializerNamespaces)_XmlSchemaEnumerationFacet.Namespaces;
			}

			set
			{
				_XmlSchemaEnumerationFacet.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}	
		}

		#endregion Properties

		#region Methods
		[DispId(10)]
		public override string ToString()
		{
 				return _XmlSchemaEnumerationFacet.ToString();
		}

		/// <summary>
		/// The argument is unwrapped through ClrUtils.UnwrapObject before the held facet's Equals
		/// runs. GetHashCode delegates to the same facet so that hashing matches.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
 				return _XmlSchemaEnumerationFacet.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
 				return _XmlSchemaEnumerationFacet.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
 				return _XmlSchemaEnumerationFacet.GetHashCode();
		}

		/// <summary>
		/// Gives the same held facet as a general XmlSchemaFacet view, the reverse of the
		/// constructor that takes one.
		/// </summary>
		[DispId(14)]
		public XmlSchemaFacet AsXmlSchemaFacet()
		{
 				return ClrUtils.Wrap<XmlSchemaFacet>(_XmlSchemaEnumerationFacet);
		}

		/// <summary>
		/// Returns the type of the held facet, while GetWrappedType returns this wrapper's own
		/// class.
		/// </summary>
		[DispId(15)]
		public Type GetType()
		{
 				return (Type)_XmlSchemaEnumerationFacet.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _XmlSchemaEnumerationFacet;
		}

		/// <summary>
		/// AsPointer and AsClrObject both hand the held facet to ClrUtils, each for a different
		/// representation of it.
		/// </summary>
		[DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaEnumerationFacet);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaEnumerationFacet);
		}
		#endregion Methods
	}
}
