/*
 * Wraps one System.Xml.Serialization.XmlEnumAttribute, the attribute that sets the text written
 * for an enum member in XML, so it can be built, read and changed through the VallaRel object
 * model. All members forward to the single wrapped attribute, and the wrapper holds no other
 * state. Implicit operators convert between the wrapper, the library attribute and ClrObject,
 * turning null into null. AsAttribute and AsIAttribute expose that same instance under the general
 * attribute wrappers.
 */
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
   #region XmlEnumAttribute
  
   public class XmlEnumAttribute: IClrObject
   {
      /// <summary>
      /// Held by reference and shared with whoever supplied it. No constructor checks it for null.
      /// </summary>
      private System.Xml.Serialization.XmlEnumAttribute _XmlEnumAttribute;

      #region Constructors 

      public XmlEnumAttribute(System.Xml.Serialization.XmlEnumAttribute xmlEnumAttribute)
      {
         _XmlEnumAttribute = xmlEnumAttribute;
      }

      public XmlEnumAttribute() 
      {
         _XmlEnumAttribute = new System.Xml.Serialization.XmlEnumAttribute();
      }

      /// <summary>
      /// The name argument becomes Name, the text written in place of the enum member's identifier.
      /// For example, passing "lo" makes the serializer write lo for that member.
      /// </summary>
      public XmlEnumAttribute(string name) 
      {
         _XmlEnumAttribute = new System.Xml.Serialization.XmlEnumAttribute(name);
      }

      /// <summary>
      /// Unwraps a general Attribute wrapper and reuses the wrapping constructor, so both wrappers
      /// share one library instance.
      /// </summary>
      public XmlEnumAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlEnumAttribute>(attribute))
      {
      }

      #endregion
        
      #region Conversions

      public static implicit operator XmlEnumAttribute(System.Xml.Serialization.XmlEnumAttribute xmlEnumAttribute)
      {
         if(xmlEnumAttribute != null)
         {
            return new XmlEnumAttribute(xmlEnumAttribute);
         }
         return null;
      }
    
      public static implicit operator System.Xml.Serialization.XmlEnumAttribute(XmlEnumAttribute xmlEnumAttribute)
      { 
         if(xmlEnumAttribute != null)
         {
           return xmlEnumAttribute._XmlEnumAttribute;
         }
         return  null;
      }
           
      /// <summary>
      /// A null ClrObject returns null. If the unwrapped object is any other type, the cast throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator XmlEnumAttribute(ClrObject rObject)
      {
         if(rObject != null)
         {
            return new XmlEnumAttribute((System.Xml.Serialization.XmlEnumAttribute)ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }
    
      public static implicit operator ClrObject(XmlEnumAttribute xmlEnumAttribute)
      { 
         if(xmlEnumAttribute != null)
         {
           return ClrUtils.AsClrObject(xmlEnumAttribute._XmlEnumAttribute);
         }
         return  null;
      }
           
      #endregion

      #region Properties

      [System.Runtime.InteropServices.DispId(0)]
      public string Name
      {
         get { return _XmlEnumAttribute.Name; }
         set { _XmlEnumAttribute.Name = value;}
      }
     
      /// <summary>
      /// TypeId returns the raw object from System.Attribute, which by default is the attribute's
      /// own type. TypeId_ returns the same value wrapped as a ClrObject, for callers that cannot
      /// take a plain object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      public object TypeId
      {
         get { return _XmlEnumAttribute.TypeId; }
      }

      [System.Runtime.InteropServices.DispId(2)]
      public ClrObject TypeId_
      {
         get { return ClrUtils.AsClrObject(_XmlEnumAttribute.TypeId); }
      }

      #endregion

      #region Methods

      /// <summary>
      /// The argument is unwrapped before the comparison. System.Attribute equality compares type
      /// and field values, so two separate attributes with the same Name compare equal.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      public override bool Equals(object obj)
      {
         return _XmlEnumAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(4)]
      public bool Equals(ClrObject obj)
      {
         return _XmlEnumAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
  
      /// <summary>
      /// Defers to the wrapped attribute, so the hash follows the same rule as Equals.
      /// </summary>
      [System.Runtime.InteropServices.DispId(5)]
      public override int GetHashCode()
      {
         return _XmlEnumAttribute.GetHashCode();
      }
    
  
      /// <summary>
      /// Unless the attribute type overrides it, System.Attribute.Match returns the same result as
      /// Equals. The ClrObject overload unwraps its argument in the same way.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public bool Match(object obj)
      {
         return _XmlEnumAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(7)]
      public bool Match(ClrObject obj)
      {
         return _XmlEnumAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      /// <summary>
      /// Unless a subclass overrides it, System.Attribute.IsDefaultAttribute returns false.
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      public bool IsDefaultAttribute()
      {
         return _XmlEnumAttribute.IsDefaultAttribute();
      }
    
      [System.Runtime.InteropServices.DispId(9)]
      public override string ToString()
      {
         return _XmlEnumAttribute.ToString();
      }
    
      [System.Runtime.InteropServices.DispId(10)]
      public Attribute AsAttribute()
      {
         return ClrUtils.Wrap<Attribute>(_XmlEnumAttribute);
      }

      [System.Runtime.InteropServices.DispId(11)]
      public _Attribute AsIAttribute()
      {
         return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_XmlEnumAttribute);
      }
    
      /// <summary>
      /// Reports the wrapped attribute's type. GetWrappedType instead reports this wrapper's own
      /// type through base.GetType.
      /// </summary>
      [System.Runtime.InteropServices.DispId(12)]
      public Type GetType()
      {
         return _XmlEnumAttribute.GetType();
      }

      [System.Runtime.InteropServices.DispId(13)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      [System.Runtime.InteropServices.DispId(14)]
      public object Unwrap()
      {
         return _XmlEnumAttribute;
      }

      /// <summary>
      /// AsPointer and AsClrObject both pass the wrapped attribute, not this wrapper, to ClrUtils.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public VallaRel.IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_XmlEnumAttribute);
      }

      [System.Runtime.InteropServices.DispId(16)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_XmlEnumAttribute);
      }
 
      #endregion
   }

   #endregion
}
