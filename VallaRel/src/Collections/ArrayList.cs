/*
 * Exposes a System.Collections.ArrayList to COM-style callers by holding one inner list and
 * forwarding nearly every member to it. Arguments passed in as object or ClrObject are unwrapped
 * first, so the list stores and compares the underlying objects. Results going out are wrapped
 * again through Wrap, AsClrObject or implicit conversions. The implicit operators let this
 * wrapper, the framework list and ClrObject stand in for one another without copying. The DispId
 * attributes give each member a fixed dispatch number, running from 0 to 70.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections
{
    public class ArrayList : IClrObject
    {
        /// <summary>
        /// This is the only state. All collection operations act on it, so wrappers built around
        /// the same framework list see each other's changes.
        /// </summary>
        private System.Collections.ArrayList _ArrayList;
        #region Constructors
        /// <summary>
        /// Keeps the given list by reference rather than copying it, so changes made through the
        /// wrapper show up in the caller's list, and the other way round.
        /// </summary>
        public ArrayList(System.Collections.ArrayList arrayList)
        {
            _ArrayList = arrayList;
        }
        public ArrayList()
        {
            _ArrayList = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Preallocates room for capacity elements; the framework throws
        /// ArgumentOutOfRangeException when capacity is negative.
        /// </summary>
        public ArrayList(Int32 capacity)
        {
            _ArrayList = new System.Collections.ArrayList(capacity);
        }
        /// <summary>
        /// Copies the elements of the unwrapped collection into a new list at construction time, so
        /// later changes to c are not reflected here.
        /// </summary>
        public ArrayList(ICollection c)
        {
            _ArrayList = new System.Collections.ArrayList(c.UnWrap<System.Collections.ICollection>());
        }
        #endregion
        #region Operators

        /// <summary>
        /// A null framework list converts to null instead of to a wrapper around null.
        /// </summary>
        public static implicit operator ArrayList(System.Collections.ArrayList arrayList)
        {
            if (arrayList != null)
                return new ArrayList(arrayList);
            return null;
        }
        /// <summary>
        /// Hands back the inner list itself, not a copy.
        /// </summary>
        public static implicit operator System.Collections.ArrayList(ArrayList arrayList)
        {
            if (arrayList != null)
                return arrayList._ArrayList;
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is of any type other than
        /// System.Collections.ArrayList.
        /// </summary>
        public static implicit operator ArrayList(ClrObject rObject)
        {
            if (rObject != null)
                return new ArrayList((System.Collections.ArrayList)rObject.UnwrapObject());
            return null;
        }
        public static implicit operator ClrObject(ArrayList arrayList)
        {
            if (arrayList != null)
                return arrayList._ArrayList.AsClrObject();
            return null;
        }

        #endregion
        //property Capacity Int32 read write
        [DispId(0)]
        public Int32 Capacity
        {
            // Setting a capacity below Count makes the framework throw
            // ArgumentOutOfRangeException; with 5 items, for example, Capacity = 3 fails.
            get { return _ArrayList.Capacity; }
            set { _ArrayList.Capacity = value; }
        }
        //property Count Int32 read
        [DispId(1)]
        public Int32 Count
        {
            get { return _ArrayList.Count; }
        }
        //property IsFixedSize Boolean read
        [DispId(2)]
        public Boolean IsFixedSize
        {
            get { return _ArrayList.IsFixedSize; }
        }
        //property IsReadOnly Boolean read
        [DispId(3)]
        public Boolean IsReadOnly
        {
            get { return _ArrayList.IsReadOnly; }
        }
        //property IsSynchronized Boolean read
        [DispId(4)]
        public Boolean IsSynchronized
        {
            get { return _ArrayList.IsSynchronized; }
        }
        //property SyncRoot Object read
        [DispId(5)]
        public object SyncRoot
        {
            get { return _ArrayList.SyncRoot; }
        }
        [DispId(6)]
        public ClrObject SyncRoot_
        {
            // Returns the same lock object as SyncRoot, wrapped as a ClrObject.
            get { return _ArrayList.SyncRoot.AsClrObject(); }
        }
        //property Item object get/set
        [DispId(7)]
        public object this[Int32 index]
        {
            // The setter stores value as given, without unwrapping; SetValue unwraps a ClrObject
            // first and then goes through this setter. An index outside 0..Count-1 throws
            // ArgumentOutOfRangeException.
            get { return _ArrayList[index]; }
            set { _ArrayList[index] = value; }
        }
        //function Add Int32
        [DispId(8)]
        public Int32 Add(object value)
        {
            // Unwraps the argument before storing it and returns the index where it was appended;
            // for example, 3 when the list held 3 items.
            return _ArrayList.Add(value.UnwrapObject());
        }
        [DispId(9)]
        public Int32 Add(ClrObject value)
        {
            return _ArrayList.Add(value.UnwrapObject());
        }
        //function AddRange void
        [DispId(10)]
        public void AddRange(ICollection c)
        {
            _ArrayList.AddRange(c.UnWrap<System.Collections.ICollection>());
        }
        //function BinarySearch Int32 physicalname BinarySearch
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 count, object value, IComparer comparer)
        {
            // Searches only the count elements starting at index, which must already be sorted by
            // the same comparer. A negative result is the bitwise complement of the insertion
            // point.
            return _ArrayList.BinarySearch(index, count, value.UnwrapObject(), comparer.UnWrap<System.Collections.IComparer>());
        }
        //function BinarySearch Int32 physicalname BinarySearchCLR
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 count, ClrObject value, IComparer comparer)
        {
            return _ArrayList.BinarySearch(index, count, value.UnwrapObject(), comparer.UnWrap<System.Collections.IComparer>());
        }
        //function BinarySearch Int32 physicalname BinarySearch
        [DispId(13)]
        public Int32 BinarySearch(object value)
        {
            // The list must be sorted by default ordering. A found item returns its index;
            // otherwise the result is the complement of the next larger element's index, e.g.
            // searching 4 in [1, 3, 5] gives ~2, which is -3.
            return _ArrayList.BinarySearch(value.UnwrapObject());
        }
        [DispId(14)]
        public Int32 BinarySearch(ClrObject value)
        {
            return _ArrayList.BinarySearch(value.UnwrapObject());
        }
        //function BinarySearch Int32 physicalname BinarySearchCLR
        [DispId(15)]
        public Int32 BinarySearch(object value, IComparer comparer)
        {
            return _ArrayList.BinarySearch(value.UnwrapObject(), comparer.UnWrap<System.Collections.IComparer>());
        }
        //function BinarySearch Int32 physicalname BinarySearchCLR
        [DispId(16)]
        public Int32 BinarySearch(ClrObject value, IComparer comparer)
        {
            return _ArrayList.BinarySearch(value.UnwrapObject(), comparer.UnWrap<System.Collections.IComparer>());
        }
        //function Clear void
        [DispId(17)]
        public void Clear()
        {
            _ArrayList.Clear();
        }
        //function Clone object
        [DispId(18)]
        public object Clone()
        {
            // Makes a shallow copy: a new list whose slots point to the same element objects.
            return _ArrayList.Clone();
        }
        [DispId(19)]
        public ClrObject Clone_()
        {
            return _ArrayList.Clone().AsClrObject();
        }

        //function Contains Boolean
        [DispId(20)]
        public Boolean Contains(object item)
        {
            // Compares with Equals against the unwrapped item, so a ClrObject argument matches the
            // object it carries.
            return _ArrayList.Contains(item.UnwrapObject());
        }
        [DispId(21)]
        public Boolean Contains(ClrObject item)
        {
            return _ArrayList.Contains(item.UnwrapObject());
        }
        //function CopyTo void
        [DispId(22)]
        public void CopyTo(Array array)
        {
            _ArrayList.CopyTo(array);
        }
        //function CopyTo void
        [DispId(23)]
        public void CopyTo(Array array, Int32 arrayIndex)
        {
            _ArrayList.CopyTo(array, arrayIndex);
        }
        //function CopyTo void
        [DispId(24)]
        public void CopyTo(Int32 index, Array array, Int32 arrayIndex, Int32 count)
        {
            // Copies count elements starting at index into array at arrayIndex; with index 2,
            // arrayIndex 0 and count 3, items 2 to 4 land in array[0] to array[2].
            _ArrayList.CopyTo(index, array, arrayIndex, count);
        }
        //function GetEnumerator VallaRel.Collections.IEnumerator
        [DispId(25)]
        public IEnumerator GetEnumerator()
        {
            // Modifying the list while enumerating makes the framework enumerator throw
            // InvalidOperationException on its next move.
            return _ArrayList.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        //function GetEnumerator VallaRel.Collections.IEnumerator physicalname GetEnumeratorPart
        [DispId(26)]
        public IEnumerator GetEnumerator(Int32 index, Int32 count)
        {
            return _ArrayList.GetEnumerator(index, count).Wrap<VallaRel.Collections.IEnumerator>();
        }
        //function IndexOf Int32 physicalname IndexOf
        [DispId(27)]
        public Int32 IndexOf(object value)
        {
            // Returns -1 when the unwrapped value is absent.
            return _ArrayList.IndexOf(value.UnwrapObject());
        }
        //function IndexOf Int32 physicalname IndexOfCLR
        [DispId(28)]
        public Int32 IndexOf(ClrObject value)
        {
            return _ArrayList.IndexOf(value.UnwrapObject());
        }
        //function IndexOf Int32 physicalname IndexOfPart
        [DispId(29)]
        public Int32 IndexOf(object value, Int32 startIndex)
        {
            return _ArrayList.IndexOf(value.UnwrapObject(), startIndex);
        }
        [DispId(30)]
        public Int32 IndexOf(ClrObject value, Int32 startIndex)
        {
            return _ArrayList.IndexOf(value.UnwrapObject(), startIndex);
        }
        //function IndexOf Int32 physicalname IndexOfCLRPart
        [DispId(31)]
        public Int32 IndexOf(object value, Int32 startIndex, Int32 count)
        {
            // Searches the window from startIndex through startIndex+count-1; for example,
            // startIndex 2 and count 3 covers indices 2, 3 and 4.
            return _ArrayList.IndexOf(value.UnwrapObject(), startIndex, count);
        }
        [DispId(32)]
        public Int32 IndexOf(ClrObject value, Int32 startIndex, Int32 count)
        {
            return _ArrayList.IndexOf(value.UnwrapObject(), startIndex, count);
        }

        [DispId(33)]
        public void Insert(Int32 index, object value)
        {
            // index may equal Count, which appends; elements after index shift up by one.
            _ArrayList.Insert(index, value.UnwrapObject());
        }
        [DispId(34)]
        public void Insert(Int32 index, ClrObject value)
        {
            _ArrayList.Insert(index, value.UnwrapObject());
        }
        //function InsertRange void
        [DispId(35)]
        public void InsertRange(Int32 index, ICollection c)
        {
            _ArrayList.InsertRange(index, c.UnWrap<System.Collections.ICollection>());
        }
        //function LastIndexOf Int32 physicalname LastIndexOf
        [DispId(36)]
        public Int32 LastIndexOf(object value)
        {
            // Searches backwards, so among duplicates the highest index is returned; the result is
            // -1 when the value is absent.
            return _ArrayList.LastIndexOf(value.UnwrapObject());
        }
        [DispId(37)]
        public Int32 LastIndexOf(ClrObject value)
        {
            return _ArrayList.LastIndexOf(value.UnwrapObject());
        }
        //function LastIndexOf Int32 physicalname LastIndexOfPart
        [DispId(38)]
        public Int32 LastIndexOf(object value, Int32 startIndex)
        {
            return _ArrayList.LastIndexOf(value.UnwrapObject(), startIndex);
        }
        [DispId(39)]
        public Int32 LastIndexOf(ClrObject value, Int32 startIndex)
        {
            return _ArrayList.LastIndexOf(value.UnwrapObject(), startIndex);
        }
        //function LastIndexOf Int32 physicalname LastIndexOfPart2
        [DispId(40)]
        public Int32 LastIndexOf(object value, Int32 startIndex, Int32 count)
        {
            // Searches backwards over count elements ending at startIndex; for example, startIndex
            // 5 and count 3 covers indices 5, 4 and 3.
            return _ArrayList.LastIndexOf(value.UnwrapObject(), startIndex, count);
        }
        [DispId(41)]
        public Int32 LastIndexOf(ClrObject value, Int32 startIndex, Int32 count)
        {
            return _ArrayList.LastIndexOf(value.UnwrapObject(), startIndex, count);
        }

        [DispId(42)]
        public void Remove(object obj)
        {
            // Removes only the first element equal to the unwrapped argument and does nothing when
            // none matches.
            _ArrayList.Remove(obj.UnwrapObject());
        }

        [DispId(43)]
        public void Remove(ClrObject obj)
        {
            _ArrayList.Remove(obj.UnwrapObject());
        }

        [DispId(44)]
        public void RemoveAt(Int32 index)
        {
            _ArrayList.RemoveAt(index);
        }
        [DispId(45)]
        public void RemoveRange(Int32 index, Int32 count)
        {
            _ArrayList.RemoveRange(index, count);
        }
        [DispId(46)]
        public void Reverse()
        {
            _ArrayList.Reverse();
        }
        [DispId(47)]
        public void Reverse(Int32 index, Int32 count)
        {
            _ArrayList.Reverse(index, count);
        }
        [DispId(48)]
        public void SetRange(Int32 index, ICollection c)
        {
            // Overwrites existing elements from index onward without growing the list, so index
            // plus the collection's count must not exceed Count.
            _ArrayList.SetRange(index, c.UnWrap<System.Collections.ICollection>());
        }
        [DispId(49)]
        public ArrayList GetRange(Int32 index, Int32 count)
        {
            // The framework returns a view over the range rather than a copy, so changes made
            // through the returned wrapper alter this list.
            return _ArrayList.GetRange(index, count);
        }
        //function Sort void
        [DispId(50)]
        public void Sort()
        {
            // Sorts in place, using each element's IComparable implementation.
            _ArrayList.Sort();
        }
        //function Sort void
        [DispId(51)]
        public void Sort(IComparer comparer)
        {
            _ArrayList.Sort(comparer.UnWrap<System.Collections.IComparer>());
        }
        [DispId(52)]
        public void Sort(Int32 index, Int32 count, IComparer comparer)
        {
            _ArrayList.Sort(index, count, comparer.UnWrap<System.Collections.IComparer>());
        }
        [DispId(53)]
        public ObjectArray ToArray()
        {
            // Copies the elements into a new object array, which is converted implicitly to
            // ObjectArray.
            return _ArrayList.ToArray();
        }
        [DispId(54)]
        public Array ToArray(Type type)
        {
            // Every element must be assignable to type, or the framework throws
            // InvalidCastException.
            return _ArrayList.ToArray(type);
        }
        [DispId(55)]
        public void TrimToSize()
        {
            _ArrayList.TrimToSize();
        }

        //function ToString String
        [DispId(56)]
        public override String ToString()
        {
            return _ArrayList.ToString();
        }
        //function Equals Boolean
        [DispId(57)]
        public override Boolean Equals(object obj)
        {
            // System.Collections.ArrayList keeps Object.Equals, so this is true only when the
            // argument unwraps to this same inner list instance.
            return _ArrayList.Equals(obj.UnwrapObject());
        }
        [DispId(58)]
        public Boolean Equals(ClrObject obj)
        {
            return _ArrayList.Equals(obj.UnwrapObject());
        }

        //function GetHashCode Int32 comhide
        [DispId(59)]
        public override Int32 GetHashCode()
        {
            return _ArrayList.GetHashCode();
        }
        [DispId(60)]
        public VallaRel.Collections.IList AsIList()
        {
            // Returns the same inner list seen through an interface wrapper, with no copy; the
            // other As methods below work the same way.
            return _ArrayList.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(61)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _ArrayList.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(62)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _ArrayList.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [DispId(63)]
        public VallaRel.ICloneable AsICloneable()
        {
            return _ArrayList.Wrap<VallaRel.ICloneable>();
        }

        //function GetType Type
        [DispId(64)]
        public new Type GetType()
        {
            // Hides Object.GetType and reports the inner list's type; GetWrappedType gives the
            // wrapper's own runtime type.
            return _ArrayList.GetType();
        }
        [DispId(65)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(66)]
        public object Unwrap()
        {
            return _ArrayList;
        }
        [DispId(67)]
        public IntPtr AsPointer()
        {
            return _ArrayList.AsPointer();
        }
        [DispId(68)]
        public ClrObject AsClrObject()
        {
            return _ArrayList.AsClrObject();
        }
        [DispId(69)]
        public ClrObject GetValue(Int32 index)
        {
            // Reads through the indexer; a null element comes back as null rather than as a
            // ClrObject around null.
            var rValue = this[index];
            if (rValue != null)
            {
                return new ClrObject(rValue);
            }
            return null;
        }

        [DispId(70)]
        public void SetValue(Int32 index, ClrObject value)
        {
            this[index] = value.UnwrapObject();
        }
    }
}
