/*
 * Wraps WinForms ListView.SelectedIndexCollection, the set of item indices selected in a list
 * view, for dispatch-based callers. Each wrapper holds one collection, either given to it or built
 * for an owner list view, and forwards every member to it under a fixed DispId. Implicit
 * conversions to and from the WinForms type and ClrObject map null to null. The values in this
 * collection are item indices in the owner's list, while the int indexer, IndexOf and CopyTo's
 * index use positions within the selection.
 */
namespace VallaRel.Windows.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Collections;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;

    public class ListView_SelectedIndexCollection : IClrObject
    {
        /// <summary>
        /// Only the constructors set this; neither checks for null, so a wrapper made from null
        /// fails on first use.
        /// </summary>
        private System.Windows.Forms.ListView.SelectedIndexCollection _SelectedIndexCollection;

        public ListView_SelectedIndexCollection(System.Windows.Forms.ListView.SelectedIndexCollection listView_SelectedIndexCollection)
        {
            _SelectedIndexCollection = listView_SelectedIndexCollection;
        }

        /// <summary>
        /// Creates a new WinForms collection tied to owner, so it reports and changes that list
        /// view's selection.
        /// </summary>
        public ListView_SelectedIndexCollection(ListView owner)
        {
            _SelectedIndexCollection = new System.Windows.Forms.ListView.SelectedIndexCollection(owner);
        }

        #region Type Operator

        public static implicit operator ListView_SelectedIndexCollection(System.Windows.Forms.ListView.SelectedIndexCollection listView_SelectedIndexCollection)
        {
            if (null != listView_SelectedIndexCollection)
                return new ListView_SelectedIndexCollection(listView_SelectedIndexCollection);

            return null;
        }

        public static implicit operator System.Windows.Forms.ListView.SelectedIndexCollection(ListView_SelectedIndexCollection listView_SelectedIndexCollection)
        {
            if (null != listView_SelectedIndexCollection)
                return listView_SelectedIndexCollection._SelectedIndexCollection;

            return null;
        }

        /// <summary>
        /// A ClrObject holding something other than a SelectedIndexCollection makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ListView_SelectedIndexCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ListView_SelectedIndexCollection((System.Windows.Forms.ListView.SelectedIndexCollection)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ListView_SelectedIndexCollection listView_SelectedIndexCollection)
        {
            if (null != listView_SelectedIndexCollection)
                return ClrUtils.AsClrObject(listView_SelectedIndexCollection._SelectedIndexCollection);

            return null;
        }

        #endregion
        #region ListView_SelectedIndexCollection Property

        [DispId(0)]
        public int Count
        {
            get
            {
                return _SelectedIndexCollection.Count;
            }
        }

        /// <summary>
        /// Read-only: index is a position within the selection and the result is an item index in
        /// the owner; if the selection holds 2 and 5 in that order, this[1] returns 5.
        /// </summary>
        [DispId(1)]
        public int this[int index]
        {
            get
            {
                return _SelectedIndexCollection[index];
            }
        }

        [DispId(2)]
        public bool IsReadOnly
        {
            get
            {
                return _SelectedIndexCollection.IsReadOnly;
            }
        }

        #endregion
        #region ListView_SelectedIndexCollection Function
        
        /// <summary>
        /// The argument is an item index in the owner list, not a position in this collection.
        /// </summary>
        [DispId(3)]
        public bool Contains(int selectedIndex)
        {
            return _SelectedIndexCollection.Contains(selectedIndex);
        }

        /// <summary>
        /// Maps an item index back to its position in the selection; with the selection 2, 5,
        /// IndexOf(5) returns 1.
        /// </summary>
        [DispId(4)]
        public int IndexOf(int selectedIndex)
        {
            return _SelectedIndexCollection.IndexOf(selectedIndex);
        }

        /// <summary>
        /// Passes an item index in the owner list to WinForms and returns WinForms' result
        /// unchanged.
        /// </summary>
        [DispId(5)]
        public int Add(int itemIndex)
        {
            return _SelectedIndexCollection.Add(itemIndex);
        }

        [DispId(6)]
        public void Clear()
        {
            _SelectedIndexCollection.Clear();
        }

        /// <summary>
        /// index is the start position in dest, and the copied values are item indices.
        /// </summary>
        [DispId(7)]
        public void CopyTo(Array dest, int index)
        {
            _SelectedIndexCollection.CopyTo(dest, index);
        }

        /// <summary>
        /// The wrapped enumerator yields item indices from the live selection.
        /// </summary>
        [DispId(8)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return _SelectedIndexCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// Takes an item index in the owner list, as Add does, not a position in this collection.
        /// </summary>
        [DispId(9)]
        public void Remove(int itemIndex)
        {
            _SelectedIndexCollection.Remove(itemIndex);
        }

        #endregion
        #region Object Function

        [DispId(10)]
        public override string ToString()
        {
            return _SelectedIndexCollection.ToString();
        }

        /// <summary>
        /// Compares against the unwrapped argument, so equality and GetHashCode follow the wrapped
        /// collection.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _SelectedIndexCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SelectedIndexCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _SelectedIndexCollection.GetHashCode();
        }

        #endregion
        #region IClrObject

        [DispId(14)]
        public VallaRel.Collections.IList AsIList()
        {
            return _SelectedIndexCollection.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(15)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _SelectedIndexCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _SelectedIndexCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        /// <summary>
        /// Hides object.GetType for calls through this class and returns the wrapped collection's
        /// type as VallaRel.Type.
        /// </summary>
        [DispId(17)]
        new public VallaRel.Type GetType()
        {
            return _SelectedIndexCollection.GetType();
        }

        /// <summary>
        /// object.GetType here reports this wrapper's type, not the WinForms collection's.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held WinForms collection itself, not a copy of the selection.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _SelectedIndexCollection;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return _SelectedIndexCollection.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _SelectedIndexCollection.AsClrObject();
        }

        #endregion
    }
}
