/*
 * Wraps the sub-item collection of a WinForms ListViewItem for dispatch callers. Each member
 * forwards to the stored collection, casting sub-item wrappers to the WinForms sub-item type and
 * wrapping results on the way back. Conversions to and from ClrObject go through the inner
 * collection, so a round trip yields a new wrapper around the same collection.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class ListViewItem_ListViewSubItemCollection : IClrObject
    {
        /// <summary>
        /// Changes made through this collection act on the owning item's sub-items.
        /// </summary>
        private System.Windows.Forms.ListViewItem.ListViewSubItemCollection _ListViewSubItemCollection;


        public ListViewItem_ListViewSubItemCollection(System.Windows.Forms.ListViewItem.ListViewSubItemCollection listViewItem_ListViewSubItemCollection)
        {
            _ListViewSubItemCollection = listViewItem_ListViewSubItemCollection;
        }
           

        /// <summary>
        /// The owner is handed to the WinForms constructor, so the collection operates on that
        /// item's sub-items.
        /// </summary>
        public ListViewItem_ListViewSubItemCollection(ListViewItem owner)
        {
            _ListViewSubItemCollection = new System.Windows.Forms.ListViewItem.ListViewSubItemCollection(owner);
        }

        public static implicit operator ListViewItem_ListViewSubItemCollection(System.Windows.Forms.ListViewItem.ListViewSubItemCollection listViewItem_ListViewSubItemCollection)
        {
            if (listViewItem_ListViewSubItemCollection == null)
            {
                return null;
            }
            else
            {
                return new ListViewItem_ListViewSubItemCollection(listViewItem_ListViewSubItemCollection);
            }
        }

        public static implicit operator System.Windows.Forms.ListViewItem.ListViewSubItemCollection(ListViewItem_ListViewSubItemCollection listViewItem_ListViewSubItemCollection)
        {
            if (listViewItem_ListViewSubItemCollection == null)
            {
                return null;
            }
            else
            {
                return listViewItem_ListViewSubItemCollection._ListViewSubItemCollection;
            }
        }

        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds anything other than a sub-item
        /// collection.
        /// </summary>
        public static implicit operator ListViewItem_ListViewSubItemCollection(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            else
            {
                return new ListViewItem_ListViewSubItemCollection((System.Windows.Forms.ListViewItem.ListViewSubItemCollection)ClrUtils.UnwrapObject(rObject));
            }
        }

        /// <summary>
        /// Wraps the inner collection rather than this wrapper, unlike the array wrapper's
        /// conversion.
        /// </summary>
        public static implicit operator ClrObject(ListViewItem_ListViewSubItemCollection listViewItem_ListViewSubItemCollection)
        {
            if (listViewItem_ListViewSubItemCollection == null)
            {
                return null;
            }
            else
            {
                return ClrUtils.AsClrObject(listViewItem_ListViewSubItemCollection._ListViewSubItemCollection);
            }
        }

 
        [DispId(0)]
        public int Count { // Property
            get {
                return _ListViewSubItemCollection.Count;
            }
         
        }


        [DispId(1)]
        public bool IsReadOnly { // Property
            get {
                return _ListViewSubItemCollection.IsReadOnly;
            }
         
        }


        [DispId(2)]
        public ListViewItem_ListViewSubItem this[int index] { // Property
            get {
                return (ListViewItem_ListViewSubItem)_ListViewSubItemCollection[index];
            }

            // Replaces the sub-item at index with the given one.
            set {
                _ListViewSubItemCollection[index] = (System.Windows.Forms.ListViewItem.ListViewSubItem)value;
            }
        }


        [DispId(3)]
        public ListViewItem_ListViewSubItem this[string key] { // Property
            // Key lookup goes through the WinForms collection, which yields null when no sub-item
            // has that key.
            get {
                return (ListViewItem_ListViewSubItem)_ListViewSubItemCollection[key];
            }

        }


        [DispId(4)]
        public ListViewItem_ListViewSubItem Add(ListViewItem_ListViewSubItem item) {

            // Returns the added sub-item, wrapped again for the caller.
            return (ListViewItem_ListViewSubItem)_ListViewSubItemCollection.Add((System.Windows.Forms.ListViewItem.ListViewSubItem)item);
        }
    

        [DispId(5)]
        public ListViewItem_ListViewSubItem Add(string text) {

            return (ListViewItem_ListViewSubItem)_ListViewSubItemCollection.Add(text);
        }
    

        [DispId(6)]
        public ListViewItem_ListViewSubItem Add(string text, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font) {

            return (ListViewItem_ListViewSubItem)_ListViewSubItemCollection.Add(text, foreColor, backColor, font);
        }
    

        [DispId(7)]
        public void AddRange(ListViewSubItemArray items) {

            _ListViewSubItemCollection.AddRange((System.Windows.Forms.ListViewItem.ListViewSubItem[])items);
        }
    

        [DispId(8)]
        public void AddRange(StringArray items) {

            // Each string becomes a new sub-item, appended in array order.
            _ListViewSubItemCollection.AddRange((string[])items);
        }
    

        [DispId(9)]
        public void AddRange(StringArray items, VallaRel.Drawing.Color foreColor, VallaRel.Drawing.Color backColor, VallaRel.Drawing.Font font) {

            _ListViewSubItemCollection.AddRange((string[])items, foreColor, backColor, font);
        }
    

        [DispId(10)]
        public void Clear() {

            _ListViewSubItemCollection.Clear();
        }
    

        [DispId(11)]
        public bool Contains(ListViewItem_ListViewSubItem subItem) {

            return _ListViewSubItemCollection.Contains(subItem);
        }
    

        [DispId(12)]
        public bool ContainsKey(string key) {

            // Forwards to the WinForms key check, which is false when IndexOfKey finds nothing.
            return _ListViewSubItemCollection.ContainsKey(key);
        }
    

        [DispId(13)]
        public int IndexOf(ListViewItem_ListViewSubItem subItem) {

            return _ListViewSubItemCollection.IndexOf(subItem);
        }
    

        [DispId(14)]
        public int IndexOfKey(string key) {

            // Returns -1 when no sub-item has the key.
            return _ListViewSubItemCollection.IndexOfKey(key);
        }
    

        [DispId(15)]
        public void Insert(int index, ListViewItem_ListViewSubItem item) {

            _ListViewSubItemCollection.Insert(index, (System.Windows.Forms.ListViewItem.ListViewSubItem)item);
        }
    

        [DispId(16)]
        public void Remove(ListViewItem_ListViewSubItem item) {

            _ListViewSubItemCollection.Remove((System.Windows.Forms.ListViewItem.ListViewSubItem)item);
        }
    

        [DispId(17)]
        public void RemoveAt(int index) {

            _ListViewSubItemCollection.RemoveAt(index);
        }
    

        [DispId(18)]
        public void RemoveByKey(string key) {

            // Removes the first sub-item with this key and does nothing when none matches.
            _ListViewSubItemCollection.RemoveByKey(key);
        }
    

        [DispId(19)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {

            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ListViewSubItemCollection.GetEnumerator());
        }
    

        [DispId(20)]
        public override string ToString() {

            return _ListViewSubItemCollection.ToString();
        }
    

        [DispId(21)]
        public override bool Equals(object obj) {

            // The argument is unwrapped first, so a wrapper or ClrObject around the same
            // collection is compared by the underlying collection, not by wrapper identity.
            return _ListViewSubItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public bool Equals(ClrObject obj) {

            return _ListViewSubItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
    

        [DispId(23)]
        public override int GetHashCode() {

            // Forwards to the inner collection so it stays consistent with Equals.
            return _ListViewSubItemCollection.GetHashCode();
        }
    

        [DispId(24)]
        public VallaRel.Collections.IList AsIList() {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_ListViewSubItemCollection);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ListViewSubItemCollection);
        }

        [DispId(26)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ListViewSubItemCollection);
        }


        [DispId(27)]
        public Type GetType()
        {
            // Reports the wrapped collection's type, while GetWrappedType gives this wrapper's own
            // type.
            return _ListViewSubItemCollection.GetType();
        }

        [DispId(28)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(29)]
        public object Unwrap()
        {
            // Returns the live collection, so edits through it reach the owning item.
            return _ListViewSubItemCollection;
        }

        [DispId(30)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ListViewSubItemCollection);
        }

        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ListViewSubItemCollection);
        }
    }
}
