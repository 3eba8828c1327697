/*
 * Wraps one System.Xml.Schema datatype, the simple-type information behind a schema type, and
 * forwards every property and method to it. Arguments are converted to System.Xml types before
 * each call, and results are returned either as plain objects or, in the underscore-named and
 * ClrObject overloads, passed through ClrUtils.AsClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace VallaRel.Xml.Schema
{

	public class XmlSchemaDatatype : IClrObject
	{
		/// <summary>
		/// The one object every member uses. A wrapper built around null makes every later member
		/// call throw NullReferenceException.
		/// </summary>
		private System.Xml.Schema.XmlSchemaDatatype _XmlSchemaDatatype;


		#region C'tors
		/// <summary>
		/// This is the only constructor because System.Xml.Schema.XmlSchemaDatatype is abstract.
		/// Wrappers can therefore only surround existing instances, such as the one returned by a
		/// schema type's Datatype property.
		/// </summary>
		public XmlSchemaDatatype(System.Xml.Schema.XmlSchemaDatatype xmlSchemaDatatype)
		{
			_XmlSchemaDatatype = xmlSchemaDatatype;
		}
		#endregion C'tors

		#region Cast Operators
		public static implicit operator XmlSchemaDatatype(System.Xml.Schema.XmlSchemaDatatype xmlSchemaDatatype)
		{
			if (xmlSchemaDatatype != null)
			{
				return new XmlSchemaDatatype(xmlSchemaDatatype);
			}

			return null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaDatatype(XmlSchemaDatatype xmlSchemaDatatype)
		{
			if (xmlSchemaDatatype != null)
			{
				return xmlSchemaDatatype._XmlSchemaDatatype;
			}

			return null;
		}

		public static implicit operator XmlSchemaDatatype(ClrObject rObject)
		{ 
			if(!(rObject == null))
			{
				return new XmlSchemaDatatype((System.Xml.Schema.XmlSchemaDatatype)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XmlSchemaDatatype xmlSchemaDatatype)
		{
			if(xmlSchemaDatatype != null)
			{
				return ClrUtils.AsClrObject(xmlSchemaDatatype._XmlSchemaDatatype);
			}

			return null;
		}
		#endregion Cast Operators

		#region Properties
		/// <summary>
		/// The CLR type that parsed values take. For xs:int, for example, this is Int32.
		/// </summary>
		[DispId(0)]
		public Type ValueType
		{
			get
			{
 				return (Type)_XmlSchemaDatatype.ValueType;
			}

		}

		[DispId(1)]
		public System.Xml.XmlTokenizedType TokenizedType
		{
			get
			{
 				return _XmlSchemaDatatype.TokenizedType;
			}

		}

		[DispId(2)]
		public System.Xml.Schema.XmlSchemaDatatypeVariety Variety
		{
			get
			{
 				return _XmlSchemaDatatype.Variety;
			}

		}

		[DispId(3)]
		public System.Xml.Schema.XmlTypeCode TypeCode
		{
			get
			{
 				return _XmlSchemaDatatype.TypeCode;
			}

		}

		#endregion Properties

		#region Methods
		/// <summary>
		/// Parses the string as a value of this datatype. With an xs:int datatype, "42" yields a
		/// boxed 42, and text that is not valid for the type throws XmlSchemaException.
		/// </summary>
		[DispId(4)]
		public object ParseValue(string s, XmlNameTable nameTable, IXmlNamespaceResolver nsmgr)
		{
 				return _XmlSchemaDatatype.ParseValue(s, (System.Xml.XmlNameTable)nameTable, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsmgr));
		}

		/// <summary>
		/// Performs the same parse as ParseValue but returns the result as a ClrObject. It needs a
		/// separate name because C# overloads cannot differ only by return type.
		/// </summary>
		[DispId(5)]
		public ClrObject ParseValue_(string s, XmlNameTable nameTable, IXmlNamespaceResolver nsmgr)
		{
 				return ClrUtils.AsClrObject(_XmlSchemaDatatype.ParseValue(s, (System.Xml.XmlNameTable)nameTable, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(nsmgr)));
		}

		/// <summary>
		/// The value is passed through ClrUtils.UnwrapObject first, so a wrapper can be passed
		/// where the raw object is expected.
		/// </summary>
		[DispId(6)]
		public object ChangeType(object value, Type targetType)
		{
 				return _XmlSchemaDatatype.ChangeType(ClrUtils.UnwrapObject(value), (System.Type)targetType);
		}

		/// <summary>
		/// Calls that pass a ClrObject bind to this overload rather than the object one, and the
		/// result comes back as a ClrObject too.
		/// </summary>
		[DispId(7)]
		public ClrObject ChangeType(ClrObject value, Type targetType)
		{
 				return ClrUtils.AsClrObject(_XmlSchemaDatatype.ChangeType(ClrUtils.UnwrapObject(value), (System.Type)targetType));
		}

		[DispId(8)]
		public object ChangeType(object value, Type targetType, IXmlNamespaceResolver namespaceResolver)
		{
 				return _XmlSchemaDatatype.ChangeType(ClrUtils.UnwrapObject(value), (System.Type)targetType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver));
		}

		[DispId(9)]
		public ClrObject ChangeType(ClrObject value, Type targetType, IXmlNamespaceResolver namespaceResolver)
		{
 				return ClrUtils.AsClrObject(_XmlSchemaDatatype.ChangeType(ClrUtils.UnwrapObject(value), (System.Type)targetType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
		}

		/// <summary>
		/// The argument goes through the implicit operator above, so a null wrapper reaches
		/// System.Xml as null.
		/// </summary>
		[DispId(10)]
		public bool IsDerivedFrom(XmlSchemaDatatype datatype)
		{
 				return _XmlSchemaDatatype.IsDerivedFrom((System.Xml.Schema.XmlSchemaDatatype)datatype);
		}

		[DispId(11)]
		public override string ToString()
		{
 				return _XmlSchemaDatatype.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj)
		{
 				return _XmlSchemaDatatype.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
 				return _XmlSchemaDatatype.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
 				return _XmlSchemaDatatype.GetHashCode();
		}

		/// <summary>
		/// Returns the type of the held datatype object, while GetWrappedType returns this
		/// wrapper's own class.
		/// </summary>
		[DispId(15)]
		public Type GetType()
		{
 				return (Type)_XmlSchemaDatatype.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _XmlSchemaDatatype;
		}

		[DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaDatatype);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaDatatype);
		}
		#endregion Methods
	}
}
