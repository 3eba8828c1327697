/*
 * Wraps a one-dimensional array of System.Speech grammar builders and exposes array operations
 * under numbered dispatch members. Most members forward to System.Array methods on the private
 * array. Element values are converted from wrapper builders to raw builders on the way in, and
 * into new wrappers on the way out, with null staying null. Constructors and conversions share the
 * caller's array instead of copying it, while Clone and FindAll produce new arrays. Among the
 * public members only Resize replaces the array, so references taken earlier through Unwrap,
 * AsArray or the conversions go on pointing at the old array. Predicate and action arguments are
 * unwrapped on each element call into delegates over raw builders.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Speech.Recognition;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition
{
    public class GrammarBuilderArray : IClrObject
    {
        
        /// <summary>
        /// The typed backing store. Its element type is fixed, so it is always one-dimensional with
        /// a lower bound of zero, and each slot holds a raw builder or null.
        /// </summary>
        private global::System.Speech.Recognition.GrammarBuilder[] _array;

        public GrammarBuilderArray(Array array)
        {
            // The cast takes the wrapped System.Array, so an array whose runtime type is not a grammar
            // builder array fails here with an invalid cast rather than being converted element by
            // element.
            _array = (global::System.Speech.Recognition.GrammarBuilder[])(System.Array)array;
        }

        /// <summary>
        /// Keeps the caller's array itself, so writes through this wrapper and through the caller's
        /// reference affect the same elements.
        /// </summary>
        public GrammarBuilderArray(global::System.Speech.Recognition.GrammarBuilder[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null; for example, with a capacity of 3 the indexer returns a null
        /// wrapper for indexes 0, 1 and 2 until they are set.
        /// </summary>
        public GrammarBuilderArray(int Capacity)
        {
            _array  = new global::System.Speech.Recognition.GrammarBuilder[Capacity];
        }
    

        /// <summary>
        /// The implicit conversion below checks for null before calling this constructor, so this
        /// constructor reads array without a null check.
        /// </summary>
        public GrammarBuilderArray(ClrObject array)
        {
            // When the ClrObject wraps another wrapper of this type, the two wrappers share that
            // wrapper's backing array without copying it.
            if (array.Unwrap() is GrammarBuilderArray)
            {
                _array = (array.Unwrap() as GrammarBuilderArray)._array;
            }
            else if(array.IsArray)
            {
                // Any other array is unwrapped through ClrUtils and cast, so an array of a
                // different element type fails with InvalidCastException.
                _array = (global::System.Speech.Recognition.GrammarBuilder[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A single non-array value becomes a one-element array; for example, a ClrObject
                // holding one builder gives a Length of 1.
                _array = new global::System.Speech.Recognition.GrammarBuilder[] { (global::System.Speech.Recognition.GrammarBuilder)array.Unwrap() };
            }
        }

        ~GrammarBuilderArray()
        {
            _array = null;
        }
        /// <summary>
        /// A null array yields a null wrapper rather than a wrapper around null, so later member
        /// calls are not made on a missing array.
        /// </summary>
        public static implicit operator GrammarBuilderArray(global::System.Speech.Recognition.GrammarBuilder[] array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new GrammarBuilderArray(array);
            }
        }

        public static implicit operator global::System.Speech.Recognition.GrammarBuilder[](GrammarBuilderArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return array._array;
            }
        }

        public static implicit operator GrammarBuilderArray(ClrObject array)
        {
            if (array == (ClrObject)null)
            {
                return null;
            }
            else
            {
                return new GrammarBuilderArray(array);
            }
        }

        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject hands ClrUtils the raw array; the
        /// ClrObject constructor above can unwrap either form.
        /// </summary>
        public static implicit operator ClrObject(GrammarBuilderArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new ClrObject(array);
            }
        }

        /// <summary>
        /// For a one-dimensional typed array these are fixed by the runtime: IsFixedSize is true,
        /// and IsReadOnly and IsSynchronized are false. Resize replaces the array instead of
        /// growing it.
        /// </summary>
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


        

        /// <summary>
        /// The field's type is GrammarBuilder[], so this is 1 whenever the array exists.
        /// </summary>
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


        

        /// <summary>
        /// Returns the same lock object as SyncRoot, wrapped as a ClrObject for callers that cannot
        /// take a raw object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ 
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }


        

        /// <summary>
        /// Both accessors go through GetValue and SetValue, so each read creates a new wrapper
        /// around the stored builder, and an empty slot reads as null.
        /// </summary>
        [DispId(8)]
        public GrammarBuilder this[int Index]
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


        

        /// <summary>
        /// The value is reduced to its raw builder before the search. The array must already be
        /// sorted in the order being searched. A miss returns the bitwise complement of the
        /// insertion point; for example, a value that belongs at index 2 gives -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(GrammarBuilder value)
        {
            return global::System.Array.BinarySearch(_array, (global::System.Speech.Recognition.GrammarBuilder)value);
        }


        

        /// <summary>
        /// A null comparer is passed as null, so the library uses its default ordering; otherwise
        /// the comparer's AsObject value is what compares the elements.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(GrammarBuilder value, IComparer comparer)
        {
            return global::System.Array.BinarySearch(_array, (object)(global::System.Speech.Recognition.GrammarBuilder)value, (comparer == null ? null : comparer.AsObject));
        }


        

        /// <summary>
        /// The search covers only index through index + length - 1. The returned position, and any
        /// complement on a miss, refer to the whole array and not to the range.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, GrammarBuilder value)
        {
            return global::System.Array.BinarySearch(_array, index, length, (global::System.Speech.Recognition.GrammarBuilder)value);
        }


        

        [DispId(12)]
        public int BinarySearch(int index, int length, GrammarBuilder value, IComparer comparer)
        {
            return global::System.Array.BinarySearch(_array, index, length, (object)(global::System.Speech.Recognition.GrammarBuilder)value, (comparer == null ? null : comparer.AsObject));
        }


        

        /// <summary>
        /// Sets the range to null; for example, Clear(1, 2) on four elements empties slots 1 and 2
        /// and leaves slots 0 and 3.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            global::System.Array.Clear(_array, index, length);
        }


        

        [DispId(14)]
        public GrammarBuilderArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new GrammarBuilderArray((global::System.Speech.Recognition.GrammarBuilder[])_array?.Clone());
        }


        

        /// <summary>
        /// Unlike Copy, if any element cannot be stored in the destination, the destination is left
        /// unchanged rather than partly written.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        

        /// <summary>
        /// Copies the first length elements, starting at index 0 of both arrays. The destination
        /// must have room for them and must accept raw builders.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            global::System.Array.Copy(_array, destinationArray, length);
        }


        

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            global::System.Array.Copy(_array, destinationArray, length);
        }


        

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        

        /// <summary>
        /// Writes all elements into the destination starting at index, so the destination needs at
        /// least Length free slots from that position.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }


        

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }


        

        /// <summary>
        /// The enumerator comes from the backing array and is wrapped through ClrUtils, so it walks
        /// raw builders rather than wrapper objects.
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
        /// Only dimension 0 is valid for this one-dimensional array; any other value makes the
        /// library throw.
        /// </summary>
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
        /// With a zero lower bound, the upper bound is Length - 1; for example, 5 elements give 4,
        /// and an empty array gives -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }


        

        /// <summary>
        /// The boxed element is cast back to the raw builder and then turned into a wrapper by the
        /// implicit conversion, which returns null for an empty slot.
        /// </summary>
        [DispId(30)]
        public GrammarBuilder GetValue(int index)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(index);
        }


        

        [DispId(31)]
        public GrammarBuilder GetValue(long index)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(index);
        }


        

        [DispId(32)]
        public GrammarBuilder GetValue(Int32Array indices)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(indices);
        }


        

        [DispId(33)]
        public GrammarBuilder GetValue(Int64Array indices)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(indices);
        }


        

        /// <summary>
        /// The two- and three-index forms need an array of that rank, so on this one-dimensional
        /// array the library rejects them with ArgumentException.
        /// </summary>
        [DispId(34)]
        public GrammarBuilder GetValue(int index1, int index2)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(index1, index2);
        }


        

        [DispId(35)]
        public GrammarBuilder GetValue(long index1, long index2)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(index1, index2);
        }


        

        [DispId(36)]
        public GrammarBuilder GetValue(int index1, int index2, int index3)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(index1, index2, index3);
        }


        

        [DispId(37)]
        public GrammarBuilder GetValue(long index1, long index2, long index3)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)_array.GetValue(index1, index2, index3);
        }


        

        /// <summary>
        /// Matches by the elements' Equals against the raw builder and returns -1 when nothing
        /// matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(GrammarBuilder value)
        {
            return global::System.Array.IndexOf(_array, (global::System.Speech.Recognition.GrammarBuilder)value);
        }


        

        [DispId(39)]
        public int IndexOf(GrammarBuilder value, int startIndex)
        {
            return global::System.Array.IndexOf(_array, (global::System.Speech.Recognition.GrammarBuilder)value, startIndex);
        }


        

        [DispId(40)]
        public int IndexOf(GrammarBuilder value, int startIndex, int count)
        {
            return global::System.Array.IndexOf(_array, (global::System.Speech.Recognition.GrammarBuilder)value, startIndex, count);
        }


        

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }


        

        [DispId(42)]
        public int LastIndexOf(GrammarBuilder value)
        {
            return global::System.Array.LastIndexOf(_array, (global::System.Speech.Recognition.GrammarBuilder)value);
        }


        

        [DispId(43)]
        public int LastIndexOf(GrammarBuilder value, int startIndex)
        {
            return global::System.Array.LastIndexOf(_array, (global::System.Speech.Recognition.GrammarBuilder)value, startIndex);
        }


        

        /// <summary>
        /// Searches backward from startIndex over count slots; for example, LastIndexOf(v, 5, 3)
        /// checks indexes 5, 4 and 3 in that order.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(GrammarBuilder value, int startIndex, int count)
        {
            return global::System.Array.LastIndexOf(_array, (global::System.Speech.Recognition.GrammarBuilder)value, startIndex, count);
        }


        

        [DispId(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }


        

        /// <summary>
        /// Reverses only the given range in place; for example, Reverse(1, 3) on a, b, c, d, e
        /// gives a, d, c, b, e.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            global::System.Array.Reverse(_array, index, length);
        }


        

        /// <summary>
        /// The wrapper is reduced to its raw builder, so a null wrapper stores null and clears the
        /// slot.
        /// </summary>
        [DispId(47)]
        public void SetValue(GrammarBuilder value, int index)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, index);
        }


        

        [DispId(48)]
        public void SetValue(GrammarBuilder value, long index)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, index);
        }


        

        [DispId(49)]
        public void SetValue(GrammarBuilder value, Int32Array indices)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, indices);
        }


        

        [DispId(50)]
        public void SetValue(GrammarBuilder value, Int64Array indices)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, indices);
        }


        

        [DispId(51)]
        public void SetValue(GrammarBuilder value, int index1, int index2)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, index1, index2);
        }


        

        [DispId(52)]
        public void SetValue(GrammarBuilder value, long index1, long index2)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, index1, index2);
        }


        

        [DispId(53)]
        public void SetValue(GrammarBuilder value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, index1, index2, index3);
        }


        

        [DispId(54)]
        public void SetValue(GrammarBuilder value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(global::System.Speech.Recognition.GrammarBuilder)value, index1, index2, index3);
        }


        

        [DispId(55)]
        public void Sort()
        {
            global::System.Array.Sort(_array);
        }


        

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            global::System.Array.Sort(keys, items);
        }


        

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            global::System.Array.Sort(_array, (comparer == null ? null : comparer.AsObject));
        }


        

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, (comparer == null ? null : comparer.AsObject));
        }


        

        /// <summary>
        /// Sorts only index through index + length - 1 in place and leaves the elements outside
        /// that range where they are.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            global::System.Array.Sort(_array, index, length);
        }


        

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            global::System.Array.Sort(keys, items, index, length);
        }


        

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            global::System.Array.Sort(_array, index, length, (comparer == null ? null : comparer.AsObject));
        }


        

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, index, length, (comparer == null ? null : comparer.AsObject));
        }


        

        /// <summary>
        /// This hides object.GetType for calls made through this type and reports the backing
        /// array's type. GetWrappedType reports the wrapper's own type instead.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)(_array.GetType());
        }


        

        /// <summary>
        /// Returns the live backing array and not a copy; after a later Resize, the returned
        /// reference no longer follows this wrapper.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return (object)_array;
        }


        

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }


        

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }


        

        /// <summary>
        /// Returns the same backing array as Unwrap, typed as Array.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)_array;
        }


        

        /// <summary>
        /// The library allocates a new array, copies what fits and assigns it to the field through
        /// ref. For example, resizing 5 elements to 3 keeps the first three, and resizing to 7 adds
        /// two null slots. Anyone still holding the old array keeps the old contents.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            global::System.Array.Resize(ref _array, newSize);
        }


        

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }


        

        /// <summary>
        /// The read-only collection is a view over the backing array, so writes made through this
        /// wrapper show up in it.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
        }


        

        /// <summary>
        /// match is unwrapped and cast on each element call, so a predicate that is not over raw
        /// builders fails only when the first element is tested. On an empty array the predicate
        /// never runs and the result is false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return global::System.Array.Exists(_array, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        /// <summary>
        /// When nothing matches, the library returns null, and the conversion to a wrapper keeps it
        /// null.
        /// </summary>
        [DispId(72)]
        public GrammarBuilder Find(GenericPredicate match)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)global::System.Array.Find(_array, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        /// <summary>
        /// The matches go into a new array, so changes to the result do not reach this wrapper;
        /// with no matches, the result has Length 0.
        /// </summary>
        [DispId(73)]
        public GrammarBuilderArray FindAll(GenericPredicate match)
        {
            return (GrammarBuilderArray)(global::System.Speech.Recognition.GrammarBuilder[])global::System.Array.FindAll(_array, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, startIndex, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        /// <summary>
        /// Searches startIndex through startIndex + count - 1 and returns an index into the whole
        /// array, or -1 on a miss.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return global::System.Array.FindIndex(_array, startIndex, count, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        [DispId(77)]
        public GrammarBuilder FindLast(GenericPredicate match)
        {
            return (GrammarBuilder)(global::System.Speech.Recognition.GrammarBuilder)global::System.Array.FindLast(_array, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, startIndex, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        /// <summary>
        /// Searches backward from startIndex over count slots; for example, startIndex 6 with count
        /// 3 tests indexes 6, 5 and 4.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return global::System.Array.FindLastIndex(_array, startIndex, count, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }


        

        /// <summary>
        /// action is unwrapped and cast to an action over raw builders for each element, so it
        /// receives the stored builders and not wrappers.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            global::System.Array.ForEach(_array, item => { ((Action<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(action)).Invoke(item); });
        }


        

        /// <summary>
        /// On an empty array the predicate never runs and the result is true; otherwise it stops at
        /// the first element that fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return global::System.Array.TrueForAll(_array, item => { return ((Predicate<global::System.Speech.Recognition.GrammarBuilder>)ClrUtils.UnwrapObject(match)).Invoke(item); });
        }
    }
}
