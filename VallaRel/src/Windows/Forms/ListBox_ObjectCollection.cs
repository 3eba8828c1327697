/*
 * Wraps a WinForms ListBox.ObjectCollection so callers can read and edit a list box's items
 * through forwarding members. Members that take an item, including the indexer setter, route it
 * through ClrUtils.UnwrapObject before handing it to the inner collection. Items are therefore
 * stored and searched in the form that call returns, and each such operation has an object
 * overload and a ClrObject overload with the same body. Implicit conversions link the wrapper, the
 * raw collection and ClrObject handles, mapping null to null. The conversion to the raw collection
 * is what lets wrapper arguments reach the WinForms constructor and AddRange.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class ListBox_ObjectCollection : IClrObject
    {
        /// <summary>
        /// This is the only state. Only the constructors assign it, so every member acts on the
        /// same collection for the wrapper's whole lifetime.
        /// </summary>
        private System.Windows.Forms.ListBox.ObjectCollection _ObjectCollection;

        public ListBox_ObjectCollection(System.Windows.Forms.ListBox.ObjectCollection listBox_ObjectCollection)
        {
            _ObjectCollection = listBox_ObjectCollection;
        }
        public ListBox_ObjectCollection(ListBox owner)
        {
             _ObjectCollection = new System.Windows.Forms.ListBox.ObjectCollection(
                                   (System.Windows.Forms.ListBox)owner);
        }
        /// <summary>
        /// value converts through the implicit operator to ObjectCollection declared below, so the
        /// new collection is built from value's inner collection rather than from the wrapper.
        /// </summary>
        public ListBox_ObjectCollection(ListBox owner, ListBox_ObjectCollection value)
        {
             _ObjectCollection = new System.Windows.Forms.ListBox.ObjectCollection(
                                   (System.Windows.Forms.ListBox)owner, value);
        }
        public ListBox_ObjectCollection(ListBox owner, ObjectArray value)
        {
             _ObjectCollection = new System.Windows.Forms.ListBox.ObjectCollection(
                                   (System.Windows.Forms.ListBox)owner, value);
        }

        public static implicit operator ListBox_ObjectCollection(System.Windows.Forms.ListBox.ObjectCollection listBox_ObjectCollection)
        {
            if (listBox_ObjectCollection != null)
            {
                return new ListBox_ObjectCollection(listBox_ObjectCollection);
            }
            return null;
        }

        public static implicit operator System.Windows.Forms.ListBox.ObjectCollection(ListBox_ObjectCollection listBox_ObjectCollection)
        {
            if (listBox_ObjectCollection != null)
            {
                return listBox_ObjectCollection._ObjectCollection;
            }
            return null;
        }

        /// <summary>
        /// If ClrUtils.UnwrapObject returns something other than an ObjectCollection, the cast
        /// throws InvalidCastException. A null result produces a wrapper over null.
        /// </summary>
        public static implicit operator ListBox_ObjectCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ListBox_ObjectCollection((System.Windows.Forms.ListBox.ObjectCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ListBox_ObjectCollection listBox_ObjectCollection)
        {
            if (listBox_ObjectCollection != null)
            {
                return ClrUtils.AsClrObject(listBox_ObjectCollection._ObjectCollection);
            }
            return null;
        }

        /// <summary>
        /// DispIds run from 0 to 30 in declaration order. Late-bound callers bind by these numbers,
        /// so they must stay unique within the class.
        /// </summary>
        [ DispId(0)]public int Count
        {
            get
            {
                return _ObjectCollection.Count;
            }
        }

        [ DispId(1)]public bool IsReadOnly
        {
            get
            {
                return _ObjectCollection.IsReadOnly;
            }
        }

        /// <summary>
        /// The getter returns the stored item as it is, without wrapping it again, so callers get
        /// back the unwrapped object that the setter, Add or Insert stored.
        /// </summary>
        [ DispId(2)]public object this[int index]{
                get
                {
                    return _ObjectCollection[index];
                }
                // The indexer setter unwraps the value, like Add and Insert, so a handle passed
                // here goes in as the plain object.
                set
                {
                    _ObjectCollection[index] = ClrUtils.UnwrapObject(value);
                }
            }

        /// <summary>
        /// Returns the index the inner collection reports for the new item. The item is stored in
        /// its unwrapped form, which is why Contains, IndexOf and Remove below unwrap their
        /// argument too.
        /// </summary>
        [ DispId(3)]public int Add(object item)
        {
            return _ObjectCollection.Add(ClrUtils.UnwrapObject(item));
        }

        [ DispId(4)]public int Add(ClrObject item)
        {
            return _ObjectCollection.Add(ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// value reaches the WinForms AddRange as its inner ObjectCollection through the implicit
        /// operator above. Its items are added as they are, with no per-item unwrap step as in Add.
        /// </summary>
        [ DispId(5)]public void AddRange(ListBox_ObjectCollection value)
        {
            _ObjectCollection.AddRange(value);
        }

        [ DispId(6)]public void AddRange(ObjectArray items)
        {
            _ObjectCollection.AddRange(items);
        }

        [ DispId(7)]public void Clear()
        {
            _ObjectCollection.Clear();
        }

        /// <summary>
        /// Looks up the unwrapped value, matching the form in which Add, Insert and the indexer
        /// store items.
        /// </summary>
        [ DispId(8)]public bool Contains(object value)
        {
            return _ObjectCollection.Contains(ClrUtils.UnwrapObject(value));
        }

        [ DispId(9)]public bool Contains(ClrObject value)
        {
            return _ObjectCollection.Contains(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Items leave the collection here rather than enter it, so nothing is unwrapped. They are
        /// copied into destination from arrayIndex in their stored form.
        /// </summary>
        [ DispId(10)]public void CopyTo(ObjectArray destination, int arrayIndex)
        {
            _ObjectCollection.CopyTo(destination, arrayIndex);
        }

        /// <summary>
        /// The raw enumerator is passed through ClrUtils.Wrap&lt;IEnumerator&gt; rather than
        /// returned directly.
        /// </summary>
        [ DispId(11)]public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_ObjectCollection.GetEnumerator());
        }

        [ DispId(12)]public int IndexOf(object value)
        {
            return _ObjectCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

        [ DispId(13)]public int IndexOf(ClrObject value)
        {
            return _ObjectCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// index goes to the inner collection unchecked. The item is unwrapped first, as in Add.
        /// </summary>
        [ DispId(14)]public void Insert(int index, object item)
        {
            _ObjectCollection.Insert(index, ClrUtils.UnwrapObject(item));
        }

        [ DispId(15)]public void Insert(int index, ClrObject item)
        {
            _ObjectCollection.Insert(index, ClrUtils.UnwrapObject(item));
        }

        [ DispId(16)]public void Remove(object value)
        {
            _ObjectCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        [ DispId(17)]public void Remove(ClrObject value)
        {
            _ObjectCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Removes by position only, so no unwrap step is involved.
        /// </summary>
        [ DispId(18)]public void RemoveAt(int index)
        {
            _ObjectCollection.RemoveAt(index);
        }

        /// <summary>
        /// Returns object.ToString for the wrapper, that is its own type name, not a listing of
        /// items.
        /// </summary>
        [ DispId(19)]public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Compares the inner collection with the unwrapped argument. GetHashCode below also comes
        /// from the inner collection, so both follow the collection rather than the wrapper.
        /// </summary>
        [ DispId(20)]public override bool Equals(object obj)
        {
            return _ObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ DispId(21)]public bool Equals(ClrObject obj)
        {
            return _ObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ DispId(22)]public override int GetHashCode()
        {
            return _ObjectCollection.GetHashCode();
        }

        [ DispId(23)]public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_ObjectCollection);
        }

        [ DispId(24)]public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ObjectCollection);
        }

        [ DispId(25)]public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ObjectCollection);
        }

        /// <summary>
        /// Reports the inner collection's type. The wrapper's own type comes from GetWrappedType,
        /// which calls base.GetType.
        /// </summary>
        [ DispId(26)]public new Type GetType()
        {
            return _ObjectCollection.GetType();
        }

        [ DispId(27)]public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the inner collection itself, so changes made through the returned object show
        /// up through this wrapper as well.
        /// </summary>
        [ DispId(28)]public object Unwrap()
        {
            return _ObjectCollection;
        }

        [ DispId(29)]public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObjectCollection);
        }

        [ DispId(30)]public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObjectCollection);
        }
    }
}
