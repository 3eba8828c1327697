/*
 * Wraps a one-dimensional System.Speech TextFragment[] in an object whose members carry fixed
 * DispIds, so callers that work through ClrObject and the wrapper types can use the array's
 * System.Array operations. Every instance method forwards to System.Array or to the field _array.
 * Wrapper arguments are converted on the way in through TextFragment casts, comparer.AsObject and
 * unwrapped delegates, and results are converted back on the way out. Implicit operators move
 * between the raw array, ClrObject and this class. The array-to-wrapper path shares the array
 * instead of copying it, so both sides see the same changes until Resize swaps in a new array.
 */
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Speech.Synthesis.TtsEngine;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Synthesis.TtsEngine
{
	/// <summary>
	/// The DispId numbers are the identifiers late-bound callers dispatch by, and each overload has
	/// its own, so inserting or renumbering a member changes which method an existing caller
	/// reaches.
	/// </summary>
	public class TextFragmentArray : IClrObject
	{
		/// <summary>
		/// Holds all the wrapper's state, and every member reads or writes through it; the
		/// constructors and Resize replace it. It is a single-dimension array, so Rank is 1 and 0
		/// is the one valid dimension for GetLength and the bounds methods.
		/// </summary>
		private System.Speech.Synthesis.TtsEngine.TextFragment[] _array;
		
		/// <summary>
		/// Throws InvalidCastException unless the argument's runtime type is TextFragment[]; a null
		/// argument leaves the wrapper with no array. The instance is kept as it is, not copied.
		/// </summary>
		public TextFragmentArray(System.Array array)
		{
			_array = (System.Speech.Synthesis.TtsEngine.TextFragment[]) array;
		}
		
		public TextFragmentArray(System.Speech.Synthesis.TtsEngine.TextFragment[] array)
		{
			_array = array;
		}
		
		/// <summary>
		/// Allocates Capacity empty slots; for example, 4 gives Length 4 with every element null. A
		/// negative Capacity throws OverflowException from the array creation.
		/// </summary>
		public TextFragmentArray(int Capacity)
		{
		    _array = new System.Speech.Synthesis.TtsEngine.TextFragment[Capacity];
		}
		
		/// <summary>
		/// Picks one of three sources. An object that unwraps to another TextFragmentArray shares
		/// that wrapper's array instance. An array ClrObject is unwrapped by ClrUtils and cast to
		/// TextFragment[]. Anything else is cast to a single TextFragment and placed in a new
		/// one-element array.
		/// </summary>
		public TextFragmentArray(ClrObject array)
		{
		    if(array.Unwrap() is TextFragmentArray)
		        _array = ((array.Unwrap() as TextFragmentArray)._array);
		    else if(array.IsArray)
		        _array = (System.Speech.Synthesis.TtsEngine.TextFragment[]) ClrUtils.UnWrapArray(array);
		    else
		        _array = new System.Speech.Synthesis.TtsEngine.TextFragment[] { (System.Speech.Synthesis.TtsEngine.TextFragment) array.Unwrap() };
		}
		
		~TextFragmentArray()
		{
			_array = null;
		}
		
		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array; otherwise the new
		/// wrapper holds the same array instance.
		/// </summary>
		public static implicit operator TextFragmentArray(System.Speech.Synthesis.TtsEngine.TextFragment[] array)
		{
			if (array == null) return null;
			return new TextFragmentArray(array);
		}
		
		/// <summary>
		/// Hands back the wrapped array itself, so writes to the result change this wrapper's
		/// contents; TtsEngineSsml.Speak uses this conversion to pass a wrapper where System.Speech
		/// expects TextFragment[].
		/// </summary>
		public static implicit operator System.Speech.Synthesis.TtsEngine.TextFragment[](TextFragmentArray array)
		{
			if (array == null) return null;
			return array._array;
		}
		
		/// <summary>
		/// The comparison is against a ClrObject-typed null, so ClrObject's own equality decides
		/// the null test; non-null input goes through the three-way constructor.
		/// </summary>
		public static implicit operator TextFragmentArray(ClrObject array)
		{
			if(array == (ClrObject) null) return null;
			return new TextFragmentArray(array);
		}
		
		/// <summary>
		/// Wraps this wrapper object, not _array, unlike AsClrObject, which wraps the raw array.
		/// </summary>
		public static implicit operator ClrObject(TextFragmentArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}

        /// <summary>
        /// For a plain array, Array gives fixed answers here: fixed size true, read-only false,
        /// synchronized false; SyncRoot is the object to lock on instead.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize
        {
            get{return _array.IsFixedSize;}
        }

        [DispId(1)]
        public Boolean IsReadOnly
        {
            get{return _array.IsReadOnly;}
        }

        [DispId(2)]
        public Boolean IsSynchronized
        {
            get{return _array.IsSynchronized;}
        }

        [DispId(3)]
        public Int32 Length
        {
            get{return _array.Length;}
        }

        [DispId(4)]
        public Int64 LongLength
        {
            get{return _array.Length;}
        }

        [DispId(5)]
        public Int32 Rank
        {
            get{return _array.Rank;}
        }

        [DispId(6)]
        public Object SyncRoot
        {
            get{return _array.SyncRoot;}
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, wrapped as a ClrObject for callers that handle
        /// only wrapper types.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get{return ClrUtils.AsClrObject(_array.SyncRoot);}
        }

        /// <summary>
        /// Reads and writes go through GetValue(Int32) and SetValue(value, Int32), so an index
        /// outside 0..Length-1 throws IndexOutOfRangeException from Array.
        /// </summary>
        [DispId(8)]
        public TextFragment this[Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted in the order the search uses. A hit returns its index;
        /// a miss returns the bitwise complement of the insertion point, so a value belonging
        /// between elements 1 and 2 gives ~2 = -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(TextFragment value)
        {
            return System.Array.BinarySearch(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value);
        }


        /// <summary>
        /// A null comparer is passed through as null, which makes Array fall back to the default
        /// comparer; otherwise AsObject supplies the underlying comparer.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(TextFragment value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value, (comparer == null ? null : comparer.AsObject));
        }


        /// <summary>
        /// Searches only index..index+length-1; for example, index 2 and length 3 cover elements 2,
        /// 3 and 4, and a returned complement still counts positions from the start of the whole
        /// array.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, TextFragment value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Speech.Synthesis.TtsEngine.TextFragment) value);
        }


        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, TextFragment value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Speech.Synthesis.TtsEngine.TextFragment) value, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Resets length elements starting at index to their default value, null for these
        /// reference elements, and the array keeps its size.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// When _array is null, the ?. operator yields null and the clone wraps a null array rather
        /// than throwing.
        /// </summary>
        [DispId(14)]
        public new TextFragmentArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new TextFragmentArray((System.Speech.Synthesis.TtsEngine.TextFragment[])_array?.Clone());
        }

        /// <summary>
        /// Either copies all length elements or, on failure, leaves destinationArray unchanged;
        /// unlike Copy it does not cast element types, so the destination element type must already
        /// be compatible.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements to the start of destinationArray, so both arrays must
        /// hold at least length elements.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }


        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        /// <summary>
        /// Copies elements sourceIndex..sourceIndex+length-1 into destinationArray from
        /// destinationIndex on; when the destination is this same array, overlapping ranges are
        /// copied as if through a temporary buffer.
        /// </summary>
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the whole array into array starting at index, so the destination needs index +
        /// Length slots; for example, 3 fragments at index 2 need a destination of length 5 or
        /// more.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo(array, index);
        }


        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// The enumerator reads the current array, and the As... methods below hand _array itself
        /// to ClrUtils.Wrap under an interface the array already implements.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        /// <summary>
        /// Dimension 0 is the one that exists here; any other value throws IndexOutOfRangeException
        /// from Array.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Casts the stored object to the System.Speech fragment type, then converts it to the
        /// TextFragment type this wrapper exposes; every GetValue overload repeats this two-step
        /// pattern.
        /// </summary>
        [DispId(30)]
        public TextFragment GetValue(Int32 index)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment) _array.GetValue(index);
        }

        [DispId(31)]
        public TextFragment GetValue(Int64 index)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment) _array.GetValue(index);
        }

        [DispId(32)]
        public TextFragment GetValue(Int32Array indices)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment) _array.GetValue(indices);
        }

        [DispId(33)]
        public TextFragment GetValue(Int64Array indices)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment) _array.GetValue(indices);
        }

        [DispId(34)]
        public TextFragment GetValue(Int32 index1, Int32 index2)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public TextFragment GetValue(Int64 index1, Int64 index2)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public TextFragment GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment)_array.GetValue(index1, index2, index3);
        }


        [DispId(37)]
        public TextFragment GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (TextFragment)(System.Speech.Synthesis.TtsEngine.TextFragment)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches with each element's Equals and returns the first match's index, or -1 when
        /// nothing matches.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(TextFragment value)
        {
            return System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value);
        }

        [DispId(39)]
        public Int32 IndexOf(TextFragment value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value, startIndex);
        }

        /// <summary>
        /// Checks count elements from startIndex forward; for example, startIndex 1 and count 2
        /// check elements 1 and 2.
        /// </summary>
        [DispId(40)]
        public Int32 IndexOf(TextFragment value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize runs value-type constructors, so with class elements it leaves the
        /// contents as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(TextFragment value)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value);
        }

        /// <summary>
        /// Searches backward from startIndex toward element 0, so startIndex must lie within the
        /// array; the result is still an index counted from the front.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(TextFragment value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value, startIndex);
        }

        /// <summary>
        /// Here count runs backward: startIndex 5 and count 3 examine elements 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(TextFragment value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Synthesis.TtsEngine.TextFragment) value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the given range; for example, A,B,C,D with index 1 and length 2 becomes
        /// A,C,B,D.
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Converts the wrapper value back to the System.Speech fragment before storing it, and
        /// Array rejects an index outside 0..Length-1.
        /// </summary>
        [DispId(47)]
        public void SetValue(TextFragment value, Int32 index)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, index);
        }

        [DispId(48)]
        public void SetValue(TextFragment value, Int64 index)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, index);
        }

        [DispId(49)]
        public void SetValue(TextFragment value, Int32Array indices)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, indices);
        }

        [DispId(50)]
        public void SetValue(TextFragment value, Int64Array indices)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, indices);
        }

        [DispId(51)]
        public void SetValue(TextFragment value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(TextFragment value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(TextFragment value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(TextFragment value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Speech.Synthesis.TtsEngine.TextFragment) value, index1, index2, index3);
        }

        /// <summary>
        /// Orders elements through the default comparer; a later BinarySearch without a comparer
        /// expects this same order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Works on the two arrays passed in: keys are sorted and items is reordered to match,
        /// while _array is not touched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, (comparer == null ? null : comparer.AsObject));
        }


        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Sorts length elements starting at index and leaves the rest in place.
        /// </summary>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, (comparer == null ? null : comparer.AsObject));
        }


        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, (comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Reports the wrapped array's type, TextFragment[], not this wrapper's; GetWrappedType
        /// gives the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        ///<summary>Wrapper Method.</summary>
        [DispId(64)]
        public Object Unwrap()
        {
            // Unwrap and AsArray both return the wrapped instance itself, so callers can change
            // the wrapper's contents through it.
            return _array;
        }
        
        ///<summary>Wrapper Method.</summary>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        
        ///<summary>Wrapper Method.</summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        
        ///<summary>Wrapper Method.</summary>
        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        ///<summary>Wrapper Method.</summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize allocates a new array, copies the smaller of the two lengths' worth of
            // elements and stores the result back in _array through ref. For example, 3 to 5 keeps
            // elements 0-2 and adds two nulls, while 3 to 2 drops the last element. Anyone still
            // holding the old array, such as a wrapper sharing it or an earlier Unwrap result,
            // stops seeing this wrapper's changes.
            System.Array.Resize<System.Speech.Synthesis.TtsEngine.TextFragment>(ref _array, newSize);
        }

        ///<summary>Wrapper Method.</summary>
        [DispId(69)]
        public new Type GetWrappedType()
        {
            // base.GetType() calls object.GetType and bypasses the GetType above, so it returns
            // this wrapper's runtime type.
            return base.GetType();
        }
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current _array, so later writes through
            // this wrapper show through it, but after a Resize it stays on the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast to Predicate<TextFragment> once per element, not
            // once per call, and the same holds for every method below. An unwrapped object of
            // another type throws InvalidCastException at the first element. On an empty array the
            // delegate never runs and Exists returns false.
            return System.Array.Exists(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(72)]
        public TextFragment Find(GenericPredicate match)
        {
            return (TextFragment)System.Array.Find(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(73)]
        public TextFragmentArray FindAll(GenericPredicate match)
        {
            // Returns a new array of the matches, wrapped by the implicit operator, so the result
            // does not share storage with this wrapper; no matches yield an empty array, not null.
            return (TextFragmentArray)System.Array.FindAll(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns the first matching index, or -1 when nothing matches.
            return System.Array.FindIndex(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Looks at count elements from startIndex forward; for example, startIndex 2 and count
            // 3 test elements 2, 3 and 4.
            return System.Array.FindIndex(_array, startIndex, count, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(77)]
        public TextFragment FindLast(GenericPredicate match)
        {
            return (TextFragment)System.Array.FindLast(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Walks backward: startIndex 4 and count 2 test elements 4 and then 3.
            return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs action on the elements in index order; an exception from the action stops the
            // loop, and the calls already made stay done.
            System.Array.ForEach(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                ((System.Action<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(action))(a);
                return;
            });
        }
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array because the predicate is never called; otherwise it
            // stops at the first element that fails.
            return System.Array.TrueForAll(_array, delegate(System.Speech.Synthesis.TtsEngine.TextFragment a)
            {
                return ((System.Predicate<System.Speech.Synthesis.TtsEngine.TextFragment>)ClrUtils.UnwrapObject(match))(a);
            });
        }
	}
}
