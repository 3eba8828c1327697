/*
 * Wraps a WCF MessagePartDescriptionCollection, which holds part descriptions by position and by
 * XML qualified name, so it can be handled as a VallaRel.IClrObject through COM dispatch ids. All
 * members forward to the one private field. VallaRel arguments are cast to their System forms
 * before each call, and WCF results are cast or wrapped on the way back. Contains and Remove take
 * either a qualified-name key or an item, the As* methods wrap the same collection as other
 * VallaRel collection views, and implicit conversions map null to null between the wrapper, the
 * raw collection and ClrObject.
 */
namespace VallaRel.ServiceModel.Description
{
    public class MessagePartDescriptionCollection : VallaRel.IClrObject
    {

        /// <summary>
        /// The WCF collection every member acts on; nothing else is stored, so Count and the
        /// contents are read live from it.
        /// </summary>
        private System.ServiceModel.Description.MessagePartDescriptionCollection _MessagePartDescriptionCollection;
    
        /// <summary>
        /// Stores the given reference rather than a copy, so changes are shared with every other
        /// holder of that WCF collection.
        /// </summary>
        public MessagePartDescriptionCollection(System.ServiceModel.Description.MessagePartDescriptionCollection messagePartDescriptionCollection)
        {
            _MessagePartDescriptionCollection = messagePartDescriptionCollection;
        }
    
        /// <summary>
        /// Pulls the WCF collection out of a generic keyed-collection wrapper with ClrUtils.UnWrap
        /// and then goes through the constructor above.
        /// </summary>
        public MessagePartDescriptionCollection(VallaRel.Collections.ObjectModel.GenericKeyedCollection keyedcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Description.MessagePartDescriptionCollection>(keyedcollection))
        {}
    
        /// <summary>
        /// A null WCF collection converts to a null wrapper instead of a wrapper around null.
        /// </summary>
        public static implicit operator MessagePartDescriptionCollection(System.ServiceModel.Description.MessagePartDescriptionCollection messagePartDescriptionCollection)
        {
            if (messagePartDescriptionCollection != default(System.ServiceModel.Description.MessagePartDescriptionCollection))
            {
                return new MessagePartDescriptionCollection(messagePartDescriptionCollection);
            }
            return default(MessagePartDescriptionCollection);
        }

        /// <summary>
        /// Returns the stored reference, or null for a null wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.MessagePartDescriptionCollection(MessagePartDescriptionCollection messagePartDescriptionCollection)
        {
            if (messagePartDescriptionCollection != default(MessagePartDescriptionCollection))
            {
                return messagePartDescriptionCollection._MessagePartDescriptionCollection;
            }
            return default(System.ServiceModel.Description.MessagePartDescriptionCollection);
        }

        /// <summary>
        /// Unwraps with ClrUtils.UnwrapObject and casts; any unwrapped value that is not a
        /// MessagePartDescriptionCollection makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator MessagePartDescriptionCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != default(VallaRel.ClrObject))
            {
                return new MessagePartDescriptionCollection((System.ServiceModel.Description.MessagePartDescriptionCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return default(MessagePartDescriptionCollection);
        }

        public static implicit operator VallaRel.ClrObject(MessagePartDescriptionCollection messagePartDescriptionCollection)
        {
            if (messagePartDescriptionCollection != default(MessagePartDescriptionCollection))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(messagePartDescriptionCollection._MessagePartDescriptionCollection);
            }
            return default(VallaRel.ClrObject);
        }

        /// <summary>
        /// The key comparer of the underlying keyed collection, wrapped as a generic equality
        /// comparer; DispId numbers here are the ids COM late-bound callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIEqualityComparer Comparer
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEqualityComparer>(_MessagePartDescriptionCollection.Comparer);
            }
        }

        /// <summary>
        /// The key is cast to System.Xml.XmlQualifiedName before the lookup, and the result goes
        /// through MessagePartDescription's implicit conversion; a name with no matching part makes
        /// the keyed collection throw KeyNotFoundException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public MessagePartDescription this[VallaRel.Xml.XmlQualifiedName key]
        {
            get
            {
                return (MessagePartDescription)_MessagePartDescriptionCollection[(System.Xml.XmlQualifiedName)key];
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _MessagePartDescriptionCollection.Count;
            }
        }

        /// <summary>
        /// Each read builds a new MessagePartDescription wrapper around the stored WCF part, so
        /// wrappers from separate reads are different objects sharing one part. The setter stores
        /// the part the wrapper holds, and valid indexes run from 0 to Count - 1: with 4 parts,
        /// index 4 throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public MessagePartDescription this[int index]
        {
            get
            {
                return (MessagePartDescription)_MessagePartDescriptionCollection[index];
            }
            set
            {
                _MessagePartDescriptionCollection[index] = (System.ServiceModel.Description.MessagePartDescription)value;
            }
        }

