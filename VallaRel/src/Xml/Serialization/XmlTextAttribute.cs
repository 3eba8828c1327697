/*
 * Wraps one System.Xml.Serialization.XmlTextAttribute, which tells the serializer to write a
 * member as the text content of its enclosing element. Every member forwards to that single
 * wrapped instance, so reads and writes go straight to the library attribute. Implicit operators
 * convert between the wrapper, the library type and ClrObject, returning null for null.
 * AsAttribute and AsIAttribute give out the same instance under the general attribute wrappers.
 */
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
   #region XmlTextAttribute
  
   public class XmlTextAttribute: IClrObject
   {
      /// <summary>
      /// Shared by reference with the caller that supplied it. No constructor checks it for null.
      /// </summary>
      private System.Xml.Serialization.XmlTextAttribute _XmlTextAttribute;

      #region Constructors 

      public XmlTextAttribute(System.Xml.Serialization.XmlTextAttribute xmlTextAttribute)
      {
         _XmlTextAttribute = xmlTextAttribute;
      }

      public XmlTextAttribute() 
      {
         _XmlTextAttribute = new System.Xml.Serialization.XmlTextAttribute();
      }

      /// <summary>
      /// The type argument sets the Type property, which is the member type this text mapping
      /// applies to.
      /// </summary>
      public XmlTextAttribute(Type type) 
      {
         _XmlTextAttribute = new System.Xml.Serialization.XmlTextAttribute(type);
      }

      /// <summary>
      /// Unwraps a general Attribute wrapper and reuses the wrapping constructor, so both wrappers
      /// share one library instance.
      /// </summary>
      public XmlTextAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlTextAttribute>(attribute))
      {
      }

      #endregion
        
      #region Conversions

      public static implicit operator XmlTextAttribute(System.Xml.Serialization.XmlTextAttribute xmlTextAttribute)
      {
         if(xmlTextAttribute != null)
         {
            return new XmlTextAttribute(xmlTextAttribute);
         }
         return null;
      }
    
      public static implicit operator System.Xml.Serialization.XmlTextAttribute(XmlTextAttribute xmlTextAttribute)
      { 
         if(xmlTextAttribute != null)
         {
           return xmlTextAttribute._XmlTextAttribute;
         }
         return  null;
      }
           
      /// <summary>
      /// A null ClrObject returns null. If the unwrapped object has another type, the cast throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator XmlTextAttribute(ClrObject rObject)
      {
         if(rObject != null)
         {
            return new XmlTextAttribute((System.Xml.Serialization.XmlTextAttribute)ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }
    
      public static implicit operator ClrObject(XmlTextAttribute xmlTextAttribute)
      { 
         if(xmlTextAttribute != null)
         {
           return ClrUtils.AsClrObject(xmlTextAttribute._XmlTextAttribute);
         }
         return  null;
      }
           
      #endregion

      #region Properties

      /// <summary>
      /// Type and DataType write straight through to the shared library attribute, so every holder
      /// of that instance sees the change.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public Type Type
      {
         get { return _XmlTextAttribute.Type; }
         set { _XmlTextAttribute.Type = value;}
      }
     
      [System.Runtime.InteropServices.DispId(1)]
      public string DataType
      {
         get { return _XmlTextAttribute.DataType; }
         set { _XmlTextAttribute.DataType = value;}
      }
     
      /// <summary>
      /// By default TypeId is the attribute's type. TypeId_ returns the same value wrapped as a
      /// ClrObject.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      public object TypeId
      {
         get { return _XmlTextAttribute.TypeId; }
      }

      [System.Runtime.InteropServices.DispId(3)]
      public ClrObject TypeId_
      {
         get { return ClrUtils.AsClrObject(_XmlTextAttribute.TypeId); }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Unwraps the argument, then applies System.Attribute equality, which compares type and
      /// field values rather than references.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public override bool Equals(object obj)
      {
         return _XmlTextAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(5)]
      public bool Equals(ClrObject obj)
      {
         return _XmlTextAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
  
      /// <summary>
      /// Defers to the wrapped attribute so the hash matches Equals.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public override int GetHashCode()
      {
         return _XmlTextAttribute.GetHashCode();
      }
    
  
      /// <summary>
      /// XmlTextAttribute does not override Match, so the result equals Equals for the unwrapped
      /// argument.
      /// </summary>
      [System.Runtime.InteropServices.DispId(7)]
      public bool Match(object obj)
      {
         return _XmlTextAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(8)]
      public bool Match(ClrObject obj)
      {
         return _XmlTextAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(9)]
      public bool IsDefaultAttribute()
      {
         return _XmlTextAttribute.IsDefaultAttribute();
      }
    
      /// <summary>
      /// Returns the library attribute's text. System.Attribute does not override ToString, so this
      /// is the full type name, System.Xml.Serialization.XmlTextAttribute.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      public override string ToString()
      {
         return _XmlTextAttribute.ToString();
      }
    
      [System.Runtime.InteropServices.DispId(11)]
      public Attribute AsAttribute()
      {
         return ClrUtils.Wrap<Attribute>(_XmlTextAttribute);
      }

      [System.Runtime.InteropServices.DispId(12)]
      public _Attribute AsIAttribute()
      {
         return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_XmlTextAttribute);
      }
    
      /// <summary>
      /// Reports the wrapped attribute's type. GetWrappedType reports this wrapper's own type
      /// through base.GetType.
      /// </summary>
      [System.Runtime.InteropServices.DispId(13)]
      public Type GetType()
      {
         return _XmlTextAttribute.GetType();
      }

      [System.Runtime.InteropServices.DispId(14)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Returns the wrapped reference itself, not a copy.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public object Unwrap()
      {
         return _XmlTextAttribute;
      }

      [System.Runtime.InteropServices.DispId(16)]
      public VallaRel.IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_XmlTextAttribute);
      }

      /// <summary>
      /// Wraps the library attribute, not this wrapper, as a ClrObject.
      /// </summary>
      [System.Runtime.InteropServices.DispId(17)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_XmlTextAttribute);
      }
 
      #endregion
   }

   #endregion
}
