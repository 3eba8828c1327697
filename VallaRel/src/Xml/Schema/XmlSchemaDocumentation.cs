/*
 * Wraps one System.Xml.Schema documentation element, the free-form text or markup inside a schema
 * annotation, and forwards each property and method to that held object. Values cross between this
 * library's array and schema-object types and the System.Xml types by casts. The implicit
 * operators map null to null in every direction.
 */
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace VallaRel.Xml.Schema
{

	public class XmlSchemaDocumentation : IClrObject
	{
		/// <summary>
		/// The single object behind every member. A wrapper built around null makes every later
		/// member access throw NullReferenceException.
		/// </summary>
		private System.Xml.Schema.XmlSchemaDocumentation _XmlSchemaDocumentation;


		#region C'tors
		public XmlSchemaDocumentation(System.Xml.Schema.XmlSchemaDocumentation xmlSchemaDocumentation)
		{
			_XmlSchemaDocumentation = xmlSchemaDocumentation;
		}

		/// <summary>
		/// Starts from a new, empty documentation element that this wrapper owns.
		/// </summary>
		public XmlSchemaDocumentation()
		{
			_XmlSchemaDocumentation = new System.Xml.Schema.XmlSchemaDocumentation();
		}

		/// <summary>
		/// Narrows a general schema-object view to this one through ClrUtils.UnWrap with the
		/// documentation type as the argument. AsXmlSchemaObject goes the other way.
		/// </summary>
		public XmlSchemaDocumentation(XmlSchemaObject xmlschemaobject)
			: this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaDocumentation>(xmlschemaobject))
		{
		}
		#endregion C'tors

		#region Cast Operators
		public static implicit operator XmlSchemaDocumentation(System.Xml.Schema.XmlSchemaDocumentation xmlSchemaDocumentation)
		{
			if (xmlSchemaDocumentation != null)
			{
				return new XmlSchemaDocumentation(xmlSchemaDocumentation);
			}

			return null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaDocumentation(XmlSchemaDocumentation xmlSchemaDocumentation)
		{
			if (xmlSchemaDocumentation != null)
			{
				return xmlSchemaDocumentation._XmlSchemaDocumentation;
			}

			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the System.Xml.Schema documentation type, so an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public static implicit operator XmlSchemaDocumentation(ClrObject rObject)
		{ 
			if(!(rObject == null))
			{
				return new XmlSchemaDocumentation((System.Xml.Schema.XmlSchemaDocumentation)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XmlSchemaDocumentation xmlSchemaDocumentation)
		{
			if(xmlSchemaDocumentation != null)
			{
				return ClrUtils.AsClrObject(xmlSchemaDocumentation._XmlSchemaDocumentation);
			}

			return null;
		}
		#endregion Cast Operators

		#region Properties
		/// <summary>
		/// Source is a URI pointing to the documentation, and Language holds the xml:lang value.
		/// Both are plain strings passed through unchanged.
		/// </summary>
		[DispId(0)]
		public string Source
		{
			get
			{
 				return _XmlSchemaDocumentation.Source;
			}

			set
			{
				_XmlSchemaDocumentation.Source = value;
			}	
		}

		[DispId(1)]
		public string Language
		{
			get
			{
 				return _XmlSchemaDocumentation.Language;
			}

			set
			{
				_XmlSchemaDocumentation.Language = value;
			}	
		}

		/// <summary>
		/// The nodes that make up the documentation content. The setter casts the wrapper array
		/// back to a plain XmlNode array.
		/// </summary>
		[DispId(2)]
		public XmlNodeArray Markup
		{
			get
			{
 				return (XmlNodeArray)_XmlSchemaDocumentation.Markup;
			}

			set
			{
				_XmlSchemaDocumentation.Markup = (System.Xml.XmlNode[])value;
			}	
		}

		[DispId(3)]
		public int LineNumber
		{
			get
			{
 				return _XmlSchemaDocumentation.LineNumber;
			}

			set
			{
				_XmlSchemaDocumentation.LineNumber = value;
			}	
		}

		[DispId(4)]
		public int LinePosition
		{
			get
			{
 				return _XmlSchemaDocumentation.LinePosition;
			}

			set
			{
				_XmlSchemaDocumentation.LinePosition = value;
			}	
		}

		[DispId(5)]
		public string SourceUri
		{
			get
			{
 				return _XmlSchemaDocumentation.SourceUri;
			}

			set
			{
				_XmlSchemaDocumentation.SourceUri = value;
			}	
		}

		[DispId(6)]
		public XmlSchemaObject Parent
		{
			get
			{
 				return (XmlSchemaObject)_XmlSchemaDocumentation.Parent;
			}

			set
			{
				_XmlSchemaDocumentation.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}	
		}

		[DispId(7)]
		public XmlSerializerNamespaces Namespaces
		{
			get
			{
 				return (XmlSerializerNamespaces)_XmlSchemaDocumentation.Namespaces;
			}

			set
			{
				_XmlSchemaDocumentation.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}	
		}

		#endregion Properties

		#region Methods
		[DispId(8)]
		public override string ToString()
		{
 				return _XmlSchemaDocumentation.ToString();
		}

		/// <summary>
		/// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and then use the
		/// held object's Equals. GetHashCode uses the same object, so the two stay consistent.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object obj)
		{
 				return _XmlSchemaDocumentation.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
 				return _XmlSchemaDocumentation.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
 				return _XmlSchemaDocumentation.GetHashCode();
		}

		/// <summary>
		/// Gives the same held element as a general XmlSchemaObject view through ClrUtils.Wrap.
		/// </summary>
		[DispId(12)]
		public XmlSchemaObject AsXmlSchemaObject()
		{
 				return ClrUtils.Wrap<XmlSchemaObject>(_XmlSchemaDocumentation);
		}

		[DispId(13)]
		public Type GetType()
		{
 				return (Type)_XmlSchemaDocumentation.GetType();
		}

		/// <summary>
		/// Returns this wrapper's own class via base.GetType, while GetType above returns the type
		/// of the held element.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Unwrap returns the held object directly. AsPointer and AsClrObject hand it to ClrUtils
		/// to get the other two forms.
		/// </summary>
		[DispId(15)]
		public object Unwrap()
		{
			return _XmlSchemaDocumentation;
		}

		[DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaDocumentation);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaDocumentation);
		}
		#endregion Methods
	}
}
