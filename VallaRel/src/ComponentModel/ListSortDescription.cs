/*
 * Wraps the framework's ListSortDescription and arrays of it in objects that expose each member
 * with a fixed DispId, handing almost every call to the framework instance they hold. Implicit
 * conversions move values between the wrapper, the framework type and ClrObject, so callers can
 * pass either form. ListSortDescriptionArray stores a plain one-dimensional framework array.
 * Before calling System.Array it converts each ListSortDescription argument to the framework
 * object, and it turns element results back into wrappers on the way out. Predicate and action
 * arguments are unwrapped inside lambdas, once for each element the System.Array method visits.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using _System = System;
using DispId = System.Runtime.InteropServices.DispIdAttribute;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// A thin wrapper around one framework ListSortDescription; it keeps no state apart from that
    /// instance, so every read and write reaches the wrapped object.
    /// </summary>
    public class ListSortDescription : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field. Every wrapper built around the same framework
        /// object, such as the new one each implicit conversion creates, therefore sees the others'
        /// changes to PropertyDescriptor and SortDirection.
        /// </summary>
        private _System.ComponentModel.ListSortDescription _ListSortDescription;
        public ListSortDescription(_System.ComponentModel.ListSortDescription listSortDescription)
        {
            _ListSortDescription = listSortDescription;
        }
        /// <summary>
        /// Builds a new framework description, converting the descriptor argument to the framework
        /// PropertyDescriptor type before the framework constructor sees it.
        /// </summary>
        public ListSortDescription(PropertyDescriptor property, _System.ComponentModel.ListSortDirection direction)
        {
			_ListSortDescription = new _System.ComponentModel.ListSortDescription((_System.ComponentModel.PropertyDescriptor)property, direction);
        }
		/// <summary>
		/// A null description stays null instead of becoming a wrapper around null. Otherwise each
		/// conversion makes a new wrapper, so two converted wrappers are never the same reference.
		/// </summary>
		public static implicit operator ListSortDescription(_System.ComponentModel.ListSortDescription listSortDescription)
		{
			if (listSortDescription != null) return new ListSortDescription(listSortDescription);
			return null;
		}
		/// <summary>
		/// Hands back the wrapped instance itself, so changes made through the result show up in
		/// this wrapper.
		/// </summary>
		public static implicit operator _System.ComponentModel.ListSortDescription(ListSortDescription listSortDescription)
		{
			if (listSortDescription != null) return listSortDescription._ListSortDescription;
			return null;
		}
		/// <summary>
		/// A null ClrObject yields null without unwrapping. The cast throws InvalidCastException
		/// when the unwrapped object is not a framework ListSortDescription.
		/// </summary>
		public static implicit operator ListSortDescription(ClrObject rObject)
		{
			if (rObject != null) return new ListSortDescription((_System.ComponentModel.ListSortDescription)rObject.UnwrapObject());
			return null;
		}
		/// <summary>
		/// The ClrObject is made from the wrapped framework object rather than from this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ListSortDescription listSortDescription)
		{
			if (listSortDescription != null) return listSortDescription._ListSortDescription.AsClrObject();
			return null;
		}


		/// <summary>
		/// Each get and set converts between the wrapper's descriptor type and the framework
		/// PropertyDescriptor, so the framework object keeps holding the framework type.
		/// </summary>
		[DispId(0)]
		public PropertyDescriptor PropertyDescriptor
		{
			get
			{
				return (PropertyDescriptor)_ListSortDescription.PropertyDescriptor;
			}
			set
			{
				_ListSortDescription.PropertyDescriptor = (_System.ComponentModel.PropertyDescriptor)value;
			}
		}

		[DispId(1)]
		public _System.ComponentModel.ListSortDirection SortDirection
		{
			get
			{
				return _ListSortDescription.SortDirection;
			}
			set
			{
				_ListSortDescription.SortDirection = value;
			}
		}
		[DispId(2)]
		public override string ToString()
		{
			return _ListSortDescription.ToString();
		}
		/// <summary>
		/// The wrapped framework object decides equality against the argument after UnwrapObject,
		/// and GetHashCode below delegates the same way. The two therefore agree only as far as the
		/// framework type's own Equals and GetHashCode do.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _ListSortDescription.Equals(obj.UnwrapObject());
		}
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ListSortDescription.Equals(obj.UnwrapObject());
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			return _ListSortDescription.GetHashCode();
		}
		/// <summary>
		/// Reports the type of the wrapped framework object, while GetWrappedType reports this
		/// wrapper's own runtime type.
		/// </summary>
		[DispId(6)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_ListSortDescription.GetType();
		}
		[DispId(7)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		#region "IClrObject Members"
		/// <summary>
		/// Returns the held instance by reference, so a caller that mutates it changes this wrapper
		/// too.
		/// </summary>
		[DispId(8)]
		public object Unwrap()
		{
			return _ListSortDescription;
		}
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _ListSortDescription.AsPointer();
		}
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _ListSortDescription.AsClrObject();
		}
		#endregion
	}
    /// <summary>
    /// Methods act in place on the held array. The constructors that take an array share it with
    /// their caller instead of copying it, so writes here are visible to whoever passed it in.
    /// </summary>
    public class ListSortDescriptionArray : IClrObject
    {
        /// <summary>
        /// Its type makes it one-dimensional and zero-based, so Rank is 1 and only dimension 0 is
        /// valid for GetLength and the bounds methods. The two- and three-index GetValue and
        /// SetValue forms throw ArgumentException.
        /// </summary>
        private _System.ComponentModel.ListSortDescription[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the elements are ListSortDescription or a
        /// derived type; a null array passes through and leaves the field null.
        /// </summary>
        public ListSortDescriptionArray(_System.Array array)
        {
            _array = (_System.ComponentModel.ListSortDescription[])array;
        }
        public ListSortDescriptionArray(_System.ComponentModel.ListSortDescription[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null, and a negative Capacity makes the allocation throw
        /// OverflowException.
        /// </summary>
        public ListSortDescriptionArray(int Capacity)
        {
            _array = new _System.ComponentModel.ListSortDescription[Capacity];
        }
        /// <summary>
        /// The cases are checked in order. A ClrObject holding a ListSortDescriptionArray shares
        /// that wrapper's backing array, and one flagged as an array goes through UnWrapArray and a
        /// cast. Anything else is cast to a single description, giving a one-element array, and
        /// throws InvalidCastException if it is not one. The first case matters because the
        /// conversion to ClrObject below passes the wrapper itself rather than _array.
        /// </summary>
        public ListSortDescriptionArray(ClrObject array)
        {
            if (array.Unwrap() is ListSortDescriptionArray)
                _array = (array.Unwrap() as ListSortDescriptionArray)._array;
            else if(array.IsArray)
                _array = (_System.ComponentModel.ListSortDescription[])array.UnWrapArray();
            else
                _array = new _System.ComponentModel.ListSortDescription[] { (_System.ComponentModel.ListSortDescription)array.Unwrap() };
        }
        ~ListSortDescriptionArray()
        {
            _array = null;
        }
        public static implicit operator ListSortDescriptionArray(_System.ComponentModel.ListSortDescription[] array)
        {
            if (array == null) 
                return null;
            return new ListSortDescriptionArray(array);
        }
        public static implicit operator _System.ComponentModel.ListSortDescription[](ListSortDescriptionArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        public static implicit operator ListSortDescriptionArray(ClrObject array)
        {
            if (array == null) 
                return null;
            return new ListSortDescriptionArray(array);
        }
        /// <summary>
        /// Unlike ListSortDescription's conversion, this wraps the wrapper object and not the
        /// framework array; AsClrObject below uses the array instead.
        /// </summary>
        public static implicit operator ClrObject(ListSortDescriptionArray array)
        {
            if (array == null) 
                return null;
            return new ClrObject(array);
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return _array.SyncRoot.AsClrObject();
			}
		}
		/// <summary>
		/// Goes through GetValue and SetValue, so a null slot reads as null. An index outside 0 to
		/// Length - 1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public ListSortDescription this[int Index]
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        #region "Methods"
        /// <summary>
        /// The array must already be sorted in the same order. A hit returns its index, and a miss
        /// returns the bitwise complement of the insertion point: a value that belongs between
        /// elements 1 and 2 gives ~2 = -3. Without a comparer, elements are compared through
        /// IComparable.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ListSortDescription value)
        {
            return _System.Array.BinarySearch(_array, (_System.ComponentModel.ListSortDescription)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use its default comparer;
        /// otherwise the object from comparer.AsObject is used.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ListSortDescription value, IComparer comparer)
        {
            return _System.Array.BinarySearch(_array, (object)(_System.ComponentModel.ListSortDescription)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only elements index to index + length - 1; for example, index 2 and length 3
        /// cover 2, 3 and 4. A miss still complements an absolute index, not one relative to index.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ListSortDescription value)
        {
            return _System.Array.BinarySearch(_array, index, length, (_System.ComponentModel.ListSortDescription)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, ListSortDescription value, IComparer comparer)
        {
            return _System.Array.BinarySearch(_array, index, length, (object)(_System.ComponentModel.ListSortDescription)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets length slots starting at index back to null; the range must lie inside the array.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            _System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// A shallow copy: the clone gets its own backing array holding the same elements, so
        /// writes through one wrapper are not seen by the other.
        /// </summary>
        [DispId(14)]
        public ListSortDescriptionArray Clone()
        {
            ListSortDescriptionArray clone = (ListSortDescriptionArray)MemberwiseClone();
            clone._array = _array == null ? null : (_System.ComponentModel.ListSortDescription[])_array.Clone();
            return clone;
        }
        /// <summary>
        /// Either all length elements are copied or, on failure, destinationArray is left as it
        /// was.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
        {
            _System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(System.Array destinationArray, int length)
        {
            _System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(System.Array destinationArray, long length)
        {
            _System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
        {
            _System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, System.Array destinationArray, long destinationIndex, long length)
        {
            _System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the whole array into array starting at index, so array needs index + Length
        /// slots; Length 3 at index 2 needs at least 5.
        /// </summary>
        [DispId(20)]
        public void CopyTo(System.Array array, int index)
        {
            _array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(System.Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        /// <summary>
        /// Enumerates the current backing array, so an enumerator obtained before Resize still
        /// walks the old array.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }
        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// For this zero-based array the result is Length - 1: 2 for three elements and -1 for an
        /// empty array.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// The element comes back as object, is cast to the framework type and is then converted to
        /// a wrapper. A null slot yields null, and each call creates a new wrapper around the
        /// stored instance.
        /// </summary>
        [DispId(30)]
        public ListSortDescription GetValue(int index)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue(index);
        }
        [DispId(31)]
        public ListSortDescription GetValue(long index)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue(index);
        }
        [DispId(32)]
        public ListSortDescription GetValue(Int32Array indices)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public ListSortDescription GetValue(Int64Array indices)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public ListSortDescription GetValue(int index1, int index2)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public ListSortDescription GetValue(long index1, long index2)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public ListSortDescription GetValue(int index1, int index2, int index3)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public ListSortDescription GetValue(long index1, long index2, long index3)
        {
            return (ListSortDescription)(_System.ComponentModel.ListSortDescription)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Uses the default equality of the framework type, which calls Equals on the stored
        /// instances, and returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ListSortDescription value)
        {
            return _System.Array.IndexOf(_array, (_System.ComponentModel.ListSortDescription)value);
        }
        [DispId(39)]
        public int IndexOf(ListSortDescription value, int startIndex)
        {
            return _System.Array.IndexOf(_array, (_System.ComponentModel.ListSortDescription)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(ListSortDescription value, int startIndex, int count)
        {
            return _System.Array.IndexOf(_array, (_System.ComponentModel.ListSortDescription)value, startIndex, count);
        }
        /// <summary>
        /// For an array with a reference element type this does nothing, and the slots keep their
        /// values.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(ListSortDescription value)
        {
            return _System.Array.LastIndexOf(_array, (_System.ComponentModel.ListSortDescription)value);
        }
        [DispId(43)]
        public int LastIndexOf(ListSortDescription value, int startIndex)
        {
            return _System.Array.LastIndexOf(_array, (_System.ComponentModel.ListSortDescription)value, startIndex);
        }
        /// <summary>
        /// Searches backward from startIndex, so startIndex 4 with count 3 examines elements 4, 3
        /// and 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ListSortDescription value, int startIndex, int count)
        {
            return _System.Array.LastIndexOf(_array, (_System.ComponentModel.ListSortDescription)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            _System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses only the given slice: [a, b, c, d] with index 1 and length 2 becomes [a, c, b,
        /// d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            _System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The wrapper is converted to the framework object before it is stored, so a null value
        /// stores null and the array holds framework instances, never wrappers.
        /// </summary>
        [DispId(47)]
        public void SetValue(ListSortDescription value, int index)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, index);
        }
        [DispId(48)]
        public void SetValue(ListSortDescription value, long index)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, index);
        }
        [DispId(49)]
        public void SetValue(ListSortDescription value, Int32Array indices)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(ListSortDescription value, Int64Array indices)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(ListSortDescription value, int index1, int index2)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(ListSortDescription value, long index1, long index2)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(ListSortDescription value, int index1, int index2, int index3)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(ListSortDescription value, long index1, long index2, long index3)
        {
            _array.SetValue((_System.ComponentModel.ListSortDescription)value, index1, index2, index3);
        }
        /// <summary>
        /// Without a comparer, elements are compared through IComparable. The sort is unstable, so
        /// equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            _System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(System.Array keys, System.Array items)
        {
            _System.Array.Sort(keys, items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            _System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(System.Array keys, System.Array items, IComparer comparer)
        {
            _System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            _System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(System.Array keys, System.Array items, int index, int length)
        {
            _System.Array.Sort(keys, items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            _System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(System.Array keys, System.Array items, int index, int length, IComparer comparer)
        {
            _System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region "IClrObject Members"
        [DispId(63)]
        public VallaRel.Type GetType()
        {
            return (System.Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public System.Array AsArray()
        {
            return _array;
        }
		#endregion

        /// <summary>
        /// Array.Resize allocates a new array, copies as many elements as both sizes allow and
        /// replaces _array. Three elements resized to 5 keep all three plus two null slots; resized
        /// to 2 they keep the first two. References obtained earlier through AsArray, Unwrap or the
        /// implicit conversion still point at the old array. A null field becomes a new array of
        /// newSize, and a negative newSize throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            _System.Array.Resize(ref _array, newSize);
        }
		#region "Generic Interface Partial implementation"
		[DispId(69)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return _System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
		}
		/// <summary>
		/// Each call of the lambda unwraps match and casts it to a framework Predicate of
		/// ListSortDescription, throwing InvalidCastException on the first element tested if it is
		/// anything else. On an empty array the predicate is never unwrapped, so Exists returns
		/// false and TrueForAll returns true.
		/// </summary>
		[DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match)
		{
			return _System.Array.Exists(_array, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		/// <summary>
		/// Returns the first match, or null when none match, because the framework default for the
		/// element type is null and the conversion to the wrapper keeps it null.
		/// </summary>
		[DispId(72)]
		public ListSortDescription Find(VallaRel.GenericPredicate match)
		{
			return _System.Array.Find(_array, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		/// <summary>
		/// Builds a new framework array of the matches, which the implicit conversion wraps, so the
		/// result has its own storage. No matches gives an empty array, not null.
		/// </summary>
		[DispId(73)]
		public ListSortDescriptionArray FindAll(VallaRel.GenericPredicate match)
		{
			return _System.Array.FindAll(_array, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		[DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
		{
			return _System.Array.FindIndex(_array, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		[DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
        {
			return _System.Array.FindIndex(_array, startIndex, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		/// <summary>
		/// Tests elements startIndex through startIndex + count - 1 and returns an absolute index,
		/// or -1.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
			return _System.Array.FindIndex(_array, startIndex, count, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		[DispId(77)]
		public ListSortDescription FindLast(VallaRel.GenericPredicate match)
		{
			return _System.Array.FindLast(_array, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		[DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
		{
			return _System.Array.FindLastIndex(_array, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return _System.Array.FindLastIndex(_array, startIndex, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return _System.Array.FindLastIndex(_array, startIndex, count, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		/// <summary>
		/// Each element is passed as the framework object, not a wrapper, to the delegate from
		/// action.UnwrapObject(), which must be an Action of the framework ListSortDescription.
		/// </summary>
		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			_System.Array.ForEach(_array, a => { ((_System.Action<_System.ComponentModel.ListSortDescription>)action.UnwrapObject())(a); return; });
		}
		[DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match)
		{
			return _System.Array.TrueForAll(_array, a => { return ((_System.Predicate<_System.ComponentModel.ListSortDescription>)match.UnwrapObject())(a); });
		}
		#endregion
	}
}
