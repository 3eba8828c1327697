/*
 * Wraps a WinForms CheckedListBox.ObjectCollection, the item list of a CheckedListBox, so a host
 * can add, find and remove items through dispatch IDs. The wrapper can adopt an existing
 * collection, build a new one for an owner control, or take the collection behind a
 * ListBox_ObjectCollection. Every single-item member runs its argument through
 * ClrUtils.UnwrapObject before forwarding, so a host wrapper is stored and matched as the object
 * it holds. The object and ClrObject overloads differ only in which one overload resolution picks,
 * and the conversions to and from the WinForms type and ClrObject map null to null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public class CheckedListBox_ObjectCollection : IClrObject
    {
        /// <summary>
        /// This is the only state. It is set by whichever constructor runs and never changed, so
        /// every member acts on the same collection, and a null here fails on first use.
        /// </summary>
        private System.Windows.Forms.CheckedListBox.ObjectCollection _ObjectCollection;

        public CheckedListBox_ObjectCollection(System.Windows.Forms.CheckedListBox.ObjectCollection checkedListBox_ObjectCollection)
        {
            _ObjectCollection = checkedListBox_ObjectCollection;
        }

        /// <summary>
        /// Converts owner to the WinForms CheckedListBox and creates a new ObjectCollection for
        /// that control, instead of adopting an existing collection.
        /// </summary>
        public CheckedListBox_ObjectCollection(CheckedListBox owner)
        {
            _ObjectCollection = new System.Windows.Forms.CheckedListBox.ObjectCollection((System.Windows.Forms.CheckedListBox)owner);
        }

        /// <summary>
        /// Chains to the first constructor, passing the CheckedListBox.ObjectCollection that
        /// ClrUtils.UnWrap gets from objectcollection.
        /// </summary>
        public CheckedListBox_ObjectCollection(ListBox_ObjectCollection objectcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.CheckedListBox.ObjectCollection>(objectcollection))
        {

        }

        public static implicit operator CheckedListBox_ObjectCollection(System.Windows.Forms.CheckedListBox.ObjectCollection checkedListBox_ObjectCollection)
        {
            return checkedListBox_ObjectCollection != null ? new CheckedListBox_ObjectCollection(checkedListBox_ObjectCollection) : null;
        }

        public static implicit operator System.Windows.Forms.CheckedListBox.ObjectCollection(CheckedListBox_ObjectCollection checkedListBox_ObjectCollection)
        {
            return checkedListBox_ObjectCollection != null ? checkedListBox_ObjectCollection._ObjectCollection : null;
        }

        public static implicit operator CheckedListBox_ObjectCollection(ClrObject rObject)
        {
            // If a ClrObject unwraps to anything other than a CheckedListBox.ObjectCollection, the
            // cast throws InvalidCastException.
            return rObject != null ? new CheckedListBox_ObjectCollection(((System.Windows.Forms.CheckedListBox.ObjectCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)))) : (CheckedListBox_ObjectCollection)null;
        }

        public static implicit operator ClrObject(CheckedListBox_ObjectCollection checkedListBox_ObjectCollection)
        {
            return checkedListBox_ObjectCollection != null ? VallaRel.Common.ClrUtils.AsClrObject(checkedListBox_ObjectCollection._ObjectCollection) : (ClrObject)null;
        }

        [DispId(0)]
        public int Count { get { return _ObjectCollection.Count; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _ObjectCollection.IsReadOnly; } }

        /// <summary>
        /// The setter unwraps the value, like Add, so a host wrapper assigned here ends up in the
        /// list as the object it holds.
        /// </summary>
        [DispId(2)]
        public object this[int index] { get { return _ObjectCollection[index]; } set { _ObjectCollection[index] = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

        /// <summary>
        /// In the bool form, true means CheckState.Checked and false means CheckState.Unchecked.
        /// Every Add returns the index WinForms reports for the new item, which in a sorted list is
        /// its sorted place; for example, adding b to a and c gives 1.
        /// </summary>
        [DispId(3)]
        public int Add(object item, bool isChecked)
        {
            return _ObjectCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(item), isChecked);
        }

        [DispId(4)]
        public int Add(ClrObject item, bool isChecked)
        {
            return _ObjectCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(item), isChecked);
        }

        [DispId(5)]
        public int Add(object item, System.Windows.Forms.CheckState check)
        {
            return _ObjectCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(item), check);
        }

        [DispId(6)]
        public int Add(ClrObject item, System.Windows.Forms.CheckState check)
        {
            return _ObjectCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(item), check);
        }

        [DispId(7)]
        public int Add(object item)
        {
            return _ObjectCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        [DispId(8)]
        public int Add(ClrObject item)
        {
            return _ObjectCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// Unlike Add, neither AddRange overload unwraps individual items. The value and the items
        /// are handed over as they are and reach the WinForms AddRange only through the conversions
        /// their types provide.
        /// </summary>
        [DispId(9)]
        public void AddRange(ListBox_ObjectCollection value)
        {
            _ObjectCollection.AddRange(value);
        }

        [DispId(10)]
        public void AddRange(ObjectArray items)
        {
            _ObjectCollection.AddRange(items);
        }

        [DispId(11)]
        public void Clear()
        {
            _ObjectCollection.Clear();
        }

        [DispId(12)]
        public bool Contains(object value)
        {
            return _ObjectCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(13)]
        public bool Contains(ClrObject value)
        {
            return _ObjectCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// destination is passed on as given, so WinForms fills, from arrayIndex on, whatever array
        /// the ObjectArray conversion yields.
        /// </summary>
        [DispId(14)]
        public void CopyTo(ObjectArray destination, int arrayIndex)
        {
            _ObjectCollection.CopyTo(destination, arrayIndex);
        }

        [DispId(15)]
        public IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_ObjectCollection.GetEnumerator());
        }

        /// <summary>
        /// Searches with the unwrapped value, and -1 means that no item equals it.
        /// </summary>
        [DispId(16)]
        public int IndexOf(object value)
        {
            return _ObjectCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(17)]
        public int IndexOf(ClrObject value)
        {
            return _ObjectCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Valid positions run from 0 to Count inclusive, and WinForms rejects an index outside
        /// that range with ArgumentOutOfRangeException.
        /// </summary>
        [DispId(18)]
        public void Insert(int index, object item)
        {
            _ObjectCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        [DispId(19)]
        public void Insert(int index, ClrObject item)
        {
            _ObjectCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// Removes the first item equal to the unwrapped value. When nothing matches, WinForms
        /// leaves the list unchanged.
        /// </summary>
        [DispId(20)]
        public void Remove(object value)
        {
            _ObjectCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(21)]
        public void Remove(ClrObject value)
        {
            _ObjectCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Takes a position, not an item, and WinForms throws ArgumentOutOfRangeException outside 0
        /// to Count - 1.
        /// </summary>
        [DispId(22)]
        public void RemoveAt(int index)
        {
            _ObjectCollection.RemoveAt(index);
        }

        /// <summary>
        /// Uses object's ToString, which gives the wrapper's runtime type name.
        /// </summary>
        [DispId(23)]
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Equality and hashing follow the held collection after the argument is unwrapped, so
        /// wrappers of one collection compare equal.
        /// </summary>
        [DispId(24)]
        public override bool Equals(object obj)
        {
            return _ObjectCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            return _ObjectCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public override int GetHashCode()
        {
            return _ObjectCollection.GetHashCode();
        }

        /// <summary>
        /// Shows the same held collection as its ListBox base type, from which
        /// CheckedListBox.ObjectCollection derives.
        /// </summary>
        [DispId(27)]
        public ListBox_ObjectCollection AsListBox_ObjectCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ListBox_ObjectCollection>(_ObjectCollection);
        }

        [DispId(28)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_ObjectCollection);
        }

        [DispId(29)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ObjectCollection);
        }

        [DispId(30)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ObjectCollection);
        }

        /// <summary>
        /// Returns the held collection's type, while GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(31)]
        public new Type GetType()
        {
            return _ObjectCollection.GetType();
        }

        [DispId(32)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(33)]
        public object Unwrap()
        {
            return _ObjectCollection;
        }

        /// <summary>
        /// AsPointer and AsClrObject both act on the held collection, not on this wrapper.
        /// </summary>
        [DispId(34)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ObjectCollection);
        }

        [DispId(35)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ObjectCollection);
        }
    }
}