        /// <summary>
        /// Tests by qualified-name key; the item-based overload below tests for a given part
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(VallaRel.Xml.XmlQualifiedName key)
        {
            return _MessagePartDescriptionCollection.Contains((System.Xml.XmlQualifiedName)key);
        }

        /// <summary>
        /// Removes the part filed under that qualified name and returns false, changing nothing,
        /// when there is none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Remove(VallaRel.Xml.XmlQualifiedName key)
        {
            return _MessagePartDescriptionCollection.Remove((System.Xml.XmlQualifiedName)key);
        }

        /// <summary>
        /// Adds the WCF part the wrapper holds, so later edits through that wrapper show up in the
        /// collection; a part whose qualified name is already present makes the keyed collection
        /// throw ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add(MessagePartDescription item)
        {
            _MessagePartDescriptionCollection.Add((System.ServiceModel.Description.MessagePartDescription)item);
        }

        /// <summary>
        /// Empties the shared WCF collection, so every holder of it sees Count drop to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Clear()
        {
            _MessagePartDescriptionCollection.Clear();
        }

        /// <summary>
        /// The array wrapper is cast to a WCF part array first, and the copy needs room from index
        /// onward: 2 parts into a length-2 array at index 1 would need positions 1 and 2, so it
        /// throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyTo(MessagePartDescriptionArray array, int index)
        {
            _MessagePartDescriptionCollection.CopyTo((System.ServiceModel.Description.MessagePartDescription[])array, index);
        }

        /// <summary>
        /// Item-based test, looking for the WCF part the wrapper holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Contains(MessagePartDescription item)
        {
            return _MessagePartDescriptionCollection.Contains((System.ServiceModel.Description.MessagePartDescription)item);
        }

        /// <summary>
        /// Wraps the WCF collection's enumerator, which yields the parts in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_MessagePartDescriptionCollection.GetEnumerator());
        }

        /// <summary>
        /// Returns the zero-based position of the part, or -1 when it is not in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int IndexOf(MessagePartDescription item)
        {
            return _MessagePartDescriptionCollection.IndexOf((System.ServiceModel.Description.MessagePartDescription)item);
        }

        /// <summary>
        /// index may equal Count to append: with 3 parts, Insert(3, p) adds at the end and
        /// Insert(4, p) throws ArgumentOutOfRangeException; the duplicate-name rule of Add applies
        /// here too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Insert(int index, MessagePartDescription item)
        {
            _MessagePartDescriptionCollection.Insert(index, (System.ServiceModel.Description.MessagePartDescription)item);
        }

        /// <summary>
        /// Item-based removal that returns false when the part is not present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Remove(MessagePartDescription item)
        {
            return _MessagePartDescriptionCollection.Remove((System.ServiceModel.Description.MessagePartDescription)item);
        }

        /// <summary>
        /// Removes by position; later parts shift down by one, and an index outside 0 to Count - 1
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveAt(int index)
        {
            _MessagePartDescriptionCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _MessagePartDescriptionCollection.ToString();
        }

        /// <summary>
        /// ClrUtils.UnwrapObject is applied to the argument first, so the WCF collection's own
        /// Equals compares against the unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            return _MessagePartDescriptionCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _MessagePartDescriptionCollection.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded to the wrapped collection so the hash code stays consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            return _MessagePartDescriptionCollection.GetHashCode();
        }

        #region IClrObject Support
        /// <summary>
        /// This and the next three methods pass the same WCF collection to ClrUtils.Wrap, changing
        /// only the wrapper type asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.ObjectModel.GenericKeyedCollection AsGenericKeyedCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericKeyedCollection>(_MessagePartDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MessagePartDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_MessagePartDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MessagePartDescriptionCollection);
        }

        /// <summary>
        /// Hides Object.GetType and reports the wrapped WCF collection's runtime type as a
        /// VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public new VallaRel.Type GetType()
        {
            return (System.Type)_MessagePartDescriptionCollection.GetType();
        }

        /// <summary>
        /// Object.GetType on this instance, so this yields the wrapper class's type, not the
        /// wrapped collection's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Gives out the stored reference, so edits made through it appear through this wrapper
        /// too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        {
            return _MessagePartDescriptionCollection;
        }

        /// <summary>
        /// Passes the wrapped collection, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MessagePartDescriptionCollection);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MessagePartDescriptionCollection);
        }
        #endregion
    }
}
