/*
 * Wraps one System.Xml.Serialization.XmlRootAttribute, which sets the element name, namespace,
 * data type and nullability the serializer uses for a root element. Each property and method
 * forwards to that single wrapped instance, so the wrapper holds no state of its own and setters
 * change the shared library attribute at once. Implicit operators convert between the wrapper, the
 * library type and ClrObject, mapping null to null. The As methods hand the same instance out as
 * Attribute or _Attribute wrappers.
 */
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
   #region XmlRootAttribute
  
   public class XmlRootAttribute: IClrObject
   {
      /// <summary>
      /// Shared by reference, never copied. No constructor checks it for null, so a null here makes
      /// every member throw NullReferenceException.
      /// </summary>
      private System.Xml.Serialization.XmlRootAttribute _XmlRootAttribute;

      #region Constructors 

      public XmlRootAttribute(System.Xml.Serialization.XmlRootAttribute xmlRootAttribute)
      {
         _XmlRootAttribute = xmlRootAttribute;
      }

      public XmlRootAttribute() 
      {
         _XmlRootAttribute = new System.Xml.Serialization.XmlRootAttribute();
      }

      /// <summary>
      /// The elementName argument becomes ElementName. For example, passing "order" gives the root
      /// element the name order instead of the class name.
      /// </summary>
      public XmlRootAttribute(string elementName) 
      {
         _XmlRootAttribute = new System.Xml.Serialization.XmlRootAttribute(elementName);
      }

      /// <summary>
      /// Unwraps a general Attribute wrapper and reuses the wrapping constructor, so both wrappers
      /// share one instance.
      /// </summary>
      public XmlRootAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlRootAttribute>(attribute))
      {
      }

      #endregion
        
      #region Conversions

      public static implicit operator XmlRootAttribute(System.Xml.Serialization.XmlRootAttribute xmlRootAttribute)
      {
         if(xmlRootAttribute != null)
         {
            return new XmlRootAttribute(xmlRootAttribute);
         }
         return null;
      }
    
      public static implicit operator System.Xml.Serialization.XmlRootAttribute(XmlRootAttribute xmlRootAttribute)
      { 
         if(xmlRootAttribute != null)
         {
           return xmlRootAttribute._XmlRootAttribute;
         }
         return  null;
      }
           
      /// <summary>
      /// A null ClrObject returns null. If the unwrapped object has a different type, the cast
      /// throws InvalidCastException.
      /// </summary>
      public static implicit operator XmlRootAttribute(ClrObject rObject)
      {
         if(rObject != null)
         {
            return new XmlRootAttribute((System.Xml.Serialization.XmlRootAttribute)ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }
    
      public static implicit operator ClrObject(XmlRootAttribute xmlRootAttribute)
      { 
         if(xmlRootAttribute != null)
         {
           return ClrUtils.AsClrObject(xmlRootAttribute._XmlRootAttribute);
         }
         return  null;
      }
           
      #endregion

      #region Properties

      /// <summary>
      /// The setters write straight to the shared library attribute, so a serializer built from
      /// that attribute afterwards sees the new values.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public string ElementName
      {
         get { return _XmlRootAttribute.ElementName; }
         set { _XmlRootAttribute.ElementName = value;}
      }
     
      [System.Runtime.InteropServices.DispId(1)]
      public string Namespace
      {
         get { return _XmlRootAttribute.Namespace; }
         set { _XmlRootAttribute.Namespace = value;}
      }
     
      [System.Runtime.InteropServices.DispId(2)]
      public string DataType
      {
         get { return _XmlRootAttribute.DataType; }
         set { _XmlRootAttribute.DataType = value;}
      }
     
      /// <summary>
      /// Decides whether a null root value is written as an element carrying xsi:nil="true".
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      public bool IsNullable
      {
         get { return _XmlRootAttribute.IsNullable; }
         set { _XmlRootAttribute.IsNullable = value;}
      }
     
      /// <summary>
      /// By default TypeId is the attribute's type, here System.Xml.Serialization.XmlRootAttribute.
      /// TypeId_ is that same value wrapped as a ClrObject.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public object TypeId
      {
         get { return _XmlRootAttribute.TypeId; }
      }

      [System.Runtime.InteropServices.DispId(5)]
      public ClrObject TypeId_
      {
         get { return ClrUtils.AsClrObject(_XmlRootAttribute.TypeId); }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Unwraps the argument, then uses System.Attribute equality, which compares type and field
      /// values. Two separate attributes with equal ElementName, Namespace, DataType and IsNullable
      /// therefore compare equal.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public override bool Equals(object obj)
      {
         return _XmlRootAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(7)]
      public bool Equals(ClrObject obj)
      {
         return _XmlRootAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
  
      /// <summary>
      /// Defers to the wrapped attribute so the hash agrees with Equals.
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      public override int GetHashCode()
      {
         return _XmlRootAttribute.GetHashCode();
      }
    
  
      /// <summary>
      /// XmlRootAttribute does not override Match, so this gives the same result as Equals for the
      /// unwrapped argument.
      /// </summary>
      [System.Runtime.InteropServices.DispId(9)]
      public bool Match(object obj)
      {
         return _XmlRootAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(10)]
      public bool Match(ClrObject obj)
      {
         return _XmlRootAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      /// <summary>
      /// Unless a subclass overrides it, System.Attribute.IsDefaultAttribute returns false.
      /// </summary>
      [System.Runtime.InteropServices.DispId(11)]
      public bool IsDefaultAttribute()
      {
         return _XmlRootAttribute.IsDefaultAttribute();
      }
    
      [System.Runtime.InteropServices.DispId(12)]
      public override string ToString()
      {
         return _XmlRootAttribute.ToString();
      }
    
      [System.Runtime.InteropServices.DispId(13)]
      public Attribute AsAttribute()
      {
         return ClrUtils.Wrap<Attribute>(_XmlRootAttribute);
      }

      [System.Runtime.InteropServices.DispId(14)]
      public _Attribute AsIAttribute()
      {
         return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_XmlRootAttribute);
      }
    
      /// <summary>
      /// Reports the wrapped attribute's type, while GetWrappedType reports this wrapper's own type
      /// through base.GetType.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public Type GetType()
      {
         return _XmlRootAttribute.GetType();
      }

      [System.Runtime.InteropServices.DispId(16)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Returns the wrapped reference itself, so changes made through it show up here.
      /// </summary>
      [System.Runtime.InteropServices.DispId(17)]
      public object Unwrap()
      {
         return _XmlRootAttribute;
      }

      /// <summary>
      /// Passes the wrapped attribute, not this wrapper, to ClrUtils.
      /// </summary>
      [System.Runtime.InteropServices.DispId(18)]
      public VallaRel.IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_XmlRootAttribute);
      }

      [System.Runtime.InteropServices.DispId(19)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_XmlRootAttribute);
      }
 
      #endregion
   }

   #endregion
}
