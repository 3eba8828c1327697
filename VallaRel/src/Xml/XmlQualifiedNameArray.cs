/*
 * Wraps a single-dimensional System.Xml.XmlQualifiedName array behind dispatch ids, forwarding its
 * members to System.Array or to the array itself. Values cross the boundary as the VallaRel
 * XmlQualifiedName type, so getters cast the stored element to System.Xml.XmlQualifiedName and
 * then convert it, and setters and searches convert the other way. The backing array field is set
 * by the constructors and replaced by Resize and the finalizer; the other members read it. The
 * implicit conversions and array-taking constructors share that array rather than copy it.
 * Comparer and predicate arguments are unwrapped to their System forms at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Xml;
using VallaRel;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;
namespace VallaRel.Xml
{
	public class XmlQualifiedNameArray : IClrObject
	{
		/// <summary>
		/// Typed as a one-dimensional, zero-based vector, so Rank is 1 and only dimension 0 is
		/// valid; it is null when a null array was passed in, and members then throw.
		/// </summary>
		System.Xml.XmlQualifiedName[] _array;

        public XmlQualifiedNameArray(System.Array array)
		{
			// The cast throws InvalidCastException when the argument's element type is not
			// compatible with XmlQualifiedName; a null argument becomes a null backing array.
			this._array = (System.Xml.XmlQualifiedName[])array;
		}

		public XmlQualifiedNameArray(System.Xml.XmlQualifiedName[] array)
		{
			// Stores the caller's array itself, so later writes through either reference are seen
			// by both.
			this._array = array;
		}

		public XmlQualifiedNameArray(int Capacity)
		{
			// Every slot starts as null; a negative Capacity throws OverflowException.
			this._array = new System.Xml.XmlQualifiedName[Capacity];
		}

		public XmlQualifiedNameArray(ClrObject array)
		{
			// Three cases: another wrapper shares its backing array, an array-valued ClrObject is
			// unwrapped and cast, and any other value becomes a one-element array, so a ClrObject
			// holding a single XmlQualifiedName yields Length 1.
			if (array.Unwrap() is XmlQualifiedNameArray)
			{
				this._array = (array.Unwrap() as XmlQualifiedNameArray)._array;
			}else if (array.IsArray)
			{
				this._array = (System.Xml.XmlQualifiedName[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// A value that is neither wrapper nor array must unwrap to an XmlQualifiedName,
				// otherwise the cast throws InvalidCastException.
				this._array = new System.Xml.XmlQualifiedName[] {(System.Xml.XmlQualifiedName)array.Unwrap() };
			}
		}

		~XmlQualifiedNameArray()
		{
			_array = null;
		}

		public static implicit operator XmlQualifiedNameArray(System.Xml.XmlQualifiedName[] array)
		{
			return array == null ? null : new XmlQualifiedNameArray(array);
		}

		public static implicit operator System.Xml.XmlQualifiedName[] (XmlQualifiedNameArray array)
		{
			// Returns the backing array itself, not a copy, so changes made through the wrapper
			// stay visible to the caller until Resize swaps the array.
			return array == null ? null : array._array;
		}

		public static implicit operator XmlQualifiedNameArray(ClrObject array)
		{
			return array == (ClrObject)null ? null : new XmlQualifiedNameArray(array);
		}

		public static implicit operator ClrObject(XmlQualifiedNameArray array)
		{
			// Wraps the wrapper object, whereas AsClrObject wraps the backing array.
			return array == null ? null : new ClrObject(array);
		}

		[DispId(0)]
		public bool IsFixedSize
		{
			get { return this._array.IsFixedSize; }
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get { return this._array.IsReadOnly; }
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get { return this._array.IsSynchronized; }
		}

		[DispId(3)]
		public int Length
		{
			get { return this._array.Length; }
		}

		[DispId(4)]
		public long LongLength
		{
			// Widens Length, so the result is never larger than int.MaxValue.
			get { return this._array.Length; }
		}

		[DispId(5)]
		public int Rank
		{
			get { return this._array.Rank; }
		}

		[DispId(6)]
		public object SyncRoot
		{
			get { return this._array.SyncRoot; }
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(this._array.SyncRoot); }
		}

		[DispId(8)]
		public XmlQualifiedName this[int Index]
		{
			get
			{
				// Routes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
				// IndexOutOfRangeException from System.Array.
				return this.GetValue(Index);
			}
			set
			{
				this.SetValue(value, Index);
			}
		}

		[DispId(9)]
		public int BinarySearch(XmlQualifiedName value)
		{
			// The array must already be sorted by the comparer in use; a match returns its index,
			// otherwise the bitwise complement of the insertion point, e.g. searching b in [a, c]
			// gives ~1, which is -2.
			return System.Array.BinarySearch(this._array, (System.Xml.XmlQualifiedName)value);
		}
		[DispId(10)]
        public int BinarySearch(XmlQualifiedName value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed as null, so System.Array falls back to its default
			// comparer, which needs elements that implement IComparable.
			return System.Array.BinarySearch(this._array, (System.Xml.XmlQualifiedName)value, comparer==null?null:comparer.AsObject);
		}

        [DispId(11)]
        public int BinarySearch(int index, int length, XmlQualifiedName value)
        {
	        // Searches only the length elements starting at index; that range must lie inside the
	        // array.
	        return System.Array.BinarySearch(this._array, index, length, (System.Xml.XmlQualifiedName)value);
        }

        [DispId(12)]
			public int BinarySearch(int index, int length, XmlQualifiedName value, VallaRel.Collections.IComparer comparer)
        {
	        return System.Array.BinarySearch(this._array, index, length, (System.Xml.XmlQualifiedName)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]

        public void Clear(int index, int length)
        {
	        // Sets length elements from index to null; nothing is removed and Length is unchanged.
	        System.Array.Clear(this._array, index, length);
        }
        [DispId(14)]

        public XmlQualifiedNameArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new XmlQualifiedNameArray((System.Xml.XmlQualifiedName[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies all-or-nothing: if any element cannot be stored in the destination without a
            // downcast, nothing is written and an exception is thrown.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from the start of both arrays; length must not exceed either array's length.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Reads from this array at sourceIndex and writes into the destination at
            // destinationIndex, e.g. Copy(1, dest, 0, 2) puts elements 1 and 2 into dest[0] and
            // dest[1].
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element, placing element 0 at the given destination index, so the
            // destination needs at least index + Length slots.
            this._array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// Each call gets a new enumerator over the current backing array.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
		}
        /// <summary>
        /// These As methods hand the backing array itself, not a copy, to ClrUtils.Wrap under the
        /// requested interface type.
        /// </summary>
        [DispId(23)]

		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this._array);
		}
        [DispId(24)]

		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}
        [DispId(25)]

		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}
        [DispId(26)]

		public int GetLength(int dimension)
		{
			// Only dimension 0 is valid for this one-dimensional array; any other value throws
			// IndexOutOfRangeException.
			return this._array.GetLength(dimension);
		}

        [DispId(27)]

        public long GetLongLength(int dimension)
		{
			return this._array.GetLongLength(dimension);
		}

        [DispId(28)]
		public int GetLowerBound(int dimension)
		{
			// Always 0 for dimension 0 since the array is zero-based.
			return this._array.GetLowerBound(dimension);
		}

        [DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// For dimension 0 this is Length - 1, e.g. 4 for five elements, and -1 for an empty
			// array.
			return this._array.GetUpperBound(dimension);
		}
        [DispId(30)]
		public XmlQualifiedName GetValue(int index)
		{
			// Array.GetValue returns object, so the element is first cast back to
			// System.Xml.XmlQualifiedName and then converted to the VallaRel type.
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue(index);
		}

        [DispId(31)]
		public XmlQualifiedName GetValue(long index)
		{
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue(index);
		}

        [DispId(32)]
		public XmlQualifiedName GetValue(Int32Array indices)
		{
			// The indices array must hold exactly one entry because the rank is 1; other lengths
			// throw ArgumentException.
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue((int[])indices);
		}

        [DispId(33)]
		public XmlQualifiedName GetValue(Int64Array indices)
		{
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue((long[])indices);
		}

		[DispId(34)]
		public XmlQualifiedName GetValue(int index1, int index2)
		{
			// The backing array has rank 1, so this and the other two- and three-index overloads
			// throw ArgumentException.
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue(index1, index2);
		}

        [DispId(35)]
		public XmlQualifiedName GetValue(long index1, long index2)
		{
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue(index1, index2);
		}

		[DispId(36)]
		public XmlQualifiedName GetValue(int index1, int index2, int index3)
		{
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public XmlQualifiedName GetValue(long index1, long index2, long index3)
		{
			return (XmlQualifiedName)(System.Xml.XmlQualifiedName)this._array.GetValue(index1, index2, index3);
		}
        [DispId(38)]

		public int IndexOf(XmlQualifiedName value)
		{
			// Matches by XmlQualifiedName equality, which compares name and namespace; returns -1
			// when there is no match.
			return System.Array.IndexOf(this._array, (System.Xml.XmlQualifiedName)value);
		}
        [DispId(39)]

		public int IndexOf(XmlQualifiedName value, int startIndex)
		{
			return System.Array.IndexOf(this._array, (System.Xml.XmlQualifiedName)value, startIndex);
		}
        [DispId(40)]

		public int IndexOf(XmlQualifiedName value, int startIndex, int count)
		{
			// Checks count elements forward from startIndex, e.g. startIndex 2 and count 3 checks
			// indices 2, 3 and 4.
			return System.Array.IndexOf(this._array, (System.Xml.XmlQualifiedName)value, startIndex, count);
		}
        [DispId(41)]

		public void Initialize()
		{
            // The elements are a reference type, so Array.Initialize leaves them unchanged.
            this._array.Initialize();
		}
        [DispId(42)]

		public int LastIndexOf(XmlQualifiedName value)
		{
			return System.Array.LastIndexOf(this._array, (System.Xml.XmlQualifiedName)value);
		}
        [DispId(43)]

		public int LastIndexOf(XmlQualifiedName value, int startIndex)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.LastIndexOf(this._array, (System.Xml.XmlQualifiedName)value, startIndex);
		}
        [DispId(44)]

		public int LastIndexOf(XmlQualifiedName value, int startIndex, int count)
		{
			// Checks count elements ending at startIndex, e.g. startIndex 5 and count 3 checks
			// indices 5, 4 and 3.
			return System.Array.LastIndexOf(this._array, (System.Xml.XmlQualifiedName)value, startIndex, count);
		}
        [DispId(45)]

		public void Reverse()
		{
			System.Array.Reverse(this._array);
		}
        [DispId(46)]

		public void Reverse(int index, int length)
		{
			// Reverses only the length elements beginning at index, in place.
			System.Array.Reverse(this._array, index, length);
		}
        [DispId(47)]

		public void SetValue(XmlQualifiedName value, int index)
		{
            // The VallaRel value is converted to System.Xml.XmlQualifiedName before being stored
            // in the backing array.
            this._array.SetValue((System.Xml.XmlQualifiedName)value, index);
		}
        [DispId(48)]

		public void SetValue(XmlQualifiedName value, long index)
		{
            this._array.SetValue((System.Xml.XmlQualifiedName)value, index);
		}
        [DispId(49)]

		public void SetValue(XmlQualifiedName value, Int32Array indices)
		{
            // As with GetValue, the indices array must hold exactly one entry.
            this._array.SetValue((System.Xml.XmlQualifiedName)value, (int[])indices);
		}
        [DispId(50)]

		public void SetValue(XmlQualifiedName value, Int64Array indices)
		{
            this._array.SetValue((System.Xml.XmlQualifiedName)value, (long[])indices);
		}
        [DispId(51)]

		public void SetValue(XmlQualifiedName value, int index1, int index2)
		{
            this._array.SetValue((System.Xml.XmlQualifiedName)value, index1, index2);
		}
        [DispId(52)]

		public void SetValue(XmlQualifiedName value, long index1, long index2)
		{
            this._array.SetValue((System.Xml.XmlQualifiedName)value, index1, index2);
		}
        [DispId(53)]

		public void SetValue(XmlQualifiedName value, int index1, int index2, int index3)
		{
            this._array.SetValue((System.Xml.XmlQualifiedName)value, index1, index2, index3);
		}
        [DispId(54)]

		public void SetValue(XmlQualifiedName value, long index1, long index2, long index3)
		{
            this._array.SetValue((System.Xml.XmlQualifiedName)value, index1, index2, index3);
		}
        [DispId(55)]

		public void Sort()
		{
			// Uses the default comparer, which needs elements that implement IComparable; the
			// order of equal elements is not preserved.
			System.Array.Sort(this._array);
		}
        [DispId(56)]

		public void Sort(Array keys, Array items)
		{
			// Works only on the passed keys and items arrays, leaving the wrapped array untouched;
			// items follow their keys, e.g. keys [2, 1] with items [x, y] become [1, 2] and [y,
			// x].
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
        [DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(this._array, comparer==null?null:comparer.AsObject);
		}
        [DispId(58)]

		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?null:comparer.AsObject);
		}
        [DispId(59)]

		public void Sort(int index, int length)
		{
			// Sorts length elements from index in place; elements outside that range keep their
			// positions.
			System.Array.Sort(this._array, index, length);
		}
        [DispId(60)]

		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
        [DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(this._array, index, length, comparer==null?null:comparer.AsObject);
		}
        [DispId(62)]

		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null?null:comparer.AsObject);
		}
        [DispId(63)]

		public new Type GetType()
		{
			// Reports the backing array's type, while GetWrappedType reports this wrapper's type.
			return this._array.GetType();
		}
        [DispId(64)]

		public new object Unwrap()
		{
			// Returns the same array reference the wrapper uses, so writes to it change this
			// wrapper's contents.
			return this._array;
		}
        [DispId(65)]

		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._array);
		}
        [DispId(66)]

		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._array);
		}

        [DispId(67)]
        public Array AsArray()
        {
            return (System.Array)this._array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces the backing field with a new array of newSize holding the first min(old,
            // new) elements; growing pads with null, e.g. three elements resized to five gain two
            // nulls. Arrays obtained earlier through the conversions keep the old array, and a
            // negative newSize throws ArgumentOutOfRangeException.
            System.Array.Resize(ref this._array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current backing array, so later SetValue
            // calls show through it, but after Resize it still sees the old array.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
		[DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast to Predicate<System.Xml.XmlQualifiedName> for
            // each element; a mismatched delegate throws InvalidCastException at the first
            // element, and an empty array returns false without calling it.
            return System.Array.Exists(_array, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(72)]
        public VallaRel.Xml.XmlQualifiedName Find(GenericPredicate match)
        {
            // Array.Find yields null when nothing matches, and that result is then converted to
            // the VallaRel type.
            return (XmlQualifiedName)System.Array.Find(_array, a=> {return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }
        [DispId(73)]
        public XmlQualifiedNameArray FindAll(GenericPredicate match)
		{
			// The matches form a new array that the implicit conversion wraps, so the result does
			// not share storage with this one.
			return System.Array.FindAll(_array, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
		}
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(_array, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Checks count elements forward from startIndex.
			return System.Array.FindIndex(_array, startIndex, count, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
		}
        [DispId(77)]
        public VallaRel.Xml.XmlQualifiedName FindLast(GenericPredicate match)
        {
            return (XmlQualifiedName)System.Array.FindLast(_array, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Scans from the last element toward the first and returns -1 when nothing matches.
            return System.Array.FindLastIndex(_array, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to Action<System.Xml.XmlQualifiedName> for each
            // element, in index order.
            System.Array.ForEach(_array, a => { ((Action<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(action))(a); });
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without calling the predicate.
            return System.Array.TrueForAll(_array, a => { return ((Predicate<System.Xml.XmlQualifiedName>)ClrUtils.UnwrapObject(match))(a); });

        }
    }
}
