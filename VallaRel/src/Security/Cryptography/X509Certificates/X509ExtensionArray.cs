/*
 * Wraps a one-dimensional X509Extension array in a class with DispId-tagged members, and nearly
 * every member passes its work to System.Array on the single field _array. An array comes in
 * through a constructor or an implicit conversion. It goes back out through Unwrap or the
 * conversion to X509Extension[], and both return the same live instance rather than a copy; Clone
 * and FindAll are the members that build new arrays. Resize is the one member that replaces
 * _array, so any reference taken before a Resize keeps the old array. Predicate and action
 * arguments are unwrapped through ClrUtils once for each element visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography.X509Certificates
{
    /// <summary>
    /// Unwrap and GetWrappedType below are this class's IClrObject members. Apart from Clone, no
    /// member checks _array for null before using it.
    /// </summary>
    public class X509ExtensionArray : IClrObject
    {
        /// <summary>
        /// The declared type makes this a single-dimension, zero-based array, so Rank is 1,
        /// GetLowerBound(0) is 0, and dimension 0 is the only valid argument for GetLength and the
        /// bound methods.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Extension[] _array;
        #region Constructors
        /// <summary>
        /// At run time the argument must be an X509Extension[] (or an array whose element type
        /// derives from it); any other array makes the cast throw InvalidCastException. No copy is
        /// made.
        /// </summary>
        public X509ExtensionArray(System.Array array)
        {
            _array = (System.Security.Cryptography.X509Certificates.X509Extension[])(object)array;
        }
		/// <summary>
		/// Keeps the caller's array as it is, so a write through either reference is seen by both.
		/// </summary>
		public X509ExtensionArray(System.Security.Cryptography.X509Certificates.X509Extension[] array)
        {
            _array = array;
        }
		/// <summary>
		/// Creates Capacity slots, all null; a negative Capacity throws OverflowException.
		/// </summary>
		public X509ExtensionArray(Int32 Capacity)
        {
            _array = new System.Security.Cryptography.X509Certificates.X509Extension[Capacity];
        }
		/// <summary>
		/// Picks one of three cases from what the ClrObject holds. Another X509ExtensionArray
		/// shares its array without copying it. An array is unwrapped through ClrUtils.UnWrapArray
		/// and cast. Any other single object goes into a new one-element array, so a ClrObject
		/// holding one extension gives Length 1.
		/// </summary>
		public X509ExtensionArray(ClrObject array)
        {
            if ((array.Unwrap() is X509ExtensionArray))
            {
                // Both wrappers now share one array until either of them calls Resize, which
                // replaces only its own field.
                _array = (array.Unwrap() as X509ExtensionArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Security.Cryptography.X509Certificates.X509Extension[])((object)(ClrUtils.UnWrapArray(array)));
            }
            else
            {
                _array = new System.Security.Cryptography.X509Certificates.X509Extension[]{(System.Security.Cryptography.X509Certificates.X509Extension)(array.Unwrap())};
            }
        }
		/// <summary>
		/// Clears only this wrapper's reference; anyone else who holds the array can still reach
		/// it.
		/// </summary>
		~X509ExtensionArray()
        {
            _array = null;
        }
		#endregion Constructors
        #region Visual Basic (Early Binding) Conversion Operators
        /// <summary>
        /// Null maps to null, not to a wrapper around a null array.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509ExtensionArray(System.Security.Cryptography.X509Certificates.X509Extension[] array)
        {
            if (array == null) return null;
            return new X509ExtensionArray(array);
        }

        /// <summary>
        /// Returns the wrapped instance itself, so a write to the returned array changes this
        /// wrapper's contents.
        /// </summary>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509Extension[](VallaRel.Security.Cryptography.X509Certificates.X509ExtensionArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so an already wrapped X509ExtensionArray gives a
        /// new wrapper that shares the same array.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509ExtensionArray(VallaRel.ClrObject array)
        {
            if (array == null) return null;
            return new X509ExtensionArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, not the raw array; AsClrObject below wraps the raw array
        /// instead.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.X509Certificates.X509ExtensionArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }
        #endregion
        #region ArrayProperties
        [DispId(0)]
        public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public Boolean IsReadOnly { get { return _array.IsReadOnly; } } 
        [DispId(2)]
        public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public Int32 Length { get { return _array.Length; } }  
        /// <summary>
        /// Widened from the Int32 Length.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }
        [DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }
        [DispId(6)]
        public Object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// The same object as SyncRoot, returned through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        #endregion ArrayProperties
        #region ArrayItems

        /// <summary>
        /// An Int32-only shortcut for GetValue(Int32) and SetValue(value, Int32). An index outside
        /// 0..Length-1 throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public X509Extension this[Int32 Index]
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
        #endregion ArrayItems
        #region ArrayMethods
       
        /// <summary>
        /// The array must already be sorted by the default comparer. A miss returns the bitwise
        /// complement of the insertion point: in a sorted array of 4 where the value would go at
        /// index 2, the result is ~2 = -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(X509Extension value)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.X509Certificates.X509Extension)value);
        }

        [DispId(10)]
        public Int32 BinarySearch(X509Extension value, IComparer comparer)
        {
            // Casting value to object selects the non-generic System.Array.BinarySearch, which
            // takes the comparer's AsObject. A null comparer is passed on as null, and
            // System.Array then uses the default comparer.
            return System.Array.BinarySearch(_array, (object)(System.Security.Cryptography.X509Certificates.X509Extension)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, X509Extension value)
        {
            // Searches only the length elements that start at index, and that slice must be
            // sorted. The result, whether a hit or a complement, is an index into the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.X509Certificates.X509Extension)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, X509Extension value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Security.Cryptography.X509Certificates.X509Extension)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the length slots starting at index to null; Length does not change.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public X509ExtensionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new X509ExtensionArray((System.Security.Cryptography.X509Certificates.X509Extension[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, this copies either all length elements or, on failure, nothing at all.
            // It also refuses element types that would need a downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements to the start of destinationArray.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // sourceIndex and destinationIndex are each offsets into their own array.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // index is where the first element lands in the destination, which must have room for
            // Length elements from that point.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Each call gets a fresh enumerator over _array, positioned before the first element.
            return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(this._array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._array);
        }
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid here; any other value throws IndexOutOfRangeException.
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
            // Returns Length - 1: 2 for three elements, -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public X509Extension GetValue(Int32 index)
        {
            // Reads through System.Array.GetValue, casts the object to the System X509Extension
            // type, and from there casts it to the X509Extension type this class exposes.
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue(index);
        }
        [DispId(31)]
        public X509Extension GetValue(Int64 index)
        {
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue(index);
        }
        [DispId(32)]
        public X509Extension GetValue(Int32Array indices)
        {
            // The number of indices must equal Rank, which is 1 here, so indices holding two
            // values throw ArgumentException.
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public X509Extension GetValue(Int64Array indices)
        {
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public X509Extension GetValue(Int32 index1, Int32 index2)
        {
            // The two- and three-index forms need an array of exactly two or three dimensions, so
            // on this one-dimensional array they throw ArgumentException; the same holds for the
            // matching SetValue overloads.
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public X509Extension GetValue(Int64 index1, Int64 index2)
        {
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public X509Extension GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public X509Extension GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (X509Extension)(System.Security.Cryptography.X509Certificates.X509Extension)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public Int32 IndexOf(X509Extension value)
        {
            // Compares by Equals from the start and returns -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509Extension)value);
        }
        
        [DispId(39)]
        public Int32 IndexOf(X509Extension value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509Extension)value, startIndex);
        }


        [DispId(40)]
        public Int32 IndexOf(X509Extension value, Int32 startIndex, Int32 count)
        {
            // Examines count elements starting at startIndex, moving forward.
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509Extension)value, startIndex, count);
        }




        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this array of references
            // it changes nothing.
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(X509Extension value)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509Extension)value);
        }

        [DispId(43)]
        public Int32 LastIndexOf(X509Extension value, Int32 startIndex)
        {
            // Searches backward from startIndex toward 0: with startIndex 4 it checks 4, 3, 2, 1,
            // 0, and returns -1 if none matches.
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509Extension)value, startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(X509Extension value, Int32 startIndex, Int32 count)
        {
            // Examines count elements going backward, so startIndex 4 with count 2 checks only
            // indices 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509Extension)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses in place only the length elements that start at index.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(X509Extension value, Int32 index)
        {
            // Writes into _array itself, so anyone holding the raw array from Unwrap or the
            // implicit conversion sees the change.
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value, index);
        }

        [DispId(48)]
        public void SetValue(X509Extension value, Int64 index)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value, index);
        }

        [DispId(49)]
        public void SetValue(X509Extension value, Int32Array indices)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value,(int[])indices);
        }
        [DispId(50)]
        public void SetValue(X509Extension value, Int64Array indices)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(X509Extension value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(X509Extension value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(X509Extension value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(X509Extension value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509Extension)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer; equal elements may change their relative
            // order.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two arrays that are passed in, ordering items by keys; _array is neither
            // read nor changed. The other keys/items overloads below behave the same way.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // The cast to System.Array selects the non-generic Sort, which takes the comparer's
            // AsObject; a null comparer falls back to the default comparer.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            // Sorts only the length elements that start at index and leaves the rest where they
            // are.
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped array's type rather than this class's
            // type; GetWrappedType below does the reverse.
            return (Type)_array.GetType();
        }
        
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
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
        
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }


        #endregion ArrayMethods
        #region Redundant Methods
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Allocates a new array, copies as many elements as fit into it, and stores it in
            // _array. Growing 3 to 5 leaves indices 3 and 4 null, and shrinking 5 to 3 drops the
            // last two. Arrays handed out earlier, and wrappers that shared the old array, no
            // longer follow this one.
            System.Array.Resize(ref _array, newSize);
        }
        #endregion Redundant Methods
        #region IClrObject Members
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the hiding GetType above, so this returns the runtime type of
            // the wrapper, X509ExtensionArray.
            return (Type)base.GetType();
        }
        #endregion IClrObject Members
        #region Generic Methods
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array.AsReadOnly builds a view over the current array, not a copy, before
            // ClrUtils.Wrap wraps it. A later Resize leaves that view on the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to a Predicate over the System X509Extension type again
            // for every element. Any other delegate type throws InvalidCastException at the first
            // element, while an empty array never touches match and returns false.
            return System.Array.Exists(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(72)]
        public X509Extension Find(GenericPredicate match)
        {
            // When nothing matches, System.Array.Find returns null, and that result then goes
            // through the cast to the exposed X509Extension type.
            return (X509Extension)System.Array.Find(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return (System.Boolean)((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
        [DispId(73)]
        public X509ExtensionArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll builds a new array holding the matches in order, and the cast
            // uses the implicit conversion from X509Extension[]. The result therefore wraps that
            // new array, which is empty rather than null when nothing matches.
            return (X509ExtensionArray)System.Array.FindAll(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return (System.Boolean)((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end of the array.
            return System.Array.FindIndex(_array, startIndex, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Searches count elements forward from startIndex.
            return System.Array.FindIndex(_array,startIndex, count, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(77)]
        public X509Extension FindLast(GenericPredicate match)
        {
            // Scans backward from the last element and returns the first match it meets.
            return (X509Extension)System.Array.FindLast(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return (System.Boolean)((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex down to index 0.
            return System.Array.FindLastIndex(_array, startIndex, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Scans count elements backward from startIndex: startIndex 5 with count 3 covers
            // indices 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls action once for each element in index order, unwrapping action again on every
            // call.
            System.Array.ForEach(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                ((System.Action<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(action)).Invoke(a);
            });
        }
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element fails the predicate.
            return System.Array.TrueForAll(_array, delegate(System.Security.Cryptography.X509Certificates.X509Extension a)
            {
                return ((System.Predicate<System.Security.Cryptography.X509Certificates.X509Extension>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
        #endregion Generic Methods
    }
}
