/*
 * Wraps a framework System.ServiceModel.Description.MessageDescriptionCollection behind IClrObject
 * and exposes its list operations and action lookups under DispId numbers. Each member forwards to
 * the single inner collection. Elements are cast between the VallaRel MessageDescription wrapper
 * and the framework type, and returned collections and enumerators are wrapped through the generic
 * Wrap helpers. Implicit operators convert to and from the framework collection without copying,
 * so every wrapper of the same collection sees the same contents.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ServiceModel.Description;
namespace VallaRel.ServiceModel.Description
{
    public class MessageDescriptionCollection : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction, so every wrapper built from the same collection
        /// shares and mutates it.
        /// </summary>
        private System.ServiceModel.Description.MessageDescriptionCollection _MessageDescriptionCollection;
        public MessageDescriptionCollection(System.ServiceModel.Description.MessageDescriptionCollection messageDescriptionCollection)
        {
            this._MessageDescriptionCollection = messageDescriptionCollection;
        }
        /// <summary>
        /// Takes the framework collection out of the GenericCollection through UnWrap, then defers
        /// to the constructor above.
        /// </summary>
        public MessageDescriptionCollection(GenericCollection collection)
            : this(collection.UnWrap<System.ServiceModel.Description.MessageDescriptionCollection>())
        {
        }

        public static implicit operator MessageDescriptionCollection(System.ServiceModel.Description.MessageDescriptionCollection messageDescriptionCollection)
        {
            return (messageDescriptionCollection == null) ? null : new MessageDescriptionCollection(messageDescriptionCollection);
        }

        public static implicit operator System.ServiceModel.Description.MessageDescriptionCollection(MessageDescriptionCollection messageDescriptionCollection)
        {
            return (messageDescriptionCollection == null) ? null : messageDescriptionCollection._MessageDescriptionCollection;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so a value that is not a framework
        /// MessageDescriptionCollection throws InvalidCastException.
        /// </summary>
        public static implicit operator MessageDescriptionCollection(ClrObject rObject)
        {
            return (rObject == null) ? null : new MessageDescriptionCollection((System.ServiceModel.Description.MessageDescriptionCollection)rObject.UnwrapObject());
        }

        /// <summary>
        /// Returns the inner collection's ClrObject rather than one wrapping this wrapper; a null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(MessageDescriptionCollection messageDescriptionCollection)
        {
            return (messageDescriptionCollection == null) ? null : messageDescriptionCollection._MessageDescriptionCollection.AsClrObject();
        }

        [DispId(0)]
        public Int32 Count
        {
            get { return _MessageDescriptionCollection.Count; }
        }

        [DispId(1)]
        public MessageDescription this[Int32 index]
        {
            get { return ((MessageDescription)(_MessageDescriptionCollection[index])); }
            set { _MessageDescriptionCollection[index] = (System.ServiceModel.Description.MessageDescription)value; }
        }

        /// <summary>
        /// Returns the first message whose Action matches the given action string.
        /// </summary>
        [DispId(2)]
        public MessageDescription Find(String action)
        {
            return ((MessageDescription)(_MessageDescriptionCollection.Find(action)));
        }

        /// <summary>
        /// Gathers every message with that action into a new collection and wraps it as a
        /// GenericCollection.
        /// </summary>
        [DispId(3)]
        public GenericCollection FindAll(String action)
        {
            return (_MessageDescriptionCollection.FindAll(action)).Wrap<GenericCollection>();
        }

        [DispId(4)]
        public void Add(MessageDescription item)
        {
            _MessageDescriptionCollection.Add((System.ServiceModel.Description.MessageDescription)item);
        }

        [DispId(5)]
        public void Clear()
        {
            _MessageDescriptionCollection.Clear();
        }

        /// <summary>
        /// The implicit conversion hands over the wrapper's own array, so the elements land
        /// directly in it starting at index; the array needs room for index + Count elements.
        /// </summary>
        [DispId(6)]
        public void CopyTo(MessageDescriptionArray array, Int32 index)
        {
            _MessageDescriptionCollection.CopyTo((System.ServiceModel.Description.MessageDescription[])array, index);
        }

        [DispId(7)]
        public Boolean Contains(MessageDescription item)
        {
            return _MessageDescriptionCollection.Contains((System.ServiceModel.Description.MessageDescription)item);
        }

        /// <summary>
        /// Each call creates a new enumerator; changing the collection while enumerating makes the
        /// enumerator throw on its next MoveNext.
        /// </summary>
        [DispId(8)]
        public GenericIEnumerator GetEnumerator()
        {
            return _MessageDescriptionCollection.GetEnumerator().Wrap<GenericIEnumerator>();
        }

        [DispId(9)]
        public Int32 IndexOf(MessageDescription item)
        {
            return _MessageDescriptionCollection.IndexOf((System.ServiceModel.Description.MessageDescription)item);
        }

        /// <summary>
        /// The index may range from 0 to Count, and Count appends at the end.
        /// </summary>
        [DispId(10)]
        public void Insert(Int32 index, MessageDescription item)
        {
            _MessageDescriptionCollection.Insert(index, (System.ServiceModel.Description.MessageDescription)item);
        }

        /// <summary>
        /// Removes only the first occurrence and returns false when the item is absent.
        /// </summary>
        [DispId(11)]
        public Boolean Remove(MessageDescription item)
        {
            return _MessageDescriptionCollection.Remove((System.ServiceModel.Description.MessageDescription)item);
        }

        [DispId(12)]
        public void RemoveAt(Int32 index)
        {
            _MessageDescriptionCollection.RemoveAt(index);
        }

        [DispId(13)]
        public override String ToString()
        {
            return _MessageDescriptionCollection.ToString();
        }

        /// <summary>
        /// Compares the inner collection with obj after ClrUtils.UnwrapObject; GetHashCode
        /// delegates to the same collection, which keeps the two consistent.
        /// </summary>
        [DispId(14)]
        public override Boolean Equals(Object obj)
        {
            return _MessageDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _MessageDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override Int32 GetHashCode()
        {
            return _MessageDescriptionCollection.GetHashCode();
        }

        [DispId(17)]
        public GenericCollection AsGenericCollection()
        {
            return (ClrUtils.Wrap<GenericCollection>(_MessageDescriptionCollection));
        }

        [DispId(18)]
        public IEnumerable AsIEnumerable()
        {
            return (ClrUtils.Wrap<IEnumerable>(_MessageDescriptionCollection));
        }

        [DispId(19)]
        public IList AsIList()
        {
            return (ClrUtils.Wrap<IList>(_MessageDescriptionCollection));
        }

        [DispId(20)]
        public ICollection AsICollection()
        {
            return (ClrUtils.Wrap<ICollection>(_MessageDescriptionCollection));
        }

        /// <summary>
        /// Hides object.GetType and reports the inner collection's type; GetWrappedType gives this
        /// wrapper's type.
        /// </summary>
        [DispId(21)]
        public Type GetType()
        {
            return (Type)_MessageDescriptionCollection.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the live inner collection, not a copy.
        /// </summary>
        [DispId(23)]
        public Object Unwrap()
        {
            return _MessageDescriptionCollection;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageDescriptionCollection);
        }

        /// <summary>
        /// Delegates to the inner collection's AsClrObject, so the result matches the implicit
        /// ClrObject conversion.
        /// </summary>
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return _MessageDescriptionCollection.AsClrObject();
        }
    }
}
