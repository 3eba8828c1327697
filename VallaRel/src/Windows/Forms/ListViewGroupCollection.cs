/*
 * Exposes a WinForms ListViewGroupCollection to dispatch-based callers by holding one instance and
 * forwarding every property and method to it. Implicit conversions move values between this
 * wrapper, the WinForms collection and ClrObject, and each of them maps null to null. The fixed
 * DispId on each member is the dispatch id that late-bound clients call it by. Enumerators and the
 * list, collection and enumerable views come back through Wrap<T>, so callers never receive the
 * raw .NET objects.
 */
namespace VallaRel.Windows.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Collections;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;

    public class ListViewGroupCollection : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance, and only the constructor assigns it. The
        /// constructor accepts null without a check, so a wrapper built directly from null throws
        /// NullReferenceException on its first member call.
        /// </summary>
        private System.Windows.Forms.ListViewGroupCollection _ListViewGroupCollection;

        public ListViewGroupCollection(System.Windows.Forms.ListViewGroupCollection listViewGroupCollection)
        {
            _ListViewGroupCollection = listViewGroupCollection;
        }

        #region Type Operator

        /// <summary>
        /// A new wrapper is made on each conversion, so converting the same collection twice gives
        /// two distinct wrapper objects around one collection.
        /// </summary>
        public static implicit operator ListViewGroupCollection(System.Windows.Forms.ListViewGroupCollection listViewGroupCollection)
        {
            if (null != listViewGroupCollection)
                return new ListViewGroupCollection(listViewGroupCollection);

            return null;
        }

        public static implicit operator System.Windows.Forms.ListViewGroupCollection(ListViewGroupCollection listViewGroupCollection)
        {
            if (null != listViewGroupCollection)
                return listViewGroupCollection._ListViewGroupCollection;

            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the WinForms type, so a ClrObject that holds some other
        /// kind of object throws InvalidCastException here rather than returning null.
        /// </summary>
        public static implicit operator ListViewGroupCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new ListViewGroupCollection((System.Windows.Forms.ListViewGroupCollection)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ListViewGroupCollection listViewGroupCollection)
        {
            if (null != listViewGroupCollection)
                return ClrUtils.AsClrObject(listViewGroupCollection._ListViewGroupCollection);

            return null;
        }

        #endregion
        #region ListViewGroupCollection Property

        /// <summary>
        /// DispIds run from 0 in declaration order; renumbering or reordering them changes which
        /// member an existing late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public int Count
        {
            get
            {
                return _ListViewGroupCollection.Count;
            }
        }

        [DispId(1)]
        public ListViewGroup this[int index]
        {
            get
            {
                return _ListViewGroupCollection[index];
            }
            set
            {
                _ListViewGroupCollection[index] = value;
            }
        }

        /// <summary>
        /// The key overload sits beside the int indexer under its own DispId, so dispatch callers
        /// pick lookup by name or by position through the id rather than by overload resolution.
        /// </summary>
        [DispId(2)]
        public ListViewGroup this[string key]
        {
            get
            {
                return _ListViewGroupCollection[key];
            }
            set
            {
                _ListViewGroupCollection[key] = value;
            }
        }

        #endregion
        #region ListViewGroupCollection Function

        [DispId(3)]
        public int Add(ListViewGroup group)
        {
            return _ListViewGroupCollection.Add(group);
        }

        [DispId(4)]
        public ListViewGroup Add(String key, String headerText)
        {
            return _ListViewGroupCollection.Add(key, headerText);
        }

        [DispId(5)]
        public void AddRange(ListViewGroupArray groups)
        {
            _ListViewGroupCollection.AddRange(groups);
        }

        /// <summary>
        /// The argument is a wrapper, and the implicit operator to the WinForms type unwraps it
        /// before the call, so a null wrapper reaches AddRange as a null collection.
        /// </summary>
        [DispId(6)]
        public void AddRange(ListViewGroupCollection groups)
        {
            _ListViewGroupCollection.AddRange(groups);
        }

        [DispId(7)]
        public void Clear()
        {
            _ListViewGroupCollection.Clear();
        }

        [DispId(8)]
        public bool Contains(ListViewGroup value)
        {
            return _ListViewGroupCollection.Contains(value);
        }

        [DispId(9)]
        public void CopyTo(Array array, int index)
        {
            _ListViewGroupCollection.CopyTo(array, index);
        }

        /// <summary>
        /// The WinForms enumerator is wrapped so that callers iterate through
        /// VallaRel.Collections.IEnumerator; it still reads the live collection underneath.
        /// </summary>
        [DispId(10)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return _ListViewGroupCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(11)]
        public int IndexOf(ListViewGroup value)
        {
            return _ListViewGroupCollection.IndexOf(value);
        }

        [DispId(12)]
        public void Insert(int index, ListViewGroup group)
        {
            _ListViewGroupCollection.Insert(index, group);
        }

        [DispId(13)]
        public void Remove(ListViewGroup group)
        {
            _ListViewGroupCollection.Remove(group);
        }

        [DispId(14)]
        public void RemoveAt(int index)
        {
            _ListViewGroupCollection.RemoveAt(index);
        }

        #endregion
        #region Object Function

        [DispId(15)]
        public override string ToString()
        {
            return _ListViewGroupCollection.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison, so equality is
        /// decided by the wrapped collection, and GetHashCode below follows the same instance.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _ListViewGroupCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _ListViewGroupCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _ListViewGroupCollection.GetHashCode();
        }

        #endregion
        #region IClrObject

        /// <summary>
        /// These three views wrap the same collection instance, so a change made through one of
        /// them shows in this wrapper as well.
        /// </summary>
        [DispId(19)]
        public VallaRel.Collections.IList AsIList()
        {
            return _ListViewGroupCollection.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _ListViewGroupCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _ListViewGroupCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        /// <summary>
        /// The new modifier hides object.GetType only for calls made through this class; the result
        /// is the wrapped collection's type, returned as VallaRel.Type.
        /// </summary>
        [DispId(22)]
        new public VallaRel.Type GetType()
        {
            return _ListViewGroupCollection.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so the result is the runtime type of
        /// the wrapper itself, not of the collection it holds.
        /// </summary>
        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            return _ListViewGroupCollection;
        }

        [DispId(25)]
        public VallaRel.IntPtr AsPointer()
        {
            return _ListViewGroupCollection.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _ListViewGroupCollection.AsClrObject();
        }

        #endregion
    }
}
