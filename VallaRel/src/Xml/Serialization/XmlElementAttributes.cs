/*
 * Wraps one System.Xml.Serialization.XmlElementAttributes collection so that code working through
 * the VallaRel object model can read and edit it. Every member forwards to the single library
 * collection held in the private field, so the wrapper keeps no state of its own, and edits made
 * through it are seen by anyone else holding that same collection. Implicit operators convert
 * between the wrapper, the library type and ClrObject, mapping null to null in each direction. The
 * As methods hand out that same collection under other wrapper views.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Serialization
{
   #region XmlElementAttributes
  
   public class XmlElementAttributes: IClrObject
   {
      /// <summary>
      /// The wrapped collection is shared by reference, never copied. No constructor checks it for
      /// null, so a wrapper built around null throws NullReferenceException on its first member
      /// call.
      /// </summary>
      private System.Xml.Serialization.XmlElementAttributes _XmlElementAttributes;

      #region Constructors 

      public XmlElementAttributes(System.Xml.Serialization.XmlElementAttributes xmlElementAttributes)
      {
         _XmlElementAttributes = xmlElementAttributes;
      }

      /// <summary>
      /// Starts with a new, empty library collection, so Count is 0 until Add or Insert is called.
      /// </summary>
      public XmlElementAttributes() 
      {
         _XmlElementAttributes = new System.Xml.Serialization.XmlElementAttributes();
      }

      /// <summary>
      /// Unwraps the argument to the library collection type and then runs the wrapping
      /// constructor, so the new wrapper shares that instance rather than a copy of it.
      /// </summary>
      public XmlElementAttributes(CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlElementAttributes>(collectionbase))
      {
      }

      #endregion
        
      #region Conversions

      public static implicit operator XmlElementAttributes(System.Xml.Serialization.XmlElementAttributes xmlElementAttributes)
      {
         if(xmlElementAttributes != null)
         {
            return new XmlElementAttributes(xmlElementAttributes);
         }
         return null;
      }
    
      public static implicit operator System.Xml.Serialization.XmlElementAttributes(XmlElementAttributes xmlElementAttributes)
      { 
         if(xmlElementAttributes != null)
         {
           return xmlElementAttributes._XmlElementAttributes;
         }
         return  null;
      }
           
      /// <summary>
      /// A null ClrObject returns null before any unwrapping. If the unwrapped object is some other
      /// type, the explicit cast throws InvalidCastException.
      /// </summary>
      public static implicit operator XmlElementAttributes(ClrObject rObject)
      {
         if(rObject != null)
         {
            return new XmlElementAttributes((System.Xml.Serialization.XmlElementAttributes)ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }
    
      public static implicit operator ClrObject(XmlElementAttributes xmlElementAttributes)
      { 
         if(xmlElementAttributes != null)
         {
           return ClrUtils.AsClrObject(xmlElementAttributes._XmlElementAttributes);
         }
         return  null;
      }
           
      #endregion

      #region Properties

      /// <summary>
      /// DispId numbers run from 0 upward in declaration order and are the identifiers that
      /// late-bound COM callers use. Inserting or reordering members therefore changes which member
      /// an existing caller reaches.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      public XmlElementAttribute this[int index]
      {
         get { return _XmlElementAttributes[index];}
         set { _XmlElementAttributes[index] = value;}
      }
     
      /// <summary>
      /// Capacity is reserved storage and is separate from Count, which is the number of items
      /// actually held.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      public int Capacity
      {
         get { return _XmlElementAttributes.Capacity; }
         set { _XmlElementAttributes.Capacity = value; }
      }

      [System.Runtime.InteropServices.DispId(2)]
      public int Count
      {
         get { return _XmlElementAttributes.Count; }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Returns the zero-based position where the item was stored. For example, with two items
      /// already present, Add returns 2.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      public int Add(XmlElementAttribute attribute)
      {
         return _XmlElementAttributes.Add(attribute);
      }

      /// <summary>
      /// Shifts the item at index, and every later item, up by one. An index equal to Count appends
      /// at the end.
      /// </summary>
      [System.Runtime.InteropServices.DispId(4)]
      public void Insert(int index, XmlElementAttribute attribute)
      {
         _XmlElementAttributes.Insert(index, attribute);
      }

      /// <summary>
      /// Returns -1 when the attribute is not in the collection.
      /// </summary>
      [System.Runtime.InteropServices.DispId(5)]
      public int IndexOf(XmlElementAttribute attribute)
      {
         return _XmlElementAttributes.IndexOf(attribute);
      }

      [System.Runtime.InteropServices.DispId(6)]
      public bool Contains(XmlElementAttribute attribute)
      {
         return _XmlElementAttributes.Contains(attribute);
      }

      [System.Runtime.InteropServices.DispId(7)]
      public void Remove(XmlElementAttribute attribute)
      {
         _XmlElementAttributes.Remove(attribute);
      }

      /// <summary>
      /// Writes Count items into the array, starting at array position index, so the array needs at
      /// least index + Count slots. For example, copying 3 items at index 2 needs a length of 5.
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      public void CopyTo(XmlElementAttributeArray array, int index)
      {
         _XmlElementAttributes.CopyTo(array, index);
      }

      [System.Runtime.InteropServices.DispId(9)]
      public void Clear()
      {
         _XmlElementAttributes.Clear();
      }

      /// <summary>
      /// Removes by position, whereas Remove removes by value. Every later item moves down by one.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      public void RemoveAt(int index)
      {
         _XmlElementAttributes.RemoveAt(index);
      } 

      /// <summary>
      /// The library enumerator is wrapped in the VallaRel enumerator type before it is returned,
      /// and it walks the live collection, not a snapshot.
      /// </summary>
      [System.Runtime.InteropServices.DispId(11)]
      public IEnumerator GetEnumerator()
      {
         return ClrUtils.Wrap<IEnumerator>(_XmlElementAttributes.GetEnumerator());
      }

      [System.Runtime.InteropServices.DispId(12)]
      public override string ToString()
      {
         return _XmlElementAttributes.ToString();
      }
        
      /// <summary>
      /// The argument is unwrapped before the comparison, so a wrapper passed in is compared
      /// through what it wraps. GetHashCode also defers to the wrapped collection, which keeps the
      /// two consistent for hash-based containers.
      /// </summary>
      [System.Runtime.InteropServices.DispId(13)]
      public override bool Equals(object obj)
      {
         return _XmlElementAttributes.Equals(ClrUtils.UnwrapObject(obj));
      }
    
      /// <summary>
      /// Overload for callers that hold a ClrObject. It unwraps the argument the same way as the
      /// object overload.
      /// </summary>
      [System.Runtime.InteropServices.DispId(14)]
      public bool Equals(ClrObject obj)
      {
         return _XmlElementAttributes.Equals(ClrUtils.UnwrapObject(obj));
      }
    
  
      [System.Runtime.InteropServices.DispId(15)]
      public override int GetHashCode()
      {
         return _XmlElementAttributes.GetHashCode();
      }

      /// <summary>
      /// Each As method wraps this same collection under another view, so edits made through any
      /// view reach the one shared instance.
      /// </summary>
      [System.Runtime.InteropServices.DispId(16)]
      public CollectionBase AsCollectionBase()
      {
         return ClrUtils.Wrap<CollectionBase>(_XmlElementAttributes);
      }

      [System.Runtime.InteropServices.DispId(17)]
      public IList AsIList()
      {
         return ClrUtils.Wrap<IList>(_XmlElementAttributes);
      }

      [System.Runtime.InteropServices.DispId(18)]
      public ICollection AsICollection()
      {
         return ClrUtils.Wrap<ICollection>(_XmlElementAttributes);
      }

      [System.Runtime.InteropServices.DispId(19)]
      public IEnumerable AsIEnumerable()
      {
         return ClrUtils.Wrap<IEnumerable>(_XmlElementAttributes);
      }

    
      /// <summary>
      /// Reports the type of the wrapped collection, not of this wrapper. GetWrappedType does the
      /// opposite: its base.GetType call reports the runtime type of this wrapper class.
      /// </summary>
      [System.Runtime.InteropServices.DispId(20)]
      public Type GetType()
      {
         return _XmlElementAttributes.GetType();
      }

      [System.Runtime.InteropServices.DispId(21)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Returns the wrapped reference itself, so changes made through it appear in this wrapper.
      /// </summary>
      [System.Runtime.InteropServices.DispId(22)]
      public object Unwrap()
      {
         return _XmlElementAttributes;
      }

      [System.Runtime.InteropServices.DispId(23)]
      public VallaRel.IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_XmlElementAttributes);
      }

      [System.Runtime.InteropServices.DispId(24)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_XmlElementAttributes);
      }
 
      #endregion
   }

   #endregion
}
