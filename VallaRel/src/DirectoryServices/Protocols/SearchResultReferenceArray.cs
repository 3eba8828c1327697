/*
 * Wraps a one-dimensional array of directory search result references in an object that mirrors
 * the System.Array API member by member, with fixed DispIds for late-bound COM callers. Every
 * member forwards to the single _array field, so reads, writes, sorts and searches all act on that
 * one shared array, and only Resize replaces it with a new one. The constructors and implicit
 * operators pass array references in and out without copying them. Elements cross the boundary by
 * casting between the raw SearchResultReference type and the SearchResultReference type this class
 * exposes. Predicate and action arguments are unwrapped to typed delegates when each element is
 * tested.
 */
using System;
using System.DirectoryServices.Protocols;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
	{
		public class SearchResultReferenceArray : IClrObject
			{
				#region Private Member Variables

				/// <summary>
				/// The backing array behind every member; it may also be held by other wrappers,
				/// callers of the implicit array conversion, and the views returned by the As...
				/// methods.
				/// </summary>
				private System.DirectoryServices.Protocols.SearchResultReference[] _array;

				#endregion

				#region ConstructorDestructor

				public SearchResultReferenceArray(System.Array array)
					{
						// The cast throws InvalidCastException for an array of another element
						// type, while a null argument passes the cast and is stored as it is.
						_array = (System.DirectoryServices.Protocols.SearchResultReference[]) array;
					}

				public SearchResultReferenceArray(System.DirectoryServices.Protocols.SearchResultReference[] array)
					{
						_array = array;
					}

				/// <summary>
				/// Every slot starts out null, and a negative capacity makes the allocation throw
				/// OverflowException.
				/// </summary>
				public SearchResultReferenceArray(Int32 Capacity)
					{
						_array = new System.DirectoryServices.Protocols.SearchResultReference[Capacity];
					}

				/// <summary>
				/// Handles three cases in order: an existing wrapper, any array, and otherwise a
				/// single element.
				/// </summary>
				public SearchResultReferenceArray(ClrObject array)
					{
						if (array.Unwrap() is SearchResultReferenceArray)
							{
								// Shares the other wrapper's array object, so writes through
								// either wrapper are visible to both.
								_array = (array.Unwrap() as SearchResultReferenceArray)._array;
							}
						else if (array.IsArray)
							{
								// Unwraps the array and casts it, which throws
								// InvalidCastException unless its elements are search result
								// references.
								_array = (System.DirectoryServices.Protocols.SearchResultReference[]) ((System.Array) ClrUtils.UnWrapArray(array));
							}
						else
							{
								// A lone non-array value becomes a one-element array; for example,
								// one reference gives Length 1 with that reference at index 0.
								_array = new System.DirectoryServices.Protocols.SearchResultReference[] {(System.DirectoryServices.Protocols.SearchResultReference) array.Unwrap()};
							}
					}

				~SearchResultReferenceArray()
					{
						_array = null;
					}

				public static implicit operator SearchResultReferenceArray(System.DirectoryServices.Protocols.SearchResultReference[] array)
					{
						if (array == null)
							{
								return null;
							}

						return new SearchResultReferenceArray(array);
					}

				/// <summary>
				/// Hands out the live backing array rather than a copy, so changes made through it
				/// appear in this wrapper until a Resize replaces _array.
				/// </summary>
				public static implicit operator System.DirectoryServices.Protocols.SearchResultReference[] (SearchResultReferenceArray array)
					{
						return ((array == null) ? null : (array._array));
					}

				public static implicit operator SearchResultReferenceArray(ClrObject array)
					{
						if (array == null)
							{
								return null;
							}

						return new SearchResultReferenceArray(array);
					}

				public static implicit operator ClrObject(SearchResultReferenceArray array)
					{
						if (array == null)
							{
								return null;
							}

						// The ClrObject holds this wrapper itself, whereas AsClrObject wraps
						// _array. The ClrObject constructor's first branch accepts an object that
						// unwraps to a wrapper.
						return new ClrObject((Object) array);
					}

				#endregion ConstructorDestructor

				#region Public Properties

				[DispId(0)]
				public Boolean IsFixedSize
					{
						get { return _array.IsFixedSize; }
					}

				[DispId(1)]
				public Boolean IsReadOnly
					{
						get { return _array.IsReadOnly; }
					}

				[DispId(2)]
				public Boolean IsSynchronized
					{
						get { return _array.IsSynchronized; }
					}

				[DispId(3)]
				public Int32 Length
					{
						get { return _array.Length; }
					}

				[DispId(4)]
				public Int64 LongLength
					{
						get { return _array.Length; }
					}

				[DispId(5)]
				public Int32 Rank
					{
						get { return _array.Rank; }
					}

				[DispId(6)]
				public Object SyncRoot
					{
						get { return _array.SyncRoot; }
					}

				/// <summary>
				/// Returns the same sync object as SyncRoot, converted through ClrUtils.AsClrObject
				/// for callers that need a ClrObject.
				/// </summary>
				[DispId(7)]
				public ClrObject SyncRoot_
					{
						get { return ClrUtils.AsClrObject(_array.SyncRoot); }
					}

				/// <summary>
				/// Routes through GetValue and SetValue, so an index outside 0..Length-1 throws as
				/// Array.GetValue and Array.SetValue do.
				/// </summary>
				[DispId(8)]
				public SearchResultReference this[Int32 Index]
					{
						get { return GetValue(Index); }
						set { SetValue(value, Index); }
					}

				#endregion Public Properties

				#region Public Methods

				/// <summary>
				/// The array must already be sorted. A miss returns the bitwise complement of the
				/// insertion point: if the value belongs between indices 0 and 1, the result is ~1,
				/// which is -2.
				/// </summary>
				[DispId(9)]
				public int BinarySearch(SearchResultReference value)
					{
						return System.Array.BinarySearch(_array, (System.DirectoryServices.Protocols.SearchResultReference) value);
					}

				[DispId(10)]
				public int BinarySearch(SearchResultReference value, IComparer comparer)
					{
						// A null comparer reaches Array.BinarySearch as null, so the elements' own
						// IComparable implementation decides the order.
						return System.Array.BinarySearch((System.Array) _array, (Object) (System.DirectoryServices.Protocols.SearchResultReference) value, (comparer == null) ? null : comparer.AsObject);
					}

				/// <summary>
				/// Searches only the slice from index to index+length-1, and that slice alone must
				/// be sorted.
				/// </summary>
				[DispId(11)]
				public int BinarySearch(Int32 index, Int32 length, SearchResultReference value)
					{
						return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.Protocols.SearchResultReference) value);
					}

				[DispId(12)]
				public int BinarySearch(Int32 index, Int32 length, SearchResultReference value, IComparer comparer)
					{
						return System.Array.BinarySearch((System.Array) _array, index, length, (Object) (System.DirectoryServices.Protocols.SearchResultReference) value, (comparer == null) ? null : comparer.AsObject);
					}

				/// <summary>
				/// Sets the range to null; for example, Clear(1, 2) on four elements nulls indices
				/// 1 and 2 and leaves indices 0 and 3 alone.
				/// </summary>
				[DispId(13)]
				public void Clear(Int32 index, Int32 length)
					{
						System.Array.Clear(_array, index, length);
					}

				[DispId(14)]
				public SearchResultReferenceArray Clone()
					{
						// The clone gets its own shallow copy of the array; the elements themselves are shared.
						return new SearchResultReferenceArray((System.DirectoryServices.Protocols.SearchResultReference[])_array?.Clone());
					}

				/// <summary>
				/// Either the whole range is copied or the destination is left unchanged when the
				/// copy fails.
				/// </summary>
				[DispId(15)]
				public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
					{
						System.Array.ConstrainedCopy(_array, sourceIndex, ((System.Array) destinationArray), destinationIndex, length);
					}

				/// <summary>
				/// Copies the first length elements of this array into the start of the
				/// destination.
				/// </summary>
				[DispId(16)]
				public void Copy(Array destinationArray, Int32 length)
					{
						System.Array.Copy(_array, ((System.Array) destinationArray), length);
					}

				[DispId(17)]
				public void Copy(Array destinationArray, Int64 length)
					{
						System.Array.Copy(_array, ((System.Array) destinationArray), length);
					}

				[DispId(18)]
				public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
					{
						System.Array.Copy(_array, sourceIndex, ((System.Array) destinationArray), destinationIndex, length);
					}

				[DispId(19)]
				public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
					{
						System.Array.Copy(_array, sourceIndex, ((System.Array) destinationArray), destinationIndex, length);
					}

				/// <summary>
				/// Copies the whole array into the destination, starting at the given destination
				/// index.
				/// </summary>
				[DispId(20)]
				public void CopyTo(Array array, Int32 index)
					{
						_array.CopyTo((System.Array) array, index);
					}

				[DispId(21)]
				public void CopyTo(Array array, Int64 index)
					{
						_array.CopyTo((System.Array) array, index);
					}

				/// <summary>
				/// The wrappers that follow expose the same backing array through interfaces, not a
				/// snapshot of it.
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
				/// The backing array has rank 1, so only dimension 0 is valid. For five elements,
				/// GetLowerBound(0) returns 0 and GetUpperBound(0) returns 4, and for an empty
				/// array GetUpperBound(0) returns -1.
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

				[DispId(30)]
				public SearchResultReference GetValue(Int32 index)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue(index));
					}

				[DispId(31)]
				public SearchResultReference GetValue(Int64 index)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue(index));
					}

				/// <summary>
				/// Only an indices array with exactly one entry matches the rank of the backing
				/// array.
				/// </summary>
				[DispId(32)]
				public SearchResultReference GetValue(Int32Array indices)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue((Int32[]) indices));
					}

				[DispId(33)]
				public SearchResultReference GetValue(Int64Array indices)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue((Int64[]) indices));
					}

				/// <summary>
				/// This overload and the other two- and three-index overloads of GetValue and
				/// SetValue throw ArgumentException because the backing array is one-dimensional.
				/// </summary>
				[DispId(34)]
				public SearchResultReference GetValue(Int32 index1, Int32 index2)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue(index1, index2));
					}

				[DispId(35)]
				public SearchResultReference GetValue(Int64 index1, Int64 index2)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue(index1, index2));
					}

				[DispId(36)]
				public SearchResultReference GetValue(Int32 index1, Int32 index2, Int32 index3)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue(index1, index2, index3));
					}

				[DispId(37)]
				public SearchResultReference GetValue(Int64 index1, Int64 index2, Int64 index3)
					{
						return (SearchResultReference) (System.DirectoryServices.Protocols.SearchResultReference) (_array.GetValue(index1, index2, index3));
					}

				/// <summary>
				/// Compares elements with Equals and returns -1 when nothing matches.
				/// </summary>
				[DispId(38)]
				public int IndexOf(SearchResultReference value)
					{
						return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SearchResultReference) value);
					}

				[DispId(39)]
				public int IndexOf(SearchResultReference value, Int32 startIndex)
					{
						return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SearchResultReference) value, startIndex);
					}

				[DispId(40)]
				public int IndexOf(SearchResultReference value, Int32 startIndex, Int32 count)
					{
						return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SearchResultReference) value, startIndex, count);
					}

				/// <summary>
				/// Array.Initialize runs value-type constructors only, so it leaves an array of
				/// references as it is.
				/// </summary>
				[DispId(41)]
				public void Initialize()
					{
						_array.Initialize();
					}

				[DispId(42)]
				public int LastIndexOf(SearchResultReference value)
					{
						return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SearchResultReference) value);
					}

				/// <summary>
				/// Searches backward from startIndex. With a count, LastIndexOf(v, 3, 2) examines
				/// indices 3 and then 2.
				/// </summary>
				[DispId(43)]
				public int LastIndexOf(SearchResultReference value, Int32 startIndex)
					{
						return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SearchResultReference) value, startIndex);
					}

				[DispId(44)]
				public int LastIndexOf(SearchResultReference value, Int32 startIndex, Int32 count)
					{
						return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SearchResultReference) value, startIndex, count);
					}

				[DispId(45)]
				public void Reverse()
					{
						System.Array.Reverse(_array);
					}

				/// <summary>
				/// Reverses only the slice; for example, Reverse(1, 3) turns a,b,c,d,e into
				/// a,d,c,b,e.
				/// </summary>
				[DispId(46)]
				public void Reverse(Int32 index, Int32 length)
					{
						System.Array.Reverse(_array, index, length);
					}

				[DispId(47)]
				public void SetValue(SearchResultReference value, Int32 index)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, index);
					}

				[DispId(48)]
				public void SetValue(SearchResultReference value, Int64 index)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, index);
					}

				[DispId(49)]
				public void SetValue(SearchResultReference value, Int32Array indices)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, (Int32[]) indices);
					}

				[DispId(50)]
				public void SetValue(SearchResultReference value, Int64Array indices)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, (Int64[]) indices);
					}

				[DispId(51)]
				public void SetValue(SearchResultReference value, Int32 index1, Int32 index2)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, index1, index2);
					}

				[DispId(52)]
				public void SetValue(SearchResultReference value, Int64 index1, Int64 index2)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, index1, index2);
					}

				[DispId(53)]
				public void SetValue(SearchResultReference value, Int32 index1, Int32 index2, Int32 index3)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, index1, index2, index3);
					}

				[DispId(54)]
				public void SetValue(SearchResultReference value, Int64 index1, Int64 index2, Int64 index3)
					{
						_array.SetValue((System.DirectoryServices.Protocols.SearchResultReference) value, index1, index2, index3);
					}

				/// <summary>
				/// With no comparer, each element must implement IComparable, or Array.Sort throws
				/// InvalidOperationException.
				/// </summary>
				[DispId(55)]
				public void Sort()
					{
						System.Array.Sort(_array);
					}

				/// <summary>
				/// The overloads that take keys and items sort the arrays they are given and leave
				/// _array untouched. Each item moves to the position its key takes.
				/// </summary>
				[DispId(56)]
				public void Sort(Array keys, Array items)
					{
						System.Array.Sort(((System.Array) keys), ((System.Array) items));
					}

				[DispId(57)]
				public void Sort(IComparer comparer)
					{
						System.Array.Sort((System.Array) _array, (comparer == null) ? null : comparer.AsObject);
					}

				[DispId(58)]
				public void Sort(Array keys, Array items, IComparer comparer)
					{
						System.Array.Sort(((System.Array) keys), ((System.Array) items), (comparer == null) ? null : comparer.AsObject);
					}

				[DispId(59)]
				public void Sort(Int32 index, Int32 length)
					{
						System.Array.Sort(_array, index, length);
					}

				[DispId(60)]
				public void Sort(Array keys, Array items, Int32 index, Int32 length)
					{
						System.Array.Sort(((System.Array) keys), ((System.Array) items), index, length);
					}

				[DispId(61)]
				public void Sort(Int32 index, Int32 length, IComparer comparer)
					{
						System.Array.Sort((System.Array) _array, index, length, (comparer == null) ? null : comparer.AsObject);
					}

				[DispId(62)]
				public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
					{
						System.Array.Sort(((System.Array) keys), ((System.Array) items), index, length, (comparer == null) ? null : comparer.AsObject);
					}

				/// <summary>
				/// Hides object.GetType to report the backing array's type, while GetWrappedType
				/// reports this wrapper class via base.GetType.
				/// </summary>
				[DispId(63)]
				public new Type GetType()
					{
						return (Type) _array.GetType();
					}

				[DispId(64)]
				public Object Unwrap()
					{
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
						return ((Array) (System.Array) _array);
					}

				/// <summary>
				/// Array.Resize assigns a new array to _array, so views and references taken
				/// earlier still point at the old array. Resize(3) on five elements keeps the first
				/// three, and Resize(7) appends two nulls.
				/// </summary>
				[DispId(68)]
				public void Resize(Int32 newSize)
					{
						System.Array.Resize(ref _array, newSize);
					}

				[DispId(69)]
				public Type GetWrappedType()
					{
						return (Type) base.GetType();
					}

				[DispId(70)]
				public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
					{
						// The read-only collection is a view over the current backing array, so
						// later SetValue calls show through it.
						return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
					}

				[DispId(71)]
				public Boolean Exists(GenericPredicate match)
					{
						// Each time an element is tested, match is unwrapped again and cast to a
						// Predicate of the raw element type. An object of any other type throws
						// InvalidCastException at the first element. An empty array never invokes
						// match, so Exists returns false for it.
						return System.Array.Exists(_array, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(72)]
				public SearchResultReference Find(GenericPredicate match)
					{
						// When nothing matches, Array.Find returns null, which is then passed
						// through the cast.
						return (SearchResultReference) System.Array.Find(_array, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(73)]
				public SearchResultReferenceArray FindAll(GenericPredicate match)
					{
						// The explicit cast invokes the implicit operator, so the result is a new
						// wrapper over a newly built array. No matches gives an empty wrapper, not
						// null.
						return (SearchResultReferenceArray) System.Array.FindAll(_array, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(74)]
				public Int32 FindIndex(GenericPredicate match)
					{
						// Returns -1 when no element matches.
						return System.Array.FindIndex(_array, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(75)]
				public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
					{
						return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(76)]
				public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
					{
						return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(77)]
				public SearchResultReference FindLast(GenericPredicate match)
					{
						return (SearchResultReference) System.Array.FindLast(_array, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(78)]
				public Int32 FindLastIndex(GenericPredicate match)
					{
						return System.Array.FindLastIndex(_array, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(79)]
				public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
					{
						return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(80)]
				public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
					{
						return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				[DispId(81)]
				public void ForEach(GenericAction action)
					{
						// Unwraps action for each element in index order, and an exception from
						// action stops the walk at that element.
						System.Array.ForEach(_array, a => ((Action<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(action))(a));
					}

				[DispId(82)]
				public Boolean TrueForAll(GenericPredicate match)
					{
						// An empty array never invokes match, so TrueForAll returns true for it.
						return System.Array.TrueForAll(_array, a => ((Predicate<System.DirectoryServices.Protocols.SearchResultReference>) ClrUtils.UnwrapObject(match))(a));
					}

				#endregion
			}
	}
