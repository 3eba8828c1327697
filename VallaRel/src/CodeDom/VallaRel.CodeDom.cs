/*
 * Wraps a CodeNamespaceImport[] so that callers working through ClrObject and the VallaRel wrapper
 * types can use the System.Array operations on it. The single field holds the platform array, and
 * constructors and implicit conversions attach a wrapper to it, in most cases without copying.
 * Each member forwards to System.Array or to the array instance. On the way in, it converts
 * CodeNamespaceImport wrapper values, IComparer wrappers and predicate wrappers to platform types,
 * and on the way out it converts results back. DispId attributes give each member a fixed dispatch
 * identifier for late-bound callers. Clone, Resize and FindAll produce new underlying arrays,
 * while sorting, clearing, reversing and SetValue change the shared one in place.
 */
using System;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom 
{
	public class CodeNamespaceImportArray : IClrObject
	{
		/// <summary>
		/// The platform array every member reads and writes. It can be shared with other wrappers
		/// or with code that converted a CodeNamespaceImport[] to this type, so in-place changes
		/// are seen by all of them.
		/// </summary>
		private System.CodeDom.CodeNamespaceImport[] _array;
	
		/// <summary>
		/// The cast throws InvalidCastException when the argument is not an array of
		/// System.CodeDom.CodeNamespaceImport or of a type derived from it; the array itself is
		/// kept, not copied.
		/// </summary>
		public CodeNamespaceImportArray(System.Array array)
		{
			_array = (System.CodeDom.CodeNamespaceImport[]) array;
		}	
		
		public CodeNamespaceImportArray(System.CodeDom.CodeNamespaceImport[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null until SetValue or the indexer fills it; a negative Capacity
		/// makes the array creation throw OverflowException.
		/// </summary>
		public CodeNamespaceImportArray(int Capacity)
		{
			_array = new System.CodeDom.CodeNamespaceImport[Capacity];
		}

		/// <summary>
		/// Picks the underlying array in three ways: a wrapped CodeNamespaceImportArray shares its
		/// field with the new wrapper, another array-valued ClrObject is unwrapped through
		/// ClrUtils.UnWrapArray and cast, and anything else is treated as one element, so a single
		/// import becomes a one-element array.
		/// </summary>
		public CodeNamespaceImportArray(ClrObject array)
		{
			if (array.Unwrap() is CodeNamespaceImportArray)
			{
				// Sharing means SetValue, Sort or Clear through either wrapper changes what the
				// other sees, but a later Resize on one leaves the other holding the old array.
				_array = (array.Unwrap() as CodeNamespaceImportArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.CodeDom.CodeNamespaceImport[]) ClrUtils.UnWrapArray(array);
			}
			else
			{
				// The cast throws InvalidCastException when the unwrapped object is neither an
				// array nor a System.CodeDom.CodeNamespaceImport; an unwrapped null gives a
				// one-element array holding null.
				_array = new System.CodeDom.CodeNamespaceImport[] {(System.CodeDom.CodeNamespaceImport) array.Unwrap()};
			}
		}
			
		/// <summary>
		/// Only drops the reference to the array; nothing else is released here.
		/// </summary>
		~CodeNamespaceImportArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null in gives null out; otherwise the new wrapper holds the same array instance, not a
		/// copy.
		/// </summary>
		public static implicit operator CodeNamespaceImportArray(System.CodeDom.CodeNamespaceImport[] array)
		{
			if (array == null)
			{
				return null;
			}

			return new CodeNamespaceImportArray(array);
		}
		
		/// <summary>
		/// Returns the wrapped array itself, so writes to the returned array show up through the
		/// wrapper and the reverse.
		/// </summary>
		public static implicit operator System.CodeDom.CodeNamespaceImport[](CodeNamespaceImportArray array)
		{
			if (array == null)
			{
				return null;
			}

			return array._array;
		}
		
		/// <summary>
		/// Goes through the ClrObject constructor, so the same three-way choice of shared,
		/// unwrapped or one-element array applies.
		/// </summary>
		public static implicit operator CodeNamespaceImportArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}

			return new CodeNamespaceImportArray(array);
		}
		
		/// <summary>
		/// Passes the wrapper object itself to the ClrObject constructor, whereas AsClrObject calls
		/// AsClrObject on the raw array.
		/// </summary>
		public static implicit operator ClrObject(CodeNamespaceImportArray array)
		{
			if (array == null)
			{
				return null;
			}

			return new ClrObject(array);
		}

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
	

		/// <summary>
		/// Widens the int Length rather than reading the array's own LongLength.
		/// </summary>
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
		/// Same lock object as SyncRoot, passed through AsClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return _array.SyncRoot.AsClrObject(); }
		}

		/// <summary>
		/// Index access goes through GetValue and SetValue with an int index, so an out-of-range
		/// index throws IndexOutOfRangeException from System.Array.
		/// </summary>
		[DispId(8)]
		public CodeNamespaceImport this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		
		/// <summary>
		/// Without a comparer, System.Array compares through the elements' IComparable, so the
		/// array must already be sorted that way. A miss returns the bitwise complement of the
		/// insertion point; for example, a value belonging before index 2 gives -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(CodeNamespaceImport value)
		{
			int ret = System.Array.BinarySearch((System.CodeDom.CodeNamespaceImport[]) _array, (System.CodeDom.CodeNamespaceImport) value);
			return ret;
		}
	
			
		/// <summary>
		/// A null comparer wrapper is passed on as null, which makes System.Array fall back to its
		/// default comparison; otherwise AsObject supplies the platform IComparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(CodeNamespaceImport value, IComparer comparer)
		{
			int ret = System.Array.BinarySearch((System.Array) _array, (object) (System.CodeDom.CodeNamespaceImport) value, comparer == null ? null : comparer.AsObject);
			return ret;
		}
	
			
		/// <summary>
		/// Searches only positions index through index + length - 1; for example, index 2 and
		/// length 3 look at 2, 3 and 4. The range must lie inside the array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, CodeNamespaceImport value)
		{
			int ret = System.Array.BinarySearch((System.CodeDom.CodeNamespaceImport[]) _array, index, length, (System.CodeDom.CodeNamespaceImport) value);
			return ret;
		}
	
			
		[DispId(12)]
		public int BinarySearch(int index, int length, CodeNamespaceImport value, IComparer comparer)
		{
			int ret = System.Array.BinarySearch((System.Array) _array, index, length, (object) (System.CodeDom.CodeNamespaceImport) value, comparer == null ? null : comparer.AsObject);
			return ret;
		}
	
			
		/// <summary>
		/// Sets length slots from index to null; for example, Clear(1, 2) on four elements nulls
		/// positions 1 and 2 and keeps the length at 4.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			 System.Array.Clear(_array, index, length);
		}
	
			
		/// <summary>
		/// MemberwiseClone copies only the field, so the array is copied too and the clone wraps
		/// its own array instance. The elements themselves are shared, not copied.
		/// </summary>
		[DispId(14)]
		public CodeNamespaceImportArray Clone()
		{
			CodeNamespaceImportArray ret = (CodeNamespaceImportArray) MemberwiseClone();
			// Because the clone holds a separate array, SetValue or Resize on either one leaves
			// the other unchanged.
			ret._array = (System.CodeDom.CodeNamespaceImport[]) _array.Clone();
			return ret;
		}
	
			
		/// <summary>
		/// Unlike Copy, either the whole range is copied or the destination is left unchanged if
		/// the copy fails partway.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			 System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
	
			
		/// <summary>
		/// Copies the first length elements to the start of destinationArray, which is converted to
		/// System.Array before the call.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			 System.Array.Copy(_array, (System.Array) destinationArray, length);
		}
	
			
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			 System.Array.Copy(_array, (System.Array) destinationArray, length);
		}
	
			
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			 System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
	
			
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			 System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
	
			
		/// <summary>
		/// Copies all elements into array starting at index, so the destination needs room for
		/// Length elements from that position.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array) array, index);
		}
	
			
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array) array, index);
		}
	
		
		/// <summary>
		/// Each call creates a fresh enumerator over the current array; a later Resize replaces the
		/// field, and the enumerator keeps reading the old array.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}
		
		
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}
		
		
		/// <summary>
		/// Wraps the same array as an IList, so writing through it changes this wrapper's elements,
		/// while Add and Remove throw NotSupportedException because arrays have a fixed size.
		/// </summary>
		[DispId(24)]
		public IList AsIList()
		{
			return _array.Wrap<IList>();
		}
		
		
		[DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
		}
			

	
		[DispId(26)]
		public int GetLength(int dimension)
		{
			int ret = _array.GetLength(dimension);
			return ret;
		}
	
			
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			long ret = _array.GetLongLength(dimension);
			return ret;
		}
	
			
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			int ret = _array.GetLowerBound(dimension);
			return ret;
		}
	
			
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			int ret = _array.GetUpperBound(dimension);
			return ret;
		}
		


		/// <summary>
		/// Reads the slot through System.Array.GetValue, casts it to the platform element type and
		/// then converts it to the CodeNamespaceImport wrapper type.
		/// </summary>
		[DispId(30)]
		public  		CodeNamespaceImport 
		GetValue(int index)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue(index);
			return ret;
		}
	
			
		[DispId(31)]
		public  		CodeNamespaceImport 
		GetValue(long index)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue(index);
			return ret;
		}
	
			
		[DispId(32)]
		public  		CodeNamespaceImport 
		GetValue(Int32Array indices)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue((int[]) indices);
			return ret;
		}
	
			
		[DispId(33)]
		public  		CodeNamespaceImport 
		GetValue(Int64Array indices)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue((long[]) indices);
			return ret;
		}
	
			
		[DispId(34)]
		public  		CodeNamespaceImport 
		GetValue(int index1, int index2)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue(index1, index2);
			return ret;
		}
	
			
		[DispId(35)]
		public  		CodeNamespaceImport 
		GetValue(long index1, long index2)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue(index1, index2);
			return ret;
		}
	
			
		[DispId(36)]
		public  		CodeNamespaceImport 
		GetValue(int index1, int index2, int index3)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue(index1, index2, index3);
			return ret;
		}
	
			
		[DispId(37)]
		public  		CodeNamespaceImport 
		GetValue(long index1, long index2, long index3)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport)(System.CodeDom.CodeNamespaceImport) _array.GetValue(index1, index2, index3);
			return ret;
		}
	
			
		/// <summary>
		/// Compares with the elements' default equality and returns the first matching position, or
		/// -1 when none matches, including on an empty array.
		/// </summary>
		[DispId(38)]
		public int IndexOf(CodeNamespaceImport value)
		{
			int ret = System.Array.IndexOf((System.CodeDom.CodeNamespaceImport[]) _array, (System.CodeDom.CodeNamespaceImport) value);
			return ret;
		}
	
			
		[DispId(39)]
		public int IndexOf(CodeNamespaceImport value, int startIndex)
		{
			int ret = System.Array.IndexOf((System.CodeDom.CodeNamespaceImport[]) _array, (System.CodeDom.CodeNamespaceImport) value, startIndex);
			return ret;
		}
	
			
		[DispId(40)]
		public int IndexOf(CodeNamespaceImport value, int startIndex, int count)
		{
			int ret = System.Array.IndexOf((System.CodeDom.CodeNamespaceImport[]) _array, (System.CodeDom.CodeNamespaceImport) value, startIndex, count);
			return ret;
		}
	
			
		/// <summary>
		/// For an array of reference-typed elements this does nothing; existing entries and nulls
		/// stay as they are.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			 _array.Initialize();
		}
	
			
		[DispId(42)]
		public int LastIndexOf(CodeNamespaceImport value)
		{
			int ret = System.Array.LastIndexOf((System.CodeDom.CodeNamespaceImport[]) _array, (System.CodeDom.CodeNamespaceImport) value);
			return ret;
		}
	
			
		/// <summary>
		/// Searches backward from startIndex toward index 0, so LastIndexOf(x, 3) looks at 3, 2, 1
		/// and 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(CodeNamespaceImport value, int startIndex)
		{
			int ret = System.Array.LastIndexOf((System.CodeDom.CodeNamespaceImport[]) _array, (System.CodeDom.CodeNamespaceImport) value, startIndex);
			return ret;
		}
	
			
		[DispId(44)]
		public int LastIndexOf(CodeNamespaceImport value, int startIndex, int count)
		{
			int ret = System.Array.LastIndexOf((System.CodeDom.CodeNamespaceImport[]) _array, (System.CodeDom.CodeNamespaceImport) value, startIndex, count);
			return ret;
		}
	
			
		/// <summary>
		/// Reverses in place; Reverse(1, 2) on four elements swaps positions 1 and 2 only.
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			 System.Array.Reverse(_array);
		}
	
			
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			 System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// The value comes first and the index second, the reverse of the indexer's order; the
		/// wrapper value is converted to the platform type before storing.
		/// </summary>
		[DispId(47)]
		public void SetValue(CodeNamespaceImport value, int index)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, index);
		}
	
			
		[DispId(48)]
		public void SetValue(CodeNamespaceImport value, long index)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, index);
		}
	
			
		[DispId(49)]
		public void SetValue(CodeNamespaceImport value, Int32Array indices)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, (int[]) indices);
		}
	
			
		[DispId(50)]
		public void SetValue(CodeNamespaceImport value, Int64Array indices)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, (long[]) indices);
		}
	
			
		[DispId(51)]
		public void SetValue(CodeNamespaceImport value, int index1, int index2)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, index1, index2);
		}
	
			
		[DispId(52)]
		public void SetValue(CodeNamespaceImport value, long index1, long index2)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, index1, index2);
		}
	
			
		[DispId(53)]
		public void SetValue(CodeNamespaceImport value, int index1, int index2, int index3)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, index1, index2, index3);
		}
	
			
		[DispId(54)]
		public void SetValue(CodeNamespaceImport value, long index1, long index2, long index3)
		{
			 _array.SetValue((System.CodeDom.CodeNamespaceImport) value, index1, index2, index3);
		}
	
			
		/// <summary>
		/// Sorts the shared array in place using the elements' IComparable, so every wrapper
		/// sharing it sees the new order.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			 System.Array.Sort(_array);
		}
	
			
		/// <summary>
		/// This overload and the other keys/items overloads sort the two arrays passed in,
		/// reordering items to follow keys; this wrapper's own array is not touched.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			 System.Array.Sort((System.Array) keys, (System.Array) items);
		}
	
			
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			 System.Array.Sort((System.Array) _array, comparer == null ? null : comparer.AsObject);
		}
	
			
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			 System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
		}
	
			
		[DispId(59)]
		public void Sort(int index, int length)
		{
			 System.Array.Sort(_array, index, length);
		}
	
			
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			 System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		}
	
			
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			 System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : comparer.AsObject);
		}
	
			
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			 System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Reports the runtime type of the underlying array, converted to Type; GetWrappedType
		/// reports the wrapper class's own type instead.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			return (Type) _array.GetType();
		}
		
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
			return (Array)(System.Array) _array;
		}
		
		/// <summary>
		/// System.Array.Resize copies the elements into a new array of newSize and stores it in the
		/// field. For example, 3 elements resized to 5 leave slots 3 and 4 null, and resized to 2
		/// they drop the last one. Other wrappers, AsReadOnly views and converted arrays that
		/// shared the old array keep it, and a negative newSize throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// A read-only view over the current array; later SetValue calls show through it, but a
		/// later Resize does not.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}
	
			
		/// <summary>
		/// The lambda unwraps match on every element and casts it to
		/// Predicate&lt;System.CodeDom.CodeNamespaceImport&gt;, so match must hold a delegate
		/// castable to that type or the first call throws InvalidCastException. An empty array
		/// never calls it and gives false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			bool ret = System.Array.Exists<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		/// <summary>
		/// Array.Find yields null when nothing matches; that result goes through the same wrapper
		/// conversion as GetValue.
		/// </summary>
		[DispId(72)]
		public CodeNamespaceImport Find(GenericPredicate match)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport) System.Array.Find<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		/// <summary>
		/// System.Array.FindAll builds a new array of the matches (for example, 2 matches among 5
		/// elements give a 2-element array), and the implicit conversion wraps it, so changes to it
		/// leave this array alone.
		/// </summary>
		[DispId(73)]
		public CodeNamespaceImportArray FindAll(GenericPredicate match)
		{
			CodeNamespaceImportArray ret = (CodeNamespaceImportArray) System.Array.FindAll<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			int ret = System.Array.FindIndex<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			int ret = System.Array.FindIndex<System.CodeDom.CodeNamespaceImport>(_array, startIndex, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			int ret = System.Array.FindIndex<System.CodeDom.CodeNamespaceImport>(_array, startIndex, count, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		/// <summary>
		/// Same predicate rules as Exists, scanning from the last element back, so with two matches
		/// the later one is returned.
		/// </summary>
		[DispId(77)]
		public CodeNamespaceImport FindLast(GenericPredicate match)
		{
			CodeNamespaceImport ret = (CodeNamespaceImport) System.Array.FindLast<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			int ret = System.Array.FindLastIndex<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			int ret = System.Array.FindLastIndex<System.CodeDom.CodeNamespaceImport>(_array, startIndex, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			int ret = System.Array.FindLastIndex<System.CodeDom.CodeNamespaceImport>(_array, startIndex, count, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
	
			
		/// <summary>
		/// Runs the unwrapped Action on each element in index order; action must hold a delegate
		/// castable to Action&lt;System.CodeDom.CodeNamespaceImport&gt;, or the cast throws.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			 System.Array.ForEach<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Action<System.CodeDom.CodeNamespaceImport>) action.UnwrapObject())(a));
		}
	
			
		/// <summary>
		/// True when every element matches, and true for an empty array since the predicate is
		/// never called.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			bool ret = System.Array.TrueForAll<System.CodeDom.CodeNamespaceImport>(_array, (System.CodeDom.CodeNamespaceImport a) => ((System.Predicate<System.CodeDom.CodeNamespaceImport>) match.UnwrapObject())(a));
			return ret;
		}
    }
}//end VallaRel.CodeDom
