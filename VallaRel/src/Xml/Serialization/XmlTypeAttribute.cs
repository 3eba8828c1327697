/*
 * Wraps one System.Xml.Serialization.XmlTypeAttribute, which sets the XML type name and namespace
 * for a class and how that class appears in a generated schema. Each property and method forwards
 * to the single wrapped instance, so the wrapper keeps no state of its own. Implicit operators
 * convert between the wrapper, the library type and ClrObject, mapping null to null. The As
 * methods give out the same instance as Attribute or _Attribute wrappers.
 */
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
   #region XmlTypeAttribute
  
   public class XmlTypeAttribute: IClrObject
   {
      /// <summary>
      /// Shared by reference, never copied. No constructor checks it for null, so a null here makes
      /// each member throw NullReferenceException.
      /// </summary>
      private System.Xml.Serialization.XmlTypeAttribute _XmlTypeAttribute;

      #region Constructors 

      public XmlTypeAttribute(System.Xml.Serialization.XmlTypeAttribute xmlTypeAttribute)
      {
         _XmlTypeAttribute = xmlTypeAttribute;
      }

      public XmlTypeAttribute() 
      {
         _XmlTypeAttribute = new System.Xml.Serialization.XmlTypeAttribute();
      }

      /// <summary>
      /// The typeName argument becomes TypeName, the XML type name used instead of the class name.
      /// </summary>
      public XmlTypeAttribute(string typeName) 
      {
         _XmlTypeAttribute = new System.Xml.Serialization.XmlTypeAttribute(typeName);
      }

      /// <summary>
      /// Unwraps a general Attribute wrapper and reuses the wrapping constructor, so both wrappers
      /// share one instance.
      /// </summary>
      public XmlTypeAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlTypeAttribute>(attribute))
      {
      }

      #endregion
        
      #region Conversions

      public static implicit operator XmlTypeAttribute(System.Xml.Serialization.XmlTypeAttribute xmlTypeAttribute)
      {
         if(xmlTypeAttribute != null)
         {
            return new XmlTypeAttribute(xmlTypeAttribute);
         }
         return null;
      }
    
      public static implicit operator System.Xml.Serialization.XmlTypeAttribute(XmlTypeAttribute xmlTypeAttribute)
      { 
         if(xmlTypeAttribute != null)
         {
           return xmlTypeAttribute._XmlTypeAttribute;
         }
         return  null;
      }
           
      /// <summary>
      /// A null ClrObject returns null. If the unwrapped object is another type, the cast throws
      /// InvalidCastException.
      /// </summary>
      public static implicit operator XmlTypeAttribute(ClrObject rObject)
      {
         if(rObject != null)
         {
            return new XmlTypeAttribute((System.Xml.Serialization.XmlTypeAttribute)ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }
    
      public static implicit operator ClrObject(XmlTypeAttribute xmlTypeAttribute)
      { 
         if(xmlTypeAttribute != null)
         {
           return ClrUtils.AsClrObject(xmlTypeAttribute._XmlTypeAttribute);
         }
         return  null;
      }
           
      #endregion

      #region Properties

      /// <summary>
      /// When set to true, the type is emitted as an anonymous type inside a generated schema.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public bool AnonymousType
      {
         get { return _XmlTypeAttribute.AnonymousType; }
         set { _XmlTypeAttribute.AnonymousType = value;}
      }
     
      /// <summary>
      /// Decides whether the type appears in a generated schema at all.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      public bool IncludeInSchema
      {
         get { return _XmlTypeAttribute.IncludeInSchema; }
         set { _XmlTypeAttribute.IncludeInSchema = value;}
      }
     
      /// <summary>
      /// TypeName and Namespace write straight through to the shared library attribute.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      public string TypeName
      {
         get { return _XmlTypeAttribute.TypeName; }
         set { _XmlTypeAttribute.TypeName = value;}
      }
     
      [System.Runtime.InteropServices.DispId(3)]
      public string Namespace
      {
         get { return _XmlTypeAttribute.Namespace; }
         set { _XmlTypeAttribute.Namespace = value;}
      }
     
      /// <summary>
      /// By default TypeId is the attribute's type, here System.Xml.Serialization.XmlTypeAttribute.
      /// TypeId_ is that same value wrapped as a ClrObject.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public object TypeId
      {
         get { return _XmlTypeAttribute.TypeId; }
      }

      [System.Runtime.InteropServices.DispId(5)]
      public ClrObject TypeId_
      {
         get { return ClrUtils.AsClrObject(_XmlTypeAttribute.TypeId); }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Unwraps the argument, then uses System.Attribute equality, which compares type and field
      /// values. Two separate attributes with the same TypeName, Namespace and flags therefore
      /// compare equal.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      public override bool Equals(object obj)
      {
         return _XmlTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(7)]
      public bool Equals(ClrObject obj)
      {
         return _XmlTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
      }
    
  
      /// <summary>
      /// Defers to the wrapped attribute so the hash agrees with Equals.
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      public override int GetHashCode()
      {
         return _XmlTypeAttribute.GetHashCode();
      }
    
  
      /// <summary>
      /// XmlTypeAttribute does not override Match, so this gives the same result as Equals for the
      /// unwrapped argument.
      /// </summary>
      [System.Runtime.InteropServices.DispId(9)]
      public bool Match(object obj)
      {
         return _XmlTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      [System.Runtime.InteropServices.DispId(10)]
      public bool Match(ClrObject obj)
      {
         return _XmlTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
      }
    
      /// <summary>
      /// Unless a subclass overrides it, System.Attribute.IsDefaultAttribute returns false.
      /// </summary>
      [System.Runtime.InteropServices.DispId(11)]
      public bool IsDefaultAttribute()
      {
         return _XmlTypeAttribute.IsDefaultAttribute();
      }
    
      [System.Runtime.InteropServices.DispId(12)]
      public override string ToString()
      {
         return _XmlTypeAttribute.ToString();
      }
    
      /// <summary>
      /// Wraps this same attribute under the general Attribute view, so edits through either
      /// wrapper reach one instance.
      /// </summary>
      [System.Runtime.InteropServices.DispId(13)]
      public Attribute AsAttribute()
      {
         return ClrUtils.Wrap<Attribute>(_XmlTypeAttribute);
      }

      [System.Runtime.InteropServices.DispId(14)]
      public _Attribute AsIAttribute()
      {
         return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_XmlTypeAttribute);
      }
    
      /// <summary>
      /// Reports the wrapped attribute's type, while GetWrappedType reports this wrapper's own type
      /// through base.GetType.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public Type GetType()
      {
         return _XmlTypeAttribute.GetType();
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
         return _XmlTypeAttribute;
      }

      /// <summary>
      /// Passes the wrapped attribute, not this wrapper, to ClrUtils.
      /// </summary>
      [System.Runtime.InteropServices.DispId(18)]
      public VallaRel.IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_XmlTypeAttribute);
      }

      [System.Runtime.InteropServices.DispId(19)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_XmlTypeAttribute);
      }
 
      #endregion
   }

   #endregion
}
