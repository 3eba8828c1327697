/*
 * Wraps one System.Xml.Schema.XmlSchemaRedefine instance behind the library's IClrObject interface
 * so that COM-style late-bound callers can reach it. Every property reads or writes straight
 * through to the wrapped framework object, and the casts convert values between framework types
 * and this library's types. Four implicit operators move between the wrapper, the raw framework
 * object and ClrObject, and each one maps null to null. The XmlSchemaExternal constructor and
 * AsXmlSchemaExternal pass through ClrUtils to move between this type and its base-class view.
 */
namespace VallaRel.Xml.Schema
{
	using System;
	using System.Runtime.InteropServices;
	
	using VallaRel.Common;
	
	
	public class XmlSchemaRedefine : IClrObject
	{
		/// <summary>
		/// This field is the wrapper's only state, so wrappers built around the same instance see
		/// each other's changes.
		/// </summary>
		private System.Xml.Schema.XmlSchemaRedefine _XmlSchemaRedefine;
		
		/// <summary>
		/// Stores the reference as given, with no null check, so a wrapper built on null throws
		/// NullReferenceException from its instance members.
		/// </summary>
		public XmlSchemaRedefine(System.Xml.Schema.XmlSchemaRedefine xmlSchemaRedefine)
		{
			_XmlSchemaRedefine = xmlSchemaRedefine;
		}

		public XmlSchemaRedefine()
		{
			_XmlSchemaRedefine = new System.Xml.Schema.XmlSchemaRedefine();
		}

		/// <summary>
		/// Hands the base-class wrapper to ClrUtils.UnWrap to get a framework redefine, then chains
		/// to the storing constructor; AsXmlSchemaExternal goes the other way.
		/// </summary>
		public XmlSchemaRedefine(XmlSchemaExternal xmlschemaexternal) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaRedefine>(xmlschemaexternal))
		{
		}
		
		/// <summary>
		/// Returning null instead of a wrapper around null lets a converted optional value still be
		/// tested with == null; every call allocates a new wrapper.
		/// </summary>
		public static implicit operator XmlSchemaRedefine(System.Xml.Schema.XmlSchemaRedefine xmlSchemaRedefine)
		{
            if (xmlSchemaRedefine != null)
            	{ return new XmlSchemaRedefine(xmlSchemaRedefine); }
            
            return null;
		}
		
		public static implicit operator System.Xml.Schema.XmlSchemaRedefine(XmlSchemaRedefine xmlSchemaRedefine)
		{
            if (xmlSchemaRedefine != null)
            	{ return xmlSchemaRedefine._XmlSchemaRedefine; }
            
            return null;
		}
		
