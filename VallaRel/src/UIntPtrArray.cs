/*
 * Wraps a single UIntPtr[] in a class whose public members carry fixed DispId values, and forwards
 * each call to System.Array or to the array instance. Every member reads or writes the one private
 * field, so all operations, conversions and views act on the same array until Resize swaps it for
 * a new one. Four constructors and four implicit operators move values between raw arrays,
 * ClrObject and this wrapper, with null mapping to null in every operator. Members that take
 * VallaRel comparers, predicates or actions turn them into their System counterparts before
 * calling System.Array.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.InteropServices;

namespace VallaRel
{
/// <summary>
/// The Clr *System.UIntPtr[]* type that is a wrapper of *UIntPtr[]*.
/// </summary>
public class UIntPtrArray : IClrObject
{
     /// <summary>
     /// The only state. A UIntPtr[] is one-dimensional with lower bound 0, so Rank is 1 and every
     /// valid index lies in 0..Length-1. Apart from the constructors and the finalizer, Resize is
     /// the only member that puts a different array here.
     /// </summary>
     private UIntPtr[] _array;


   // UIntPtrArray (System.Array  array)
     public UIntPtrArray (System.Array  array)
     {
          // The cast keeps a reference to the caller's array rather than copying it, so later
          // writes through either side are seen by both. An array whose element type is not
          // UIntPtr makes the cast throw InvalidCastException, while null passes through and
          // leaves the field null.
          _array = (UIntPtr[]) array;
     }
 
   // UIntPtrArray (UIntPtr[]  array)
     public UIntPtrArray (UIntPtr[]  array)
     {
          // Stores the caller's array itself, so the wrapper and the caller share element storage.
          _array = array;
     }
 
   // UIntPtrArray (Int32  Capacity)
     public UIntPtrArray (Int32  Capacity)
     {
          // Creates a zeroed array of the given size. 0 gives an empty array, and a negative size
          // makes the allocation throw OverflowException.
          _array = new UIntPtr[Capacity];
     }
 
   // UIntPtrArray (ClrObject  array)
     public UIntPtrArray (ClrObject  array)
     {
          // Chooses among three cases by what the ClrObject holds. If it holds another
          // UIntPtrArray, this wrapper takes that wrapper's field, so both see the same array. If
          // it holds a non-array value, that value is unboxed as a UIntPtr into a new one-element
          // array, and any other type throws InvalidCastException. Anything else goes through
          // ClrUtils.UnWrapArray and is cast to UIntPtr[].
          this._array = (((array.Unwrap() is UIntPtrArray) ? ((UIntPtrArray) array.Unwrap())._array : (!array.IsArray ? new UIntPtr[1]{((UIntPtr) array.Unwrap())} : (UIntPtr[]) ClrUtils.UnWrapArray(array))));
     }
     ~UIntPtrArray()
     {
          _array = null;
     }

    /// <summary>
    /// Null converts to null; any other array is wrapped without copying.
    /// </summary>
    public static implicit operator UIntPtrArray(UIntPtr[] array)
     {
          if(array == null)
               return null;
            return new UIntPtrArray(array);
    }
    /// <summary>
    /// Hands out the stored array itself, so writes through the result change this wrapper's
    /// contents. After a Resize the result no longer tracks the wrapper.
    /// </summary>
    public static implicit operator UIntPtr[](UIntPtrArray array)
     {
          if(array == null)
               return null;
            return array._array;
    }
    /// <summary>
    /// Goes through the ClrObject constructor above, so its three cases apply here.
    /// </summary>
    public static implicit operator UIntPtrArray(ClrObject array)
     {
          if(array == null)
               return null;
            return new UIntPtrArray(array);
    }
    /// <summary>
    /// Passes the wrapper itself, not the raw array, to ClrObject; AsClrObject below hands over the
    /// raw array instead.
    /// </summary>
    public static implicit operator ClrObject(UIntPtrArray array)
     {
          if(array == null)
               return null;
            return new ClrObject(array);
    }

   [System.Runtime.InteropServices.DispId(0)]
   // IsFixedSize
    public Boolean IsFixedSize 
   {
      get
      {
           return _array.IsFixedSize;
      }
   }
   [System.Runtime.InteropServices.DispId(1)]
   // IsReadOnly
    public Boolean IsReadOnly 
   {
      get
      {
           return _array.IsReadOnly;
      }
   }
   [System.Runtime.InteropServices.DispId(2)]
   // IsSynchronized
    public Boolean IsSynchronized 
   {
      get
      {
           return _array.IsSynchronized;
      }
   }
   [System.Runtime.InteropServices.DispId(3)]
   // Length
    public Int32 Length 
   {
      get
      {
           return _array.Length;
      }
   }
   [System.Runtime.InteropServices.DispId(4)]
   // LongLength
    public Int64 LongLength 
   {
      get
      {
           return _array.Length;
      }
   }
   [System.Runtime.InteropServices.DispId(5)]
   // Rank
    public Int32 Rank 
   {
      get
      {
           return _array.Rank;
      }
   }
   [System.Runtime.InteropServices.DispId(6)]
   // SyncRoot
    public object SyncRoot 
   {
      get
      {
           return _array.SyncRoot;
      }
   }
   [System.Runtime.InteropServices.DispId(7)]
   // SyncRoot_
    public ClrObject SyncRoot_ 
   {
      get
      {
           return ClrUtils.AsClrObject(_array.SyncRoot);
      }
   }
   /// <summary>
   /// The indexer goes through the Int32 GetValue and SetValue overloads, so reads and writes box
   /// through System.Array. An index outside 0..Length-1 throws IndexOutOfRangeException.
   /// </summary>
   [System.Runtime.InteropServices.DispId(8)]
    // Indexer
    public UIntPtr this [Int32 Index]
   {
      // for indexer's using 
      get
      {
          return GetValue(Index);
      }
      set 
      {
          SetValue(value, Index);
      }
   }
   // method 
    [System.Runtime.InteropServices.DispId(9)]
    // BinarySearch
    public Int32 BinarySearch(UIntPtr value)
     {
          // The array must already be sorted in the order being searched. A hit returns its index.
          // A miss returns the bitwise complement of the index where the value would be inserted:
          // for [1, 3, 5], searching 4 gives ~2, which is -3. With duplicates, any one of their
          // indexes may come back.
          return System.Array.BinarySearch(_array, (UIntPtr) value);
     }

    [System.Runtime.InteropServices.DispId(10)]
    // BinarySearch
    public Int32 BinarySearch(UIntPtr value, VallaRel.Collections.IComparer comparer)
     {
          // A null comparer is passed on as null, which makes System.Array use its default
          // comparison; otherwise comparer.AsObject supplies the System.Collections.IComparer.
          return System.Array.BinarySearch(_array, (UIntPtr) value, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
     }

    [System.Runtime.InteropServices.DispId(11)]
    // BinarySearch
    public Int32 BinarySearch(Int32 index, Int32 length, UIntPtr value)
     {
          // Searches only the range from index for length elements, so index 2 and length 3
          // examines positions 2..4. The result, found or complemented, is still numbered against
          // the whole array.
          return System.Array.BinarySearch(_array, (Int32) index, (Int32) length, (UIntPtr) value);
     }

    [System.Runtime.InteropServices.DispId(12)]
    // BinarySearch
    public Int32 BinarySearch(Int32 index, Int32 length, UIntPtr value, VallaRel.Collections.IComparer comparer)
     {
          return System.Array.BinarySearch(_array, (Int32) index, (Int32) length, (UIntPtr) value, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
     }

    [System.Runtime.InteropServices.DispId(13)]
    // Clear
    public void Clear(Int32 index, Int32 length)
     {
         // Sets the range to UIntPtr.Zero: Clear(1, 2) on [a, b, c, d] gives [a, 0, 0, d]. If
         // index plus length goes past Length, the call throws.
         System.Array.Clear(_array, (Int32) index, (Int32) length);
     }

    [System.Runtime.InteropServices.DispId(14)]
    // Clone
    public UIntPtrArray Clone()
     {
         // The clone gets its own shallow copy of the array; the elements themselves are shared.
         return new UIntPtrArray((UIntPtr[])_array?.Clone());
     }

    [System.Runtime.InteropServices.DispId(15)]
    // ConstrainedCopy
    public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
     {
         // Unlike Copy, if the copy cannot be completed, none of the destination is changed. The
         // destination must accept UIntPtr elements without any conversion.
         System.Array.ConstrainedCopy(_array, (Int32) sourceIndex, (System.Array) destinationArray, (Int32) destinationIndex, (Int32) length);
     }

    [System.Runtime.InteropServices.DispId(16)]
    // Copy
    public void Copy(Array destinationArray, Int32 length)
     {
         // Copies the first length elements to the start of destinationArray, so both arrays must
         // hold at least length elements.
         System.Array.Copy(_array, (System.Array) destinationArray, (Int32) length);
     }

    [System.Runtime.InteropServices.DispId(17)]
    // Copy
    public void Copy(Array destinationArray, Int64 length)
     {
         System.Array.Copy(_array, (System.Array) destinationArray, (Int64) length);
     }

    [System.Runtime.InteropServices.DispId(18)]
    // Copy
    public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
     {
         // Copies length elements from sourceIndex here to destinationIndex there: Copy(2, dest,
         // 0, 3) moves positions 2..4 into dest 0..2. If the destination is the same array as the
         // one stored here, overlapping ranges are copied as though through a temporary.
         System.Array.Copy(_array, (Int32) sourceIndex, (System.Array) destinationArray, (Int32) destinationIndex, (Int32) length);
     }

    [System.Runtime.InteropServices.DispId(19)]
    // Copy
    public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
     {
         System.Array.Copy(_array, (Int64) sourceIndex, (System.Array) destinationArray, (Int64) destinationIndex, (Int64) length);
     }

    [System.Runtime.InteropServices.DispId(20)]
    // CopyTo
    public void CopyTo(Array array, Int32 index)
     {
         // Copies the whole array into the destination starting at index there, so the destination
         // needs room for index plus Length elements.
         _array.CopyTo((System.Array) array, (Int32) index);
     }

    [System.Runtime.InteropServices.DispId(21)]
    // CopyTo
    public void CopyTo(Array array, Int64 index)
     {
         _array.CopyTo((System.Array) array, (Int64) index);
     }

    [System.Runtime.InteropServices.DispId(22)]
    // AsIEnumerator
    public VallaRel.Collections.IEnumerator AsIEnumerator ()
     {
         // Wraps the array's own enumerator, which yields elements in index order from 0.
         return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
     }

    [System.Runtime.InteropServices.DispId(23)]
    // AsICloneable
    public ICloneable AsICloneable ()
     {
         // The stored array, not this wrapper, is what ClrUtils.Wrap receives here and in the
         // AsIList and AsICollection methods below.
         return ClrUtils.Wrap<ICloneable>(_array);
     }

    [System.Runtime.InteropServices.DispId(24)]
    // AsIList
    public VallaRel.Collections.IList AsIList ()
     {
         return ClrUtils.Wrap<IList>(_array);
     }

    [System.Runtime.InteropServices.DispId(25)]
    // AsICollection
    public VallaRel.Collections.ICollection AsICollection ()
     {
         return ClrUtils.Wrap<ICollection>(_array);
     }

    [System.Runtime.InteropServices.DispId(26)]
    // GetLength
    public Int32 GetLength(Int32 dimension)
     {
          // Only dimension 0 is valid for the one-dimensional array held here; any other value
          // throws IndexOutOfRangeException.
          return _array.GetLength((Int32) dimension);
     }

    [System.Runtime.InteropServices.DispId(27)]
    // GetLongLength
    public Int64 GetLongLength(Int32 dimension)
     {
          return _array.GetLongLength((Int32) dimension);
     }

    [System.Runtime.InteropServices.DispId(28)]
    // GetLowerBound
    public Int32 GetLowerBound(Int32 dimension)
     {
          // GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1, so an empty array reports an
          // upper bound of -1.
          return _array.GetLowerBound((Int32) dimension);
     }

    [System.Runtime.InteropServices.DispId(29)]
    // GetUpperBound
    public Int32 GetUpperBound(Int32 dimension)
     {
          return _array.GetUpperBound((Int32) dimension);
     }

    [System.Runtime.InteropServices.DispId(30)]
    // GetValue
    public UIntPtr GetValue(Int32 index)
     {
          // System.Array returns the element boxed, and the cast unboxes it as UIntPtr.
          return (UIntPtr) _array.GetValue((Int32) index);
     }

    [System.Runtime.InteropServices.DispId(31)]
    // GetValue
    public UIntPtr GetValue(Int64 index)
     {
          return (UIntPtr) _array.GetValue((Int64) index);
     }

    [System.Runtime.InteropServices.DispId(32)]
    // GetValue
    public UIntPtr GetValue(Int32Array indices)
     {
          // System.Array requires the indices to hold one entry per dimension, which for the array
          // held here is exactly one entry.
          return (UIntPtr) _array.GetValue((Int32[]) indices);
     }

    [System.Runtime.InteropServices.DispId(33)]
    // GetValue
    public UIntPtr GetValue(Int64Array indices)
     {
          return (UIntPtr) _array.GetValue((Int64[]) indices);
     }

    [System.Runtime.InteropServices.DispId(34)]
    // GetValue
    public UIntPtr GetValue(Int32 index1, Int32 index2)
     {
          // The two- and three-index overloads of GetValue and SetValue need an array of that
          // rank. System.Array checks the rank against the number of indices before reading or
          // writing.
          return (UIntPtr) _array.GetValue((Int32) index1, (Int32) index2);
     }

    [System.Runtime.InteropServices.DispId(35)]
    // GetValue
    public UIntPtr GetValue(Int64 index1, Int64 index2)
     {
          return (UIntPtr) _array.GetValue((Int64) index1, (Int64) index2);
     }

    [System.Runtime.InteropServices.DispId(36)]
    // GetValue
    public UIntPtr GetValue(Int32 index1, Int32 index2, Int32 index3)
     {
          return (UIntPtr) _array.GetValue((Int32) index1, (Int32) index2, (Int32) index3);
     }

    [System.Runtime.InteropServices.DispId(37)]
    // GetValue
    public UIntPtr GetValue(Int64 index1, Int64 index2, Int64 index3)
     {
          return (UIntPtr) _array.GetValue((Int64) index1, (Int64) index2, (Int64) index3);
     }

    [System.Runtime.InteropServices.DispId(38)]
    // IndexOf
    public Int32 IndexOf(UIntPtr value)
     {
          // Compares with each element from index 0 upward and returns the first match, or -1 when
          // none matches.
          return System.Array.IndexOf(_array, (UIntPtr) value);
     }

    [System.Runtime.InteropServices.DispId(39)]
    // IndexOf
    public Int32 IndexOf(UIntPtr value, Int32 startIndex)
     {
          return System.Array.IndexOf(_array, (UIntPtr) value, (Int32) startIndex);
     }

    [System.Runtime.InteropServices.DispId(40)]
    // IndexOf
    public Int32 IndexOf(UIntPtr value, Int32 startIndex, Int32 count)
     {
          // Searches count elements starting at startIndex, so startIndex 2 and count 3 looks at
          // 2..4. The result is still an index into the whole array.
          return System.Array.IndexOf(_array, (UIntPtr) value, (Int32) startIndex, (Int32) count);
     }

    [System.Runtime.InteropServices.DispId(41)]
    // Initialize
    public void Initialize()
     {
         _array.Initialize();
     }

    [System.Runtime.InteropServices.DispId(42)]
    // LastIndexOf
    public Int32 LastIndexOf(UIntPtr value)
     {
          // Searches backward from the last element and returns the highest matching index, or -1.
          return System.Array.LastIndexOf(_array, (UIntPtr) value);
     }

    [System.Runtime.InteropServices.DispId(43)]
    // LastIndexOf
    public Int32 LastIndexOf(UIntPtr value, Int32 startIndex)
     {
          return System.Array.LastIndexOf(_array, (UIntPtr) value, (Int32) startIndex);
     }

    [System.Runtime.InteropServices.DispId(44)]
    // LastIndexOf
    public Int32 LastIndexOf(UIntPtr value, Int32 startIndex, Int32 count)
     {
          // The range runs backward from startIndex over count elements, so startIndex 5 and count
          // 3 examines 5, 4 and 3.
          return System.Array.LastIndexOf(_array, (UIntPtr) value, (Int32) startIndex, (Int32) count);
     }

    [System.Runtime.InteropServices.DispId(45)]
    // Reverse
    public void Reverse()
     {
         System.Array.Reverse(_array);
     }

    [System.Runtime.InteropServices.DispId(46)]
    // Reverse
    public void Reverse(Int32 index, Int32 length)
     {
         // Reverses only the given range in place: Reverse(1, 3) on [a, b, c, d, e] gives [a, d,
         // c, b, e].
         System.Array.Reverse(_array, (Int32) index, (Int32) length);
     }

    [System.Runtime.InteropServices.DispId(47)]
    // SetValue
    public void SetValue(UIntPtr value, Int32 index)
     {
         // The value is boxed for the System.Array call and unboxed when stored. Note the argument
         // order: value first, then index.
         _array.SetValue((UIntPtr) value, (Int32) index);
     }

    [System.Runtime.InteropServices.DispId(48)]
    // SetValue
    public void SetValue(UIntPtr value, Int64 index)
     {
         _array.SetValue((UIntPtr) value, (Int64) index);
     }

    [System.Runtime.InteropServices.DispId(49)]
    // SetValue
    public void SetValue(UIntPtr value, Int32Array indices)
     {
         _array.SetValue((UIntPtr) value, (Int32[]) indices);
     }

    [System.Runtime.InteropServices.DispId(50)]
    // SetValue
    public void SetValue(UIntPtr value, Int64Array indices)
     {
         _array.SetValue((UIntPtr) value, (Int64[]) indices);
     }

    [System.Runtime.InteropServices.DispId(51)]
    // SetValue
    public void SetValue(UIntPtr value, Int32 index1, Int32 index2)
     {
         _array.SetValue((UIntPtr) value, (Int32) index1, (Int32) index2);
     }

    [System.Runtime.InteropServices.DispId(52)]
    // SetValue
    public void SetValue(UIntPtr value, Int64 index1, Int64 index2)
     {
         _array.SetValue((UIntPtr) value, (Int64) index1, (Int64) index2);
     }

    [System.Runtime.InteropServices.DispId(53)]
    // SetValue
    public void SetValue(UIntPtr value, Int32 index1, Int32 index2, Int32 index3)
     {
         _array.SetValue((UIntPtr) value, (Int32) index1, (Int32) index2, (Int32) index3);
     }

    [System.Runtime.InteropServices.DispId(54)]
    // SetValue
    public void SetValue(UIntPtr value, Int64 index1, Int64 index2, Int64 index3)
     {
         _array.SetValue((UIntPtr) value, (Int64) index1, (Int64) index2, (Int64) index3);
     }

    [System.Runtime.InteropServices.DispId(55)]
    // Sort
    public void Sort()
     {
         // Sorts the stored array in place with the default comparison, which is the order that
         // BinarySearch without a comparer expects.
         System.Array.Sort(_array);
     }

    [System.Runtime.InteropServices.DispId(56)]
    // Sort
    public void Sort(Array keys, Array items)
     {
         // Works only on keys and items, sorting both by the keys so each item stays paired with
         // its key; the array stored in this wrapper takes no part. Keys [3, 1, 2] with items [c,
         // a, b] become [1, 2, 3] and [a, b, c].
         System.Array.Sort((System.Array) keys, (System.Array) items);
     }

    [System.Runtime.InteropServices.DispId(57)]
    // Sort
    public void Sort(VallaRel.Collections.IComparer comparer)
     {
         // A null comparer is passed as null, so the default comparison applies. A later
         // BinarySearch needs the same comparer to get consistent results.
         System.Array.Sort(_array, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
     }

    [System.Runtime.InteropServices.DispId(58)]
    // Sort
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
     {
         System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
     }

    [System.Runtime.InteropServices.DispId(59)]
    // Sort
    public void Sort(Int32 index, Int32 length)
     {
         // Sorts only positions index to index + length - 1 and leaves the rest untouched.
         System.Array.Sort(_array, (Int32) index, (Int32) length);
     }

    [System.Runtime.InteropServices.DispId(60)]
    // Sort
    public void Sort(Array keys, Array items, Int32 index, Int32 length)
     {
         System.Array.Sort((System.Array) keys, (System.Array) items, (Int32) index, (Int32) length);
     }

    [System.Runtime.InteropServices.DispId(61)]
    // Sort
    public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
     {
         System.Array.Sort(_array, (Int32) index, (Int32) length, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
     }

    [System.Runtime.InteropServices.DispId(62)]
    // Sort
    public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
     {
         System.Array.Sort((System.Array) keys, (System.Array) items, (Int32) index, (Int32) length, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
     }

    [System.Runtime.InteropServices.DispId(63)]
    // GetType
    public Type GetType()
     {
          // Returns the runtime type of the stored array, UIntPtr[], while GetWrappedType below
          // returns the type of this wrapper object.
          return (Type) _array.GetType();
     }

    [System.Runtime.InteropServices.DispId(64)]
    // Unwrap
    public object Unwrap()
     {
         // Returns the stored array itself, so writes to it change this wrapper until Resize swaps
         // the array.
         return (System.Object) _array;
     }

    [System.Runtime.InteropServices.DispId(65)]
    // AsPointer
    public IntPtr AsPointer ()
     {
          return ClrUtils.AsPointer(_array);
     }

    [System.Runtime.InteropServices.DispId(66)]
    // AsClrObject
    public ClrObject AsClrObject ()
     {
          return ClrUtils.AsClrObject(_array);
     }

    [System.Runtime.InteropServices.DispId(67)]
    // AsArray
    public Array AsArray ()
     {
          return (Array)(System.Array) _array;
     }

    [System.Runtime.InteropServices.DispId(68)]
    // Resize
    public void Resize(Int32 newSize)
     {
         // Unless the size is unchanged, allocates a new array of newSize, copies the elements
         // that fit and stores it in the field through ref. Growing [a, b] to 4 gives [a, b, 0,
         // 0]; shrinking to 1 gives [a]. Arrays handed out earlier by Unwrap or the UIntPtr[]
         // conversion still refer to the old array. A negative size throws
         // ArgumentOutOfRangeException.
         System.Array.Resize<UIntPtr>(ref _array, ((Int32) newSize));
     }

    [System.Runtime.InteropServices.DispId(69)]
    // GetWrappedType
    public Type GetWrappedType()
     {
          // base.GetType is object.GetType, which reports this wrapper's class rather than the
          // array type.
          return (Type) base.GetType();
     }

    [System.Runtime.InteropServices.DispId(70)]
    // AsReadOnly
    public GenericReadOnlyCollection AsReadOnly ()
     {
         // The read-only collection is a view over the current array, so later SetValue calls show
         // through it but a later Resize does not.
         return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<UIntPtr>(_array));
     }


    [System.Runtime.InteropServices.DispId(71)]
    // Exists
    public Boolean Exists(GenericPredicate match)
     {
          // On every element call, match is unwrapped again and cast to Predicate<UIntPtr>.
          // Because the cast sits inside the lambda, an unsuitable match throws
          // InvalidCastException only once an element is tested, so on an empty array Exists
          // returns false without touching match. Every Find method, ForEach and TrueForAll below
          // use the same pattern.
          return System.Array.Exists<UIntPtr>(_array, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(72)]
    // Find
    public UIntPtr Find(GenericPredicate match)
     {
          // When no element matches, System.Array returns default(UIntPtr), which is UIntPtr.Zero
          // and cannot be told apart from a matching zero element; FindIndex gives an unambiguous
          // answer.
          return (UIntPtr) System.Array.Find<UIntPtr>(_array, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(73)]
    // FindAll
    public UIntPtrArray FindAll(GenericPredicate match)
     {
          // System.Array.FindAll returns a new UIntPtr[] in the original order, which the cast
          // wraps through the implicit operator. No match yields a wrapper around an empty array,
          // not null.
          return (UIntPtrArray) System.Array.FindAll<UIntPtr>(_array, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(74)]
    // FindIndex
    public Int32 FindIndex(GenericPredicate match)
     {
          return System.Array.FindIndex<UIntPtr>(_array, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(75)]
    // FindIndex
    public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
     {
          // Tests from startIndex to the end, so startIndex 3 on a 5-element array checks 3 and 4.
          // Returns -1 if none matches.
          return System.Array.FindIndex<UIntPtr>(_array, (Int32) startIndex, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(76)]
    // FindIndex
    public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
     {
          // Tests count elements starting at startIndex, so startIndex 1 and count 2 checks 1 and
          // 2.
          return System.Array.FindIndex<UIntPtr>(_array, (Int32) startIndex, (Int32) count, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(77)]
    // FindLast
    public UIntPtr FindLast(GenericPredicate match)
     {
          // Scans from the end and returns the last match, or UIntPtr.Zero if none matches.
          return (UIntPtr) System.Array.FindLast<UIntPtr>(_array, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(78)]
    // FindLastIndex
    public Int32 FindLastIndex(GenericPredicate match)
     {
          return System.Array.FindLastIndex<UIntPtr>(_array, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(79)]
    // FindLastIndex
    public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
     {
          // Scans backward from startIndex down to 0.
          return System.Array.FindLastIndex<UIntPtr>(_array, (Int32) startIndex, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(80)]
    // FindLastIndex
    public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
     {
          // Scans backward from startIndex over count elements, so startIndex 4 and count 2 checks
          // 4 and 3.
          return System.Array.FindLastIndex<UIntPtr>(_array, (Int32) startIndex, (Int32) count, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }

    [System.Runtime.InteropServices.DispId(81)]
    // ForEach
    public void ForEach(GenericAction action)
     {
         // Invokes action on each element in index order. The action receives a copy of the
         // UIntPtr, so changing its argument does not change the stored element.
         System.Array.ForEach<UIntPtr>(_array, (System.Action<UIntPtr>) ( a => {((System.Action<UIntPtr>) ClrUtils.UnwrapObject(action)).Invoke((System.UIntPtr) a);}));
     }

    [System.Runtime.InteropServices.DispId(82)]
    // TrueForAll
    public Boolean TrueForAll(GenericPredicate match)
     {
          // Returns true when every element passes, and also true for an empty array, since
          // nothing is tested.
          return System.Array.TrueForAll<UIntPtr>(_array, (System.Predicate<UIntPtr>) ( a => ((System.Predicate<UIntPtr>) ClrUtils.UnwrapObject(match)).Invoke((System.UIntPtr) a)));
    }
}
}
