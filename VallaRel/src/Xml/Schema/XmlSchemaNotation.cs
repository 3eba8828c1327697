/*
 * Exposes a System.Xml.Schema.XmlSchemaNotation, the schema object for a notation declaration,
 * through a wrapper whose members carry fixed COM dispatch ids. The name and the public and system
 * identifiers, plus the members shared by all schema objects, are forwarded to one inner instance.
 * Implicit operators convert between the wrapper, the framework type and ClrObject, each turning
 * null into null. AsXmlSchemaAnnotated and the constructor taking an XmlSchemaAnnotated move
 * between this view and the annotated base view of the same object.
 */
using System;

using System.Xml.Serialization;

using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.Serialization;
using System.Xml;
   
namespace VallaRel.Xml.Schema
{
   /// <summary>
	/// Reference link:
	/// <c><see cref="System.Xml.Schema.XmlSchemaNotation">System.Xml.Schema.XmlSchemaNotation</see></c>
	/// </summary>
   public class XmlSchemaNotation:  
		IClrObject
   {
		/// <summary>
		/// Holds the framework notation that every member delegates to; setters write into it
		/// directly instead of keeping their own copy.
		/// </summary>
		private System.Xml.Schema.XmlSchemaNotation _XmlSchemaNotation;

		public XmlSchemaNotation(System.Xml.Schema.XmlSchemaNotation xmlSchemaNotation)
		{
			_XmlSchemaNotation = xmlSchemaNotation;
		}
		
		/// <summary>
		/// Starts from a new, empty notation, so Name and the identifiers stay unset until
		/// assigned.
		/// </summary>
		public XmlSchemaNotation()
		{
			_XmlSchemaNotation = new System.Xml.Schema.XmlSchemaNotation();
		}

		/// <summary>
		/// Accepts an annotated-base wrapper and asks ClrUtils.UnWrap for the XmlSchemaNotation
		/// inside it, then reuses the main constructor.
		/// </summary>
		public XmlSchemaNotation(XmlSchemaAnnotated xmlschemaannotated) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaNotation>(xmlschemaannotated)) { }

		public static implicit operator XmlSchemaNotation(System.Xml.Schema.XmlSchemaNotation xmlSchemaNotation)
		{
			return xmlSchemaNotation != null ? new XmlSchemaNotation(xmlSchemaNotation) : (XmlSchemaNotation)null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaNotation(XmlSchemaNotation xmlSchemaNotation)
		{
			return xmlSchemaNotation != null ? xmlSchemaNotation._XmlSchemaNotation : (System.Xml.Schema.XmlSchemaNotation)null;
		}
		
		/// <summary>
		/// When the ClrObject does not hold a notation, the cast throws InvalidCastException
		/// instead of returning null; only a null ClrObject yields null.
		/// </summary>
		public static implicit operator XmlSchemaNotation(ClrObject rObject)
		{
			return !(rObject == null) ? new XmlSchemaNotation(((System.Xml.Schema.XmlSchemaNotation)VallaRel.Common.ClrUtils.UnwrapObject(rObject))) : (XmlSchemaNotation)null;
		}
		
		public static implicit operator ClrObject(XmlSchemaNotation xmlSchemaNotation)
		{
			return xmlSchemaNotation != null ? ClrUtils.AsClrObject(xmlSchemaNotation._XmlSchemaNotation): null;
		}
						
      #region Properties
		
		#region Name
		/// <summary>
		/// DispIds here run from 0 to 20, one more than in the min-length facet wrapper because of
		/// the extra properties, so the same member name can carry a different id in each wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get
			{
			return _XmlSchemaNotation.Name;
			}
			set
			{
				_XmlSchemaNotation.Name = value;
			}
		}
		#endregion
		
		#region Public
		[System.Runtime.InteropServices.DispId(1)]
		public string Public
		{
			get
			{
			return _XmlSchemaNotation.Public;
			}
			set
			{
				_XmlSchemaNotation.Public = value;
			}
		}
		#endregion
		
		#region System_
		/// <summary>
		/// Maps to the framework property System; a member named System inside this class would
		/// shadow the System namespace in qualified names such as the DispId attribute references.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public string System_
		{
			get
			{
			return _XmlSchemaNotation.System;
			}
			set
			{
				_XmlSchemaNotation.System = value;
			}
		}
		#endregion
		
