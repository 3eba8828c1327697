/*
 * Wraps a System.Xml.Schema.XmlSchemaMinLengthFacet so its members can be reached through fixed
 * COM dispatch ids, and converts in both directions between the wrapper, the framework type and
 * ClrObject. Every property, method and conversion reads or writes the one framework instance held
 * in the private field, so a change made through the wrapper is seen by any other code holding
 * that same instance. The implicit operators map null to null in each direction, and the
 * IClrObject members hand the inner instance out as a raw object, a pointer or a ClrObject.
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
	/// <c><see cref="System.Xml.Schema.XmlSchemaMinLengthFacet">System.Xml.Schema.XmlSchemaMinLengthFacet</see></c>
	/// </summary>
   public class XmlSchemaMinLengthFacet:  
		IClrObject
   {
		/// <summary>
		/// The single wrapped instance behind every member; it is set only by a constructor, never
		/// reassigned, and no member checks it for null.
		/// </summary>
		private System.Xml.Schema.XmlSchemaMinLengthFacet _XmlSchemaMinLengthFacet;

		/// <summary>
		/// Stores the given reference as is. Passing null gives a wrapper whose members throw
		/// NullReferenceException on use, and the implicit operators test for null before calling
		/// this so that converting null yields null instead.
		/// </summary>
		public XmlSchemaMinLengthFacet(System.Xml.Schema.XmlSchemaMinLengthFacet xmlSchemaMinLengthFacet)
		{
			_XmlSchemaMinLengthFacet = xmlSchemaMinLengthFacet;
		}
		
		public XmlSchemaMinLengthFacet()
		{
			_XmlSchemaMinLengthFacet = new System.Xml.Schema.XmlSchemaMinLengthFacet();
		}

		/// <summary>
		/// Builds a min-length wrapper from a numeric-facet wrapper by passing it to
		/// ClrUtils.UnWrap for the framework type and handing the result to the main constructor,
		/// the reverse direction of AsXmlSchemaNumericFacet.
		/// </summary>
		public XmlSchemaMinLengthFacet(XmlSchemaNumericFacet xmlschemanumericfacet) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaMinLengthFacet>(xmlschemanumericfacet)) { }

		public static implicit operator XmlSchemaMinLengthFacet(System.Xml.Schema.XmlSchemaMinLengthFacet xmlSchemaMinLengthFacet)
		{
			return xmlSchemaMinLengthFacet != null ? new XmlSchemaMinLengthFacet(xmlSchemaMinLengthFacet) : (XmlSchemaMinLengthFacet)null;
		}

		public static implicit operator System.Xml.Schema.XmlSchemaMinLengthFacet(XmlSchemaMinLengthFacet xmlSchemaMinLengthFacet)
		{
			return xmlSchemaMinLengthFacet != null ? xmlSchemaMinLengthFacet._XmlSchemaMinLengthFacet : (System.Xml.Schema.XmlSchemaMinLengthFacet)null;
		}
		
		/// <summary>
		/// The explicit cast throws InvalidCastException when the ClrObject holds some other
		/// framework type, for example a max-length facet.
		/// </summary>
		public static implicit operator XmlSchemaMinLengthFacet(ClrObject rObject)
		{
			return !(rObject == null) ? new XmlSchemaMinLengthFacet(((System.Xml.Schema.XmlSchemaMinLengthFacet)VallaRel.Common.ClrUtils.UnwrapObject(rObject))) : (XmlSchemaMinLengthFacet)null;
		}
		
		public static implicit operator ClrObject(XmlSchemaMinLengthFacet xmlSchemaMinLengthFacet)
		{
			return xmlSchemaMinLengthFacet != null ? ClrUtils.AsClrObject(xmlSchemaMinLengthFacet._XmlSchemaMinLengthFacet): null;
		}
						
      #region Properties
		
		#region Value
		/// <summary>
		/// DispId values 0 to 19 number the members in order for IDispatch callers; keep them
		/// unique when adding a member, since changing one alters which member a late-bound call
		/// reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Value
		{
			get
			{
			// The limit is a string, and this wrapper passes it through without parsing it.
			return _XmlSchemaMinLengthFacet.Value;
			}
			set
			{
				_XmlSchemaMinLengthFacet.Value = value;
			}
		}
		#endregion
		
		#region IsFixed
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsFixed
		{
			get
			{
			return _XmlSchemaMinLengthFacet.IsFixed;
			}
			set
			{
				_XmlSchemaMinLengthFacet.IsFixed = value;
			}
		}
		#endregion
		
		#region Id
		[System.Runtime.InteropServices.DispId(2)]
		public string Id
		{
			get
			{
			return _XmlSchemaMinLengthFacet.Id;
			}
			set
			{
				_XmlSchemaMinLengthFacet.Id = value;
			}
		}
		#endregion
		
		#region Annotation
		[System.Runtime.InteropServices.DispId(3)]
		public XmlSchemaAnnotation Annotation
		{
			get
			{
			return _XmlSchemaMinLengthFacet.Annotation;
			}
			set
			{
				_XmlSchemaMinLengthFacet.Annotation = value;
			}
		}
		#endregion
		
		#region UnhandledAttributes
		[System.Runtime.InteropServices.DispId(4)]
		public XmlAttributeArray UnhandledAttributes
		{
			get
			{
			return _XmlSchemaMinLengthFacet.UnhandledAttributes;
			}
			set
			{
				_XmlSchemaMinLengthFacet.UnhandledAttributes = value;
			}
		}
		#endregion
		
		#region LineNumber
		[System.Runtime.InteropServices.DispId(5)]
		public int LineNumber
		{
			get
			{
			return _XmlSchemaMinLengthFacet.LineNumber;
			}
			set
			{
				_XmlSchemaMinLengthFacet.LineNumber = value;
			}
		}
		#endregion
		
		#region LinePosition
		[System.Runtime.InteropServices.DispId(6)]
		public int LinePosition
		{
			get
			{
			return _XmlSchemaMinLengthFacet.LinePosition;
			}
			set
			{
				_XmlSchemaMinLengthFacet.LinePosition = value;
			}
		}
		#endregion
		
		#region SourceUri
		[System.Runtime.InteropServices.DispId(7)]
		public string SourceUri
		{
			get
			{
			return _XmlSchemaMinLengthFacet.SourceUri;
			}
			set
			{
				_XmlSchemaMinLengthFacet.SourceUri = value;
			}
		}
		#endregion
		
		#region Parent
		[System.Runtime.InteropServices.DispId(8)]
		public XmlSchemaObject Parent
		{
			get
			{
			return _XmlSchemaMinLengthFacet.Parent;
			}
			set
			{
				_XmlSchemaMinLengthFacet.Parent = value;
			}
		}
		#endregion
		
		#region Namespaces
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces
		{
			get
			{
			return _XmlSchemaMinLengthFacet.Namespaces;
			}
			set
			{
				_XmlSchemaMinLengthFacet.Namespaces = value;
			}
		}
		#endregion
      #endregion

      #region Public Methods

      #region ToString
      [System.Runtime.InteropServices.DispId(10)]
      public override string ToString()
      {
         return _XmlSchemaMinLengthFacet.ToString();
      }
      #endregion

      #region Equals
      /// <summary>
      /// Passes the argument through ClrUtils.UnwrapObject before calling the inner facet's Equals,
      /// so the comparison is made against the framework object rather than against a wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(11)]
      public override bool Equals(System.Object obj)
      {
         return _XmlSchemaMinLengthFacet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }

      [System.Runtime.InteropServices.DispId(12)]
      public bool Equals(VallaRel.ClrObject obj)
      {
         return _XmlSchemaMinLengthFacet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
      }
      #endregion

      #region GetHashCode
      /// <summary>
      /// Taking the hash from the inner facet keeps it consistent with Equals, which also compares
      /// through the inner facet.
      /// </summary>
      [System.Runtime.InteropServices.DispId(13)]
      public override int GetHashCode()
      {
         return _XmlSchemaMinLengthFacet.GetHashCode();
      }
      #endregion

      #region AsXmlSchemaNumericFacet
      [System.Runtime.InteropServices.DispId(14)]
      public   XmlSchemaNumericFacet AsXmlSchemaNumericFacet()
      {
         return VallaRel.Common.ClrUtils.Wrap<XmlSchemaNumericFacet>(_XmlSchemaMinLengthFacet);
      }
      #endregion
      #endregion

      #region IClrObject Members
      /// <summary>
      /// Hides object.GetType with new, so it reports the framework facet's type; a call through an
      /// object-typed reference still reaches object.GetType and gets the wrapper class, which is
      /// also what GetWrappedType returns.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public new Type GetType()
      {
         return _XmlSchemaMinLengthFacet.GetType();
      }

      [System.Runtime.InteropServices.DispId(16)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      [System.Runtime.InteropServices.DispId(17)]
      public object Unwrap()
      {
         return _XmlSchemaMinLengthFacet;
      }

      [System.Runtime.InteropServices.DispId(18)]
      public IntPtr AsPointer()
      {
         return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaMinLengthFacet);
      }

      [System.Runtime.InteropServices.DispId(19)]
      public ClrObject AsClrObject()
      {
         return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaMinLengthFacet);
      }
      #endregion
   }
}
