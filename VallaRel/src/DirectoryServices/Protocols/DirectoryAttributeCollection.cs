/*
 * Wraps a System.DirectoryServices.Protocols.DirectoryAttributeCollection for callers using
 * numbered dispatch members. Indexing, capacity, counting, adding, inserting and removing are each
 * forwarded to the inner framework collection, with attribute wrappers converted to framework
 * attributes on the way in. The wrapper keeps no copy of the items, so every change lands in the
 * one wrapped collection. Implicit operators convert between the wrapper, the framework collection
 * and ClrObject, mapping null to null. The As methods return the same collection typed as one of
 * the library's general collection wrappers.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DirectoryAttributeCollection : IClrObject
    {
        /// <summary>
        /// The single backing collection; all reads and writes go to it, so any other holder of the
        /// same framework collection sees changes made through this wrapper.
        /// </summary>
        private System.DirectoryServices.Protocols.DirectoryAttributeCollection _DirectoryAttributeCollection;

        #region Constructors
        public DirectoryAttributeCollection(System.DirectoryServices.Protocols.DirectoryAttributeCollection directoryAttributeCollection)
        { _DirectoryAttributeCollection = directoryAttributeCollection; }
        /// <summary>
        /// Starts with a new, empty framework collection, so Count is 0 until items are added.
        /// </summary>
        public DirectoryAttributeCollection()
        { _DirectoryAttributeCollection = new System.DirectoryServices.Protocols.DirectoryAttributeCollection(); }
        /// <summary>
        /// Accepts the collection as a general CollectionBase wrapper and extracts the inner object
        /// as a DirectoryAttributeCollection, the reverse of AsCollectionBase.
        /// </summary>
        public DirectoryAttributeCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryAttributeCollection>(collectionbase)) { }
        /// <summary>
        /// Every conversion of a non-null framework collection builds a new wrapper around the same
        /// collection, so distinct wrappers still share one set of items.
        /// </summary>
        public static implicit operator DirectoryAttributeCollection(System.DirectoryServices.Protocols.DirectoryAttributeCollection directoryAttributeCollection)
        {
            if (directoryAttributeCollection != null)
            { return new DirectoryAttributeCollection(directoryAttributeCollection); }
            return null;
        }
        public static implicit operator System.DirectoryServices.Protocols.DirectoryAttributeCollection(DirectoryAttributeCollection directoryAttributeCollection)
        {
            if (directoryAttributeCollection != null)
            { return directoryAttributeCollection._DirectoryAttributeCollection; }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the framework collection type, so a ClrObject holding any
        /// other non-null type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryAttributeCollection(ClrObject rObject)
        {
            if (rObject != null)
            { return new DirectoryAttributeCollection((System.DirectoryServices.Protocols.DirectoryAttributeCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
            return null;
        }
        public static implicit operator ClrObject(DirectoryAttributeCollection directoryAttributeCollection)
        {
            if (directoryAttributeCollection != null)
            { return VallaRel.Common.ClrUtils.AsClrObject(directoryAttributeCollection._DirectoryAttributeCollection); }
            return null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reads return the framework attribute, which converts to the wrapper type; writes cast
        /// the wrapper back and replace the item at that index without changing Count, with range
        /// checks left to the framework list.
        /// </summary>
        [DispId(0)]
        public DirectoryAttribute this[int index]
        {
            get { return _DirectoryAttributeCollection[index]; }
            set { _DirectoryAttributeCollection[index] = (System.DirectoryServices.Protocols.DirectoryAttribute)value; }
        }
        /// <summary>
        /// Capacity is the backing list's reserved space, not its item count; setting it below
        /// Count throws ArgumentOutOfRangeException from the framework list.
        /// </summary>
        [DispId(1)]
        public int Capacity
        {
            get { return _DirectoryAttributeCollection.Capacity; }
            set { _DirectoryAttributeCollection.Capacity = value; }
        }
        [DispId(2)]
        public int Count
        {
            get { return _DirectoryAttributeCollection.Count; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the index the item was stored at, which is the old Count; adding to a collection
        /// of 2 items returns 2 and leaves Count at 3.
        /// </summary>
        [DispId(3)]
        public int Add(VallaRel.DirectoryServices.Protocols.DirectoryAttribute attribute)
        { return _DirectoryAttributeCollection.Add((System.DirectoryServices.Protocols.DirectoryAttribute)attribute); }
        /// <summary>
        /// Appends each element of the converted array in order after the existing items; the
        /// overload below does the same from another collection wrapper.
        /// </summary>
        [DispId(4)]
        public void AddRange(VallaRel.DirectoryServices.Protocols.DirectoryAttributeArray attributes)
        { _DirectoryAttributeCollection.AddRange((System.DirectoryServices.Protocols.DirectoryAttribute[])attributes); }
        [DispId(5)]
        public void AddRange(VallaRel.DirectoryServices.Protocols.DirectoryAttributeCollection attributeCollection)
        { _DirectoryAttributeCollection.AddRange((System.DirectoryServices.Protocols.DirectoryAttributeCollection)attributeCollection); }
        [DispId(6)]
        public bool Contains(VallaRel.DirectoryServices.Protocols.DirectoryAttribute value)
        { return _DirectoryAttributeCollection.Contains((System.DirectoryServices.Protocols.DirectoryAttribute)value); }
        /// <summary>
        /// Copies the items into the converted array starting at position index, so the array needs
        /// at least index plus Count slots.
        /// </summary>
        [DispId(7)]
        public void CopyTo(VallaRel.DirectoryServices.Protocols.DirectoryAttributeArray array, int index)
        { _DirectoryAttributeCollection.CopyTo((System.DirectoryServices.Protocols.DirectoryAttribute[])array, index); }
        [DispId(8)]
        public int IndexOf(VallaRel.DirectoryServices.Protocols.DirectoryAttribute value)
        { return _DirectoryAttributeCollection.IndexOf((System.DirectoryServices.Protocols.DirectoryAttribute)value); }
        /// <summary>
        /// Items at index and after move up one place; inserting at 0 into a list of A and B gives
        /// the new item, A, B.
        /// </summary>
        [DispId(9)]
        public void Insert(int index, VallaRel.DirectoryServices.Protocols.DirectoryAttribute value)
        { _DirectoryAttributeCollection.Insert(index, (System.DirectoryServices.Protocols.DirectoryAttribute)value); }
        [DispId(10)]
        public void Remove(VallaRel.DirectoryServices.Protocols.DirectoryAttribute value)
        { _DirectoryAttributeCollection.Remove((System.DirectoryServices.Protocols.DirectoryAttribute)value); }
        [DispId(11)]
        public void Clear()
        { _DirectoryAttributeCollection.Clear(); }
        /// <summary>
        /// Later items shift down one place; RemoveAt(1) on A, B, C leaves A, C, with C now at
        /// index 1.
        /// </summary>
        [DispId(12)]
        public void RemoveAt(int index)
        { _DirectoryAttributeCollection.RemoveAt(index); }
        /// <summary>
        /// Wraps the framework list's enumerator, which follows .NET list rules: changing the
        /// collection while enumerating makes the next MoveNext throw InvalidOperationException.
        /// </summary>
        [DispId(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DirectoryAttributeCollection.GetEnumerator()); }
        [DispId(14)]
        public override string ToString()
        { return _DirectoryAttributeCollection.ToString(); }
        [DispId(15)]
        public override bool Equals(object obj)
        { return _DirectoryAttributeCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(16)]
        public bool Equals(ClrObject obj)
        { return _DirectoryAttributeCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [DispId(17)]
        public override int GetHashCode()
        { return _DirectoryAttributeCollection.GetHashCode(); }
        /// <summary>
        /// Each As method passes the same inner collection to a different general wrapper, so
        /// changes through any of these views show up in all of them and here.
        /// </summary>
        [DispId(18)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_DirectoryAttributeCollection); }
        [DispId(19)]
        public VallaRel.Collections.IList AsIList()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DirectoryAttributeCollection); }
        [DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DirectoryAttributeCollection); }
        [DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DirectoryAttributeCollection); }
        /// <summary>
        /// Hides object.GetType to report the framework collection's type, while GetWrappedType
        /// returns this wrapper's type.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
        { return (Type)_DirectoryAttributeCollection.GetType(); }
        [DispId(23)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        /// <summary>
        /// Hands back the inner collection itself, so changes made through the returned object are
        /// visible through this wrapper.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
        { return _DirectoryAttributeCollection; }
        [DispId(25)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_DirectoryAttributeCollection); }
        [DispId(26)]
        public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryAttributeCollection); }
        #endregion
    }

}
