/*
 * Wraps one System.Xml.Schema.XmlSchemaAttributeGroup in an IClrObject class whose members carry
 * DispId attributes, and forwards each property as well as Equals, GetHashCode and ToString to
 * that inner object. The parameterless constructor creates a fresh inner object. The other
 * constructors and the implicit conversions adopt an existing instance, so changes made through
 * the wrapper are seen by every other holder of it. Conversion operators in both directions map
 * null to null, which is how properties returning a null inner value, such as
 * RedefinedAttributeGroup, come back as null rather than as an empty wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Xml.Schema;

namespace VallaRel.Xml.Schema
{
	///<summary>
	/// Summary for Class XmlSchemaAttributeGroup
	///</summary>
	///<seealso href="http://msdn.microsoft.com/en-us/library/22sw8zzo.aspx">XmlSchemaAttributeGroup Class</seealso>
	public class XmlSchemaAttributeGroup : IClrObject
	{
		/// <summary>
		/// Holds the wrapped schema object; only the constructors assign it.
		/// </summary>
		private global::System.Xml.Schema.XmlSchemaAttributeGroup _XmlSchemaAttributeGroup;
		//Constructors
		public XmlSchemaAttributeGroup(global::System.Xml.Schema.XmlSchemaAttributeGroup xmlSchemaAttributeGroup)
		{
			_XmlSchemaAttributeGroup = xmlSchemaAttributeGroup;
		}
		public XmlSchemaAttributeGroup()
		{
			_XmlSchemaAttributeGroup = new global::System.Xml.Schema.XmlSchemaAttributeGroup();
		}
		/// <summary>
		/// Extracts the inner object from an XmlSchemaAnnotated wrapper with ClrUtils.UnWrap, then
		/// shares it through the first constructor without copying.
		/// </summary>
		public XmlSchemaAttributeGroup(XmlSchemaAnnotated xmlschemaannotated)
		:this(ClrUtils.UnWrap<global::System.Xml.Schema.XmlSchemaAttributeGroup>(xmlschemaannotated))
		{
			
		}
		// Operators
		public static implicit operator XmlSchemaAttributeGroup(global::System.Xml.Schema.XmlSchemaAttributeGroup xmlSchemaAttributeGroup)
		{
			if(xmlSchemaAttributeGroup == null)
			{
				return null;
			}
			return new XmlSchemaAttributeGroup(xmlSchemaAttributeGroup);
		}
		public static implicit operator global::System.Xml.Schema.XmlSchemaAttributeGroup(XmlSchemaAttributeGroup xmlSchemaAttributeGroup)
		{
			if(xmlSchemaAttributeGroup == null)
			{
				return null;
			}
			return xmlSchemaAttributeGroup._XmlSchemaAttributeGroup;
		}
		public static implicit operator XmlSchemaAttributeGroup(ClrObject rObject)
		{
			if(rObject == null)
			{
				return null;
			}
			// The cast fails unless the unwrapped object is an XmlSchemaAttributeGroup.
			return new XmlSchemaAttributeGroup((global::System.Xml.Schema.XmlSchemaAttributeGroup)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(XmlSchemaAttributeGroup xmlSchemaAttributeGroup)
		{
			if(xmlSchemaAttributeGroup == null)
			{
				return null;
			}
			// Converts the inner object, not the wrapper, into a ClrObject.
			return ClrUtils.AsClrObject(xmlSchemaAttributeGroup._XmlSchemaAttributeGroup);
		}
		//Properties

	///<seealso href="http://msdn.microsoft.com/en-us/library/e9me84te.aspx">XmlSchemaAttributeGroup.Name Property</seealso>
		[DispId(0)]
		public string Name
		{
			get { return _XmlSchemaAttributeGroup.Name; }
			set { _XmlSchemaAttributeGroup.Name = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/1bsh9dya.aspx">XmlSchemaAttributeGroup.Attributes Property</seealso>
		[DispId(1)]
		public XmlSchemaObjectCollection Attributes
		{
			// Attributes, QualifiedName and RedefinedAttributeGroup have getters only.
			get { return _XmlSchemaAttributeGroup.Attributes; }
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/azzs6e62.aspx">XmlSchemaAttributeGroup.AnyAttribute Property</seealso>
		[DispId(2)]
		public XmlSchemaAnyAttribute AnyAttribute
		{
			get { return _XmlSchemaAttributeGroup.AnyAttribute; }
			set { _XmlSchemaAttributeGroup.AnyAttribute = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/ms256284.aspx">XmlSchemaAttributeGroup.QualifiedName Property</seealso>
		[DispId(3)]
		public XmlQualifiedName QualifiedName
		{
			get { return _XmlSchemaAttributeGroup.QualifiedName; }
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/k54s2non.aspx">XmlSchemaAttributeGroup.RedefinedAttributeGroup Property</seealso>
		[DispId(4)]
		public XmlSchemaAttributeGroup RedefinedAttributeGroup
		{
			// The returned inner object passes through this class's implicit operator, so a null
			// comes back as null.
			get { return _XmlSchemaAttributeGroup.RedefinedAttributeGroup; }
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/e4c8c5xt.aspx">XmlSchemaAttributeGroup.Id Property</seealso>
		[DispId(5)]
		public string Id
		{
			get { return _XmlSchemaAttributeGroup.Id; }
			set { _XmlSchemaAttributeGroup.Id = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/9yt6dcz5.aspx">XmlSchemaAttributeGroup.Annotation Property</seealso>
		[DispId(6)]
		public XmlSchemaAnnotation Annotation
		{
			get { return _XmlSchemaAttributeGroup.Annotation; }
			set { _XmlSchemaAttributeGroup.Annotation = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/6b0owtgx.aspx">XmlSchemaAttributeGroup.UnhandledAttributes Property</seealso>
		[DispId(7)]
		public XmlAttributeArray UnhandledAttributes
		{
			// The array is converted to XmlAttributeArray on each read, and the setter converts
			// the wrapper back on each write.
			get { return (XmlAttributeArray)_XmlSchemaAttributeGroup.UnhandledAttributes; }
			set { _XmlSchemaAttributeGroup.UnhandledAttributes = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/4se0crwk.aspx">XmlSchemaAttributeGroup.LineNumber Property</seealso>
		[DispId(8)]
		public int LineNumber
		{
			get { return _XmlSchemaAttributeGroup.LineNumber; }
			set { _XmlSchemaAttributeGroup.LineNumber = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/t76s1dcb.aspx">XmlSchemaAttributeGroup.LinePosition Property</seealso>
		[DispId(9)]
		public int LinePosition
		{
			get { return _XmlSchemaAttributeGroup.LinePosition; }
			set { _XmlSchemaAttributeGroup.LinePosition = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/a8sd2202.aspx">XmlSchemaAttributeGroup.SourceUri Property</seealso>
		[DispId(10)]
		public string SourceUri
		{
			get { return _XmlSchemaAttributeGroup.SourceUri; }
			set { _XmlSchemaAttributeGroup.SourceUri = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/f2955x17.aspx">XmlSchemaAttributeGroup.Parent Property</seealso>
		[DispId(11)]
		public XmlSchemaObject Parent
		{
			get { return _XmlSchemaAttributeGroup.Parent; }
			set { _XmlSchemaAttributeGroup.Parent = value;}
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/f9wks2z1.aspx">XmlSchemaAttributeGroup.Namespaces Property</seealso>
		[DispId(12)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			// Typed with the VallaRel serialization wrapper, and converted to and from the inner
			// type on every access.
			get { return _XmlSchemaAttributeGroup.Namespaces; }
			set { _XmlSchemaAttributeGroup.Namespaces = value;}
		}
		//Methods
	///<seealso href="http://msdn.microsoft.com/en-us/library/1728h63k.aspx">XmlSchemaAttributeGroup.ToString Method</seealso>
		[DispId(13)]
		public override string ToString()
		{
			return _XmlSchemaAttributeGroup.ToString();
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/2dts52z7.aspx">XmlSchemaAttributeGroup.Equals Method (Object)</seealso>
		[DispId(14)]
		public override bool Equals(object obj)
		{
			// Both Equals overloads unwrap the argument first, so comparing with a wrapper gives
			// the same result as comparing with its inner object.
			return _XmlSchemaAttributeGroup.Equals(ClrUtils.UnwrapObject(obj));
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/2dts52z7.aspx">System.Object.Equals(System.Object) Method (System.Object)</seealso>
		[DispId(15)]
		public  bool Equals(ClrObject obj)
		{
			return _XmlSchemaAttributeGroup.Equals(ClrUtils.UnwrapObject(obj));
		}
	///<seealso href="http://msdn.microsoft.com/en-us/library/4zdcbe9c.aspx">XmlSchemaAttributeGroup.GetHashCode Method</seealso>
		[DispId(16)]
		public override int GetHashCode()
		{
			// Delegates to the inner object, so the hash code follows the same object that Equals
			// compares.
			return _XmlSchemaAttributeGroup.GetHashCode();
		}
		[DispId(17)]
		public  XmlSchemaAnnotated AsXmlSchemaAnnotated()
		{
			// Wraps the same inner object under the XmlSchemaAnnotated wrapper type.
			return ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaAttributeGroup);
		}
		[DispId(18)]
		public new  Type GetType()
		{
			// Hides object.GetType and returns the inner object's type; GetWrappedType below
			// returns this wrapper's class instead.
			return _XmlSchemaAttributeGroup.GetType();
		}
		[DispId(19)]
		public  Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(20)]
		public  object Unwrap()
		{
			// Returns the inner object itself, not a copy.
			return _XmlSchemaAttributeGroup;
		}
		[DispId(21)]
		public  IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSchemaAttributeGroup);
		}
		[DispId(22)]
		public  ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XmlSchemaAttributeGroup);
		}
	}
}
