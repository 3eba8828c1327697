/*
 * Wraps one System.Reflection.Module[] so that its array operations are reachable through fixed
 * dispatch numbers, converting library wrapper types such as Module, Type, Array, IComparer and
 * the generic predicates to and from their System counterparts at each call. Most members act on
 * the single _array field. The constructors and implicit conversions keep a passed-in array rather
 * than copying it, so changes made through the wrapper are seen by every other holder of that
 * array. Resize, Clone and FindAll produce new arrays, and the Sort overloads taking keys and
 * items work only on their own arguments.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.Reflection
{
    /// <remarks>Collection object for Module[]</remarks>
    public class ModuleArray : IClrObject
    {
        //Constructor
        private System.Reflection.Module[] _array = null;
        /// <summary>
        /// Casts the incoming array directly, so it is shared, not copied. A non-null array whose
        /// runtime type is not assignable to Module[] throws InvalidCastException; a null array
        /// leaves _array null.
        /// </summary>
        public ModuleArray(System.Array array)
        {
            this._array = (System.Reflection.Module[])array;
        }
        /// <summary>
        /// Keeps the caller's reference, so later writes through either side are visible to both.
        /// </summary>
        public ModuleArray(System.Reflection.Module[] array)
        {
            this._array = array;
        }
        /// <summary>
        /// Allocates Capacity slots that all start as null, e.g. 3 gives Length 3. A negative
        /// Capacity throws OverflowException.
        /// </summary>
        public ModuleArray(int Capacity)
        {
            this._array = new System.Reflection.Module[Capacity];
        }
        /// <summary>
        /// Chooses among three sources. A ClrObject holding another ModuleArray shares that
        /// wrapper's array; one reporting IsArray is unwrapped by ClrUtils.UnWrapArray and cast;
        /// anything else is taken as a single module in a new one-element array, and that cast
        /// throws InvalidCastException when the object is not a Module.
        /// </summary>
        public ModuleArray(ClrObject array)
        {
            if (array.Unwrap() is ModuleArray)
            {
                this._array = (array.Unwrap() as ModuleArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.Reflection.Module[])ClrUtils.UnWrapArray(array);
            }
            else
            { 
                this._array = new System.Reflection.Module[]{ (System.Reflection.Module)array.Unwrap()};
            }
        }       
        /// <summary>
        /// Only clears the field; the array itself is collected once nothing else refers to it.
        /// </summary>
        ~ModuleArray()
        { 
            this._array = null;
        }
        // Conversions with System.Reflection.Module[] to ModuleArray.
        public static implicit operator ModuleArray(System.Reflection.Module[] array)
        {
            // Null stays null rather than becoming a wrapper around a null array.
            return array == null ? null : new ModuleArray(array);
        }
        public static implicit operator System.Reflection.Module[](ModuleArray array)
        {
            // Returns the wrapped array itself, so writes to the returned Module[] change this
            // wrapper's contents.
            return array == null ? null : array._array;
        }
        public static implicit operator ModuleArray(ClrObject array)
        {
            // Goes through the ClrObject constructor, so its three-way choice applies; a null
            // ClrObject maps to null.
            return array == null ? null : new ModuleArray(array);
        }
        public static implicit operator ClrObject(ModuleArray array)
        {
            // Wraps this wrapper object, unlike AsClrObject, which wraps the raw array.
            return array == null ? null : new ClrObject((object)array);
        }
        // Properties.
        
        /// <seealso cref="System::Array::IsFixedSize"/>
		[DispId(0)]
		public bool IsFixedSize 
		{
			
			get
			{
				// System.Array always reports true here, because an array's length cannot change
				// in place; Resize swaps in a new array instead.
				return this._array.IsFixedSize;
			}
		}
		
		/// <seealso cref="System::Array::IsReadOnly"/>
		[DispId(1)]
		public bool IsReadOnly 
		{
			
			get
			{
				// Always false for arrays, so the indexer and SetValue can write to any slot.
				return this._array.IsReadOnly;
			}
		}
		
		/// <seealso cref="System::Array::IsSynchronized"/>
		[DispId(2)]
		public bool IsSynchronized 
		{
			
			get
			{
				// Always false for arrays; callers that need locking use SyncRoot.
				return this._array.IsSynchronized;
			}
		}
		
		/// <seealso cref="System::Array::Length"/>
		[DispId(3)]
		public int Length 
		{
			//int Length in .NET
			get
			{
				return this._array.Length;
			}
		}
		
		/// <seealso cref="System::Array::LongLength"/>
		[DispId(4)]
		public long LongLength 
		{
			//Int64 LongLength in .NET
			get
			{
				// Widens the 32-bit Length to long instead of reading System.Array.LongLength.
				return this._array.Length;
			}
		}
		
		/// <seealso cref="System::Array::Rank"/>
		[DispId(5)]
		public int Rank 
		{
			
			get
			{
				// Always 1, because _array is a one-dimensional Module[]; this is why dimension 0
				// is the only valid argument to GetLength and the bound methods.
				return this._array.Rank;
			}
		}
		
		/// <seealso cref="System::Array::SyncRoot"/>
		[DispId(6)]
		public object SyncRoot 
		{
			
			get
			{
				return this._array.SyncRoot;
			}
		}
		
		/// <seealso cref="System::Array::SyncRoot"/>
		[DispId(7)]
		public ClrObject SyncRoot_ 
		{
			
			get
			{
				// Same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers
				// that take a ClrObject instead of a plain object.
				return ClrUtils.AsClrObject(this._array.SyncRoot);
			}
		}
		
		/// <seealso cref="System::Array::Item(int)"/>
		[DispId(8)]
		public Module this[ int Index]
		{
			
			get
			{
				// Goes through GetValue(int), so the element is converted to the wrapper Module
				// there. An index outside 0..Length-1 throws IndexOutOfRangeException.
				return this.GetValue(Index);
			}
			set
			{
				// SetValue takes the value first and the index second.
				this.SetValue(value, Index);
			}
		}
		
        // Methods.
        
        /// <seealso cref="System::Array::BinarySearch(Module)"/>
		[DispId(9)]
		public int BinarySearch(Module value)
		{
			
			// The array must already be sorted in the default order, and that order needs elements
			// that implement IComparable. A miss returns the bitwise complement of the insertion
			// point, e.g. a value that belongs at index 2 yields ~2 = -3.
			return System.Array.BinarySearch(this._array, (System.Reflection.Module) value);	
		}
		
		/// <seealso cref="System::Array::BinarySearch(Module,VallaRel::Collections::IComparer)"/>
		[DispId(10)]
		public int BinarySearch(Module value,IComparer comparer)
		{
			
			// A null comparer wrapper is passed as null, so System.Array falls back to default
			// comparison. Otherwise the array must be sorted by the same comparer that AsObject
			// supplies.
			return System.Array.BinarySearch(this._array, (System.Reflection.Module)(Module) value,comparer==null ? null : comparer.AsObject);	
		}
		
		/// <seealso cref="System::Array::BinarySearch(int,int,Module)"/>
		[DispId(11)]
		public int BinarySearch(int index,int length,Module value)
		{
			
			// Searches only index..index+length-1, e.g. index 2, length 3 covers slots 2, 3 and 4.
			// A found index or complement is relative to the whole array.
			return System.Array.BinarySearch(this._array, index,length,(System.Reflection.Module) value);	
		}
		
		/// <seealso cref="System::Array::BinarySearch(int,int,Module,VallaRel::Collections::IComparer)"/>
		[DispId(12)]
		public int BinarySearch(int index,int length,Module value,IComparer comparer)
		{
			
			return System.Array.BinarySearch(this._array, index,length,(System.Reflection.Module)(Module) value,comparer==null ? null : comparer.AsObject);	
		}
		
		/// <seealso cref="System::Array::Clear"/>
		[DispId(13)]
		public void Clear(int index,int length)
		{
			
			// Sets length slots starting at index to null, e.g. Clear(1, 2) on four elements
			// empties slots 1 and 2 and keeps 0 and 3.
			System.Array.Clear(this._array, index,length);
		}
		
		/// <seealso cref="System::Array::Clone"/>
		[DispId(14)]
		public ModuleArray Clone()
		{
			
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ModuleArray((System.Reflection.Module[])_array?.Clone());
		}
		
		/// <seealso cref="System::Array::ConstrainedCopy"/>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			
			// Unlike Copy, either copies every element or leaves the destination unchanged when an
			// exception occurs. The destination element type must accept Module without a
			// downcast, e.g. Module[] or object[].
			System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <seealso cref="System::Array::Copy(Array,int)"/>
		[DispId(16)]
		public void Copy(Array destinationArray,int length)
		{
			
			// Copies the first length modules to the start of the destination, e.g. length 2 fills
			// destination slots 0 and 1 from slots 0 and 1.
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		
		/// <seealso cref="System::Array::Copy(Array,long)"/>
		[DispId(17)]
		public void Copy(Array destinationArray,long length)
		{
			
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		
		/// <seealso cref="System::Array::Copy(int,Array,int,int)"/>
		[DispId(18)]
		public void Copy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			
			// sourceIndex counts in this array and destinationIndex in the destination. Both
			// ranges must fit, or ArgumentException is thrown before anything is copied.
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <seealso cref="System::Array::Copy(long,Array,long,long)"/>
		[DispId(19)]
		public void Copy(long sourceIndex,Array destinationArray,long destinationIndex,long length)
		{
			
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <seealso cref="System::Array::CopyTo(Array,int)"/>
		[DispId(20)]
		public void CopyTo(Array array,int index)
		{
			
			// Copies the whole array so that element 0 lands at index in the destination, which
			// needs at least index + Length slots.
			this._array.CopyTo((System.Array)array, index);
		}
		
		/// <seealso cref="System::Array::CopyTo(Array,long)"/>
		[DispId(21)]
		public void CopyTo(Array array,long index)
		{
			
			this._array.CopyTo((System.Array)array, index);
		}
		
		/// <seealso cref="System::Array::GetEnumerator"/>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			
			// The enumerator walks the array current at this call. It sees later SetValue writes,
			// but not a Resize, which replaces _array.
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
			// The array's own IList implementation allows indexed writes but throws
			// NotSupportedException from Add, Insert and Remove, because its size is fixed.
			return ClrUtils.Wrap<IList>(this._array);
		}
		
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(this._array);
		}
		
		/// <seealso cref="System::Array::GetLength"/>
		[DispId(26)]
		public int GetLength(int dimension)
		{
			
			// Only dimension 0 exists and returns Length; any other dimension throws
			// IndexOutOfRangeException.
			return this._array.GetLength(dimension);
		}
		
		/// <seealso cref="System::Array::GetLongLength"/>
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			
			return this._array.GetLongLength(dimension);
		}
		
		/// <seealso cref="System::Array::GetLowerBound"/>
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			
			// Always 0 for dimension 0, because C# Module[] arrays are zero-based.
			return this._array.GetLowerBound(dimension);
		}
		
		/// <seealso cref="System::Array::GetUpperBound"/>
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			
			// Returns Length - 1 for dimension 0, e.g. 2 for three elements and -1 for an empty
			// array.
			return this._array.GetUpperBound(dimension);
		}
		
		/// <seealso cref="System::Array::GetValue(int)"/>
		[DispId(30)]
		public Module GetValue(int index)
		{
			
			// Unboxes System.Array.GetValue's object to System.Reflection.Module, then converts it
			// to the wrapper Module.
			return (Module)(System.Reflection.Module) this._array.GetValue(index);	
		}
		
		/// <seealso cref="System::Array::GetValue(long)"/>
		[DispId(31)]
		public Module GetValue(long index)
		{
			
			return (Module)(System.Reflection.Module) this._array.GetValue(index);	
		}
		
		/// <seealso cref="System::Array::GetValue(int[])"/>
		[DispId(32)]
		public Module GetValue(Int32Array indices)
		{
			
			// The Int32Array is converted to int[] first. It must hold exactly one index because
			// the array has rank 1; otherwise ArgumentException is thrown.
			return (Module)(System.Reflection.Module) this._array.GetValue( (int[])indices );	
		}
		
		/// <seealso cref="System::Array::GetValue(long[])"/>
		[DispId(33)]
		public Module GetValue(Int64Array indices)
		{
			
			return (Module)(System.Reflection.Module) this._array.GetValue( (long[])indices );	
		}
		
		/// <seealso cref="System::Array::GetValue(int,int)"/>
		[DispId(34)]
		public Module GetValue(int index1,int index2)
		{
			
			// Because the array has rank 1, System.Array rejects this two-index form with
			// ArgumentException, as it does the three-index forms below.
			return (Module)(System.Reflection.Module) this._array.GetValue(index1,index2);	
		}
		
		/// <seealso cref="System::Array::GetValue(long,long)"/>
		[DispId(35)]
		public Module GetValue(long index1,long index2)
		{
			
			return (Module)(System.Reflection.Module) this._array.GetValue(index1,index2);	
		}
		
		/// <seealso cref="System::Array::GetValue(int,int,int)"/>
		[DispId(36)]
		public Module GetValue(int index1,int index2,int index3)
		{
			
			return (Module)(System.Reflection.Module) this._array.GetValue(index1,index2,index3);	
		}
		
		/// <seealso cref="System::Array::GetValue(long,long,long)"/>
		[DispId(37)]
		public Module GetValue(long index1,long index2,long index3)
		{
			
			return (Module)(System.Reflection.Module) this._array.GetValue(index1,index2,index3);	
		}
		
		/// <seealso cref="System::Array::IndexOf(Module)"/>
		[DispId(38)]
		public int IndexOf(Module value)
		{
			
			// Uses the generic IndexOf with the default equality comparer and returns -1 when
			// nothing matches, as on an empty array.
			return System.Array.IndexOf<System.Reflection.Module>(this._array, (System.Reflection.Module) value);	
		}
		
		/// <seealso cref="System::Array::IndexOf(Module,int)"/>
		[DispId(39)]
		public int IndexOf(Module value,int startIndex)
		{
			
			// Searches forward from startIndex to the end; startIndex may equal Length, which
			// finds nothing and returns -1.
			return System.Array.IndexOf<System.Reflection.Module>(this._array, (System.Reflection.Module) value,startIndex);	
		}
		
		/// <seealso cref="System::Array::IndexOf(Module,int,int)"/>
		[DispId(40)]
		public int IndexOf(Module value,int startIndex,int count)
		{
			
			// Covers startIndex..startIndex+count-1, and the result is an absolute index, not an
			// offset from startIndex.
			return System.Array.IndexOf<System.Reflection.Module>(this._array, (System.Reflection.Module) value,startIndex,count);	
		}
		
		/// <seealso cref="System::Array::Initialize"/>
		[DispId(41)]
		public void Initialize()
		{
			
			// Array.Initialize only runs value-type constructors, so on this reference-element
			// array it leaves the contents as they are.
			this._array.Initialize();
		}
		
		/// <seealso cref="System::Array::LastIndexOf(Module)"/>
		[DispId(42)]
		public int LastIndexOf(Module value)
		{
			
			return System.Array.LastIndexOf(this._array, (System.Reflection.Module) value);	
		}
		
		/// <seealso cref="System::Array::LastIndexOf(Module,int)"/>
		[DispId(43)]
		public int LastIndexOf(Module value,int startIndex)
		{
			
			// Searches backward from startIndex down to 0, e.g. startIndex 3 examines 3, 2, 1 and
			// 0.
			return System.Array.LastIndexOf(this._array, (System.Reflection.Module) value,startIndex);	
		}
		
		/// <seealso cref="System::Array::LastIndexOf(Module,int,int)"/>
		[DispId(44)]
		public int LastIndexOf(Module value,int startIndex,int count)
		{
			
			// Also searches backward: startIndex 4 with count 3 examines 4, 3 and 2.
			return System.Array.LastIndexOf(this._array, (System.Reflection.Module) value,startIndex,count);	
		}
		
		/// <seealso cref="System::Array::Reverse"/>
		[DispId(45)]
		public void Reverse()
		{
			
			System.Array.Reverse(this._array);
		}
		
		/// <seealso cref="System::Array::Reverse"/>
		[DispId(46)]
		public void Reverse(int index,int length)
		{
			
			// Reverses only the given range, e.g. Reverse(1, 2) on [a, b, c, d] gives [a, c, b,
			// d].
			System.Array.Reverse(this._array, index,length);
		}
		
		/// <seealso cref="System::Array::SetValue"/>
		[DispId(47)]
		public void SetValue(Module value,int index)
		{
			
			// The value is converted to System.Reflection.Module before storing.
			// System.Array.SetValue then checks it against the array's actual element type, which
			// can be narrower than Module when a derived-module array was passed in, and throws
			// InvalidCastException on a mismatch.
			this._array.SetValue((System.Reflection.Module) value,index);
		}
		
		/// <seealso cref="System::Array::SetValue"/>
		[DispId(48)]
		public void SetValue(Module value,long index)
		{
			
			this._array.SetValue((System.Reflection.Module) value,index);
		}
		
		/// <seealso cref="System::Array::SetValue(Module,int[])"/>
		[DispId(49)]
		public void SetValue(Module value,Int32Array indices)
		{
			
			// As with GetValue(Int32Array), the converted index array must contain exactly one
			// index.
			this._array.SetValue((System.Reflection.Module) value, (int[])indices);
		}
		
		/// <seealso cref="System::Array::SetValue(Module,long[])"/>
		[DispId(50)]
		public void SetValue(Module value,Int64Array indices)
		{
			
			this._array.SetValue((System.Reflection.Module) value, (long[])indices);
		}
		
		/// <seealso cref="System::Array::SetValue(Module,int,int)"/>
		[DispId(51)]
		public void SetValue(Module value,int index1,int index2)
		{
			
			this._array.SetValue((System.Reflection.Module) value,index1,index2);
		}
		
		/// <seealso cref="System::Array::SetValue(Module,long,long)"/>
		[DispId(52)]
		public void SetValue(Module value,long index1,long index2)
		{
			
			this._array.SetValue((System.Reflection.Module) value,index1,index2);
		}
		
		/// <seealso cref="System::Array::SetValue(Module,int,int,int)"/>
		[DispId(53)]
		public void SetValue(Module value,int index1,int index2,int index3)
		{
			
			this._array.SetValue((System.Reflection.Module) value,index1,index2,index3);
		}
		
		/// <seealso cref="System::Array::SetValue(Module,long,long,long)"/>
		[DispId(54)]
		public void SetValue(Module value,long index1,long index2,long index3)
		{
			
			this._array.SetValue((System.Reflection.Module) value,index1,index2,index3);
		}
		
		/// <seealso cref="System::Array::Sort"/>
		[DispId(55)]
		public void Sort()
		{
			
			// Default comparison requires the modules to implement IComparable. The sort is not
			// stable, so equal elements may change order.
			System.Array.Sort(this._array);
		}
		
		/// <seealso cref="System::Array::Sort"/>
		[DispId(56)]
		public void Sort(Array keys,Array items)
		{
			
			// Works only on the two arrays given: keys are sorted and items are reordered to
			// match, e.g. keys [3, 1] with items [x, y] become [1, 3] and [y, x]. This wrapper's
			// own array is untouched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		/// <seealso cref="System::Array::Sort(IComparer)"/>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			
			// A null comparer wrapper falls back to default comparison. BinarySearch results hold
			// only when it is given the same comparer.
			System.Array.Sort(this._array,comparer==null ? null : comparer.AsObject);
		}
		
		/// <seealso cref="System::Array::Sort(IComparer)"/>
		[DispId(58)]
		public void Sort(Array keys,Array items,IComparer comparer)
		{
			
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null ? null : comparer.AsObject);
		}
		
		/// <seealso cref="System::Array::Sort"/>
		[DispId(59)]
		public void Sort(int index,int length)
		{
			
			// Sorts only length slots from index, e.g. Sort(1, 2) orders slots 1 and 2 and leaves
			// the rest in place.
			System.Array.Sort(this._array, index,length);
		}
		
		/// <seealso cref="System::Array::Sort"/>
		[DispId(60)]
		public void Sort(Array keys,Array items,int index,int length)
		{
			
			System.Array.Sort((System.Array)keys, (System.Array)items, index,length);
		}
		
		/// <seealso cref="System::Array::Sort(IComparer)"/>
		[DispId(61)]
		public void Sort(int index,int length,IComparer comparer)
		{
			
			System.Array.Sort(this._array, index,length,comparer==null ? null : comparer.AsObject);
		}
		
		/// <seealso cref="System::Array::Sort(IComparer)"/>
		[DispId(62)]
		public void Sort(Array keys,Array items,int index,int length,IComparer comparer)
		{
			
			System.Array.Sort((System.Array)keys, (System.Array)items, index,length,comparer==null ? null : comparer.AsObject);
		}
		
		/// <seealso cref="System::Array::GetType"/>
		[DispId(63)]
		public Type GetType()
		{
			
			// Hides object.GetType and reports the runtime type of the wrapped array, e.g.
			// Module[] rather than ModuleArray; GetWrappedType gives the wrapper class instead.
			return (Type)(System.Type) this._array.GetType();	
		}
		
		/// <seealso cref="VallaRel::IClrObject::Unwrap"/>
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the array held at this moment, so callers write into the same elements;
            // after a Resize it is the new array.
            return this._array;
        }

        /// <seealso cref="VallaRel::IClrObject::AsPointer"/>
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._array);
        }

        /// <seealso cref="VallaRel::IClrObject::AsClrObject"/>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the raw array, whereas the implicit ClrObject conversion wraps this wrapper
            // object.
            return ClrUtils.AsClrObject(this._array);
        }
		
		/// <seealso cref="System::Array::AsArray"/>
		[DispId(67)]
		public Array AsArray()
		{
			
			return (Array)(System.Array) this._array;	
		}
		
		/// <seealso cref="System::Array::Resize"/>
		[DispId(68)]
		public void Resize(int newSize)
		{
			
			// Array.Resize allocates a new array, copies the smaller of the old and new counts,
			// pads with null and replaces _array; e.g. 3 to 5 adds two null slots, and 3 to 2
			// drops the last slot. Anyone still holding the old Module[], from Unwrap, a
			// conversion or a sharing constructor, keeps the old array. A negative size throws
			// ArgumentOutOfRangeException.
			System.Array.Resize(ref this._array, newSize);
		}
		
		
		/// <seealso cref="VallaRel::IClrObject::GetWrappedType"/>
		[DispId(69)]
		public Type GetWrappedType()
		{
			
			// base.GetType() bypasses the hiding GetType above and returns the wrapper's own
			// class.
			return (Type)(System.Type) base.GetType();	
		}
		
		/// <seealso cref="System::Array::AsReadOnly"/>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			
			// The read-only collection is a view over the current array, so later SetValue calls
			// show through it but a Resize does not.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly< System.Reflection.Module>(this._array) );	
		}
		
		/// <seealso cref="System::Array::Exists"/>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// Each predicate call unwraps match through ClrUtils.UnwrapObject and casts it to
			// Predicate<System.Reflection.Module>, so an unsuitable match throws
			// InvalidCastException at the first element. On an empty array match is never called
			// and the result is false.
			return System.Array.Exists< System.Reflection.Module>(this._array, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::Find"/>
		[DispId(72)]
		public Module Find(GenericPredicate match)
		{
			// Returns the first module the predicate accepts; when none matches, null is passed
			// through the Module conversion.
			return (Module)System.Array.Find<System.Reflection.Module>(this._array, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindAll"/>
		[DispId(73)]
		public ModuleArray FindAll(GenericPredicate match)
		{
			// Collects the matches into a new Module[] that the implicit operator wraps, so the
			// result shares no storage with this array. No match gives an empty array, not null.
			return (ModuleArray)System.Array.FindAll< System.Reflection.Module>(this._array, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindIndex"/>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns the first matching index, or -1.
			return System.Array.FindIndex< System.Reflection.Module>(this._array, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindIndex"/>
		[DispId(75)]
		public int FindIndex(int startIndex,GenericPredicate match)
		{
			// Searches from startIndex to the end.
			return System.Array.FindIndex< System.Reflection.Module>(this._array,startIndex, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindIndex"/>
		[DispId(76)]
		public int FindIndex(int startIndex,int count,GenericPredicate match)
		{
			// Checks startIndex..startIndex+count-1, e.g. (2, 3) tests slots 2, 3 and 4.
			return System.Array.FindIndex< System.Reflection.Module>(this._array,startIndex,count, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindLast"/>
		[DispId(77)]
		public Module FindLast(GenericPredicate match)
		{
			return (Module)System.Array.FindLast< System.Reflection.Module>(this._array, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindLastIndex"/>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex< System.Reflection.Module>(this._array, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindLastIndex"/>
		[DispId(79)]
		public int FindLastIndex(int startIndex,GenericPredicate match)
		{
			// Searches backward from startIndex down to 0.
			return System.Array.FindLastIndex< System.Reflection.Module>(this._array,startIndex, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::FindLastIndex"/>
		[DispId(80)]
		public int FindLastIndex(int startIndex,int count,GenericPredicate match)
		{
			// Searches backward over count slots ending at startIndex, e.g. (5, 3) tests 5, 4 and
			// 3.
			return System.Array.FindLastIndex< System.Reflection.Module>(this._array,startIndex,count, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::ForEach"/>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action must unwrap to Action<System.Reflection.Module>. It runs once per slot in
			// index order, null slots included.
			System.Array.ForEach< System.Reflection.Module>(this._array, new Action<System.Reflection.Module>( delegate(System.Reflection.Module a) { ((Action<System.Reflection.Module>)ClrUtils.UnwrapObject(action))(a); } ) );	
		}
		
		/// <seealso cref="System::Array::TrueForAll"/>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array gives true, since there is no element to reject.
			return System.Array.TrueForAll< System.Reflection.Module>(this._array, new Predicate<System.Reflection.Module>( delegate(System.Reflection.Module a) { return ((Predicate<System.Reflection.Module>)ClrUtils.UnwrapObject(match))(a); } ) );	
		}
    }
}
