/*
 * Wraps a WinForms CheckedListBox.CheckedItemCollection, the checked items of a CheckedListBox,
 * for host access by dispatch ID. Four implicit conversions link the wrapper, the WinForms
 * collection and ClrObject, and each returns null for null input. Before forwarding to the single
 * held collection, lookups and Equals run their argument through ClrUtils.UnwrapObject, so a host
 * wrapper is matched as the object it holds. Enumerators and interface views leave through
 * ClrUtils.Wrap.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Windows.Forms
{
    public class CheckedListBox_CheckedItemCollection : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor, with no null check. A null here makes every member
        /// throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.CheckedListBox.CheckedItemCollection _CheckedItemCollection;

        public CheckedListBox_CheckedItemCollection(System.Windows.Forms.CheckedListBox.CheckedItemCollection checkedListBox_CheckedItemCollection)
        {
            _CheckedItemCollection = checkedListBox_CheckedItemCollection;
        }

        public static implicit operator CheckedListBox_CheckedItemCollection(System.Windows.Forms.CheckedListBox.CheckedItemCollection checkedListBox_CheckedItemCollection)
        {
            return checkedListBox_CheckedItemCollection != null ? new CheckedListBox_CheckedItemCollection(checkedListBox_CheckedItemCollection) : null;
        }

        public static implicit operator System.Windows.Forms.CheckedListBox.CheckedItemCollection(CheckedListBox_CheckedItemCollection checkedListBox_CheckedItemCollection)
        {
            return checkedListBox_CheckedItemCollection != null ? checkedListBox_CheckedItemCollection._CheckedItemCollection : null;
        }

        public static implicit operator CheckedListBox_CheckedItemCollection(ClrObject rObject)
        {
            // If the unwrapped value is any other type, the explicit cast throws
            // InvalidCastException.
            return rObject != null ? new CheckedListBox_CheckedItemCollection(((System.Windows.Forms.CheckedListBox.CheckedItemCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)))) : (CheckedListBox_CheckedItemCollection)null;
        }

        public static implicit operator ClrObject(CheckedListBox_CheckedItemCollection checkedListBox_CheckedItemCollection)
        {
            return checkedListBox_CheckedItemCollection != null ? VallaRel.Common.ClrUtils.AsClrObject(checkedListBox_CheckedItemCollection._CheckedItemCollection) : (ClrObject)null;
        }

        [DispId(0)]
        public int Count { get { return _CheckedItemCollection.Count; } }

        /// <summary>
        /// Positions count checked items only. For example, with items A, B and C where B and C are
        /// checked, this[0] is B. The setter forwards value as given, with no ClrUtils.UnwrapObject
        /// step.
        /// </summary>
        [DispId(1)]
        public object this[int index] { get { return _CheckedItemCollection[index]; } set { _CheckedItemCollection[index] = value; } }

        [DispId(2)]
        public bool IsReadOnly { get { return _CheckedItemCollection.IsReadOnly; } }

        /// <summary>
        /// Both Contains overloads unwrap first, so a ClrObject holding a checked item finds it.
        /// The ClrObject overload is chosen when the argument's static type is ClrObject, and both
        /// overloads reach the same call.
        /// </summary>
        [DispId(3)]
        public bool Contains(object item)
        {
            return _CheckedItemCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        [DispId(4)]
        public bool Contains(ClrObject item)
        {
            return _CheckedItemCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// Returns the position among checked items, not the item's index in the whole list. With B
        /// and C checked, IndexOf(C) is 1, and an unchecked or absent item gives -1.
        /// </summary>
        [DispId(5)]
        public int IndexOf(object item)
        {
            return _CheckedItemCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        [DispId(6)]
        public int IndexOf(ClrObject item)
        {
            return _CheckedItemCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(item));
        }

        [DispId(7)]
        public void CopyTo(Array dest, int index)
        {
            _CheckedItemCollection.CopyTo(dest, index);
        }

        [DispId(8)]
        public IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_CheckedItemCollection.GetEnumerator());
        }

        /// <summary>
        /// Uses object's ToString, so the result is the wrapper's runtime type name.
        /// </summary>
        [DispId(9)]
        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Equals and GetHashCode defer to the held collection after unwrapping the argument, so
        /// wrappers around one collection are equal and share a hash.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _CheckedItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _CheckedItemCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _CheckedItemCollection.GetHashCode();
        }

        /// <summary>
        /// Each As* view hands the held collection, not this wrapper, to ClrUtils.Wrap.
        /// </summary>
        [DispId(13)]
        public IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<IList>(_CheckedItemCollection);
        }

        [DispId(14)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_CheckedItemCollection);
        }

        [DispId(15)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CheckedItemCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the held collection's type, while GetWrappedType
        /// reports this wrapper's type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _CheckedItemCollection.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference itself, the same object the WinForms conversion yields.
        /// </summary>
        [DispId(18)]
        public object Unwrap()
        {
            return _CheckedItemCollection;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CheckedItemCollection);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CheckedItemCollection);
        }
    }
}
