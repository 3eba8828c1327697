/*
 * Wraps a WCF MessageHeaderDescriptionCollection, which holds header descriptions by position and
 * by XML qualified name, so it can be handled as a VallaRel.IClrObject through COM dispatch ids.
 * Every member forwards to the one private field: VallaRel arguments are cast to their System
 * forms on the way in, and results are cast or wrapped on the way out. Contains and Remove come in
 * pairs, one taking a qualified-name key and one taking an item. The As* methods expose the same
 * collection as other VallaRel collection views, and implicit conversions map null to null between
 * the wrapper, the raw collection and ClrObject.
 */
namespace VallaRel.ServiceModel.Description
{
    public class MessageHeaderDescriptionCollection : VallaRel.IClrObject
    {

        /// <summary>
        /// Holds the WCF collection that all members act on; the wrapper stores nothing else, so
        /// Count and the contents are those of this object.
        /// </summary>
        private System.ServiceModel.Description.MessageHeaderDescriptionCollection _MessageHeaderDescriptionCollection;
    
        /// <summary>
        /// Keeps the reference it is given, so this wrapper and any other holder of the same WCF
        /// collection see each other's changes.
        /// </summary>
        public MessageHeaderDescriptionCollection(System.ServiceModel.Description.MessageHeaderDescriptionCollection messageHeaderDescriptionCollection)
        {
            _MessageHeaderDescriptionCollection = messageHeaderDescriptionCollection;
        }
    
        /// <summary>
        /// Takes the WCF collection out of a generic keyed-collection wrapper with ClrUtils.UnWrap
        /// and then stores it through the constructor above.
        /// </summary>
        public MessageHeaderDescriptionCollection(VallaRel.Collections.ObjectModel.GenericKeyedCollection keyedcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Description.MessageHeaderDescriptionCollection>(keyedcollection))
        {}
    
        /// <summary>
        /// A null WCF collection converts to a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator MessageHeaderDescriptionCollection(System.ServiceModel.Description.MessageHeaderDescriptionCollection messageHeaderDescriptionCollection)
        {
            if (messageHeaderDescriptionCollection != default(System.ServiceModel.Description.MessageHeaderDescriptionCollection))
            {
                return new MessageHeaderDescriptionCollection(messageHeaderDescriptionCollection);
            }
            return default(MessageHeaderDescriptionCollection);
        }

        /// <summary>
        /// Returns the stored reference itself; a null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.MessageHeaderDescriptionCollection(MessageHeaderDescriptionCollection messageHeaderDescriptionCollection)
        {
            if (messageHeaderDescriptionCollection != default(MessageHeaderDescriptionCollection))
            {
                return messageHeaderDescriptionCollection._MessageHeaderDescriptionCollection;
            }
            return default(System.ServiceModel.Description.MessageHeaderDescriptionCollection);
        }

