/*
 * Wraps a one-dimensional array of COM ITypeInfo references so it can be passed across the
 * ClrObject/COM boundary and driven by dispatch id. Every member forwards either to the single
 * held array or to System.Array statics. Element values coming in are unwrapped with Unwrap()
 * before they reach the array, and values going out are rewrapped with ClrUtils.Wrap<ITypeInfo>.
 * The implicit conversion to ITypeInfo[] hands out the same array reference, so writes through
 * either side are seen by the other. Resize is the one member that swaps the held array for a new
 * one.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
   [global::System.Runtime.InteropServices.ComVisible(true)]
   public class ITypeInfoArray: IClrObject
   {
      /// <summary>
      /// The argument must really be an ITypeInfo[], or the cast throws InvalidCastException. A
      /// null array is accepted and leaves _array null, so later members fail with
      /// NullReferenceException.
      /// </summary>
      public ITypeInfoArray(System.Array array)
      {
         _array = (System.Runtime.InteropServices.ComTypes.ITypeInfo[])array;
      }

      /// <summary>
      /// Keeps the caller's array itself rather than a copy, so later element changes made through
      /// either reference are shared.
      /// </summary>
      public ITypeInfoArray(System.Runtime.InteropServices.ComTypes.ITypeInfo[] array)
      {
         _array = array;
      }

      /// <summary>
      /// Allocates Capacity slots that all start as null; a negative Capacity throws
      /// OverflowException.
      /// </summary>
      public ITypeInfoArray(int Capacity)
      {
         _array = new System.Runtime.InteropServices.ComTypes.ITypeInfo[Capacity];
      }

      /// <summary>
      /// Picks the backing array by what the ClrObject holds, tested in this order. Another
      /// ITypeInfoArray shares that wrapper's array. An array is unwrapped through
      /// ClrUtils.UnWrapArray and cast to ITypeInfo[]. Anything else is cast to a single ITypeInfo,
      /// throwing InvalidCastException if it is not one, and is placed in a new one-element array,
      /// so Length becomes 1.
      /// </summary>
      public ITypeInfoArray(ClrObject array)
      {
         System.Object o = array.Unwrap();

         if (o is ITypeInfoArray)
            this._array = (o as ITypeInfoArray)._array;
         
         else if (array.IsArray)
            this._array = (System.Runtime.InteropServices.ComTypes.ITypeInfo[])((object)ClrUtils.UnWrapArray((object)array));
         
         else
            this._array = new System.Runtime.InteropServices.ComTypes.ITypeInfo[] { (System.Runtime.InteropServices.ComTypes.ITypeInfo)array.Unwrap() };
      }
      
      /// <summary>
      /// Only clears the field when the wrapper is finalized; no element is released here.
      /// </summary>
      ~ITypeInfoArray()
      {
         _array = null;
      }
      
      /// <summary>
      /// The single backing store for every member. Resize is the only member that replaces it, and
      /// the finalizer nulls it.
      /// </summary>
      private System.Runtime.InteropServices.ComTypes.ITypeInfo[] _array;
      
      /// <summary>
      /// A null array converts to a null wrapper rather than to a wrapper around null, so null
      /// checks keep working on either side.
      /// </summary>
      public static implicit operator ITypeInfoArray(System.Runtime.InteropServices.ComTypes.ITypeInfo[] array)
      {
         if (array == null)
         {
            return null;
         }
         else
         {
            return new ITypeInfoArray(array);
         }
      }
      
      /// <summary>
      /// Returns the backing array itself, not a copy. Code that fills the raw ITypeInfo[] (such as
      /// ITypeLib2.FindName) writes straight into this wrapper's elements.
      /// </summary>
      public static implicit operator System.Runtime.InteropServices.ComTypes.ITypeInfo[](ITypeInfoArray array)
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

      /// <summary>
      /// A null ClrObject gives a null wrapper; any other value goes through the ClrObject
      /// constructor's three-way choice.
      /// </summary>
      public static implicit operator ITypeInfoArray(ClrObject array)
      {
         if (array == (ClrObject)null)
         {
            return null;
         }
         else
         {
            return new ITypeInfoArray(array);
         }
      }
      
      /// <summary>
      /// Wraps this wrapper object itself, whereas AsClrObject wraps the raw array.
      /// </summary>
      public static implicit operator ClrObject(ITypeInfoArray array)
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

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(0)]
      public bool IsFixedSize { get { return _array.IsFixedSize; } }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(1)]
      public bool IsReadOnly { get { return _array.IsReadOnly; } }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(2)]
      public bool IsSynchronized { get { return _array.IsSynchronized; } }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(3)]
      public int Length { get { return _array.Length; } }

      /// <summary>
      /// Returns the int Length widened to long; for this one-dimensional array that is the element
      /// count.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(4)]
      public long LongLength { get { return _array.Length; } }

      /// <summary>
      /// Always 1, because an ITypeInfo[] is one-dimensional.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(5)]
      public int Rank { get { return _array.Rank; } }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(6)]
      public object SyncRoot { get { return _array.SyncRoot; } }

      /// <summary>
      /// The same object as SyncRoot, handed back wrapped in a ClrObject.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(7)]
      public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
      
      /// <summary>
      /// Reads rewrap the stored element and writes unwrap the value. Note that SetValue takes the
      /// value before the index.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(8)]
      public ITypeInfo this[int Index]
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
      /// Searches the raw array, read as object[] through array covariance, for the unwrapped value
      /// using Comparer&lt;object&gt;.Default. The elements must therefore implement IComparable
      /// and already be sorted. A miss returns the bitwise complement of the insertion point: for
      /// example, -3 means the value belongs at index 2.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(9)]
      public int BinarySearch(ITypeInfo value)
      {
         return System.Array.BinarySearch<object>(_array, value != null ? value.Unwrap() : null);
      }

      /// <summary>
      /// A null wrapper comparer passes null, which makes System.Array fall back to each element's
      /// IComparable.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(10)]
      public int BinarySearch(ITypeInfo value, IComparer comparer)
      {
         return System.Array.BinarySearch((System.Array)_array, value != null ? value.Unwrap() : null, comparer == null ? null : comparer.AsObject);
      }

      /// <summary>
      /// Searches only the length elements starting at index. For example, index 2 and length 3
      /// covers indices 2 to 4, and a window reaching past the end throws.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(11)]
      public int BinarySearch(int index, int length, ITypeInfo value)
      {
         return System.Array.BinarySearch<object>(_array, index, length, value != null ? value.Unwrap() : null);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(12)]
      public int BinarySearch(int index, int length, ITypeInfo value, IComparer comparer)
      {
         return System.Array.BinarySearch((System.Array)_array, index, length, value != null ? value.Unwrap() : null, comparer == null ? null : comparer.AsObject);
      }

      /// <summary>
      /// Sets length elements from index onward to null; the array keeps its size.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(13)]
      public void Clear(int index, int length)
      {
         System.Array.Clear(_array, index, length);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(14)]
      public ITypeInfoArray Clone()
      {
         // The clone gets its own shallow copy of the array; the elements themselves are shared.
         return new ITypeInfoArray((System.Runtime.InteropServices.ComTypes.ITypeInfo[])_array?.Clone());
      }

      /// <summary>
      /// Copies from this array starting at sourceIndex. Unlike Copy, either every element is
      /// copied or the destination is left unchanged on failure.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(15)]
      public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
      {
         System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
      }

      /// <summary>
      /// Copies the first length elements of this array into the start of destinationArray.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(16)]
      public void Copy(Array destinationArray, int length)
      {
         System.Array.Copy(_array, (System.Array)destinationArray, length);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(17)]
      public void Copy(Array destinationArray, long length)
      {
         System.Array.Copy(_array, (System.Array)destinationArray, length);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(18)]
      public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
      {
         System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(19)]
      public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
      {
         System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
      }

      /// <summary>
      /// Copies the whole array into the destination starting at index, so the destination needs
      /// room for Length elements from there.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(20)]
      public void CopyTo(Array array, int index)
      {
         _array.CopyTo((System.Array)array, index);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(21)]
      public void CopyTo(Array array, long index)
      {
         _array.CopyTo((System.Array)array, index);
      }

      /// <summary>
      /// Each As* method hands the backing array, or here its enumerator, to ClrUtils.Wrap under a
      /// different interface wrapper.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(22)]
      public IEnumerator AsIEnumerator()
      {
         return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(23)]
      public ICloneable AsICloneable()
      {
         return ClrUtils.Wrap<ICloneable>(_array);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(24)]
      public IList AsIList()
      {
         return ClrUtils.Wrap<IList>(_array);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(25)]
      public ICollection AsICollection()
      {
         return ClrUtils.Wrap<ICollection>(_array);
      }

      /// <summary>
      /// Only dimension 0 is valid for this one-dimensional array; any other value throws
      /// IndexOutOfRangeException.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(26)]
      public int GetLength(int dimension)
      {
         return _array.GetLength(dimension);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(27)]
      public long GetLongLength(int dimension)
      {
         return _array.GetLongLength(dimension);
      }

      /// <summary>
      /// For dimension 0 the lower bound is 0 and the upper bound is Length - 1, so an empty array
      /// gives an upper bound of -1.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(28)]
      public int GetLowerBound(int dimension)
      {
         return _array.GetLowerBound(dimension);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(29)]
      public int GetUpperBound(int dimension)
      {
         return _array.GetUpperBound(dimension);
      }

      /// <summary>
      /// Reads the raw element and rewraps it; an index outside 0 to Length - 1 throws
      /// IndexOutOfRangeException.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(30)]
      public ITypeInfo GetValue(int index)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue(index));
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(31)]
      public ITypeInfo GetValue(long index)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue(index));
      }

      /// <summary>
      /// The indices array needs one entry per dimension, so only a one-element array fits this
      /// rank-1 array.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(32)]
      public ITypeInfo GetValue(Int32Array indices)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue((int[])indices));
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(33)]
      public ITypeInfo GetValue(Int64Array indices)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue((long[])indices));
      }

      /// <summary>
      /// These two- and three-index overloads need an array of matching rank, so System.Array
      /// rejects them on the rank-1 array held here with ArgumentException.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(34)]
      public ITypeInfo GetValue(int index1, int index2)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue(index1, index2));
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(35)]
      public ITypeInfo GetValue(long index1, long index2)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue(index1, index2));
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(36)]
      public ITypeInfo GetValue(int index1, int index2, int index3)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue(index1, index2, index3));
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(37)]
      public ITypeInfo GetValue(long index1, long index2, long index3)
      {
         return ClrUtils.Wrap<ITypeInfo>(_array.GetValue(index1, index2, index3));
      }

      /// <summary>
      /// The value is unwrapped first so it is compared against the raw elements with
      /// EqualityComparer&lt;object&gt;.Default. Returns -1 when nothing matches.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(38)]
      public int IndexOf(ITypeInfo value)
      {
         return System.Array.IndexOf<object>(_array, value != null ? value.Unwrap() : null);
      }

      /// <summary>
      /// Searches forward from startIndex to the end of the array.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(39)]
      public int IndexOf(ITypeInfo value, int startIndex)
      {
         return System.Array.IndexOf<object>(_array, value != null ? value.Unwrap() : null, startIndex);
      }

      /// <summary>
      /// Examines count elements forward from startIndex. For example, startIndex 1 and count 2
      /// looks at indices 1 and 2.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(40)]
      public int IndexOf(ITypeInfo value, int startIndex, int count)
      {
         return System.Array.IndexOf<object>(_array, value != null ? value.Unwrap() : null, startIndex, count);
      }

      /// <summary>
      /// Array.Initialize only runs value-type constructors, so on this array of interface
      /// references it leaves every element as it is.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(41)]
      public void Initialize()
      {
         _array.Initialize();
      }

      /// <summary>
      /// Searches backwards from the end and returns the highest matching index, or -1.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(42)]
      public int LastIndexOf(ITypeInfo value)
      {
         return System.Array.LastIndexOf<object>(_array, value != null ? value.Unwrap() : null);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(43)]
      public int LastIndexOf(ITypeInfo value, int startIndex)
      {
         return System.Array.LastIndexOf<object>(_array, value != null ? value.Unwrap() : null, startIndex);
      }

      /// <summary>
      /// Searches backwards over count elements ending at startIndex. For example, startIndex 5 and
      /// count 3 examines indices 5, 4 and 3.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(44)]
      public int LastIndexOf(ITypeInfo value, int startIndex, int count)
      {
         return System.Array.LastIndexOf<object>(_array, value != null ? value.Unwrap() : null, startIndex, count);
      }

      /// <summary>
      /// Reverses in place, so references obtained through Unwrap or the implicit conversion see
      /// the new order.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(45)]
      public void Reverse()
      {
         System.Array.Reverse(_array);
      }

      /// <summary>
      /// Reverses only length elements starting at index. For example, [a,b,c,d] with index 1 and
      /// length 2 becomes [a,c,b,d].
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(46)]
      public void Reverse(int index, int length)
      {
         System.Array.Reverse(_array, index, length);
      }

      /// <summary>
      /// The unwrapped value must be an ITypeInfo or null; anything else makes Array.SetValue throw
      /// InvalidCastException.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(47)]
      public void SetValue(ITypeInfo value, int index)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, index);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(48)]
      public void SetValue(ITypeInfo value, long index)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, index);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(49)]
      public void SetValue(ITypeInfo value, Int32Array indices)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, (int[])indices);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(50)]
      public void SetValue(ITypeInfo value, Int64Array indices)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, (long[])indices);
      }

      /// <summary>
      /// As with GetValue, the two- and three-index forms do not fit the rank-1 array and are
      /// rejected by System.Array.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(51)]
      public void SetValue(ITypeInfo value, int index1, int index2)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, index1, index2);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(52)]
      public void SetValue(ITypeInfo value, long index1, long index2)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, index1, index2);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(53)]
      public void SetValue(ITypeInfo value, int index1, int index2, int index3)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, index1, index2, index3);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(54)]
      public void SetValue(ITypeInfo value, long index1, long index2, long index3)
      {
         _array.SetValue(value != null ? value.Unwrap() : null, index1, index2, index3);
      }

      /// <summary>
      /// Sorts in place with Comparer&lt;ITypeInfo&gt;.Default. The elements must implement
      /// IComparable, or System.Array throws InvalidOperationException.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(55)]
      public void Sort()
      {
         System.Array.Sort(_array);
      }

      /// <summary>
      /// Sorts the two given arrays by the keys, moving items along with them; this instance's
      /// array takes no part.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(56)]
      public void Sort(Array keys, Array items)
      {
         System.Array.Sort((System.Array)keys, (System.Array)items);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(57)]
      public void Sort(IComparer comparer)
      {
         System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(58)]
      public void Sort(Array keys, Array items, IComparer comparer)
      {
         System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
      }

      /// <summary>
      /// Sorts only length elements starting at index; the other elements keep their positions.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(59)]
      public void Sort(int index, int length)
      {
         System.Array.Sort(_array, index, length);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(60)]
      public void Sort(Array keys, Array items, int index, int length)
      {
         System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(61)]
      public void Sort(int index, int length, IComparer comparer)
      {
         System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(62)]
      public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
      {
         System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
      }

      /// <summary>
      /// Hides object.GetType and reports the wrapped array's runtime type, while GetWrappedType
      /// reports this wrapper's own type.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(63)]
      public new Type GetType()
      {
         return (Type)_array.GetType();
      }

      /// <summary>
      /// Hands out the live backing array; a reference obtained before a Resize still points at the
      /// old array.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(64)]
      public System.Object Unwrap()
      {
         return _array;
      }

		[global::System.Runtime.InteropServices.ComVisible(true)]
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		[global::System.Runtime.InteropServices.ComVisible(true)]

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(67)]
      public Array AsArray()
      {
         return (Array)(System.Array)_array;
      }

      /// <summary>
      /// Array.Resize allocates a new array, copies the smaller of the old and new lengths, and
      /// stores the result in _array. Growing from 3 to 5 keeps three elements and adds two nulls,
      /// while shrinking to 2 drops the last one. Arrays handed out earlier by Unwrap, AsArray or
      /// the implicit conversion keep their old size and no longer track this wrapper. A negative
      /// newSize throws ArgumentOutOfRangeException.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(68)]
      public void Resize(int newSize)
      {
         System.Array.Resize(ref _array, newSize);
      }
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(69)]
      public Type GetWrappedType()
      {
         return (Type)base.GetType();
      }
      /// <summary>
      /// Array.AsReadOnly builds a read-only view over the current array rather than a copy. After
      /// a Resize, that view still refers to the old array.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(70)]
      public GenericReadOnlyCollection AsReadOnly()
      {
         return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
      }
      /// <summary>
      /// The predicate members unwrap match inside the lambda, so the unwrapping and the cast to
      /// Predicate&lt;ITypeInfo&gt; happen for each element tested, and the raw elements are what
      /// the predicate receives. A match that is not such a predicate fails with
      /// InvalidCastException at the first element, and on an empty array it is never checked.
      /// Exists returns false for an empty array.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(71)]
      public bool Exists(GenericPredicate match)
      {
         return System.Array.Exists(_array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      /// <summary>
      /// Returns the first accepted element, rewrapped. When nothing matches, Array.Find yields
      /// null and that null is what is passed to Wrap.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(72)]
      public ITypeInfo Find(GenericPredicate match)
      {
         return ClrUtils.Wrap<ITypeInfo>(System.Array.Find(_array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);}));
      }

      /// <summary>
      /// FindAll builds a new array of the matching elements, and the implicit conversion wraps it
      /// in an ITypeInfoArray separate from this one. No match gives an empty array, not null.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(73)]
      public ITypeInfoArray FindAll(GenericPredicate match)
      {
         return (ITypeInfoArray)System.Array.FindAll(_array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      /// <summary>
      /// Returns the index of the first match, or -1.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(74)]
      public int FindIndex(GenericPredicate match)
      {
         return System.Array.FindIndex( _array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(75)]
      public int FindIndex(int startIndex, GenericPredicate match)
      {
         return System.Array.FindIndex( _array, startIndex, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      /// <summary>
      /// Tests count elements forward from startIndex. For example, startIndex 2 and count 3 covers
      /// indices 2, 3 and 4.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(76)]
      public int FindIndex(int startIndex, int count, GenericPredicate match)
      {
         return System.Array.FindIndex( _array, startIndex, count, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(77)]
      public ITypeInfo FindLast(GenericPredicate match)
      {
         return ClrUtils.Wrap<ITypeInfo>(System.Array.FindLast(_array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);}));
      }

      /// <summary>
      /// Searches from the end backwards. The startIndex and count forms test count elements ending
      /// at startIndex, so startIndex 4 and count 2 covers indices 4 and 3.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(78)]
      public int FindLastIndex(GenericPredicate match)
      {
         return System.Array.FindLastIndex( _array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(79)]
      public int FindLastIndex(int startIndex, GenericPredicate match)
      {
         return System.Array.FindLastIndex( _array, startIndex, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(80)]
      public int FindLastIndex(int startIndex, int count,  GenericPredicate match)
      {
         return System.Array.FindLastIndex( _array, startIndex, count, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }

      /// <summary>
      /// Unwraps action for every element and casts it to Action&lt;ITypeInfo&gt;; the raw
      /// elements, not wrappers, are passed to it.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(81)]
      public void ForEach(GenericAction action)
      {
         System.Array.ForEach(_array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => {((System.Action<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(action))(a);});
      }

      /// <summary>
      /// Returns true for an empty array, because no element is ever tested.
      /// </summary>
      [global::System.Runtime.InteropServices.ComVisible(true)]
      [DispId(82)]
      public bool TrueForAll(GenericPredicate match)
      {
         return System.Array.TrueForAll(_array, (System.Runtime.InteropServices.ComTypes.ITypeInfo a) => { return ((System.Predicate<System.Runtime.InteropServices.ComTypes.ITypeInfo>)ClrUtils.UnwrapObject(match))(a);});
      }
   }
}
