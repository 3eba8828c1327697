/*
 * Exposes a System.Xml.Schema.XmlSchemaSequence to late-bound callers through a thin wrapper that
 * forwards every property to the framework object it holds. Values move between the framework
 * types and this library's types by cast in each getter and setter. Implicit operators convert
 * between the wrapper, the raw sequence and ClrObject, and each returns null for null. The
 * XmlSchemaGroupBase constructor and AsXmlSchemaGroupBase go down to and up from the base-class
 * wrapper through ClrUtils.
 */
namespace VallaRel.Xml.Schema
{
	using System;
	using System.Runtime.InteropServices;
	
	using VallaRel.Common;
	
	
	public class XmlSchemaSequence : IClrObject
	{
		/// <summary>
		/// All instance members act on this single framework sequence, so the wrapper adds no state
		/// of its own.
		/// </summary>
		private System.Xml.Schema.XmlSchemaSequence _XmlSchemaSequence;
		
		/// <summary>
		/// Keeps the reference without checking it, so passing null leaves every instance member to
		/// throw NullReferenceException.
		/// </summary>
		public XmlSchemaSequence(System.Xml.Schema.XmlSchemaSequence xmlSchemaSequence)
		{
			_XmlSchemaSequence = xmlSchemaSequence;
		}

		public XmlSchemaSequence()
		{
			_XmlSchemaSequence = new System.Xml.Schema.XmlSchemaSequence();
		}

		/// <summary>
		/// ClrUtils.UnWrap pulls a framework sequence out of the group-base wrapper, and the result
		/// goes to the storing constructor; this is the reverse of AsXmlSchemaGroupBase.
		/// </summary>
		public XmlSchemaSequence(XmlSchemaGroupBase xmlschemagroupbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaSequence>(xmlschemagroupbase))
		{
		}
		
		/// <summary>
		/// Null stays null, so a missing framework sequence never turns into a wrapper that holds
		/// nothing; a non-null input gets a fresh wrapper on each call.
		/// </summary>
		public static implicit operator XmlSchemaSequence(System.Xml.Schema.XmlSchemaSequence xmlSchemaSequence)
		{
            if (xmlSchemaSequence != null)
            	{ return new XmlSchemaSequence(xmlSchemaSequence); }
            
            return null;
		}
		
		public static implicit operator System.Xml.Schema.XmlSchemaSequence(XmlSchemaSequence xmlSchemaSequence)
		{
            if (xmlSchemaSequence != null)
            	{ return xmlSchemaSequence._XmlSchemaSequence; }
            
            return null;
		}
		
		public static implicit operator XmlSchemaSequence(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject unwraps to something other
            // than a framework sequence.
            if (rObject != (ClrObject) null)
            	{ return new XmlSchemaSequence((System.Xml.Schema.XmlSchemaSequence) VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
            
            return null;
		}
		
		public static implicit operator ClrObject(XmlSchemaSequence xmlSchemaSequence)
		{
            if (xmlSchemaSequence != null)
            	{ return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaSequence._XmlSchemaSequence); }
            
            return null;
		}
		
		/// <summary>
		/// The fixed dispatch IDs, 0 to 22 in this class, are what late-bound callers bind to, so
		/// an existing number must not move to another member.
		/// </summary>
		[DispId (0)]
		public XmlSchemaObjectCollection Items
		{
			// This property is get-only, so the particle collection is reached but not replaced
			// through the wrapper.
			get
			{
				return (XmlSchemaObjectCollection)_XmlSchemaSequence.Items;
			}
		}
		
		/// <summary>
		/// The string and decimal occurrence properties are two views of one framework setting;
		/// setting MaxOccursString to "3" makes MaxOccurs read 3.
		/// </summary>
		[DispId (1)]
		public string MinOccursString
		{
			get
			{
				return _XmlSchemaSequence.MinOccursString;
			}
			set
			{
				_XmlSchemaSequence.MinOccursString = value;
			}
		}
		
		[DispId (2)]
		public string MaxOccursString
		{
			get
			{
				return _XmlSchemaSequence.MaxOccursString;
			}
			set
			{
				_XmlSchemaSequence.MaxOccursString = value;
			}
		}
		
		[DispId (3)]
		public decimal MinOccurs
		{
			get
			{
				return _XmlSchemaSequence.MinOccurs;
			}
			// The decimal cast does nothing to the value; whatever range checks exist happen in
			// the framework setter.
			set
			{
				_XmlSchemaSequence.MinOccurs = (decimal)value;
			}
		}
		
		[DispId (4)]
		public decimal MaxOccurs
		{
			get
			{
				// The framework reads unbounded as decimal.MaxValue, so setting MaxOccursString to
				// "unbounded" makes this getter return decimal.MaxValue; a sequence made by the
				// parameterless constructor reads 1 for both counts.
				return _XmlSchemaSequence.MaxOccurs;
			}
			set
			{
				_XmlSchemaSequence.MaxOccurs = (decimal)value;
			}
		}
		
		[DispId (5)]
		public string Id
		{
			get
			{
				return _XmlSchemaSequence.Id;
			}
			set
			{
				_XmlSchemaSequence.Id = value;
			}
		}
		
		[DispId (6)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
				return (XmlSchemaAnnotation)_XmlSchemaSequence.Annotation;
			}
			set
			{
				// The library annotation is cast back to the framework type before it is stored.
				_XmlSchemaSequence.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
			}
		}
		
