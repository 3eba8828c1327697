/*
 * Wraps a System.Xml.Serialization.XmlSerializerVersionAttribute so its ParentAssemblyId, Version,
 * Namespace and Type can be read and set, and the attribute compared and matched, through
 * IClrObject and COM dispatch IDs. As in the other wrappers, one private field holds the framework
 * attribute. Every member forwards to it, after passing object or ClrObject arguments through
 * ClrUtils.UnwrapObject. TypeId is offered twice, once as a plain object and once as a ClrObject.
 * AsAttribute and AsIAttribute hand the same held attribute to ClrUtils.Wrap to obtain base-class
 * and interface views.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;

// ReSharper disable once CheckNamespace

namespace VallaRel.Xml.Serialization
{
	public class XmlSerializerVersionAttribute : IClrObject
	{
		// instance variables that hold mirrored values
		private System.Xml.Serialization.XmlSerializerVersionAttribute _XmlSerializerVersionAttribute;
		// constructors
		public XmlSerializerVersionAttribute(System.Xml.Serialization.XmlSerializerVersionAttribute xmlSerializerVersionAttribute)
		{
			// Adopts the given attribute without a null check. A null attribute makes later member
			// calls throw NullReferenceException.
			this._XmlSerializerVersionAttribute = xmlSerializerVersionAttribute;
		}
		public XmlSerializerVersionAttribute()
		{
			// Creates a new framework attribute with no values set, owned by this wrapper until
			// handed out.
			this._XmlSerializerVersionAttribute = new System.Xml.Serialization.XmlSerializerVersionAttribute();
		}
		public XmlSerializerVersionAttribute(Type type)
		{
			// Passes the Type unchanged to the framework constructor, which records it as the
			// attribute's Type.
			this._XmlSerializerVersionAttribute = new System.Xml.Serialization.XmlSerializerVersionAttribute(type);
		}
		/// <summary>
		/// Chains to the wrapping constructor with the XmlSerializerVersionAttribute that
		/// ClrUtils.UnWrap extracts from the given Attribute.
		/// </summary>
		public XmlSerializerVersionAttribute(Attribute attribute)
			:
			this(ClrUtils.UnWrap<System.Xml.Serialization.XmlSerializerVersionAttribute>(attribute))
		{
		}

		// Conversion operators
		public static implicit operator XmlSerializerVersionAttribute(System.Xml.Serialization.XmlSerializerVersionAttribute xmlSerializerVersionAttribute)
		{
			if (xmlSerializerVersionAttribute != null)
			{
				return new XmlSerializerVersionAttribute(xmlSerializerVersionAttribute);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Xml.Serialization.XmlSerializerVersionAttribute(XmlSerializerVersionAttribute xmlSerializerVersionAttribute)
		{
			if (xmlSerializerVersionAttribute != null)
			{
				return xmlSerializerVersionAttribute._XmlSerializerVersionAttribute;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator XmlSerializerVersionAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is some other
				// non-null type.
				return new XmlSerializerVersionAttribute((System.Xml.Serialization.XmlSerializerVersionAttribute) ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(XmlSerializerVersionAttribute xmlSerializerVersionAttribute)
		{
			if (xmlSerializerVersionAttribute != null)
			{
				return ClrUtils.AsClrObject(xmlSerializerVersionAttribute._XmlSerializerVersionAttribute);
			}
			else
			{
				return null;
			}
		}

		// Accessor and mutator methods
		[DispId(0)]
		public string ParentAssemblyId
		{
			get {
				return _XmlSerializerVersionAttribute.ParentAssemblyId;
			}
			set {
				// Each setter writes directly to the framework attribute, and no value is cached
				// in the wrapper. Version, Namespace and Type below work the same way.
				_XmlSerializerVersionAttribute.ParentAssemblyId = value;
			}
		}

		[DispId(1)]
		public string Version
		{
			get {
				return _XmlSerializerVersionAttribute.Version;
			}
			set {
				_XmlSerializerVersionAttribute.Version = value;
			}
		}

		[DispId(2)]
		public string Namespace
		{
			get {
				return _XmlSerializerVersionAttribute.Namespace;
			}
			set {
				_XmlSerializerVersionAttribute.Namespace = value;
			}
		}

		[DispId(3)]
		public Type Type
		{
			get {
				return _XmlSerializerVersionAttribute.Type;
			}
			set {
				_XmlSerializerVersionAttribute.Type = value;
			}
		}

		[DispId(4)]
		public object TypeId
		{
			get {
				// Returns the framework attribute's TypeId as a plain object.
				return _XmlSerializerVersionAttribute.TypeId;
			}
		}

		[DispId(5)]
		public ClrObject TypeId_
		{
			get {
				// Returns the same value as TypeId, passed through ClrUtils.AsClrObject for
				// callers that need a ClrObject. The trailing underscore is needed because C#
				// cannot overload a property by its return type alone.
				return ClrUtils.AsClrObject(_XmlSerializerVersionAttribute.TypeId);
			}
		}



		// instance methods
		[DispId(6)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the framework attribute's Equals against the unwrapped
			// argument. GetHashCode comes from the same object.
			return ((System.Xml.Serialization.XmlSerializerVersionAttribute) _XmlSerializerVersionAttribute).Equals((object) ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return ((System.Xml.Serialization.XmlSerializerVersionAttribute)_XmlSerializerVersionAttribute).Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public override int GetHashCode()
		{
			return ((System.Xml.Serialization.XmlSerializerVersionAttribute) _XmlSerializerVersionAttribute).GetHashCode();
		}
		[DispId(9)]
		public bool Match(object obj)
		{
			// Forwards the unwrapped argument, so the framework attribute's own Match rules decide
			// the result. The ClrObject overload below does the same for wrapped arguments.
			return ((System.Xml.Serialization.XmlSerializerVersionAttribute) _XmlSerializerVersionAttribute).Match((object) ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool Match(ClrObject obj)
		{
			return ((System.Xml.Serialization.XmlSerializerVersionAttribute)_XmlSerializerVersionAttribute).Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool IsDefaultAttribute()
		{
			return ((System.Xml.Serialization.XmlSerializerVersionAttribute) _XmlSerializerVersionAttribute).IsDefaultAttribute();
		}
		[DispId(12)]
		public override string ToString()
		{
			return ((System.Xml.Serialization.XmlSerializerVersionAttribute) _XmlSerializerVersionAttribute).ToString();
		}
		[DispId(13)]
		public Attribute AsAttribute()
		{
			// Hands the held attribute to ClrUtils.Wrap to get an Attribute view. The constructor
			// taking an Attribute reverses this.
			return ClrUtils.Wrap<Attribute>(_XmlSerializerVersionAttribute);
		}
		[DispId(14)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			// Wraps the same held attribute as the _Attribute interface view, for callers that
			// work through that interface.
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_XmlSerializerVersionAttribute);
		}

		///////////////////////////////
		// Wrapper implementational methods
		/////////////////////////////////
		// IClrObject methods for Wrapper support	
		[DispId(15)]
		public new Type GetType()
		{
			// This hides object.GetType and returns the framework attribute's type, not the
			// wrapper's type.
			return (Type)this._XmlSerializerVersionAttribute.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType()
		{
			// Reaches object.GetType past the hiding GetType, so it returns the wrapper's own
			// runtime type.
			return base.GetType();
		}
		[DispId(17)]
		public object Unwrap()
		{
			return this._XmlSerializerVersionAttribute;
		}
		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._XmlSerializerVersionAttribute);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._XmlSerializerVersionAttribute);
		}
	}
}
