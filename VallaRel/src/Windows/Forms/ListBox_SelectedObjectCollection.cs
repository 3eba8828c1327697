/*
 * Wraps a WinForms ListBox.SelectedObjectCollection, the collection of a list box's selected
 * items, with members that forward to one collection held in a field. Contains, IndexOf, Add and
 * Remove first pass their argument through ClrUtils.UnwrapObject, and their object and ClrObject
 * overloads share each body. The indexer setter and CopyTo pass values straight through. Implicit
 * conversions move between the wrapper, the raw collection and ClrObject handles, mapping null to
 * null. Unwrap, AsPointer and the As... members expose the inner collection in other forms.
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
    public class ListBox_SelectedObjectCollection : IClrObject
    {
        /// <summary>
        /// This is the only state. Only the constructors set it, and every member reads or changes
        /// the selection through it.
        /// </summary>
        private System.Windows.Forms.ListBox.SelectedObjectCollection _SelectedObjectCollection;

        public ListBox_SelectedObjectCollection(System.Windows.Forms.ListBox.SelectedObjectCollection listBox_SelectedObjectCollection)
        {
            _SelectedObjectCollection = listBox_SelectedObjectCollection;
        }
        /// <summary>
        /// Casts owner to the WinForms ListBox and builds a new SelectedObjectCollection over it.
        /// Its contents therefore come from that list box, not from anything stored in this
        /// wrapper.
        /// </summary>
        public ListBox_SelectedObjectCollection(ListBox owner)
        {
             _SelectedObjectCollection = new System.Windows.Forms.ListBox.SelectedObjectCollection(
                                           (System.Windows.Forms.ListBox)owner);
        }

        /// <summary>
        /// A non-null collection always gets a fresh wrapper, so repeated conversions give distinct
        /// wrappers over the same collection.
        /// </summary>
        public static implicit operator ListBox_SelectedObjectCollection(System.Windows.Forms.ListBox.SelectedObjectCollection listBox_SelectedObjectCollection)
        {
            if (listBox_SelectedObjectCollection != null)
            {
                return new ListBox_SelectedObjectCollection(listBox_SelectedObjectCollection);
            }
            return null;
        }

        public static implicit operator System.Windows.Forms.ListBox.SelectedObjectCollection(ListBox_SelectedObjectCollection listBox_SelectedObjectCollection)
        {
            if (listBox_SelectedObjectCollection != null)
            {
                return listBox_SelectedObjectCollection._SelectedObjectCollection;
            }
            return null;
        }

        /// <summary>
        /// If ClrUtils.UnwrapObject yields something other than a SelectedObjectCollection, the
        /// cast throws InvalidCastException. A null result yields a wrapper over null.
        /// </summary>
        public static implicit operator ListBox_SelectedObjectCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ListBox_SelectedObjectCollection((System.Windows.Forms.ListBox.SelectedObjectCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ListBox_SelectedObjectCollection listBox_SelectedObjectCollection)
        {
            if (listBox_SelectedObjectCollection != null)
            {
                return ClrUtils.AsClrObject(listBox_SelectedObjectCollection._SelectedObjectCollection);
            }
            return null;
        }

        /// <summary>
        /// DispIds run from 0 to 25 in declaration order. Late-bound callers bind to these numbers,
        /// so each must stay unique within the class.
        /// </summary>
        [ DispId(0)]public int Count
        {
            get
            {
                return _SelectedObjectCollection.Count;
            }
        }

        /// <summary>
        /// Forwards the inner collection's own answer. This wrapper makes no read-only check of its
        /// own before Add, Remove or Clear.
        /// </summary>
        [ DispId(1)]public bool IsReadOnly
        {
            get
            {
                return _SelectedObjectCollection.IsReadOnly;
            }
        }

        [ DispId(2)]public object this[int index]{
                get
                {
                    return _SelectedObjectCollection[index];
                }
                // Unlike Contains, IndexOf, Add and Remove here, and unlike the ObjectCollection
                // indexer, this setter passes value on without ClrUtils.UnwrapObject. Whether the
                // assignment is allowed at all is left to the inner collection.
                set
                {
                    _SelectedObjectCollection[index] = value;
                }
            }

        /// <summary>
        /// The search sees what ClrUtils.UnwrapObject returns, the same step ObjectCollection
        /// applies when items are added. The ClrObject overload below has the same body.
        /// </summary>
        [ DispId(3)]public bool Contains(object selectedObject)
        {
            return _SelectedObjectCollection.Contains(ClrUtils.UnwrapObject(selectedObject));
        }

        [ DispId(4)]public bool Contains(ClrObject selectedObject)
        {
            return _SelectedObjectCollection.Contains(ClrUtils.UnwrapObject(selectedObject));
        }

        [ DispId(5)]public int IndexOf(object selectedObject)
        {
            return _SelectedObjectCollection.IndexOf(ClrUtils.UnwrapObject(selectedObject));
        }

        [ DispId(6)]public int IndexOf(ClrObject selectedObject)
        {
            return _SelectedObjectCollection.IndexOf(ClrUtils.UnwrapObject(selectedObject));
        }

        /// <summary>
        /// Copies starting at index in destination, with no unwrapping, since items leave the
        /// collection.
        /// </summary>
        [ DispId(7)]public void CopyTo(Array destination, int index)
        {
            _SelectedObjectCollection.CopyTo(destination, index);
        }

        /// <summary>
        /// The raw enumerator is passed through ClrUtils.Wrap&lt;IEnumerator&gt; rather than
        /// returned directly.
        /// </summary>
        [ DispId(8)]public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_SelectedObjectCollection.GetEnumerator());
        }

        [ DispId(9)]public void Clear()
        {
            _SelectedObjectCollection.Clear();
        }

        /// <summary>
        /// Adds through the inner collection after unwrapping. What that does to the owner list box
        /// is decided by SelectedObjectCollection.Add.
        /// </summary>
        [ DispId(10)]public void Add(object value)
        {
            _SelectedObjectCollection.Add(ClrUtils.UnwrapObject(value));
        }

        [ DispId(11)]public void Add(ClrObject value)
        {
            _SelectedObjectCollection.Add(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The value is unwrapped before removal, so it matches the form used by Contains and
        /// IndexOf.
        /// </summary>
        [ DispId(12)]public void Remove(object value)
        {
            _SelectedObjectCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        [ DispId(13)]public void Remove(ClrObject value)
        {
            _SelectedObjectCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns object.ToString for the wrapper, meaning its own type name rather than the
        /// selected items.
        /// </summary>
        [ DispId(14)]public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Equality and the hash code below both come from the inner collection, with the argument
        /// replaced by what ClrUtils.UnwrapObject returns.
        /// </summary>
        [ DispId(15)]public override bool Equals(object obj)
        {
            return _SelectedObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ DispId(16)]public bool Equals(ClrObject obj)
        {
            return _SelectedObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ DispId(17)]public override int GetHashCode()
        {
            return _SelectedObjectCollection.GetHashCode();
        }

        [ DispId(18)]public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_SelectedObjectCollection);
        }

        [ DispId(19)]public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_SelectedObjectCollection);
        }

        [ DispId(20)]public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_SelectedObjectCollection);
        }

        /// <summary>
        /// Reports the inner collection's type. GetWrappedType gives the wrapper's own type via
        /// base.GetType.
        /// </summary>
        [ DispId(21)]public new Type GetType()
        {
            return _SelectedObjectCollection.GetType();
        }

        [ DispId(22)]public Type GetWrappedType()
        {
            return base.GetType();
        }

        [ DispId(23)]public object Unwrap()
        {
            return _SelectedObjectCollection;
        }

        /// <summary>
        /// The pointer is taken from the inner collection, not from this wrapper, just as
        /// AsClrObject and the ClrObject conversion use it.
        /// </summary>
        [ DispId(24)]public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SelectedObjectCollection);
        }

        [ DispId(25)]public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SelectedObjectCollection);
        }
    }
}
