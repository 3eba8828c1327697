/*
 * Wraps a WinForms ListBox.SelectedIndexCollection so a host can read and change a list box's
 * selection through dispatch IDs. The wrapper either adopts an existing collection or builds one
 * for an owner control. Four implicit conversions link it with the WinForms type and ClrObject,
 * and each maps null to null. Reads, Add, Remove and Clear all forward to the one held collection,
 * so selection changes act on the WinForms owner.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Windows.Forms
{
    public class ListBox_SelectedIndexCollection : IClrObject
    {
        /// <summary>
        /// Set only by a constructor, with no null check. A null value makes every member throw
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.ListBox.SelectedIndexCollection _SelectedIndexCollection;

        public ListBox_SelectedIndexCollection(System.Windows.Forms.ListBox.SelectedIndexCollection listBox_SelectedIndexCollection)
        {
            _SelectedIndexCollection = listBox_SelectedIndexCollection;
        }

        /// <summary>
        /// Converts owner to the WinForms ListBox and creates a new SelectedIndexCollection bound
        /// to that control.
        /// </summary>
        public ListBox_SelectedIndexCollection(ListBox owner)
        {
            _SelectedIndexCollection = new System.Windows.Forms.ListBox.SelectedIndexCollection((System.Windows.Forms.ListBox)owner);
        }

        public static implicit operator ListBox_SelectedIndexCollection(System.Windows.Forms.ListBox.SelectedIndexCollection listBox_SelectedIndexCollection)
        {
            return listBox_SelectedIndexCollection != null ? new ListBox_SelectedIndexCollection(listBox_SelectedIndexCollection) : null;
        }

        public static implicit operator System.Windows.Forms.ListBox.SelectedIndexCollection(ListBox_SelectedIndexCollection listBox_SelectedIndexCollection)
        {
            return listBox_SelectedIndexCollection != null ? listBox_SelectedIndexCollection._SelectedIndexCollection : null;
        }

        public static implicit operator ListBox_SelectedIndexCollection(ClrObject rObject)
        {
            // If the unwrapped value is some other type, the cast throws InvalidCastException.
            return rObject != null ? new ListBox_SelectedIndexCollection(((System.Windows.Forms.ListBox.SelectedIndexCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)))) : (ListBox_SelectedIndexCollection)null;
        }

        public static implicit operator ClrObject(ListBox_SelectedIndexCollection listBox_SelectedIndexCollection)
        {
            return listBox_SelectedIndexCollection != null ? VallaRel.Common.ClrUtils.AsClrObject(listBox_SelectedIndexCollection._SelectedIndexCollection) : (ClrObject)null;
        }

        [DispId(0)]
        public int Count { get { return _SelectedIndexCollection.Count; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _SelectedIndexCollection.IsReadOnly; } }

        /// <summary>
        /// Entries are the item indexes of the selected items. For example, with six items and
        /// items 2 and 4 selected, Count is 2, this[0] is 2 and this[1] is 4.
        /// </summary>
        [DispId(2)]
        public int this[int index] { get { return _SelectedIndexCollection[index]; } }

        /// <summary>
        /// Takes an item index. With 2 and 4 selected, Contains(4) is true and Contains(3) is
        /// false.
        /// </summary>
        [DispId(3)]
        public bool Contains(int selectedIndex)
        {
            return _SelectedIndexCollection.Contains(selectedIndex);
        }

        /// <summary>
        /// Returns the position of an item index among the selected ones, -1 when that item is not
        /// selected. With 2 and 4 selected, IndexOf(4) is 1.
        /// </summary>
        [DispId(4)]
        public int IndexOf(int selectedIndex)
        {
            return _SelectedIndexCollection.IndexOf(selectedIndex);
        }

        [DispId(5)]
        public void CopyTo(Array destination, int index)
        {
            _SelectedIndexCollection.CopyTo(destination, index);
        }

        /// <summary>
        /// Clear deselects every item in the owner, so afterwards Count is 0.
        /// </summary>
        [DispId(6)]
        public void Clear()
        {
            _SelectedIndexCollection.Clear();
        }

        /// <summary>
        /// Selects the item at this item index in the owner, and Remove below deselects it. Here
        /// index is an item index, not a position in this collection.
        /// </summary>
        [DispId(7)]
        public void Add(int index)
        {
            _SelectedIndexCollection.Add(index);
        }

        [DispId(8)]
        public void Remove(int index)
        {
            _SelectedIndexCollection.Remove(index);
        }

        [DispId(9)]
        public IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_SelectedIndexCollection.GetEnumerator());
        }

        /// <summary>
        /// Uses object's ToString, so the result is the wrapper's runtime type name.
        /// </summary>
        [DispId(10)]
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Equals and GetHashCode defer to the held collection, with the argument unwrapped first,
        /// so wrappers of one collection compare equal.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _SelectedIndexCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SelectedIndexCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _SelectedIndexCollection.GetHashCode();
        }

        /// <summary>
        /// Each As* view hands the held collection, not this wrapper, to ClrUtils.Wrap.
        /// </summary>
        [DispId(14)]
        public IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<IList>(_SelectedIndexCollection);
        }

        [DispId(15)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_SelectedIndexCollection);
        }

        [DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_SelectedIndexCollection);
        }

        /// <summary>
        /// Hides object.GetType to report the held collection's type, while GetWrappedType reports
        /// this wrapper's type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _SelectedIndexCollection.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference, the same one the WinForms conversion yields.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _SelectedIndexCollection;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_SelectedIndexCollection);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_SelectedIndexCollection);
        }
    }
}