		/// <summary>
		/// The unwrapped value is cast to the framework redefine, so a ClrObject holding an
		/// unrelated type throws InvalidCastException here.
		/// </summary>
		public static implicit operator XmlSchemaRedefine(ClrObject rObject)
		{
            if (rObject != (ClrObject) null)
            	{ return new XmlSchemaRedefine((System.Xml.Schema.XmlSchemaRedefine) VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
            
            return null;
		}
		
		public static implicit operator ClrObject(XmlSchemaRedefine xmlSchemaRedefine)
		{
            if (xmlSchemaRedefine != null)
            	{ return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaRedefine._XmlSchemaRedefine); }
            
            return null;
		}
		
		/// <summary>
		/// DispId fixes the dispatch ID that late-bound callers use, numbered 0 to 22 here; if a
		/// number moved, a cached call would reach a different member.
		/// </summary>
		[DispId (0)]
		public XmlSchemaObjectCollection Items
		{
			// There is no setter, as with the three tables below, so the collection object cannot
			// be replaced through this wrapper.
			get
			{
				return (XmlSchemaObjectCollection)_XmlSchemaRedefine.Items;
			}
		}
		
		[DispId (1)]
		public XmlSchemaObjectTable AttributeGroups
		{
			get
			{
				return (XmlSchemaObjectTable)_XmlSchemaRedefine.AttributeGroups;
			}
		}
		
		[DispId (2)]
		public XmlSchemaObjectTable SchemaTypes
		{
			get
			{
				return (XmlSchemaObjectTable)_XmlSchemaRedefine.SchemaTypes;
			}
		}
		
		[DispId (3)]
		public XmlSchemaObjectTable Groups
		{
			get
			{
				return (XmlSchemaObjectTable)_XmlSchemaRedefine.Groups;
			}
		}
		
		[DispId (4)]
		public string SchemaLocation
		{
			get
			{
				return _XmlSchemaRedefine.SchemaLocation;
			}
			set
			{
				_XmlSchemaRedefine.SchemaLocation = value;
			}
		}
		
		[DispId (5)]
		public XmlSchema Schema
		{
			get
			{
				return (XmlSchema)_XmlSchemaRedefine.Schema;
			}
			set
			{
				// The cast turns the wrapper back into a framework XmlSchema, so the framework
				// object never holds the library type.
				_XmlSchemaRedefine.Schema = (System.Xml.Schema.XmlSchema)value;
			}
		}
		
		[DispId (6)]
		public string Id
		{
			get
			{
				return _XmlSchemaRedefine.Id;
			}
			set
			{
				_XmlSchemaRedefine.Id = value;
			}
		}
		
		[DispId (7)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return (XmlAttributeArray)_XmlSchemaRedefine.UnhandledAttributes;
			}
			set
			{
				// The library array type is cast to a plain XmlAttribute[] before it is stored.
				_XmlSchemaRedefine.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}
		
		[DispId (8)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaRedefine.LineNumber;
			}
			set
			{
				_XmlSchemaRedefine.LineNumber = value;
			}
		}
		
		[DispId (9)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaRedefine.LinePosition;
			}
			set
			{
				_XmlSchemaRedefine.LinePosition = value;
			}
		}
		
		[DispId (10)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaRedefine.SourceUri;
			}
			set
			{
				_XmlSchemaRedefine.SourceUri = value;
			}
		}
		
		[DispId (11)]
		public XmlSchemaObject Parent
		{
			get
			{
				return (XmlSchemaObject)_XmlSchemaRedefine.Parent;
			}
			set
			{
				_XmlSchemaRedefine.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}
		
		[DispId (12)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaRedefine.Namespaces;
			}
			set
			{
				_XmlSchemaRedefine.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}
		
		[DispId (13)]
		public override string ToString()
		{
			return _XmlSchemaRedefine.ToString();
		}
		
		[DispId (14)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, so the framework object's own
			// Equals decides the result.
			return _XmlSchemaRedefine.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId (15)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaRedefine.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId (16)]
		public override int GetHashCode()
		{
			// This hashes the framework object, which matches Equals, so two wrappers over one
			// instance hash alike.
			return _XmlSchemaRedefine.GetHashCode();
		}
		
		[DispId (17)]
		public XmlSchemaExternal AsXmlSchemaExternal()
		{
			return VallaRel.Common.ClrUtils.Wrap<XmlSchemaExternal>(_XmlSchemaRedefine);
		}
		
		[DispId (18)]
		public new VallaRel.Type GetType()
		{
			// Reports the wrapped framework object's runtime type and hides object.GetType on this
			// wrapper.
			return (Type)_XmlSchemaRedefine.GetType();
		}
		
		[DispId (19)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this wrapper, so this returns the wrapper
			// class's own type, not the framework one.
			return (Type)base.GetType();
		}
		
		[DispId (20)]
		public Object Unwrap()
		{
			// Returns the stored reference itself, so changes made through it show in every
			// wrapper of that instance.
			return _XmlSchemaRedefine;
		}
		
		[DispId (21)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaRedefine);
		}
		
		[DispId (22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaRedefine);
		}
	}
}
