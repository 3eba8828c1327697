/*
 * Wraps a one-dimensional CngProperty[] so it can be passed around as an IClrObject and called by
 * DispId, with most calls forwarded to System.Array or to the array instance. All state is the
 * single _array field, and every member reads it at call time. Resize swaps in a new array, so
 * later calls see the new one, while arrays handed out earlier by Unwrap, AsArray or the implicit
 * conversion still point to the old one. Element values cross over by casting between this
 * library's CngProperty wrapper and the framework struct. Delegate-taking methods unwrap a
 * GenericPredicate or GenericAction into a framework delegate.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Security.Cryptography
{
    public class CngPropertyArray : IClrObject
    {

        /// <summary>
        /// The wrapped array itself, not a copy. It is null only if a constructor was given null;
        /// then Unwrap returns null, Clone wraps null, Resize allocates a fresh array, and most
        /// other members that use it throw.
        /// </summary>
        private System.Security.Cryptography.CngProperty[] _array;

        /// <summary>
        /// This is a cast, not a copy, so a CngProperty[] passed as System.Array is shared. Any
        /// other array type throws InvalidCastException, and null is stored as null.
        /// </summary>
        public CngPropertyArray(System.Array array)
        {
            _array = (System.Security.Cryptography.CngProperty[]) array;
        }

        /// <summary>
        /// Shares the caller's array, so writes through either side are visible to the other.
        /// </summary>
        public CngPropertyArray(System.Security.Cryptography.CngProperty[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Each element starts as default(CngProperty). A Capacity of 0 gives an empty array, and a
        /// negative value throws OverflowException.
        /// </summary>
        public CngPropertyArray(int Capacity)
        {
            _array = new System.Security.Cryptography.CngProperty[Capacity];
        }

        /// <summary>
        /// There are three cases. A ClrObject holding another CngPropertyArray shares that
        /// wrapper's array instance, and one flagged IsArray is converted by ClrUtils.UnWrapArray
        /// and cast. Anything else is treated as a single CngProperty and becomes a one-element
        /// array, so a ClrObject around one property gives Length 1. The casts throw
        /// InvalidCastException when the content is not of the expected type.
        /// </summary>
        public CngPropertyArray(ClrObject array)
        {
            if(array.Unwrap() is CngPropertyArray)
                _array = ((CngPropertyArray)array.Unwrap())._array;
            else if(array.IsArray == true)
                _array = (System.Security.Cryptography.CngProperty[]) ClrUtils.UnWrapArray(array);
            else
                _array = new System.Security.Cryptography.CngProperty[1]{ (System.Security.Cryptography.CngProperty)array.Unwrap() };
        }

        /// <summary>
        /// Only drops the reference to the array and releases nothing else; the array stays alive
        /// while any other reference holds it.
        /// </summary>
        ~CngPropertyArray()
        {
            _array = null;
        }

        /// <summary>
        /// Wraps without copying, so the wrapper and the caller share the same elements. Null stays
        /// null rather than becoming an empty wrapper.
        /// </summary>
        public static implicit operator CngPropertyArray(System.Security.Cryptography.CngProperty[] array)
        {
            if(array == null)
                return null;
            return new CngPropertyArray(array);
        }

        /// <summary>
        /// Returns the live inner array, so writes through the result show up in this wrapper until
        /// Resize replaces it.
        /// </summary>
        public static implicit operator System.Security.Cryptography.CngProperty[](CngPropertyArray array)
        {
            if(array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor with its three cases; null maps to null.
        /// </summary>
        public static implicit operator CngPropertyArray(ClrObject array)
        {
            if(array == null)
                return null;
            return new CngPropertyArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, not the inner array, so converting back takes the
        /// first branch of the ClrObject constructor and shares the same array. AsClrObject instead
        /// wraps _array.
        /// </summary>
        public static implicit operator ClrObject(CngPropertyArray array)
        {
            if(array == null)
                return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// Always true for a framework array; the length changes only through Resize, which swaps
        /// the array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        } // end of member IsFixedSize
        
        /// <summary>
        /// False for a plain array; AsReadOnly gives a read-only view instead.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        } // end of member IsReadOnly
        
        /// <summary>
        /// False for arrays, and no member of this class takes a lock.
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        } // end of member IsSynchronized
        
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        } // end of member Length
        
        /// <summary>
        /// Widens the int Length to long, so the value always equals Length.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        } // end of member LongLength
        
        /// <summary>
        /// Always 1, since _array is typed as a one-dimensional CngProperty[]. The dimension
        /// argument of GetLength, GetLowerBound and GetUpperBound therefore accepts only 0.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        } // end of member Rank
        
        /// <summary>
        /// For a framework array this is the array object itself, so after Resize it is a different
        /// object.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        } // end of member SyncRoot
        
        /// <summary>
        /// The same object as SyncRoot, wrapped by ClrUtils.AsClrObject for callers that only
        /// handle ClrObject values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        } // end of member SyncRoot_
        

        /// <summary>
        /// Single-index access through GetValue and SetValue; an index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public CngProperty this[int Index]
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        } // end of member this

        /// <summary>
        /// The array must already be sorted by the same ordering, and with no comparer the
        /// framework default comparer is used. A hit returns its index, and a miss returns the
        /// bitwise complement of the insertion point: a value that belongs before element 2 gives
        /// ~2 = -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CngProperty value)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.CngProperty) value);
        } // end of member BinarySearch

        /// <summary>
        /// A null comparer is passed on as null, which selects the default comparer; otherwise the
        /// library comparer's AsObject supplies the framework comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(CngProperty value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (object)(System.Security.Cryptography.CngProperty) value, comparer == null ? null : comparer.AsObject);
        } // end of member BinarySearch

        /// <summary>
        /// Searches only elements index..index+length-1, so index 2 with length 3 covers elements
        /// 2, 3 and 4. A miss still gives the complement of an insertion point counted from the
        /// start of the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, CngProperty value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.CngProperty) value);
        } // end of member BinarySearch

        [DispId(12)]
        public int BinarySearch(int index, int length, CngProperty value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Security.Cryptography.CngProperty) value, comparer == null ? null : comparer.AsObject);
        } // end of member BinarySearch

        /// <summary>
        /// Resets length elements starting at index to default(CngProperty) without shrinking the
        /// array.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        } // end of member Clear

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public CngPropertyArray Clone()
        {
            // _array?.Clone() keeps a null array null instead of throwing, so cloning a wrapper
            // around null gives another wrapper around null.
            return new CngPropertyArray((System.Security.Cryptography.CngProperty[])_array?.Clone());
        } // end of member Clone

        /// <summary>
        /// Unlike Copy, this either copies the whole range or leaves the destination unchanged if
        /// it fails partway.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // end of member ConstrainedCopy

        /// <summary>
        /// Copies the first length elements of the wrapped array to the start of destinationArray,
        /// with the library Array argument cast to System.Array.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        } // end of member Copy

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        } // end of member Copy

        /// <summary>
        /// Copies length elements from sourceIndex to destinationIndex. For example, sourceIndex 1,
        /// destinationIndex 0 and length 2 move elements 1 and 2 into slots 0 and 1.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // end of member Copy

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // end of member Copy

        /// <summary>
        /// Copies every element into array starting at index, so the target needs room for Length
        /// elements from that position.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        } // end of member CopyTo

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        } // end of member CopyTo

        /// <summary>
        /// The enumerator walks the array that is current at call time; a later Resize does not
        /// change what it yields.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        } // end of member AsIEnumerator

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        } // end of member AsICloneable

        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        } // end of member AsIList

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        } // end of member AsICollection

        /// <summary>
        /// dimension must be 0 because the array is one-dimensional; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        } // end of member GetLength

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        } // end of member GetLongLength

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        } // end of member GetLowerBound

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // For dimension 0 this is Length - 1, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        } // end of member GetUpperBound

        /// <summary>
        /// Array.GetValue returns the struct boxed. The double cast unboxes it first and then
        /// converts it to this library's CngProperty.
        /// </summary>
        [DispId(30)]
        public CngProperty GetValue(int index)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue(index);
        } // end of member GetValue

        [DispId(31)]
        public CngProperty GetValue(long index)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue(index);
        } // end of member GetValue

        /// <summary>
        /// indices must hold exactly one entry, matching Rank 1.
        /// </summary>
        [DispId(32)]
        public CngProperty GetValue(Int32Array indices)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue((int[])indices);
        } // end of member GetValue

        [DispId(33)]
        public CngProperty GetValue(Int64Array indices)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue((long[])indices);
        } // end of member GetValue

        [DispId(34)]
        public CngProperty GetValue(int index1, int index2)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue(index1, index2);
        } // end of member GetValue

        [DispId(35)]
        public CngProperty GetValue(long index1, long index2)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue(index1, index2);
        } // end of member GetValue

        [DispId(36)]
        public CngProperty GetValue(int index1, int index2, int index3)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue(index1, index2, index3);
        } // end of member GetValue

        [DispId(37)]
        public CngProperty GetValue(long index1, long index2, long index3)
        {
            return (CngProperty)(System.Security.Cryptography.CngProperty)_array.GetValue(index1, index2, index3);
        } // end of member GetValue

        /// <summary>
        /// Matches by the framework struct's equality and returns the first matching index, or -1
        /// if there is none.
        /// </summary>
        [DispId(38)]
        public int IndexOf(CngProperty value)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.CngProperty) value);
        } // end of member IndexOf

        /// <summary>
        /// Searches from startIndex to the end of the array.
        /// </summary>
        [DispId(39)]
        public int IndexOf(CngProperty value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.CngProperty) value, startIndex);
        } // end of member IndexOf

        /// <summary>
        /// Checks count elements from startIndex, so startIndex 1 with count 2 checks elements 1
        /// and 2.
        /// </summary>
        [DispId(40)]
        public int IndexOf(CngProperty value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.CngProperty) value, startIndex, count);
        } // end of member IndexOf

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        } // end of member Initialize

        /// <summary>
        /// Returns the last matching index, or -1 if there is none.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(CngProperty value)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.CngProperty) value);
        } // end of member LastIndexOf

        /// <summary>
        /// Searches backward from startIndex down to element 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(CngProperty value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.CngProperty) value, startIndex);
        } // end of member LastIndexOf

        /// <summary>
        /// Searches backward over count elements ending at startIndex, so startIndex 5 with count 3
        /// checks 5, then 4, then 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(CngProperty value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.CngProperty) value, startIndex, count);
        } // end of member LastIndexOf

        /// <summary>
        /// Reverses in place, so views from AsReadOnly and arrays from Unwrap see the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        } // end of member Reverse

        /// <summary>
        /// Reverses only index..index+length-1, so index 1 and length 3 turn [a,b,c,d] into
        /// [a,d,c,b].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        } // end of member Reverse

        /// <summary>
        /// The argument order follows Array.SetValue: value first, then the index.
        /// </summary>
        [DispId(47)]
        public void SetValue(CngProperty value, int index)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, index);
        } // end of member SetValue

        [DispId(48)]
        public void SetValue(CngProperty value, long index)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, index);
        } // end of member SetValue

        [DispId(49)]
        public void SetValue(CngProperty value, Int32Array indices)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, (int[])indices);
        } // end of member SetValue

        [DispId(50)]
        public void SetValue(CngProperty value, Int64Array indices)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, (long[])indices);
        } // end of member SetValue

        [DispId(51)]
        public void SetValue(CngProperty value, int index1, int index2)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, index1, index2);
        } // end of member SetValue

        [DispId(52)]
        public void SetValue(CngProperty value, long index1, long index2)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, index1, index2);
        } // end of member SetValue

        [DispId(53)]
        public void SetValue(CngProperty value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, index1, index2, index3);
        } // end of member SetValue

        [DispId(54)]
        public void SetValue(CngProperty value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Security.Cryptography.CngProperty) value, index1, index2, index3);
        } // end of member SetValue

        /// <summary>
        /// Sorts in place with the default comparer, which requires the elements to be comparable.
        /// Equal elements may change their relative order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        } // end of member Sort

        /// <summary>
        /// Works only on keys and items and leaves the wrapped array untouched; items is reordered
        /// to follow the sorted order of keys.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        } // end of member Sort

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        } // end of member Sort

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        } // end of member Sort

        /// <summary>
        /// Sorts only the length elements starting at index.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        } // end of member Sort

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        } // end of member Sort

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        } // end of member Sort

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        } // end of member Sort

        /// <summary>
        /// Hides object.GetType and reports the wrapped array's type, CngProperty[], instead of the
        /// wrapper's.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        } // end of member GetType

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        } // end of member Unwrap

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        } // end of member AsPointer

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        } // end of member AsClrObject

        [DispId(67)]
        public Array AsArray()
        {
            return (System.Array)_array;
        } // end of member AsArray

        /// <summary>
        /// Array.Resize allocates a new array of newSize, copies the first min(old, new) elements
        /// into it and stores it in _array. Length 4 resized to 2 keeps elements 0 and 1, and
        /// resized to 6 adds two default entries. A negative size throws.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
             System.Array.Resize(ref _array, newSize );
        } // end of member Resize

        /// <summary>
        /// Returns the runtime type of this wrapper object, while GetType reports the wrapped
        /// array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
             return base.GetType();
        } // end of member GetWrappedType

        /// <summary>
        /// A read-only view over the current array, not a copy. Later SetValue calls show through
        /// it, but after Resize it still reflects the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
             return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Security.Cryptography.CngProperty>( _array));
        } // end of member AsReadOnly

        /// <summary>
        /// The GenericPredicate is unwrapped inside the lambda, so the unwrapping runs once per
        /// element visited. If it is not a Predicate&lt;CngProperty&gt;, the cast throws
        /// InvalidCastException at the first element. On an empty array it is never touched and the
        /// result is false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
             return System.Array.Exists<System.Security.Cryptography.CngProperty>(_array, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member Exists

        /// <summary>
        /// Returns the first match, or default(CngProperty) converted to the wrapper when nothing
        /// matches.
        /// </summary>
        [DispId(72)]
        public CngProperty Find(GenericPredicate match)
        {
             return (CngProperty)System.Array.Find<System.Security.Cryptography.CngProperty>(_array, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member Find

        /// <summary>
        /// Builds a new framework array of the matches, possibly empty, and wraps it through the
        /// implicit conversion; the result does not share storage with this array.
        /// </summary>
        [DispId(73)]
        public CngPropertyArray FindAll(GenericPredicate match)
        {
             return (CngPropertyArray)System.Array.FindAll<System.Security.Cryptography.CngProperty>(_array, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindAll

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
             return System.Array.FindIndex<System.Security.Cryptography.CngProperty>(_array, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindIndex

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
             return System.Array.FindIndex<System.Security.Cryptography.CngProperty>(_array, startIndex, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindIndex

        /// <summary>
        /// Checks count elements from startIndex, so startIndex 2 with count 2 tests elements 2 and
        /// 3.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
             return System.Array.FindIndex<System.Security.Cryptography.CngProperty>(_array, startIndex, count, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindIndex

        /// <summary>
        /// Scans from the end and returns default converted to the wrapper when nothing matches.
        /// </summary>
        [DispId(77)]
        public CngProperty FindLast(GenericPredicate match)
        {
             return (CngProperty)System.Array.FindLast<System.Security.Cryptography.CngProperty>(_array, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindLast

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
             return System.Array.FindLastIndex<System.Security.Cryptography.CngProperty>(_array, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindLastIndex

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
             return System.Array.FindLastIndex<System.Security.Cryptography.CngProperty>(_array, startIndex, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindLastIndex

        /// <summary>
        /// Searches backward over count elements ending at startIndex.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
             return System.Array.FindLastIndex<System.Security.Cryptography.CngProperty>(_array, startIndex, count, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member FindLastIndex

        /// <summary>
        /// Runs action on each element in index order. Each call receives a copy of the struct, so
        /// the action cannot change the array's elements.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
             System.Array.ForEach<System.Security.Cryptography.CngProperty>(_array, a => ((System.Action<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(action)).Invoke(a));
        } // end of member ForEach

        /// <summary>
        /// Returns true on an empty array without unwrapping match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
             return System.Array.TrueForAll<System.Security.Cryptography.CngProperty>(_array, a => ((System.Predicate<System.Security.Cryptography.CngProperty>) ClrUtils.UnwrapObject(match)).Invoke(a));
        } // end of member TrueForAll


    } // end of class CngPropertyArray
}
