/*
 * Presents a System.Xml.Serialization.XmlArrayItemAttributes list through a COM-style surface,
 * with a fixed DispId on every member. Each call is forwarded to one wrapped instance held in a
 * private field. Constructors fill that field with a given instance, a new empty list, or one
 * pulled out of a CollectionBase wrapper. The implicit operators convert between this wrapper, the
 * System list and ClrObject, and map null to null in every direction. Element arguments are cast
 * to System attributes before each call, and the As methods hand the same list to ClrUtils.Wrap
 * under its base class and collection interfaces.
 */
namespace VallaRel.Xml.Serialization
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlArrayItemAttributes : IClrObject
    {
        /// <summary>
        /// The single wrapped list. Every member reads or changes this instance, and the outgoing
        /// implicit operator hands back this same reference rather than a copy.
        /// </summary>
        private System.Xml.Serialization.XmlArrayItemAttributes _XmlArrayItemAttributes;

        /// <summary>
        /// Stores the given instance as is, without a null check, so a null argument gives a
        /// wrapper whose members throw NullReferenceException on first use.
        /// </summary>
        public XmlArrayItemAttributes(System.Xml.Serialization.XmlArrayItemAttributes xmlArrayItemAttributes)
        {
            _XmlArrayItemAttributes = xmlArrayItemAttributes;
        }

        public XmlArrayItemAttributes()
        {
            _XmlArrayItemAttributes = new System.Xml.Serialization.XmlArrayItemAttributes();
        }

        /// <summary>
        /// Recovers the underlying list from a CollectionBase wrapper, such as one returned by
        /// AsCollectionBase, and stores it through the first constructor.
        /// </summary>
        public XmlArrayItemAttributes(VallaRel.Collections.CollectionBase collectionbase)
            : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlArrayItemAttributes>(collectionbase))
        { }

        /// <summary>
        /// Builds a new wrapper on every conversion, so two conversions of one list give distinct
        /// wrapper objects over the same list. Null maps to null instead of to a wrapper with a
        /// null field.
        /// </summary>
        public static implicit operator XmlArrayItemAttributes(System.Xml.Serialization.XmlArrayItemAttributes xmlArrayItemAttributes)
        {
            if(xmlArrayItemAttributes != null)
            {
                return new XmlArrayItemAttributes(xmlArrayItemAttributes);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlArrayItemAttributes(XmlArrayItemAttributes xmlArrayItemAttributes)
        {
            if(xmlArrayItemAttributes != null)
            {
                return xmlArrayItemAttributes._XmlArrayItemAttributes;
            }

            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so a ClrObject holding anything other than
        /// this list type throws InvalidCastException here.
        /// </summary>
        public static implicit operator XmlArrayItemAttributes(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new XmlArrayItemAttributes((System.Xml.Serialization.XmlArrayItemAttributes)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlArrayItemAttributes xmlArrayItemAttributes)
        {
            if(xmlArrayItemAttributes != null)
            {
                return ClrUtils.AsClrObject(xmlArrayItemAttributes._XmlArrayItemAttributes);
            }

            return null;
        }

        /// <summary>
        /// The index runs from 0 to Count - 1, and the wrapped list rejects other values with
        /// ArgumentOutOfRangeException. The getter converts the stored System attribute to the
        /// element wrapper, and the setter converts it back before storing.
        /// </summary>
        [DispId(0)]
        public VallaRel.Xml.Serialization.XmlArrayItemAttribute this[int index]
        {
            get { return (VallaRel.Xml.Serialization.XmlArrayItemAttribute)_XmlArrayItemAttributes[index]; }
            set { _XmlArrayItemAttributes[index] = (System.Xml.Serialization.XmlArrayItemAttribute)value; }
        }

        /// <summary>
        /// Capacity is the number of reserved slots, not the number of items, and the wrapped list
        /// rejects a value below Count.
        /// </summary>
        [DispId(1)]
        public int Capacity
        {
            get { return _XmlArrayItemAttributes.Capacity; }
            set { _XmlArrayItemAttributes.Capacity = value; }
        }

        [DispId(2)]
        public int Count { get { return _XmlArrayItemAttributes.Count; } }

        /// <summary>
        /// Returns the zero-based position of the new item: on an empty list the first Add returns
        /// 0 and the next returns 1.
        /// </summary>
        [DispId(3)]
        public int Add(VallaRel.Xml.Serialization.XmlArrayItemAttribute attribute)
        {
            return _XmlArrayItemAttributes.Add((System.Xml.Serialization.XmlArrayItemAttribute)attribute);
        }

        /// <summary>
        /// Moves the item at index, and every item after it, up by one place; an index equal to
        /// Count appends.
        /// </summary>
        [DispId(4)]
        public void Insert(int index, VallaRel.Xml.Serialization.XmlArrayItemAttribute attribute)
        {
            _XmlArrayItemAttributes.Insert(index, (System.Xml.Serialization.XmlArrayItemAttribute)attribute);
        }

        [DispId(5)]
        public int IndexOf(VallaRel.Xml.Serialization.XmlArrayItemAttribute attribute)
        {
            return _XmlArrayItemAttributes.IndexOf((System.Xml.Serialization.XmlArrayItemAttribute)attribute);
        }

        [DispId(6)]
        public bool Contains(VallaRel.Xml.Serialization.XmlArrayItemAttribute attribute)
        {
            return _XmlArrayItemAttributes.Contains((System.Xml.Serialization.XmlArrayItemAttribute)attribute);
        }

        [DispId(7)]
        public void Remove(VallaRel.Xml.Serialization.XmlArrayItemAttribute attribute)
        {
            _XmlArrayItemAttributes.Remove((System.Xml.Serialization.XmlArrayItemAttribute)attribute);
        }

        /// <summary>
        /// Copies every item into the array starting at position index, so the target needs at
        /// least Count slots from there on.
        /// </summary>
        [DispId(8)]
        public void CopyTo(XmlArrayItemAttributeArray array, int index)
        {
            _XmlArrayItemAttributes.CopyTo((System.Xml.Serialization.XmlArrayItemAttribute[])array, index);
        }

        [DispId(9)]
        public void Clear()
        {
            _XmlArrayItemAttributes.Clear();
        }

        [DispId(10)]
        public void RemoveAt(int index)
        {
            _XmlArrayItemAttributes.RemoveAt(index);
        }

        /// <summary>
        /// The enumerator walks the wrapped list directly, so changing the list during enumeration
        /// invalidates it.
        /// </summary>
        [DispId(11)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlArrayItemAttributes.GetEnumerator());
        }

        [DispId(12)]
        public override string ToString()
        {
            return _XmlArrayItemAttributes.ToString();
        }

        /// <summary>
        /// Compares the wrapped list with the unwrapped argument, so the result follows the System
        /// list's equality and not this wrapper's identity.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _XmlArrayItemAttributes.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XmlArrayItemAttributes.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _XmlArrayItemAttributes.GetHashCode();
        }

        /// <summary>
        /// Hands this same list to ClrUtils.Wrap typed as its CollectionBase base. The three
        /// methods below do the same for IList, ICollection and IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_XmlArrayItemAttributes);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_XmlArrayItemAttributes);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlArrayItemAttributes);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlArrayItemAttributes);
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped System list. GetWrappedType
        /// below reports this wrapper's own class instead.
        /// </summary>
        [DispId(20)]
        public new Type GetType()
        {
            return (Type)_XmlArrayItemAttributes.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the underlying list itself, so callers get direct access that bypasses the
        /// wrapper.
        /// </summary>
        [DispId(22)]
        public object Unwrap()
        {
            return _XmlArrayItemAttributes;
        }

        [DispId(23)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlArrayItemAttributes);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlArrayItemAttributes);
        }
    }
}
