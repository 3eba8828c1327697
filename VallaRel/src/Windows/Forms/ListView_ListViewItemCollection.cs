/*
 * Wraps WinForms ListView.ListViewItemCollection, the item list of a list view, for dispatch-based
 * callers. A wrapper either adopts an existing collection or builds a new one bound to an owner
 * list view, and from then on every member forwards to that one instance. Implicit conversions
 * link the wrapper, the WinForms type and ClrObject, and each maps null to null. Item arrays and
 * enumerators cross the boundary as ListViewItemArray and wrapped VallaRel collection interfaces.
 * Methods that add or insert return the item they placed, so a caller who passes only text gets
 * back the item WinForms created.
 */
namespace VallaRel.Windows.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Collections;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;

    public class ListView_ListViewItemCollection : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and every member reads it; neither constructor
        /// checks for null.
        /// </summary>
        private System.Windows.Forms.ListView.ListViewItemCollection _ListViewItemCollection;

        public ListView_ListViewItemCollection(System.Windows.Forms.ListView.ListViewItemCollection listView_ListViewItemCollection)
        {
            _ListViewItemCollection = listView_ListViewItemCollection;
        }

        /// <summary>
        /// Builds a fresh WinForms collection bound to owner instead of adopting one, so items
        /// added through it belong to that owner list view.
        /// </summary>
        public ListView_ListViewItemCollection(ListView owner)
        {
            _ListViewItemCollection = new System.Windows.Forms.ListView.ListViewItemCollection(owner);
        }

        #region Type Operator

        public static implicit operator ListView_ListViewItemCollection(System.Windows.Forms.ListView.ListViewItemCollection listView_ListViewItemCollection)
        {
            if (null != listView_ListViewItemCollection)
                return new ListView_ListViewItemCollection(listView_ListViewItemCollection);

            return null;
        }

        public static implicit operator System.Windows.Forms.ListView.ListViewItemCollection(ListView_ListViewItemCollection listView_ListViewItemCollection)
        {
            if (null != listView_ListViewItemCollection)
                return listView_ListViewItemCollection._ListViewItemCollection;

            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to ListView.ListViewItemCollection; a ClrObject holding any
        /// other type makes this throw InvalidCastException.
        /// </summary>
        public static implicit operator ListView_ListViewItemCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ListView_ListViewItemCollection((System.Windows.Forms.ListView.ListViewItemCollection)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ListView_ListViewItemCollection listView_ListViewItemCollection)
        {
            if (null != listView_ListViewItemCollection)
                return ClrUtils.AsClrObject(listView_ListViewItemCollection._ListViewItemCollection);

            return null;
        }

        #endregion
        #region ListView_ListViewItemCollection Property

        [DispId(0)]
        public int Count
        {
            get
            {
                return _ListViewItemCollection.Count;
            }
        }

        /// <summary>
        /// Forwarded so dispatch callers can check the flag before calling Add, Insert or Remove.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _ListViewItemCollection.IsReadOnly;
            }
        }

        /// <summary>
        /// Setting replaces the item at that position in the owner's list; an index outside
        /// 0..Count-1 is passed on unchanged, and WinForms decides how to reject it.
        /// </summary>
        [DispId(2)]
        public ListViewItem this[int index]
        {
            get
            {
                return _ListViewItemCollection[index];
            }
            set
            {
                _ListViewItemCollection[index] = value;
            }
        }

        /// <summary>
        /// There is no setter for the key form, so items are matched by key only for reading, for
        /// ContainsKey, IndexOfKey and RemoveByKey.
        /// </summary>
        [DispId(3)]
        public ListViewItem this[string key]
        {
            get
            {
                return _ListViewItemCollection[key];
            }
        }

        #endregion
        #region ListView_ListViewItemCollection Function
        
        /// <summary>
        /// Each Add overload returns the item now in the collection; for the text-only forms this
        /// is the only way to reach the item WinForms created.
        /// </summary>
        [DispId(4)]
        public ListViewItem Add(String text)
        {
            return _ListViewItemCollection.Add(text);
        }

        [DispId(5)]
        public ListViewItem Add(String text, int imageIndex)
        {
            return _ListViewItemCollection.Add(text, imageIndex);
        }

        [DispId(6)]
        public ListViewItem Add(ListViewItem value)
        {
            return _ListViewItemCollection.Add(value);
        }

        [DispId(7)]
        public ListViewItem Add(String text, String imageKey)
        {
            return _ListViewItemCollection.Add(text, imageKey);
        }

        /// <summary>
        /// With three strings the first is the key, the second the text and the third the image
        /// key; the text-and-image-key overload above has no key.
        /// </summary>
        [DispId(8)]
        public ListViewItem Add(String key, String text, String imageKey)
        {
            return _ListViewItemCollection.Add(key, text, imageKey);
        }

        [DispId(9)]
        public ListViewItem Add(String key, string text, int imageIndex)
        {
            return _ListViewItemCollection.Add(key, text, imageIndex);
        }

        /// <summary>
        /// The ListViewItemArray argument is converted to the array type WinForms accepts before
        /// the call.
        /// </summary>
        [DispId(10)]
        public void AddRange(ListViewItemArray items)
        {
            _ListViewItemCollection.AddRange(items);
        }

        /// <summary>
        /// The wrapper argument reaches WinForms through the implicit operator to
        /// ListView.ListViewItemCollection, so a null wrapper arrives as a null collection.
        /// </summary>
        [DispId(11)]
        public void AddRange(ListView_ListViewItemCollection items)
        {
            _ListViewItemCollection.AddRange(items);
        }

        [DispId(12)]
        public void Clear()
        {
            _ListViewItemCollection.Clear();
        }

        [DispId(13)]
        public bool Contains(ListViewItem item)
        {
            return _ListViewItemCollection.Contains(item);
        }

        [DispId(14)]
        public bool ContainsKey(string key)
        {
            return _ListViewItemCollection.ContainsKey(key);
        }

        [DispId(15)]
        public void CopyTo(Array dest, int index)
        {
            _ListViewItemCollection.CopyTo(dest, index);
        }

        /// <summary>
        /// The array WinForms returns is turned into a ListViewItemArray; searchAllSubItems is
        /// passed on unchanged.
        /// </summary>
        [DispId(16)]
        public ListViewItemArray Find(string key, bool searchAllSubItems)
        {
            return _ListViewItemCollection.Find(key, searchAllSubItems);
        }

        /// <summary>
        /// The returned enumerator walks the live WinForms collection through the
        /// VallaRel.Collections.IEnumerator interface.
        /// </summary>
        [DispId(17)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return _ListViewItemCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(18)]
        public int IndexOf(ListViewItem item)
        {
            return _ListViewItemCollection.IndexOf(item);
        }

        [DispId(19)]
        public int IndexOfKey(string key)
        {
            return _ListViewItemCollection.IndexOfKey(key);
        }

        /// <summary>
        /// The Insert overloads mirror the Add overloads with a leading index; for example
        /// Insert(0, "a") places a new item with text "a" at the front and returns it.
        /// </summary>
        [DispId(20)]
        public ListViewItem Insert(int index, ListViewItem item)
        {
            return _ListViewItemCollection.Insert(index, item);
        }

        [DispId(21)]
        public ListViewItem Insert(int index, String text)
        {
            return _ListViewItemCollection.Insert(index, text);
        }

        [DispId(22)]
        public ListViewItem Insert(int index, string text, int imageIndex)
        {
            return _ListViewItemCollection.Insert(index, text, imageIndex);
        }

        [DispId(23)]
        public ListViewItem Insert(int index, String text, String imageKey)
        {
            return _ListViewItemCollection.Insert(index, text, imageKey);
        }

        [DispId(24)]
        public ListViewItem Insert(int index, String key, String text, String imageKey)
        {
            return _ListViewItemCollection.Insert(index, key, text, imageKey);
        }

        [DispId(25)]
        public ListViewItem Insert(int index, String key, String text, int imageIndex)
        {
            return _ListViewItemCollection.Insert(index, key, text, imageIndex);
        }

        [DispId(26)]
        public void Remove(ListViewItem item)
        {
            _ListViewItemCollection.Remove(item);
        }

        [DispId(27)]
        public void RemoveAt(int index)
        {
            _ListViewItemCollection.RemoveAt(index);
        }

        /// <summary>
        /// Removes by the item's key, in contrast to Remove, which takes the item itself.
        /// </summary>
        [DispId(28)]
        public void RemoveByKey(string key)
        {
            _ListViewItemCollection.RemoveByKey(key);
        }

        #endregion
        #region Object Function

        [DispId(29)]
        public override string ToString()
        {
            return _ListViewItemCollection.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so equality and GetHashCode below
        /// both follow the wrapped collection.
        /// </summary>
        [DispId(30)]
        public override bool Equals(object obj)
        {
            return _ListViewItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(31)]
        public bool Equals(ClrObject obj)
        {
            return _ListViewItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(32)]
        public override int GetHashCode()
        {
            return _ListViewItemCollection.GetHashCode();
        }

        #endregion
        #region IClrObject

        [DispId(33)]
        public VallaRel.Collections.IList AsIList()
        {
            return _ListViewItemCollection.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(34)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _ListViewItemCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(35)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _ListViewItemCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        /// <summary>
        /// Hides object.GetType for calls through this class and returns the wrapped collection's
        /// type as VallaRel.Type.
        /// </summary>
        [DispId(36)]
        new public VallaRel.Type GetType()
        {
            return _ListViewItemCollection.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type from object.GetType, not the WinForms collection
        /// type.
        /// </summary>
        [DispId(37)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(38)]
        public object Unwrap()
        {
            return _ListViewItemCollection;
        }

        [DispId(39)]
        public VallaRel.IntPtr AsPointer()
        {
            return _ListViewItemCollection.AsPointer();
        }

        [DispId(40)]
        public ClrObject AsClrObject()
        {
            return _ListViewItemCollection.AsClrObject();
        }

        #endregion
    }
}
