/*
 * Wraps a System.Xml.Serialization.XmlAnyElementAttributes, the framework's typed list of
 * XmlAnyElementAttribute entries, and exposes its list operations under fixed DispIds. Items cross
 * the boundary by cast. A wrapper attribute is cast to the framework attribute type before Add,
 * Insert, IndexOf, Contains, Remove and the indexer setter, and entries read through the indexer
 * are cast back. An instance either creates a new empty list or holds one handed in directly,
 * through an implicit conversion, or unwrapped from a CollectionBase wrapper; the members then
 * forward to that one list. Implicit operators map null to null in both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml.Serialization;

namespace VallaRel.Xml.Serialization
{
    // BeldaTec des:XmlAnyElementAttributes
    public class XmlAnyElementAttributes : IClrObject
    {
        /// <summary>
        /// When it arrives through the first constructor or an implicit conversion, this field
        /// holds the caller's own framework list. Edits made through this wrapper and through that
        /// framework object are therefore the same edits.
        /// </summary>
        private readonly System.Xml.Serialization.XmlAnyElementAttributes _XmlAnyElementAttributes;

        public XmlAnyElementAttributes(System.Xml.Serialization.XmlAnyElementAttributes xmlAnyElementAttributes)
        {
            _XmlAnyElementAttributes = xmlAnyElementAttributes;
        }

        /// <summary>
        /// Creates a fresh, empty framework list, so Count is 0 until Add or Insert is called.
        /// </summary>
        public XmlAnyElementAttributes()
        {
            _XmlAnyElementAttributes = new System.Xml.Serialization.XmlAnyElementAttributes();
        }

        /// <summary>
        /// Takes the framework list out of a CollectionBase wrapper with ClrUtils.UnWrap, then
        /// chains to the wrapping constructor, which stores it as it is.
        /// </summary>
        public XmlAnyElementAttributes(CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlAnyElementAttributes>(collectionbase))
        {
        }

        public static implicit operator XmlAnyElementAttributes(System.Xml.Serialization.XmlAnyElementAttributes xmlAnyElementAttributes)
        {
            if (xmlAnyElementAttributes != null)
            {
                return new XmlAnyElementAttributes(xmlAnyElementAttributes);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlAnyElementAttributes(XmlAnyElementAttributes xmlAnyElementAttributes)
        {
            if (xmlAnyElementAttributes != null)
            {
                return xmlAnyElementAttributes._XmlAnyElementAttributes;
            }

            return null;
        }

        public static implicit operator XmlAnyElementAttributes(ClrObject rObject)
        {
            if (rObject != null)
            {
                // If the unwrapped object is not the framework list type, the cast throws
                // InvalidCastException.
                return new XmlAnyElementAttributes((System.Xml.Serialization.XmlAnyElementAttributes)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(XmlAnyElementAttributes xmlAnyElementAttributes)
        {
            if (xmlAnyElementAttributes != null)
            {
                return ClrUtils.AsClrObject(xmlAnyElementAttributes._XmlAnyElementAttributes);
            }

            return null;
        }

        // BeldaTec des:Item
        [DispId(0)]
        public XmlAnyElementAttribute this[int index]
        {
            get
            {
                // The index must lie in 0..Count-1. The stored framework attribute is cast to the
                // wrapper type on the way out.
                return (XmlAnyElementAttribute)_XmlAnyElementAttributes[index];
            }

            set
            {
                // Replaces an existing entry after casting the wrapper value to the framework
                // attribute. It cannot append: for three items only 0, 1 and 2 are valid.
                _XmlAnyElementAttributes[index] = (System.Xml.Serialization.XmlAnyElementAttribute)value;
            }
        }

        // BeldaTec des:Capacity
        [DispId(1)]
        public int Capacity
        {
            get
            {
                return _XmlAnyElementAttributes.Capacity;
            }

            set
            {
                // The framework setter throws ArgumentOutOfRangeException for a value below Count.
                _XmlAnyElementAttributes.Capacity = value;
            }
        }

        // BeldaTec des:Count
        [DispId(2)]
        public int Count
        {
            get
            {
                return _XmlAnyElementAttributes.Count;
            }
        }

        // BeldaTec des:Add
        [DispId(3)]
        public int Add(XmlAnyElementAttribute attribute)
        {
            // Returns the position given to the new item, which equals the old Count. For example,
            // adding to a list of 2 returns 2.
            return _XmlAnyElementAttributes.Add((System.Xml.Serialization.XmlAnyElementAttribute)attribute);
        }

        // BeldaTec des:Insert
        [DispId(4)]
        public void Insert(int index, XmlAnyElementAttribute attribute)
        {
            // The index may run from 0 to Count inclusive. Inserting at Count appends, and entries
            // at or after index shift up by one.
            _XmlAnyElementAttributes.Insert(index, (System.Xml.Serialization.XmlAnyElementAttribute)attribute);
        }

        // BeldaTec des:IndexOf
        [DispId(5)]
        public int IndexOf(XmlAnyElementAttribute attribute)
        {
            // Returns the position of the first matching entry, or -1 when no entry matches.
            return _XmlAnyElementAttributes.IndexOf((System.Xml.Serialization.XmlAnyElementAttribute)attribute);
        }

        // BeldaTec des:Contains
        [DispId(6)]
        public bool Contains(XmlAnyElementAttribute attribute)
        {
            return _XmlAnyElementAttributes.Contains((System.Xml.Serialization.XmlAnyElementAttribute)attribute);
        }

        // BeldaTec des:Remove
        [DispId(7)]
        public void Remove(XmlAnyElementAttribute attribute)
        {
            _XmlAnyElementAttributes.Remove((System.Xml.Serialization.XmlAnyElementAttribute)attribute);
        }

        // BeldaTec des:CopyTo
        [DispId(8)]
        public void CopyTo(XmlAnyElementAttributeArray array, int index)
        {
            // The wrapper array is cast to a framework array first. Copying begins at position
            // index of that array, which must have room for Count entries from there on.
            _XmlAnyElementAttributes.CopyTo((System.Xml.Serialization.XmlAnyElementAttribute[])array, index);
        }

        // BeldaTec des:Clear
        [DispId(9)]
        public void Clear()
        {
            _XmlAnyElementAttributes.Clear();
        }

        // BeldaTec des:RemoveAt
        [DispId(10)]
        public void RemoveAt(int index)
        {
            // Later entries shift down by one. Removing index 0 from [a, b, c] leaves b at 0 and
            // Count at 2.
            _XmlAnyElementAttributes.RemoveAt(index);
        }

        // BeldaTec des:GetEnumerator
        [DispId(11)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework enumerator is passed to ClrUtils.Wrap so that callers receive it as
            // the VallaRel IEnumerator.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XmlAnyElementAttributes.GetEnumerator());
        }

        // BeldaTec des:ToString
        [DispId(12)]
        public override string ToString()
        {
            return _XmlAnyElementAttributes.ToString();
        }

        // BeldaTec des:Equals
        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject before the inner list's Equals
            // compares it. The ClrObject overload below does the same.
            return _XmlAnyElementAttributes.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:Equals
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XmlAnyElementAttributes.Equals(ClrUtils.UnwrapObject(obj));
        }

        // BeldaTec des:GetHashCode
        [DispId(15)]
        public override int GetHashCode()
        {
            // Hashes the inner list, the same object that Equals compares through.
            return _XmlAnyElementAttributes.GetHashCode();
        }

        // BeldaTec des:AsCollectionBase
        [DispId(16)]
        public CollectionBase AsCollectionBase()
        {
            // Presents the same framework list through the CollectionBase wrapper, whose members
            // treat it as a plain collection.
            return ClrUtils.Wrap<CollectionBase>(_XmlAnyElementAttributes);
        }

        // BeldaTec des:AsIList
        [DispId(17)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_XmlAnyElementAttributes);
        }

        // BeldaTec des:AsICollection
        [DispId(18)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlAnyElementAttributes);
        }

        // BeldaTec des:AsIEnumerable
        [DispId(19)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlAnyElementAttributes);
        }

        // BeldaTec des:GetType
        [DispId(20)]
        public new Type GetType()
        {
            // Returns the inner list's type. Because new hides Object.GetType, calls made through
            // an object reference get the wrapper type instead.
            return (Type)_XmlAnyElementAttributes.GetType();
        }

        // BeldaTec des:GetWrappedType
        [DispId(21)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class, the reverse of GetType above.
            return (Type)base.GetType();
        }

        // BeldaTec des:Unwrap
        [DispId(22)]
        public object Unwrap()
        {
            return _XmlAnyElementAttributes;
        }

        // BeldaTec des:AsPointer
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlAnyElementAttributes);
        }

        // BeldaTec des:AsClrObject
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlAnyElementAttributes);
        }
    }
}
