/*
 * Wraps a WinForms CheckedListBox.CheckedIndexCollection so a host can reach it through dispatch
 * IDs and the ClrObject bridge. Four implicit conversions move between the wrapper, the WinForms
 * collection and ClrObject, and each maps null to null. Every member forwards to the one held
 * collection. Enumerators and interface views leave through ClrUtils.Wrap, and the argument to
 * Equals first goes through ClrUtils.UnwrapObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Windows.Forms
{
    public class CheckedListBox_CheckedIndexCollection : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which does not check for null. Every member dereferences
        /// it, so a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        private System.Windows.Forms.CheckedListBox.CheckedIndexCollection _CheckedIndexCollection;

        public CheckedListBox_CheckedIndexCollection(System.Windows.Forms.CheckedListBox.CheckedIndexCollection checkedListBox_CheckedIndexCollection)
        {
            _CheckedIndexCollection = checkedListBox_CheckedIndexCollection;
        }

        public static implicit operator CheckedListBox_CheckedIndexCollection(System.Windows.Forms.CheckedListBox.CheckedIndexCollection checkedListBox_CheckedIndexCollection)
        {
            return checkedListBox_CheckedIndexCollection != null ? new CheckedListBox_CheckedIndexCollection(checkedListBox_CheckedIndexCollection) : null;
        }

        public static implicit operator System.Windows.Forms.CheckedListBox.CheckedIndexCollection(CheckedListBox_CheckedIndexCollection checkedListBox_CheckedIndexCollection)
        {
            return checkedListBox_CheckedIndexCollection != null ? checkedListBox_CheckedIndexCollection._CheckedIndexCollection : null;
        }

        public static implicit operator CheckedListBox_CheckedIndexCollection(ClrObject rObject)
        {
            // If a non-null ClrObject unwraps to anything other than a CheckedIndexCollection, the
            // explicit cast throws InvalidCastException rather than giving null.
            return rObject != null ? new CheckedListBox_CheckedIndexCollection(((System.Windows.Forms.CheckedListBox.CheckedIndexCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)))) : (CheckedListBox_CheckedIndexCollection)null;
        }

        public static implicit operator ClrObject(CheckedListBox_CheckedIndexCollection checkedListBox_CheckedIndexCollection)
        {
            return checkedListBox_CheckedIndexCollection != null ? VallaRel.Common.ClrUtils.AsClrObject(checkedListBox_CheckedIndexCollection._CheckedIndexCollection) : (ClrObject)null;
        }

        [DispId(0)]
        public int Count { get { return _CheckedIndexCollection.Count; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _CheckedIndexCollection.IsReadOnly; } }

        /// <summary>
        /// Maps a position among the checked entries to an item index of the owning list. For
        /// example, with items 0 to 4 and items 1 and 3 checked, Count is 2, this[0] is 1 and
        /// this[1] is 3.
        /// </summary>
        [DispId(2)]
        public int this[int index] { get { return _CheckedIndexCollection[index]; } }

        /// <summary>
        /// Takes an item index, not a position. With 1 and 3 checked, Contains(3) is true and
        /// Contains(2) is false.
        /// </summary>
        [DispId(3)]
        public bool Contains(int index)
        {
            return _CheckedIndexCollection.Contains(index);
        }

        [DispId(4)]
        public void CopyTo(Array dest, int index)
        {
            _CheckedIndexCollection.CopyTo(dest, index);
        }

        [DispId(5)]
        public IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_CheckedIndexCollection.GetEnumerator());
        }

        /// <summary>
        /// Works as the inverse of the indexer. With 1 and 3 checked, IndexOf(3) is 1, and an
        /// unchecked item such as 2 gives -1.
        /// </summary>
        [DispId(6)]
        public int IndexOf(int index)
        {
            return _CheckedIndexCollection.IndexOf(index);
        }

        /// <summary>
        /// Uses object's ToString, so the result is this wrapper's runtime type name, not text from
        /// the held collection.
        /// </summary>
        [DispId(7)]
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Equality and the hash code both come from the held collection, so wrappers around one
        /// collection are equal and hash alike. The argument is unwrapped first, so a host wrapper
        /// compares as the object it holds.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _CheckedIndexCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _CheckedIndexCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _CheckedIndexCollection.GetHashCode();
        }

        /// <summary>
        /// Each As* view passes the held collection itself, not this wrapper, to ClrUtils.Wrap
        /// under the named interface.
        /// </summary>
        [DispId(11)]
        public IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<IList>(_CheckedIndexCollection);
        }

        [DispId(12)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_CheckedIndexCollection);
        }

        [DispId(13)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_CheckedIndexCollection);
        }

        /// <summary>
        /// Hides object.GetType, so callers reaching this member see the held collection's type.
        /// GetWrappedType returns the wrapper's own type instead.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return _CheckedIndexCollection.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _CheckedIndexCollection;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CheckedIndexCollection);
        }

        /// <summary>
        /// Gives the same result as the ClrObject conversion for a non-null wrapper, without that
        /// conversion's null check.
        /// </summary>
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CheckedIndexCollection);
        }
    }
}