		#region Id
		[System.Runtime.InteropServices.DispId(3)]
		public string Id
		{
			get
			{
			return _XmlSchemaNotation.Id;
			}
			set
			{
				_XmlSchemaNotation.Id = value;
			}
		}
		#endregion
		
		#region Annotation
		[System.Runtime.InteropServices.DispId(4)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
			return _XmlSchemaNotation.Annotation;
			}
			set
			{
				_XmlSchemaNotation.Annotation = value;
			}
		}
		#endregion
		
		#region UnhandledAttributes
		[System.Runtime.InteropServices.DispId(5)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
			return _XmlSchemaNotation.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaNotation.UnhandledAttributes = value;
			}
		}
		#endregion
		
		#region LineNumber
		[System.Runtime.InteropServices.DispId(6)]
		public int LineNumber
		{
			get
			{
			return _XmlSchemaNotation.LineNumber;
			}
			set
			{
				_XmlSchemaNotation.LineNumber = value;
			}
		}
		#endregion
		
		#region LinePosition
		[System.Runtime.InteropServices.DispId(7)]
		public int LinePosition
		{
			get
			{
			return _XmlSchemaNotation.LinePosition;
			}
			set
			{
				_XmlSchemaNotation.LinePosition = value;
			}
		}
		#endregion
		
		#region SourceUri
		[System.Runtime.InteropServices.DispId(8)]
		public string SourceUri
		{
			get
			{
			return _XmlSchemaNotation.SourceUri;
			}
			set
			{
				_XmlSchemaNotation.SourceUri = value;
			}
		}
		#endregion
		
		#region Parent
		[System.Runtime.InteropServices.DispId(9)]
		public XmlSchemaObject Parent
		{
			get
			{
			return _XmlSchemaNotation.Parent;
			}
			set
			{
				_XmlSchemaNotation.Parent = value;
			}
		}
		#endregion
		
		#region Namespaces
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
			return _XmlSchemaNotation.Namespaces;
			}
			set
			{
				_XmlSchemaNotation.Namespaces = value;
			}
		}
		#endregion
      #endregion

      #region Public Methods

      #region ToString
      [System.Runtime.InteropServices.DispId(11)]
      public override string ToString()
      {
         return _XmlSchemaNotation.ToString();
      }
      #endregion

      #region Equals
      /// <summary>
      /// Two wrappers around the same framework notation compare through that one inner instance,
      /// because the argument is unwrapped before the inner Equals is called.
      /// </summary>
      [System.Runtime.InteropServices.DispId(12)]
      public override bool Equals(System.Object obj)
      {
         return _XmlSchemaNotation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [System.Runtime.InteropServices.DispId(13)]
      public bool Equals(VallaRel.ClrObject obj)
      {
         return _XmlSchemaNotation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      #endregion

      #region GetHashCode
      [System.Runtime.InteropServices.DispId(14)]
      public override int GetHashCode()
      {
         return _XmlSchemaNotation.GetHashCode();
      }
      #endregion

      #region AsXmlSchemaAnnotated
      /// <summary>
      /// Wraps the same inner notation as an XmlSchemaAnnotated; both wrappers share one object, so
      /// setting Id or Annotation through either is visible through the other.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public   XmlSchemaAnnotated AsXmlSchemaAnnotated()
      {
         return VallaRel.Common.ClrUtils.Wrap<XmlSchemaAnnotated>(_XmlSchemaNotation);
      }
      #endregion
      #endregion

      #region IClrObject Members
      [System.Runtime.InteropServices.DispId(16)]
      public new Type GetType()
      {
         return _XmlSchemaNotation.GetType();
      }

      /// <summary>
      /// Returns this wrapper's own class, while the GetType above returns the framework notation's
      /// type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(17)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      [System.Runtime.InteropServices.DispId(18)]
      public object Unwrap()
      {
         return _XmlSchemaNotation;
      }

      [System.Runtime.InteropServices.DispId(19)]
      public IntPtr AsPointer()
      {
         return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaNotation);
      }

      /// <summary>
      /// Creates a ClrObject from the inner notation; the implicit operator to ClrObject does the
      /// same but first maps a null wrapper to null.
      /// </summary>
      [System.Runtime.InteropServices.DispId(20)]
      public ClrObject AsClrObject()
      {
         return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaNotation);
      }
      #endregion
   }
}
