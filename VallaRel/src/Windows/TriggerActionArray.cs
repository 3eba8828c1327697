/*
 * Wraps a System.Windows.TriggerAction[] in a class whose members carry dispatch IDs and pass each
 * call on to a System.Array operation on one backing field, _array. Arrays come in through the
 * constructors and implicit conversions, from a framework array, a capacity or a ClrObject. They
 * go back out through Unwrap and the reverse conversion as the same array object, not a copy.
 * Element values move between Windows.TriggerAction and the framework TriggerAction by casts.
 * Among the public members, Resize is the only one that points _array at a new array, so views and
 * references taken earlier keep the old one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.Windows
{
    /// <summary>
    /// Every member reads _array at call time, so the wrapper reflects whatever array the field
    /// holds at that moment. Most members add no checks of their own and let System.Array raise its
    /// usual exceptions.
    /// </summary>
    public class TriggerActionArray : IClrObject
    {
        #region Member Variables
        /// <summary>
        /// Backing storage, shared rather than copied: the constructor argument, the result of
        /// Unwrap and of the implicit conversion, and a wrapper built from this one through
        /// ClrObject all refer to this same array until Resize replaces it.
        /// </summary>
        System.Windows.TriggerAction[] _array;
        #endregion Member Variables

        #region Constructors
        public TriggerActionArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the array's runtime type is assignable
            // to TriggerAction[]. A null array passes the cast and leaves _array null, so every
            // member below would then throw NullReferenceException.
            _array = (System.Windows.TriggerAction[]) array;
        }

        public TriggerActionArray(System.Windows.TriggerAction[] array)
        {
            // Stores the caller's reference directly, so writes made through the caller's array or
            // through this wrapper are visible to both. A null argument is stored as is.
            _array = array;
        }
		
		public TriggerActionArray(int Capacity)
		{
            // All slots start as null, and Length equals Capacity straight away. A negative
            // Capacity throws OverflowException, and zero gives an empty array.
            _array = new System.Windows.TriggerAction[Capacity];
        }
		
		public TriggerActionArray(ClrObject array)
		{		
			// The order of checks matters. An existing wrapper shares its backing array instead of
			// copying it. Any other array goes through UnWrapArray. A single non-array value
			// becomes a one-element array, so a scalar argument yields Length 1.
			if(array.Unwrap() is TriggerActionArray)
				_array = (array.Unwrap() as TriggerActionArray)._array;
			else if(array.IsArray)
				_array = (System.Windows.TriggerAction[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			else
				_array = new System.Windows.TriggerAction[]{ (System.Windows.TriggerAction)array.Unwrap() };
		}

        ~TriggerActionArray()
        {
            _array = null;
        }
        #endregion Constructors

        #region Operators
        /// <summary>
        /// A null array converts to a null wrapper rather than to a wrapper around null, so a null
        /// check on the result still works.
        /// </summary>
        public static implicit operator TriggerActionArray(System.Windows.TriggerAction[] array)
        {   if(array == null)
                return null;
            return new TriggerActionArray(array);
        }

        /// <summary>
        /// Returns the live backing array, not a copy. Writes through it show up in the wrapper
        /// until Resize rebinds the field.
        /// </summary>
        public static implicit operator System.Windows.TriggerAction[] (TriggerActionArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so the same order of checks applies: an existing
        /// wrapper's array is shared, another array is unwrapped, and a scalar becomes a
        /// one-element array.
        /// </summary>
        public static implicit operator TriggerActionArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new TriggerActionArray(array);
        }
		
        /// <summary>
        /// Wraps this wrapper object itself, not the inner array. A null wrapper yields null.
        /// </summary>
        public static implicit operator ClrObject(TriggerActionArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }		

        #endregion Operators

        #region Properties
        /// <summary>
        /// For a TriggerAction[], IsFixedSize is true, and IsReadOnly and IsSynchronized are false.
        /// Resize replaces the array instead of growing it in place, so IsFixedSize stays true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        /// <summary>
        /// Counts every slot, null ones included. For example, a wrapper built with Capacity 4
        /// reports 4 before any SetValue call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length { get { return _array.Length; } }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength { get { return _array.Length; } }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank { get { return _array.Rank; } }

        /// <summary>
        /// For an array, SyncRoot is the array itself, so a lock on it guards only the current
        /// backing array. After Resize a different object is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// The same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that work
        /// with ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Both accessors go through the int overloads of GetValue and SetValue, so an Index
        /// outside 0 to Length - 1 throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Windows.TriggerAction this[int Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }
        #endregion Properties

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(Windows.TriggerAction value)
        {
            // BinarySearch needs the range already sorted by the same ordering. When the value is
            // not found, the result is the bitwise complement of the insertion point, so it is
            // negative. For example, -3 means the value would be inserted at index 2.
            return System.Array.BinarySearch(_array, (System.Windows.TriggerAction)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(Windows.TriggerAction value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer passes null to Array.BinarySearch, which then falls back to each
            // element's IComparable.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Windows.TriggerAction)value, comparer==null?null:(System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// The search covers slots index through index + length - 1 and still returns an absolute
        /// position. For example, index 2 and length 3 search slots 2, 3 and 4, and a miss that
        /// belongs before slot 3 returns ~3, which is -4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, Windows.TriggerAction value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.TriggerAction)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, Windows.TriggerAction value, VallaRel.Collections.IComparer comparer)
        {	
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Windows.TriggerAction)value, comparer==null?null:(System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sets length slots starting at index to null, and the array keeps its Length. For
        /// example, Clear(1, 2) on five elements nulls slots 1 and 2 only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public TriggerActionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new TriggerActionArray((System.Windows.TriggerAction[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy either copies everything or leaves the destination unchanged, and it
            // throws ArrayTypeMismatchException when element types would need a widening or
            // downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into destinationArray, starting at its index 0. An
        /// element that cannot be stored in the destination's element type makes the copy throw.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// The long length goes to Array.Copy, which throws ArgumentOutOfRangeException when the
        /// value is outside the int range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// sourceIndex counts in this array and destinationIndex counts in destinationArray. If
        /// destinationArray is the backing array itself, overlapping ranges are copied as if
        /// through a temporary buffer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the whole array into array, starting at position index there, so the destination
        /// needs at least index + Length slots. For example, three elements at index 2 need a
        /// destination of length 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator comes from the array held at call time, so a later Resize does not
        /// redirect it to the new array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// The view wraps the array itself, so indexed writes through it change _array. The array's
        /// own IList rejects Add and Remove with NotSupportedException because its size is fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// _array is single-dimensional, so dimension 0 is the only valid argument and it returns
        /// Length. Any other value throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// For a TriggerAction[], the lower bound of dimension 0 is 0 and the upper bound is Length
        /// - 1. An empty array therefore reports -1 as its upper bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The element is read as object, cast to the framework TriggerAction and then converted to
        /// Windows.TriggerAction. A null slot passes the first cast as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public Windows.TriggerAction GetValue(int index)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public Windows.TriggerAction GetValue(long index)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue(index);
        }

        /// <summary>
        /// The indices array gives one index per dimension, so for this single-dimensional array it
        /// must hold exactly one element, or Array.GetValue throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public Windows.TriggerAction GetValue(Int32Array indices)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public Windows.TriggerAction GetValue(Int64Array indices)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// The two- and three-index overloads require a Rank that matches their index count. With a
        /// Rank of 1, Array.GetValue rejects them with ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public Windows.TriggerAction GetValue(int index1, int index2)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public Windows.TriggerAction GetValue(long index1, long index2)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Windows.TriggerAction GetValue(int index1, int index2, int index3)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public Windows.TriggerAction GetValue(long index1, long index2, long index3)
        {
            return (Windows.TriggerAction)(System.Windows.TriggerAction)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares elements with the default equality comparer for TriggerAction and returns the
        /// first matching index, or -1 when there is no match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(Windows.TriggerAction value)
        {
            return System.Array.IndexOf(_array, (System.Windows.TriggerAction)value);
        }

        /// <summary>
        /// Searches from startIndex to the end. A startIndex equal to Length is allowed and returns
        /// -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(Windows.TriggerAction value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.TriggerAction)value, startIndex);
        }

        /// <summary>
        /// Searches count elements starting at startIndex. For example, startIndex 1 and count 2
        /// examine slots 1 and 2 only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(Windows.TriggerAction value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.TriggerAction)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize runs only value-type constructors, so on this array of reference-type
        /// elements it leaves every slot as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(Windows.TriggerAction value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.TriggerAction)value);
        }

        /// <summary>
        /// The search runs backward from startIndex toward 0. For example, startIndex 3 examines
        /// slots 3, 2, 1 and 0, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(Windows.TriggerAction value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.TriggerAction)value, startIndex);
        }

        /// <summary>
        /// Examines count elements that end at startIndex, going backward. For example, startIndex
        /// 5 and count 3 check slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(Windows.TriggerAction value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.TriggerAction)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the given range. For example, Reverse(1, 3) on a, b, c, d, e gives a, d,
        /// c, b, e.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The wrapper value is converted to the framework TriggerAction before it is stored. The
        /// write lands in the shared backing array, so holders of Unwrap's result see it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(Windows.TriggerAction value, int index)
        {
            _array.SetValue((System.Windows.TriggerAction)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(Windows.TriggerAction value, long index)
        {
            _array.SetValue((System.Windows.TriggerAction)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(Windows.TriggerAction value, Int32Array indices)
        {
            _array.SetValue((System.Windows.TriggerAction)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(Windows.TriggerAction value, Int64Array indices)
        {
            _array.SetValue((System.Windows.TriggerAction)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(Windows.TriggerAction value, int index1, int index2)
        {
            _array.SetValue((System.Windows.TriggerAction)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(Windows.TriggerAction value, long index1, long index2)
        {
            _array.SetValue((System.Windows.TriggerAction)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(Windows.TriggerAction value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.TriggerAction)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(Windows.TriggerAction value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.TriggerAction)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            // With no comparer, every element must implement IComparable, or the sort throws
            // InvalidOperationException.
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            // This overload works only on the keys and items arguments and never touches _array.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null wrapper comparer maps to a null IComparer, which makes the sort use the
            // default ordering.
            System.Array.Sort((System.Array)_array, comparer==null?null:(System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Each swap in keys is mirrored in items, so items[i] stays paired with keys[i]. A null
        /// comparer selects the default ordering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?null:(System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sorts only slots index through index + length - 1. For example, Sort(2, 3) on seven
        /// elements leaves slots 0, 1, 5 and 6 where they are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer==null?null:(System.Collections.IComparer)comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null?null:(System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Declared with new rather than override, so the result depends on the static type. A call
        /// through a TriggerActionArray variable reports the backing array's type, while a call
        /// through object reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Hands out the backing array itself, the same reference the implicit conversion returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap()
        {
            return _array;
        }

        /// <summary>
        /// Passes the array held at call time to ClrUtils.AsPointer. After Resize, a new call is
        /// needed to refer to the new array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
		
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Resize allocates a new array and rebinds _array to it. Any TriggerAction[] obtained
            // earlier through the implicit operator or Unwrap still points at the old array and no
            // longer sees writes. For example, resizing from length 3 to 5 copies the three
            // elements and leaves two null slots.
            System.Array.Resize<System.Windows.TriggerAction>(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the wrapper's own type, while GetType above reports the type
            // of the backing array.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Array.AsReadOnly wraps the current array without copying it. Writes made through this
        /// wrapper stay visible in the read-only view until Resize moves the wrapper to a new
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again on every element rather than once per call. If the
            // unwrapped object is not a Predicate<System.Windows.TriggerAction>, the cast throws
            // InvalidCastException on the first element. On an empty array the lambda never runs,
            // so Exists returns false without checking match.
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public Windows.TriggerAction Find(GenericPredicate match)
        {
            // Find returns null when nothing matches, and the cast passes that null through to the
            // caller.
            return (Windows.TriggerAction)System.Array.Find(_array, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public TriggerActionArray FindAll(GenericPredicate match)
        {
            // The TriggerAction[] result from FindAll is turned into a new wrapper by the implicit
            // operator. When nothing matches, the result wraps an empty array rather than being
            // null.
            return System.Array.FindAll(_array, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the index of the first element for which the predicate returns true, or -1 when
        /// none does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The scan starts at startIndex and runs to the end of the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the end and returns the last match, or null when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public Windows.TriggerAction FindLast(GenericPredicate match)
        {
            return (Windows.TriggerAction)System.Array.FindLast(_array, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches backward over count elements that end at startIndex. For example, startIndex 4
        /// and count 2 test slots 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            // The delegate is cast per element, the same as the predicate members. On an empty
            // array the action is never unwrapped or invoked.
            System.Array.ForEach(_array, (a) => ((System.Action<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// An empty array returns true without unwrapping match. Otherwise the scan stops at the
        /// first element that fails the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Windows.TriggerAction>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        #endregion Methods
    }
}