		[DispId (7)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
				return (XmlAttributeArray)_XmlSchemaSequence.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaSequence.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
			}
		}
		
		[DispId (8)]
		public int LineNumber
		{
			get
			{
				return _XmlSchemaSequence.LineNumber;
			}
			set
			{
				_XmlSchemaSequence.LineNumber = value;
			}
		}
		
		[DispId (9)]
		public int LinePosition
		{
			get
			{
				return _XmlSchemaSequence.LinePosition;
			}
			set
			{
				_XmlSchemaSequence.LinePosition = value;
			}
		}
		
		[DispId (10)]
		public string SourceUri
		{
			get
			{
				return _XmlSchemaSequence.SourceUri;
			}
			set
			{
				_XmlSchemaSequence.SourceUri = value;
			}
		}
		
		[DispId (11)]
		public XmlSchemaObject Parent
		{
			get
			{
				return (XmlSchemaObject)_XmlSchemaSequence.Parent;
			}
			set
			{
				_XmlSchemaSequence.Parent = (System.Xml.Schema.XmlSchemaObject)value;
			}
		}
		
		[DispId (12)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
				return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaSequence.Namespaces;
			}
			set
			{
				_XmlSchemaSequence.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
			}
		}
		
		[DispId (13)]
		public override string ToString()
		{
			return _XmlSchemaSequence.ToString();
		}
		
		[DispId (14)]
		public override bool Equals(object obj)
		{
			// Before comparing, ClrUtils.UnwrapObject is applied to the argument, and the
			// comparison itself is the framework sequence's Equals.
			return _XmlSchemaSequence.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId (15)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSchemaSequence.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId (16)]
		public override int GetHashCode()
		{
			// This delegates to the framework object so that the hash agrees with Equals for
			// wrappers that share one sequence.
			return _XmlSchemaSequence.GetHashCode();
		}
		
		[DispId (17)]
		public XmlSchemaGroupBase AsXmlSchemaGroupBase()
		{
			// Gives the base-class view of the same framework sequence, for APIs that take an
			// XmlSchemaGroupBase wrapper.
			return VallaRel.Common.ClrUtils.Wrap<XmlSchemaGroupBase>(_XmlSchemaSequence);
		}
		
		[DispId (18)]
		public new VallaRel.Type GetType()
		{
			return (Type)_XmlSchemaSequence.GetType();
		}
		
		[DispId (19)]
		public Type GetWrappedType()
		{
			// Because base.GetType() runs on this wrapper, the type returned is the wrapper class,
			// while GetType above reports the framework sequence.
			return (Type)base.GetType();
		}
		
		[DispId (20)]
		public Object Unwrap()
		{
			// No copy is made; the caller gets the exact framework sequence this wrapper edits.
			return _XmlSchemaSequence;
		}
		
		[DispId (21)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaSequence);
		}
		
		[DispId (22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaSequence);
		}
	}
}
