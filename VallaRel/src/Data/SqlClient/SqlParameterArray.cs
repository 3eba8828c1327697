/*
 * Wraps a one-dimensional array of System.Data.SqlClient.SqlParameter behind IClrObject so
 * late-bound callers can reach it by dispatch id, and hands almost every member straight to
 * System.Array on the held array. Constructors and implicit conversions accept a raw array, a
 * System.Array, a capacity or a ClrObject, and the conversion back returns the held array
 * reference itself. Elements cross the boundary through casts between the SqlParameter type used
 * in signatures and the framework type. Comparers, predicates and actions are turned into
 * framework objects at call time. The field _array is the only state, and Resize replaces it, so
 * references taken earlier through Unwrap or a conversion keep pointing at the old array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.SqlClient
{

    public class SqlParameterArray : IClrObject 
    {
        
		/// <summary>
		/// Every member reads this field. The constructor taking a SqlParameter[] accepts null, and
		/// then most members throw NullReferenceException. Clone uses a null-conditional, so it
		/// returns a wrapper around null instead.
		/// </summary>
		private System.Data.SqlClient.SqlParameter[] _array;
		
		/// <summary>
		/// A null argument passes the cast and leaves _array null. Any array whose runtime type is
		/// not SqlParameter[], such as object[] or a two-dimensional array, throws
		/// InvalidCastException here.
		/// </summary>
		public SqlParameterArray(System.Array array)
		{
            _array = (System.Data.SqlClient.SqlParameter[])array;
		
		}
		
		public SqlParameterArray(System.Data.SqlClient.SqlParameter[] array)
		{
            // The reference is stored as is, so writes made through this wrapper and writes made
            // by any other holder of the same array see each other.
            _array = array;
		
		}
		
		public SqlParameterArray(Int32 Capacity)
		{
            // Every slot starts out null, and a capacity of 0 gives an empty array. A negative
            // capacity throws OverflowException from the array allocation.
            _array = new System.Data.SqlClient.SqlParameter[Capacity];
		
		}
		
		/// <summary>
		/// The cases are checked in order. An already wrapped SqlParameterArray shares its array.
		/// Any other array is unwrapped and cast. Anything else is taken as one element, so a
		/// ClrObject holding a single parameter gives Length 1. In that last branch, an unwrapped
		/// value that is not a SqlParameter throws InvalidCastException.
		/// </summary>
		public SqlParameterArray(ClrObject array)
		{
            if (array.Unwrap() is SqlParameterArray)
            {
                _array = ((SqlParameterArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Data.SqlClient.SqlParameter[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Data.SqlClient.SqlParameter[1] { (System.Data.SqlClient.SqlParameter)array.Unwrap() };
            }
        
		}
		
		/// <summary>
		/// The finalizer only drops the field reference when the collector finalizes the wrapper,
		/// and releases nothing else.
		/// </summary>
		~SqlParameterArray()
		{
            _array = null;
		
		}
		
		/// <summary>
		/// A null array maps to a null wrapper rather than a wrapper around null, so the
		/// constructor never receives null through this path.
		/// </summary>
		public static implicit operator SqlParameterArray(System.Data.SqlClient.SqlParameter[] array)
		{
		    if (array == null)
            {
                return null;
            }
            return new SqlParameterArray(array);
		
		}
		
		/// <summary>
		/// Returns the held array itself, not a copy, so changing its slots changes this wrapper's
		/// contents.
		/// </summary>
		public static implicit operator System.Data.SqlClient.SqlParameter[](SqlParameterArray array)
		{
		    if (array == null)
            {
                return null;
            }
            return array._array;
		
		}
		
		/// <summary>
		/// A null ClrObject gives a null wrapper. Anything else follows the three cases of the
		/// ClrObject constructor.
		/// </summary>
		public static implicit operator SqlParameterArray(ClrObject array)
		{
		    if (array == (ClrObject)null)
            {
                return null;
            }
            return new SqlParameterArray(array);
		
		}
		
		/// <summary>
		/// Wraps this wrapper object, whereas AsClrObject further down wraps the raw array.
		/// </summary>
		public static implicit operator ClrObject(SqlParameterArray array)
		{
		    if (array == null)
            {
                return null;
            }
            return new ClrObject(array);
		
		}
		
		/// <summary>
		/// The DispId values run from 0 to 82 and are what late-bound callers bind to, so
		/// renumbering or reusing one breaks existing callers. IsFixedSize is always true for an
		/// array.
		/// </summary>
		[DispId( 0)]
        public Boolean IsFixedSize => _array.IsFixedSize;

        
        /// <summary>
        /// A plain array reports false here, and the wrapper adds no restriction of its own.
        /// </summary>
        [DispId( 1)]
        public Boolean IsReadOnly => _array.IsReadOnly;

        
        [DispId( 2)]
        public Boolean IsSynchronized => _array.IsSynchronized;

        
        [DispId( 3)]
        public Int32 Length => _array.Length;

        
        /// <summary>
        /// Widens Length instead of reading LongLength. The two agree for this one-dimensional
        /// array.
        /// </summary>
        [DispId( 4)]
        public Int64 LongLength => _array.Length;

        
        /// <summary>
        /// Rank is 1 for SqlParameter[], so the two- and three-index GetValue and SetValue
        /// overloads throw ArgumentException on this array.
        /// </summary>
        [DispId( 5)]
        public Int32 Rank => _array.Rank;

        
        [DispId( 6)]
        public Object SyncRoot => _array.SyncRoot;

        
        /// <summary>
        /// Returns the same SyncRoot object, wrapped as a ClrObject for callers that cannot take a
        /// raw Object.
        /// </summary>
        [DispId( 7)]
        public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_array.SyncRoot);

        
        /// <summary>
        /// The indexer goes through the Int32 GetValue and SetValue overloads, so both paths share
        /// the same element conversions. SetValue takes the value before the index.
        /// </summary>
        [DispId( 8)]
        public SqlParameter this[Int32 Index]
        {
            get => GetValue(Index);
            set => SetValue(value, Index);

        }

        /// <summary>
        /// The array must already be sorted by the same ordering. With no comparer, the default
        /// comparer is used. The result is the index of a match, or the bitwise complement of the
        /// insertion point: -3 means the value belongs at index 2.
        /// </summary>
        [DispId( 9)]
        public Int32 BinarySearch(SqlParameter value)
        {
            
            return System.Array.BinarySearch(_array,
                                     (System.Data.SqlClient.SqlParameter)value);

        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparer. Otherwise the comparer's AsObject supplies the underlying framework comparer.
        /// </summary>
        [DispId( 10)]
        public Int32 BinarySearch(SqlParameter value,
                                 IComparer comparer)
        {
            
            return System.Array.BinarySearch(_array,
                                     (System.Data.SqlClient.SqlParameter)value,
                                     comparer==null?null:comparer.AsObject);

        }

        /// <summary>
        /// Only the slice from index up to index+length-1 is searched. It must be sorted, and it
        /// must lie inside the array, or ArgumentException or ArgumentOutOfRangeException is
        /// thrown.
        /// </summary>
        [DispId( 11)]
        public Int32 BinarySearch(Int32 index,
                                 Int32 length,
                                 SqlParameter value)
        {
            
            return System.Array.BinarySearch(_array,
                                     index,
                                     length,
                                     (System.Data.SqlClient.SqlParameter)value);

        }

        [DispId( 12)]
        public Int32 BinarySearch(Int32 index,
                                 Int32 length,
                                 SqlParameter value,
                                 IComparer comparer)
        {
            
            return System.Array.BinarySearch(_array,
                                     index,
                                     length,
                                     (System.Data.SqlClient.SqlParameter)value,
                                     comparer==null?null:comparer.AsObject);

        }

        /// <summary>
        /// Sets the slots in the range to null. On a length-4 array, Clear(1, 2) nulls slots 1 and
        /// 2 and leaves 0 and 3.
        /// </summary>
        [DispId( 13)]
        public void Clear(Int32 index,
                         Int32 length)
        {
            
            System.Array.Clear(_array,
                       index,
                       length);

        }

        [DispId( 14)]
        public SqlParameterArray Clone()
        {
            
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SqlParameterArray((System.Data.SqlClient.SqlParameter[])_array?.Clone());

        }

        /// <summary>
        /// ConstrainedCopy either copies the whole range or leaves the destination unchanged if the
        /// copy fails. The destination is converted from the wrapper Array type to System.Array
        /// first.
        /// </summary>
        [DispId( 15)]
        public void ConstrainedCopy(Int32 sourceIndex,
                                   Array destinationArray,
                                   Int32 destinationIndex,
                                   Int32 length)
        {
            
            System.Array.ConstrainedCopy(_array,
                                 sourceIndex,
                                 (System.Array)destinationArray,
                                 destinationIndex,
                                 length);

        }

        /// <summary>
        /// Copies from index 0 of this array into index 0 of the destination. The length counts
        /// elements, and the destination must hold at least that many.
        /// </summary>
        [DispId( 16)]
        public void Copy(Array destinationArray,
                        Int32 length)
        {
            
            System.Array.Copy(_array,
                      (System.Array)destinationArray,
                      length);

        }

        [DispId( 17)]
        public void Copy(Array destinationArray,
                        Int64 length)
        {
            
            System.Array.Copy(_array,
                      (System.Array)destinationArray,
                      length);

        }

        [DispId( 18)]
        public void Copy(Int32 sourceIndex,
                        Array destinationArray,
                        Int32 destinationIndex,
                        Int32 length)
        {
            
            System.Array.Copy(_array,
                      sourceIndex,
                      (System.Array)destinationArray,
                      destinationIndex,
                      length);

        }

        /// <summary>
        /// The Int64 overload takes the same arguments as the Int32 one. Each index must still fit
        /// the array's actual bounds.
        /// </summary>
        [DispId( 19)]
        public void Copy(Int64 sourceIndex,
                        Array destinationArray,
                        Int64 destinationIndex,
                        Int64 length)
        {
            
            System.Array.Copy(_array,
                      sourceIndex,
                      (System.Array)destinationArray,
                      destinationIndex,
                      length);

        }

        /// <summary>
        /// The index is a position in the destination, and the whole of this array is written
        /// starting there.
        /// </summary>
        [DispId( 20)]
        public void CopyTo(Array array,
                          Int32 index)
        {
            
            _array.CopyTo( (System.Array)array,
                         index);

        }

        [DispId( 21)]
        public void CopyTo(Array array,
                          Int64 index)
        {
            
            _array.CopyTo( (System.Array)array,
                         index);

        }

        /// <summary>
        /// The enumerator walks the array held at the moment of the call, so a later Resize does
        /// not change what an earlier enumerator visits.
        /// </summary>
        [DispId( 22)]
        public IEnumerator AsIEnumerator()
        {
            
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());

        }

        [DispId( 23)]
        public ICloneable AsICloneable()
        {
            
            // Each As method hands _array itself to ClrUtils.Wrap under a different interface.
            return ClrUtils.Wrap<ICloneable>(_array);

        }

        [DispId( 24)]
        public IList AsIList()
        {
            
            return ClrUtils.Wrap<IList>(_array);

        }

        [DispId( 25)]
        public ICollection AsICollection()
        {
            
            return ClrUtils.Wrap<ICollection>(_array);

        }

        /// <summary>
        /// The only valid dimension for this array is 0. Any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId( 26)]
        public Int32 GetLength(Int32 dimension)
        {
            
            return _array.GetLength(dimension);

        }

        [DispId( 27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            
            return _array.GetLongLength(dimension);

        }

        [DispId( 28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            
            return _array.GetLowerBound(dimension);

        }

        /// <summary>
        /// For a length-3 array GetUpperBound(0) is 2, and for an empty array it is -1.
        /// </summary>
        [DispId( 29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            
            return _array.GetUpperBound(dimension);

        }

        [DispId( 30)]
        public SqlParameter GetValue(Int32 index)
        {
            
            // The stored element is cast first to the framework type and then to the SqlParameter
            // type returned to callers. An out-of-range index throws IndexOutOfRangeException.
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue(index);

        }

        [DispId( 31)]
        public SqlParameter GetValue(Int64 index)
        {
            
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue(index);

        }

        [DispId( 32)]
        public SqlParameter GetValue(Int32Array indices)
        {
            
            // The indices array must have exactly Rank entries, which is one here. A single-entry
            // Int32Array behaves like GetValue(index).
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue((Int32[])indices);

        }

        [DispId( 33)]
        public SqlParameter GetValue(Int64Array indices)
        {
            
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue((Int64[])indices);

        }

        [DispId( 34)]
        public SqlParameter GetValue(Int32 index1,
                                    Int32 index2)
        {
            
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue(index1,
                                           index2);

        }

        [DispId( 35)]
        public SqlParameter GetValue(Int64 index1,
                                    Int64 index2)
        {
            
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue(index1,
                                           index2);

        }

        [DispId( 36)]
        public SqlParameter GetValue(Int32 index1,
                                    Int32 index2,
                                    Int32 index3)
        {
            
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue(index1,
                                           index2,
                                           index3);

        }

        [DispId( 37)]
        public SqlParameter GetValue(Int64 index1,
                                    Int64 index2,
                                    Int64 index3)
        {
            
            return (SqlParameter)(System.Data.SqlClient.SqlParameter)_array.GetValue(index1,
                                           index2,
                                           index3);

        }

        [DispId( 38)]
        public Int32 IndexOf(SqlParameter value)
        {
            
            // Returns -1 when no element matches, because the lower bound of this array is 0.
            return System.Array.IndexOf(_array,
                                (System.Data.SqlClient.SqlParameter)value);

        }

        [DispId( 39)]
        public Int32 IndexOf(SqlParameter value,
                            Int32 startIndex)
        {
            
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // gives -1.
            return System.Array.IndexOf(_array,
                                (System.Data.SqlClient.SqlParameter)value,
                                startIndex);

        }

        [DispId( 40)]
        public Int32 IndexOf(SqlParameter value,
                            Int32 startIndex,
                            Int32 count)
        {
            
            // Searches count elements starting at startIndex. IndexOf(v, 2, 3) looks only at slots
            // 2, 3 and 4.
            return System.Array.IndexOf(_array,
                                (System.Data.SqlClient.SqlParameter)value,
                                startIndex,
                                count);

        }

        [DispId( 41)]
        public void Initialize()
        {
            
            // The elements are of a reference type, so Initialize leaves every slot unchanged.
            _array.Initialize();

        }

        [DispId( 42)]
        public Int32 LastIndexOf(SqlParameter value)
        {
            
            return System.Array.LastIndexOf(_array,
                                    (System.Data.SqlClient.SqlParameter)value);

        }

        [DispId( 43)]
        public Int32 LastIndexOf(SqlParameter value,
                                Int32 startIndex)
        {
            
            // Searches backward from startIndex toward slot 0.
            return System.Array.LastIndexOf(_array,
                                    (System.Data.SqlClient.SqlParameter)value,
                                    startIndex);

        }

        [DispId( 44)]
        public Int32 LastIndexOf(SqlParameter value,
                                Int32 startIndex,
                                Int32 count)
        {
            
            // Searches count elements ending at startIndex. LastIndexOf(v, 5, 3) looks at slots 5,
            // 4 and 3.
            return System.Array.LastIndexOf(_array,
                                    (System.Data.SqlClient.SqlParameter)value,
                                    startIndex,
                                    count);

        }

        [DispId( 45)]
        public void Reverse()
        {
            
            // Reverses the array in place. No new array is created, so any other holder of it sees
            // the new order.
            System.Array.Reverse(_array);

        }

        [DispId( 46)]
        public void Reverse(Int32 index,
                           Int32 length)
        {
            
            // Reverses only the slice: Reverse(1, 3) turns [a,b,c,d,e] into [a,d,c,b,e].
            System.Array.Reverse(_array,
                         index,
                         length);

        }

        [DispId( 47)]
        public void SetValue(SqlParameter value,
                            Int32 index)
        {
            
            // The value is converted to the framework type before storing. An out-of-range index
            // throws IndexOutOfRangeException.
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          index);

        }

        [DispId( 48)]
        public void SetValue(SqlParameter value,
                            Int64 index)
        {
            
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          index);

        }

        [DispId( 49)]
        public void SetValue(SqlParameter value,
                            Int32Array indices)
        {
            
            // As with GetValue, the indices array must contain exactly one entry for this
            // one-dimensional array.
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          (Int32[])indices);

        }

        [DispId( 50)]
        public void SetValue(SqlParameter value,
                            Int64Array indices)
        {
            
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          (Int64[])indices);

        }

        [DispId( 51)]
        public void SetValue(SqlParameter value,
                            Int32 index1,
                            Int32 index2)
        {
            
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          index1,
                          index2);

        }

        [DispId( 52)]
        public void SetValue(SqlParameter value,
                            Int64 index1,
                            Int64 index2)
        {
            
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          index1,
                          index2);

        }

        [DispId( 53)]
        public void SetValue(SqlParameter value,
                            Int32 index1,
                            Int32 index2,
                            Int32 index3)
        {
            
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          index1,
                          index2,
                          index3);

        }

        [DispId( 54)]
        public void SetValue(SqlParameter value,
                            Int64 index1,
                            Int64 index2,
                            Int64 index3)
        {
            
            _array.SetValue((System.Data.SqlClient.SqlParameter)value,
                          index1,
                          index2,
                          index3);

        }

        [DispId( 55)]
        public void Sort()
        {
            
            // Sorts in place with the default comparer, so the elements must be comparable or
            // InvalidOperationException is thrown.
            System.Array.Sort(_array);

        }

        [DispId( 56)]
        public void Sort(Array keys,
                        Array items)
        {
            
            // Only keys and items are sorted here, with items moved in step with keys; the wrapped
            // array is not touched. Keys [3,1,2] with items [a,b,c] become [1,2,3] and [b,c,a].
            System.Array.Sort((System.Array)keys,
                      (System.Array)items);

        }

        [DispId( 57)]
        public void Sort(IComparer comparer)
        {
            
            // A null comparer selects the default ordering, the same as Sort().
            System.Array.Sort(_array,
                      comparer==null?null:comparer.AsObject);

        }

        [DispId( 58)]
        public void Sort(Array keys,
                        Array items,
                        IComparer comparer)
        {
            
            System.Array.Sort((System.Array)keys,
                      (System.Array)items,
                      comparer==null?null:comparer.AsObject);

        }

        [DispId( 59)]
        public void Sort(Int32 index,
                        Int32 length)
        {
            
            // Sorts only the slice from index for length elements, and leaves the rest of the
            // array in its order.
            System.Array.Sort(_array,
                      index,
                      length);

        }

        [DispId( 60)]
        public void Sort(Array keys,
                        Array items,
                        Int32 index,
                        Int32 length)
        {
            
            System.Array.Sort((System.Array)keys,
                      (System.Array)items,
                      index,
                      length);

        }

        [DispId( 61)]
        public void Sort(Int32 index,
                        Int32 length,
                        IComparer comparer)
        {
            
            System.Array.Sort(_array,
                      index,
                      length,
                      comparer==null?null:comparer.AsObject);

        }

        [DispId( 62)]
        public void Sort(Array keys,
                        Array items,
                        Int32 index,
                        Int32 length,
                        IComparer comparer)
        {
            
            System.Array.Sort((System.Array)keys,
                      (System.Array)items,
                      index,
                      length,
                      comparer==null?null:comparer.AsObject);

        }

        [DispId( 63)]
        public new Type GetType()
        {
            
            // The new modifier hides object.GetType, so this returns the type of the held array
            // rather than the wrapper's type.
            return (Type)_array.GetType();

        }

        [DispId( 64)]
        public Object Unwrap()
        {
            
            // Returns the same reference as the implicit conversion to SqlParameter[].
            return  _array;

        }

        [DispId( 65)]
        public IntPtr AsPointer()
        {
            
            return ClrUtils.AsPointer(_array);

        }

        [DispId( 66)]
        public ClrObject AsClrObject()
        {
            
            // Wraps the raw array, unlike the implicit conversion to ClrObject, which wraps this
            // wrapper.
            return ClrUtils.AsClrObject(_array);

        }

        [DispId( 67)]
        public Array AsArray()
        {
            
            return (Array)(System.Array)_array;

        }

        [DispId( 68)]
        public void Resize(Int32 newSize)
        {
            
            // Array.Resize allocates a new array, copies the first min(old, new) elements and
            // replaces _array through the ref. Growing 3 to 5 adds two null slots, and shrinking 5
            // to 2 drops the last three. A null _array becomes a fresh array of newSize. A
            // negative size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.Data.SqlClient.SqlParameter>(ref _array, newSize);

        }

        [DispId( 69)]
        public Type GetWrappedType()
        {
            
            // Calls object.GetType through base, so it reports the wrapper class itself rather
            // than the held array.
            return (Type)base.GetType();

        }

        [DispId( 70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            
            // Array.AsReadOnly builds a read-only view over the array held at the time of the
            // call, not over a later replacement made by Resize.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));

        }

        [DispId( 71)]
        public Boolean Exists(GenericPredicate match)
        {
            
            // Inside each lambda, match is unwrapped and cast to Predicate<SqlParameter> again for
            // every element visited. A match of another delegate type throws InvalidCastException
            // on the first element, and an empty array never calls it, so Exists returns false.
            return System.Array.Exists(_array, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 72)]
        public SqlParameter Find(GenericPredicate match)
        {
            
            // Returns the first match, or null when none matches, and converts the result to the
            // returned SqlParameter type.
            return (SqlParameter)System.Array.Find(_array, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 73)]
        public SqlParameterArray FindAll(GenericPredicate match)
        {
            
            // The matches come back as a new framework array, which the implicit conversion wraps.
            // No matches gives a wrapper around an empty array, not null.
            return (SqlParameterArray)System.Array.FindAll(_array, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            
            // Returns -1 when no element satisfies the predicate.
            return System.Array.FindIndex(_array, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 75)]
        public Int32 FindIndex(Int32 startIndex,
                              GenericPredicate match)
        {
            
            return System.Array.FindIndex(_array,
                                  startIndex, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 76)]
        public Int32 FindIndex(Int32 startIndex,
                              Int32 count,
                              GenericPredicate match)
        {
            
            // Checks count elements starting at startIndex. FindIndex(2, 3, m) tests slots 2, 3
            // and 4.
            return System.Array.FindIndex(_array,
                                  startIndex,
                                  count, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 77)]
        public SqlParameter FindLast(GenericPredicate match)
        {
            
            return (SqlParameter)System.Array.FindLast(_array, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            
            return System.Array.FindLastIndex(_array, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 79)]
        public Int32 FindLastIndex(Int32 startIndex,
                                  GenericPredicate match)
        {
            
            // Searches backward from startIndex toward slot 0.
            return System.Array.FindLastIndex(_array,
                                      startIndex, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 80)]
        public Int32 FindLastIndex(Int32 startIndex,
                                  Int32 count,
                                  GenericPredicate match)
        {
            
            // Checks count elements ending at startIndex. FindLastIndex(5, 3, m) tests slots 5, 4
            // and 3.
            return System.Array.FindLastIndex(_array,
                                      startIndex,
                                      count, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId( 81)]
        public void ForEach(GenericAction action)
        {
            
            // The action is unwrapped and cast to Action<SqlParameter> again for each element, in
            // index order.
            System.Array.ForEach(_array, ( System.Data.SqlClient.SqlParameter a) => {((System.Action<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(action)).Invoke(a);});

        }

        [DispId( 82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            
            // Returns true for an empty array, since there is no element that could fail the
            // predicate.
            return System.Array.TrueForAll(_array, ( System.Data.SqlClient.SqlParameter a) => ((System.Predicate<System.Data.SqlClient.SqlParameter>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }


    }
}
