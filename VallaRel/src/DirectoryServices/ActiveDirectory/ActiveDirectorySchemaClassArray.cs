/*
 * Wraps a one-dimensional array of framework
 * System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass objects so it can be handled
 * as an IClrObject. Most members forward to the matching System.Array method on the single field
 * _array. Elements cross the boundary by casting between the VallaRel ActiveDirectorySchemaClass
 * type and the framework type, so callers see VallaRel elements while the array holds framework
 * objects. The constructors and implicit operators keep the given array by reference, so the
 * wrapper and its creator share one array until Resize swaps in a new one. Each member carries a
 * distinct DispId from 0 to 82, which fixes the dispatch number callers bind to.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Collections;
using System.Collections.Generic;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
		public class ActiveDirectorySchemaClassArray : IClrObject
		{
			/// <summary>
			/// Backing store, shared by reference with the array it was built from; Resize replaces
			/// it with a new array.
			/// </summary>
			private System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[] _array;

			/// <summary>
			/// Throws InvalidCastException when the Array is not a framework
			/// ActiveDirectorySchemaClass array. A null Array becomes a null field, and any other
			/// array is kept as the same object, not copied.
			/// </summary>
			public ActiveDirectorySchemaClassArray(Array array)
			{
				_array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[]) array;
			}

			/// <summary>
			/// Keeps the caller's array reference, so later writes through either side are seen by
			/// both.
			/// </summary>
			public ActiveDirectorySchemaClassArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[] array)
			{
				_array = array;
			}

			/// <summary>
			/// Allocates Capacity slots that all start as null; a negative Capacity throws
			/// OverflowException.
			/// </summary>
			public ActiveDirectorySchemaClassArray(int Capacity)
			{
				_array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[Capacity];
			}

			/// <summary>
			/// Chooses among three sources. Another wrapper of this type has its backing array
			/// shared rather than copied. A wrapped array is converted by ClrUtils.UnWrapArray and
			/// then cast. Any other single object becomes a one-element array, and throws
			/// InvalidCastException if it is not a framework ActiveDirectorySchemaClass.
			/// </summary>
			public ActiveDirectorySchemaClassArray(ClrObject array)
			{
				if (array.Unwrap() is ActiveDirectorySchemaClassArray)
				{
					_array = (array.Unwrap() as ActiveDirectorySchemaClassArray)._array;
				}
				else if (array.IsArray)
				{
					_array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[]) ClrUtils.UnWrapArray(array);
				}
				else
				{
					_array = new[]
					{
						(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass) array.Unwrap()
					};
				}
			}

			~ActiveDirectorySchemaClassArray()
			{
				_array = null;
			}

			/// <summary>
			/// Null maps to null, so a null array never becomes a wrapper; otherwise the array is
			/// wrapped without copying, which is also how FindAll builds its result.
			/// </summary>
			public static implicit operator ActiveDirectorySchemaClassArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[] array)
			{
				if (array == null) return null;
				return new ActiveDirectorySchemaClassArray(array);
			}

			/// <summary>
			/// Returns the backing array itself, so writes to the returned array show through the
			/// wrapper.
			/// </summary>
			public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[](ActiveDirectorySchemaClassArray array)
			{
				if (array == null) return null;
				return array._array;
			}

			/// <summary>
			/// Null stays null; other values go through the three-way ClrObject constructor.
			/// </summary>
			public static implicit operator ActiveDirectorySchemaClassArray(ClrObject array)
			{
				if (array == null) return null;
				return new ActiveDirectorySchemaClassArray(array);
			}

			/// <summary>
			/// Wraps this wrapper object, not its array, in a new ClrObject; null stays null.
			/// </summary>
			public static implicit operator ClrObject(ActiveDirectorySchemaClassArray array)
			{
				if (array == null) return null;
				return new ClrObject(array);
			}

			/// <summary>
			/// For an array this is true, so the element count changes only through Resize, which
			/// swaps in a new array.
			/// </summary>
			[DispId(0)]
			public bool IsFixedSize
			{
				get { return _array.IsFixedSize; }
			}

			[DispId(1)]
			public bool IsReadOnly
			{
				get { return _array.IsReadOnly; }
			}

			[DispId(2)]
			public bool IsSynchronized
			{
				get { return _array.IsSynchronized; }
			}

			[DispId(3)]
			public int Length
			{
				get { return _array.Length; }
			}

			[DispId(4)]
			public long LongLength
			{
				get { return _array.Length; }
			}

			[DispId(5)]
			public int Rank
			{
				get { return _array.Rank; }
			}

			[DispId(6)]
			public object SyncRoot
			{
				get { return _array.SyncRoot; }
			}

			/// <summary>
			/// Same lock object as SyncRoot, handed out through AsClrObject.
			/// </summary>
			[DispId(7)]
			public ClrObject SyncRoot_
			{
				get { return _array.SyncRoot.AsClrObject(); }
			}

			/// <summary>
			/// Reads go through GetValue(int) and writes through SetValue(value, int), so the
			/// indexer shares their casts and bounds checks. An index outside 0 to Length-1 throws
			/// IndexOutOfRangeException.
			/// </summary>
			[DispId(8)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass this[int Index]
			{
				get { return GetValue(Index); }
				set { SetValue(value, Index); }
			}

			/// <summary>
			/// The array must already be sorted in the order the comparison uses, for example by
			/// Sort(). A hit returns its index. A miss returns the bitwise complement of the
			/// insertion point, so searching three sorted elements for a value above all of them
			/// returns ~3, which is -4.
			/// </summary>
			[DispId(9)]
			public int BinarySearch(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value)
			{
				return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value);
			}


			/// <summary>
			/// A null comparer reaches the framework as null, which selects the default comparison;
			/// otherwise the object from comparer.AsObject is used.
			/// </summary>
			[DispId(10)]
			public int BinarySearch(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, IComparer comparer)
			{
				return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, comparer == null ? null : comparer.AsObject);
			}


			/// <summary>
			/// Searches only index through index+length-1; with index 2 and length 3 that is
			/// elements 2, 3 and 4, and a miss still encodes an insertion point.
			/// </summary>
			[DispId(11)]
			public int BinarySearch(int index, int length, VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value)
			{
				return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value);
			}


			[DispId(12)]
			public int BinarySearch(int index, int length, VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, IComparer comparer)
			{
				return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, comparer == null ? null : comparer.AsObject);
			}


			/// <summary>
			/// Sets length slots starting at index to null without changing Length; index 1 with
			/// length 2 on five elements clears slots 1 and 2.
			/// </summary>
			[DispId(13)]
			public void Clear(int index, int length)
			{
				System.Array.Clear(_array, index, length);
			}


			/// <summary>
			/// When _array is null, the null-conditional passes null to the array constructor, so
			/// the result is a wrapper holding null rather than a null reference.
			/// </summary>
			[DispId(14)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassArray Clone()
			{
                // The clone gets its own shallow copy of the array; the elements themselves are shared.
                return new ActiveDirectorySchemaClassArray((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[])_array?.Clone());
			}


			/// <summary>
			/// Unlike Copy, either every element is copied or the destination is left as it was
			/// when the copy fails.
			/// </summary>
			[DispId(15)]
			public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{
				System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
			}


			/// <summary>
			/// Copies the first length elements into the start of destinationArray.
			/// </summary>
			[DispId(16)]
			public void Copy(Array destinationArray, int length)
			{
				System.Array.Copy(_array, destinationArray, length);
			}


			[DispId(17)]
			public void Copy(Array destinationArray, long length)
			{
				System.Array.Copy(_array, destinationArray, length);
			}


			/// <summary>
			/// With sourceIndex 1, destinationIndex 0 and length 2, elements 1 and 2 land in
			/// destination slots 0 and 1.
			/// </summary>
			[DispId(18)]
			public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{
				System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
			}


			[DispId(19)]
			public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
			{
				System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
			}


			/// <summary>
			/// index is the destination position where copying starts, and the destination needs
			/// room for Length elements from there.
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
			/// The enumerator is taken from the array held at the time of the call, so a later
			/// Resize is not reflected in it.
			/// </summary>
			[DispId(22)]
			public global::VallaRel.Collections.IEnumerator AsIEnumerator()
			{
				return _array.GetEnumerator().Wrap<global::VallaRel.Collections.IEnumerator>();
			}

			/// <summary>
			/// These As methods pass the backing array to Wrap under the requested VallaRel
			/// interface type.
			/// </summary>
			[DispId(23)]
			public ICloneable AsICloneable()
			{
				return _array.Wrap<ICloneable>();
			}

			[DispId(24)]
			public global::VallaRel.Collections.IList AsIList()
			{
				return _array.Wrap<global::VallaRel.Collections.IList>();
			}

			[DispId(25)]
			public global::VallaRel.Collections.ICollection AsICollection()
			{
				return _array.Wrap<global::VallaRel.Collections.ICollection>();
			}


			/// <summary>
			/// Only dimension 0 is valid for the single-dimensional backing array; any other value
			/// throws IndexOutOfRangeException.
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


			/// <summary>
			/// Returns 0 for dimension 0, because arrays of this type start at index zero.
			/// </summary>
			[DispId(28)]
			public int GetLowerBound(int dimension)
			{
				return _array.GetLowerBound(dimension);
			}


			/// <summary>
			/// For dimension 0 this is Length-1, for example 4 for five elements and -1 for an
			/// empty array.
			/// </summary>
			[DispId(29)]
			public int GetUpperBound(int dimension)
			{
				return _array.GetUpperBound(dimension);
			}


			/// <summary>
			/// The element is read as object, cast to the framework type and then converted to the
			/// VallaRel type. This is the reverse of the cast that SetValue applies on write.
			/// </summary>
			[DispId(30)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(int index)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue(index);
			}


			[DispId(31)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(long index)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue(index);
			}


			/// <summary>
			/// The Int32Array is converted to int[] and must hold one index per dimension, so
			/// exactly one here.
			/// </summary>
			[DispId(32)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(Int32Array indices)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue((int[])indices);
			}


			[DispId(33)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(Int64Array indices)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue((long[])indices);
			}


			[DispId(34)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(int index1, int index2)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue(index1, index2);
			}


			[DispId(35)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(long index1, long index2)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue(index1, index2);
			}


			[DispId(36)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(int index1, int index2, int index3)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue(index1, index2, index3);
			}


			[DispId(37)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass GetValue(long index1, long index2, long index3)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)_array.GetValue(index1, index2, index3);
			}


			/// <summary>
			/// Converts value to the framework type, compares with Equals and returns -1 when
			/// nothing matches.
			/// </summary>
			[DispId(38)]
			public int IndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value)
			{
				return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value);
			}


			/// <summary>
			/// Searches from startIndex to the end; a startIndex equal to Length is accepted and
			/// returns -1.
			/// </summary>
			[DispId(39)]
			public int IndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, int startIndex)
			{
				return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, startIndex);
			}


			[DispId(40)]
			public int IndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, int startIndex, int count)
			{
				return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, startIndex, count);
			}


			[DispId(41)]
			public void Initialize()
			{
				_array.Initialize();
			}


			[DispId(42)]
			public int LastIndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value)
			{
				return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value);
			}


			/// <summary>
			/// Searches backward from startIndex down to element 0.
			/// </summary>
			[DispId(43)]
			public int LastIndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, int startIndex)
			{
				return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, startIndex);
			}


			/// <summary>
			/// Covers the count elements ending at startIndex; startIndex 5 with count 3 checks
			/// elements 5, 4 and 3.
			/// </summary>
			[DispId(44)]
			public int LastIndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, int startIndex, int count)
			{
				return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, startIndex, count);
			}


			[DispId(45)]
			public void Reverse()
			{
				System.Array.Reverse(_array);
			}


			/// <summary>
			/// Reverses only the given span: index 1 and length 3 turn a, b, c, d, e into a, d, c,
			/// b, e.
			/// </summary>
			[DispId(46)]
			public void Reverse(int index, int length)
			{
				System.Array.Reverse(_array, index, length);
			}


			/// <summary>
			/// Converts the VallaRel value to the framework type before storing it, mirroring
			/// GetValue; an out-of-range index throws IndexOutOfRangeException.
			/// </summary>
			[DispId(47)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, int index)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, index);
			}


			[DispId(48)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, long index)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, index);
			}


			[DispId(49)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, Int32Array indices)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, (int[])indices);
			}


			[DispId(50)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, Int64Array indices)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, (long[])indices);
			}


			[DispId(51)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, int index1, int index2)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, index1, index2);
			}


			[DispId(52)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, long index1, long index2)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, index1, index2);
			}


			[DispId(53)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, int index1, int index2, int index3)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, index1, index2, index3);
			}


			[DispId(54)]
			public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass value, long index1, long index2, long index3)
			{
				_array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value, index1, index2, index3);
			}


			/// <summary>
			/// Sorts in place with the default comparison, and the framework throws
			/// InvalidOperationException if elements cannot be compared that way. BinarySearch
			/// without a comparer relies on this order.
			/// </summary>
			[DispId(55)]
			public void Sort()
			{
				System.Array.Sort(_array);
			}


			/// <summary>
			/// Works only on keys and items: keys are sorted, and items is rearranged so each item
			/// stays beside its key.
			/// </summary>
			[DispId(56)]
			public void Sort(Array keys, Array items)
			{
				System.Array.Sort(keys, items);
			}


			[DispId(57)]
			public void Sort(IComparer comparer)
			{
				System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
			}


			[DispId(58)]
			public void Sort(Array keys, Array items, IComparer comparer)
			{
				System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
			}


			/// <summary>
			/// Sorts only index through index+length-1 and leaves the other elements where they
			/// are.
			/// </summary>
			[DispId(59)]
			public void Sort(int index, int length)
			{
				System.Array.Sort(_array, index, length);
			}


			[DispId(60)]
			public void Sort(Array keys, Array items, int index, int length)
			{
				System.Array.Sort(keys, items, index, length);
			}


			[DispId(61)]
			public void Sort(int index, int length, IComparer comparer)
			{
				System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
			}


			[DispId(62)]
			public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
			{
				System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
			}


			/// <summary>
			/// Hides object.GetType for callers using this type and reports the backing array's
			/// type. GetWrappedType reports the wrapper's own type instead.
			/// </summary>
			[DispId(63)]
			public new Type GetType()
			{
				return _array.GetType();
			}


			/// <summary>
			/// Returns the backing array reference, the same one that AsArray and the array
			/// conversion give out.
			/// </summary>
			[DispId(64)]
			public object Unwrap()
			{
				return _array;
			}

			[DispId(65)]
			public IntPtr AsPointer()
			{
				return _array.AsPointer();
			}

			[DispId(66)]
			public ClrObject AsClrObject()
			{
				return _array.AsClrObject();
			}

			[DispId(67)]
			public Array AsArray()
			{
				return _array;
			}


			/// <summary>
			/// Array.Resize builds a new array, copies the smaller of the old and new counts, and
			/// stores it in _array. Growing 3 to 5 adds two null slots, and shrinking to 2 drops
			/// the last element. Arrays handed out earlier through Unwrap, AsArray or the
			/// conversion keep the old array. A negative newSize throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			[DispId(68)]
			public void Resize(int newSize)
			{
				System.Array.Resize(ref _array, newSize);
			}


			[DispId(69)]
			public new Type GetWrappedType()
			{
				return base.GetType();
			}


			/// <summary>
			/// The read-only view wraps the current backing array, so element writes show through
			/// it, but a later Resize does not.
			/// </summary>
			[DispId(70)]
			public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
			{
				return System.Array.AsReadOnly(_array).Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
			}

			/// <summary>
			/// The predicate is unwrapped inside the lambda, so UnWrap runs again for every element
			/// tested; an empty array yields false.
			/// </summary>
			[DispId(71)]
			public bool Exists(GenericPredicate match)
			{
				return System.Array.Exists(_array, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			/// <summary>
			/// Returns the first match. When nothing matches, the framework returns null, which is
			/// converted to the VallaRel type.
			/// </summary>
			[DispId(72)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass Find(GenericPredicate match)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)System.Array.Find(_array, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			/// <summary>
			/// The matches come back as a new framework array, wrapped through the implicit
			/// conversion, so no match gives an empty wrapper rather than null.
			/// </summary>
			[DispId(73)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassArray FindAll(GenericPredicate match)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassArray)System.Array.FindAll(_array, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			/// <summary>
			/// Returns the index of the first match, or -1 if there is none.
			/// </summary>
			[DispId(74)]
			public int FindIndex(GenericPredicate match)
			{
				return System.Array.FindIndex(_array, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			[DispId(75)]
			public int FindIndex(int startIndex, GenericPredicate match)
			{
				return System.Array.FindIndex(_array, startIndex, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			[DispId(76)]
			public int FindIndex(int startIndex, int count, GenericPredicate match)
			{
				return System.Array.FindIndex(_array, startIndex, count, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			/// <summary>
			/// Scans from the end, so it returns the match with the highest index.
			/// </summary>
			[DispId(77)] 
            public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass FindLast(GenericPredicate match)
			{
                return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)System.Array.FindLast(_array, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			[DispId(78)]
			public int FindLastIndex(GenericPredicate match)
			{
				return System.Array.FindLastIndex(_array, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			[DispId(79)]
			public int FindLastIndex(int startIndex, GenericPredicate match)
			{
				return System.Array.FindLastIndex(_array, startIndex, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			/// <summary>
			/// Scans backward over the count elements that end at startIndex.
			/// </summary>
			[DispId(80)]
			public int FindLastIndex(int startIndex, int count, GenericPredicate match)
			{
				return System.Array.FindLastIndex(_array, startIndex, count, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			/// <summary>
			/// Runs the action on the elements in index order, unwrapping it again for each
			/// element.
			/// </summary>
			[DispId(81)]
			public void ForEach(GenericAction action)
			{
				System.Array.ForEach(_array, a => action.UnWrap<Action<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}


			/// <summary>
			/// An empty array yields true, because no element fails the predicate.
			/// </summary>
			[DispId(82)]
			public bool TrueForAll(GenericPredicate match)
			{
				return System.Array.TrueForAll(_array, a => match.UnWrap<Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass>>()(a));
			}

        }

}
