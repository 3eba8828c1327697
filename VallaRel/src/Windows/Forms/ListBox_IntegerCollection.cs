/*
 * Exposes a WinForms ListBox.IntegerCollection through a wrapper whose members each forward to one
 * inner collection held in a field. Implicit conversions link the wrapper, the raw collection and
 * ClrObject handles, with null mapping to null in both directions. Each conversion into the
 * wrapper allocates a new wrapper over the same collection, so two wrappers can share one
 * collection. The DispId numbers identify members to late-bound callers. Unwrap, AsPointer and the
 * As... members hand the inner collection back out in other forms.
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
    public class ListBox_IntegerCollection : IClrObject
    {
        /// <summary>
        /// This field is the only state. Only the constructors set it, and nothing checks it for
        /// null, so a wrapper built over null throws NullReferenceException on first use.
        /// </summary>
        private System.Windows.Forms.ListBox.IntegerCollection _IntegerCollection;

        public ListBox_IntegerCollection(System.Windows.Forms.ListBox.IntegerCollection listBox_IntegerCollection)
        {
            _IntegerCollection = listBox_IntegerCollection;
        }
        /// <summary>
        /// Casts owner to the WinForms ListBox and creates a new IntegerCollection bound to it,
        /// rather than wrapping a collection the caller already holds.
        /// </summary>
        public ListBox_IntegerCollection(ListBox owner)
        {
             _IntegerCollection = new System.Windows.Forms.ListBox.IntegerCollection(
                                    (System.Windows.Forms.ListBox)owner);
        }

        /// <summary>
        /// A non-null collection always gets a fresh wrapper, so converting the same collection
        /// twice yields two distinct wrappers over it.
        /// </summary>
        public static implicit operator ListBox_IntegerCollection(System.Windows.Forms.ListBox.IntegerCollection listBox_IntegerCollection)
        {
            if (listBox_IntegerCollection != null)
            {
                return new ListBox_IntegerCollection(listBox_IntegerCollection);
            }
            return null;
        }

        public static implicit operator System.Windows.Forms.ListBox.IntegerCollection(ListBox_IntegerCollection listBox_IntegerCollection)
        {
            if (listBox_IntegerCollection != null)
            {
                return listBox_IntegerCollection._IntegerCollection;
            }
            return null;
        }

        /// <summary>
        /// If ClrUtils.UnwrapObject yields something other than an IntegerCollection, the cast
        /// throws InvalidCastException. A null result gives a wrapper whose field is null.
        /// </summary>
        public static implicit operator ListBox_IntegerCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ListBox_IntegerCollection((System.Windows.Forms.ListBox.IntegerCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ListBox_IntegerCollection listBox_IntegerCollection)
        {
            if (listBox_IntegerCollection != null)
            {
                return ClrUtils.AsClrObject(listBox_IntegerCollection._IntegerCollection);
            }
            return null;
        }

        /// <summary>
        /// DispIds run from 0 to 22 in declaration order. Late-bound callers bind by these numbers,
        /// so each one must stay unique in the class and keep its meaning.
        /// </summary>
        [ DispId(0)]public int Count
        {
            get
            {
                return _IntegerCollection.Count;
            }
        }

        [ DispId(1)]public int this[int index]{
                get
                {
                    return _IntegerCollection[index];
                }
                set
                {
                    _IntegerCollection[index] = value;
                }
            }

        [ DispId(2)]public bool Contains(int item)
        {
            return _IntegerCollection.Contains(item);
        }

        [ DispId(3)]public void Clear()
        {
            _IntegerCollection.Clear();
        }

        [ DispId(4)]public int IndexOf(int item)
        {
            return _IntegerCollection.IndexOf(item);
        }

        [ DispId(5)]public int Add(int item)
        {
            return _IntegerCollection.Add(item);
        }

        [ DispId(6)]public void AddRange(Int32Array items)
        {
            _IntegerCollection.AddRange(items);
        }

        /// <summary>
        /// value reaches the WinForms AddRange as its inner IntegerCollection, through the implicit
        /// conversion declared above. A null value arrives there as null.
        /// </summary>
        [ DispId(7)]public void AddRange(ListBox_IntegerCollection value)
        {
            _IntegerCollection.AddRange(value);
        }

        [ DispId(8)]public void Remove(int item)
        {
            _IntegerCollection.Remove(item);
        }

        [ DispId(9)]public void RemoveAt(int index)
        {
            _IntegerCollection.RemoveAt(index);
        }

        [ DispId(10)]public void CopyTo(Array destination, int index)
        {
            _IntegerCollection.CopyTo(destination, index);
        }

        /// <summary>
        /// Calls object.ToString on the wrapper itself, so the text is the wrapper's type name, not
        /// anything taken from the collection.
        /// </summary>
        [ DispId(11)]public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// Equality and the hash code both come from the inner collection. The argument is first
        /// replaced by whatever ClrUtils.UnwrapObject returns for it.
        /// </summary>
        [ DispId(12)]public override bool Equals(object obj)
        {
            return _IntegerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ DispId(13)]public bool Equals(ClrObject obj)
        {
            return _IntegerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ DispId(14)]public override int GetHashCode()
        {
            return _IntegerCollection.GetHashCode();
        }

        [ DispId(15)]public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_IntegerCollection);
        }

        [ DispId(16)]public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_IntegerCollection);
        }

        [ DispId(17)]public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_IntegerCollection);
        }

        /// <summary>
        /// Hides object.GetType to report the inner collection's type. The wrapper's own type comes
        /// from GetWrappedType, which calls base.GetType.
        /// </summary>
        [ DispId(18)]public new Type GetType()
        {
            return _IntegerCollection.GetType();
        }

        [ DispId(19)]public Type GetWrappedType()
        {
            return base.GetType();
        }

        [ DispId(20)]public object Unwrap()
        {
            return _IntegerCollection;
        }

        [ DispId(21)]public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IntegerCollection);
        }

        [ DispId(22)]public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IntegerCollection);
        }
    }
}