        /// <summary>
        /// Unwraps with ClrUtils.UnwrapObject and then casts, and the cast throws
        /// InvalidCastException when the unwrapped value is not a
        /// MessageHeaderDescriptionCollection.
        /// </summary>
        public static implicit operator MessageHeaderDescriptionCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != default(VallaRel.ClrObject))
            {
                return new MessageHeaderDescriptionCollection((System.ServiceModel.Description.MessageHeaderDescriptionCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return default(MessageHeaderDescriptionCollection);
        }

        public static implicit operator VallaRel.ClrObject(MessageHeaderDescriptionCollection messageHeaderDescriptionCollection)
        {
            if (messageHeaderDescriptionCollection != default(MessageHeaderDescriptionCollection))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(messageHeaderDescriptionCollection._MessageHeaderDescriptionCollection);
            }
            return default(VallaRel.ClrObject);
        }

        /// <summary>
        /// The comparer the underlying keyed collection applies to qualified-name keys, wrapped as
        /// a generic equality comparer; DispId numbers like this one are the ids late-bound COM
        /// callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIEqualityComparer Comparer
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEqualityComparer>(_MessageHeaderDescriptionCollection.Comparer);
            }
        }

        /// <summary>
        /// Converts the VallaRel key to System.Xml.XmlQualifiedName before the lookup; the keyed
        /// collection throws KeyNotFoundException when no header has that name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public MessageHeaderDescription this[VallaRel.Xml.XmlQualifiedName key]
        {
            get
            {
                return (MessageHeaderDescription)_MessageHeaderDescriptionCollection[(System.Xml.XmlQualifiedName)key];
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _MessageHeaderDescriptionCollection.Count;
            }
        }

        /// <summary>
        /// Positional access where valid indexes run from 0 to Count - 1, so with 3 headers only 0,
        /// 1 and 2 work and any other index throws ArgumentOutOfRangeException; the setter replaces
        /// the item at that position in the WCF collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public MessageHeaderDescription this[int index]
        {
            get
            {
                return (MessageHeaderDescription)_MessageHeaderDescriptionCollection[index];
            }
            set
            {
                _MessageHeaderDescriptionCollection[index] = (System.ServiceModel.Description.MessageHeaderDescription)value;
            }
        }

        /// <summary>
        /// Key-based test, separate from the item-based Contains overload further down, which looks
        /// for a given header description.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(VallaRel.Xml.XmlQualifiedName key)
        {
            return _MessageHeaderDescriptionCollection.Contains((System.Xml.XmlQualifiedName)key);
        }

        /// <summary>
        /// Removes the header whose qualified name matches; when none matches it returns false and
        /// the collection is left as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Remove(VallaRel.Xml.XmlQualifiedName key)
        {
            return _MessageHeaderDescriptionCollection.Remove((System.Xml.XmlQualifiedName)key);
        }

        /// <summary>
        /// The keyed collection files each added header under its qualified name, so adding one
        /// whose name is already present throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add(MessageHeaderDescription item)
        {
            _MessageHeaderDescriptionCollection.Add((System.ServiceModel.Description.MessageHeaderDescription)item);
        }

        /// <summary>
        /// Empties the shared WCF collection, so every holder of it sees Count drop to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Clear()
        {
            _MessageHeaderDescriptionCollection.Clear();
        }

        /// <summary>
        /// The array wrapper is cast to a WCF header array before copying, and the copy needs room
        /// from index onward: 3 headers into a length-4 array at index 2 would need positions 2 to
        /// 4, so it throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyTo(MessageHeaderDescriptionArray array, int index)
        {
            _MessageHeaderDescriptionCollection.CopyTo((System.ServiceModel.Description.MessageHeaderDescription[])array, index);
        }

        /// <summary>
        /// Item-based test, as opposed to the key-based overload above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Contains(MessageHeaderDescription item)
        {
            return _MessageHeaderDescriptionCollection.Contains((System.ServiceModel.Description.MessageHeaderDescription)item);
        }

        /// <summary>
        /// Wraps the WCF collection's enumerator, which yields the headers in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_MessageHeaderDescriptionCollection.GetEnumerator());
        }

        /// <summary>
        /// Returns the item's zero-based position, or -1 when it is not in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int IndexOf(MessageHeaderDescription item)
        {
            return _MessageHeaderDescriptionCollection.IndexOf((System.ServiceModel.Description.MessageHeaderDescription)item);
        }

        /// <summary>
        /// index may equal Count to append: with 2 headers, Insert(2, h) adds at the end and
        /// Insert(3, h) throws ArgumentOutOfRangeException; the duplicate-name rule of Add applies
        /// here too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Insert(int index, MessageHeaderDescription item)
        {
            _MessageHeaderDescriptionCollection.Insert(index, (System.ServiceModel.Description.MessageHeaderDescription)item);
        }

        /// <summary>
        /// Item-based removal that returns false when the item is not present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Remove(MessageHeaderDescription item)
        {
            return _MessageHeaderDescriptionCollection.Remove((System.ServiceModel.Description.MessageHeaderDescription)item);
        }

        /// <summary>
        /// Removes by position; later items move down by one, and an index outside 0 to Count - 1
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveAt(int index)
        {
            _MessageHeaderDescriptionCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _MessageHeaderDescriptionCollection.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, so the WCF collection's own
        /// Equals compares against the unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            return _MessageHeaderDescriptionCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _MessageHeaderDescriptionCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the wrapped collection so the hash code agrees with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            return _MessageHeaderDescriptionCollection.GetHashCode();
        }

        #region IClrObject Support
        /// <summary>
        /// This and the next three methods pass the same WCF collection to ClrUtils.Wrap and differ
        /// only in the wrapper type they request.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.ObjectModel.GenericKeyedCollection AsGenericKeyedCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericKeyedCollection>(_MessageHeaderDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MessageHeaderDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_MessageHeaderDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MessageHeaderDescriptionCollection);
        }

        /// <summary>
        /// Hides Object.GetType and returns the wrapped WCF collection's runtime type as a
        /// VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public new VallaRel.Type GetType()
        {
            return (System.Type)_MessageHeaderDescriptionCollection.GetType();
        }

        /// <summary>
        /// Object.GetType on this instance, so this gives the wrapper class's type, not the wrapped
        /// collection's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Gives out the stored reference, so changes made through it are seen by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        {
            return _MessageHeaderDescriptionCollection;
        }

        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MessageHeaderDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MessageHeaderDescriptionCollection);
        }
        #endregion
    }
}
