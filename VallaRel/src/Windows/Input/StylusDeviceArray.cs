/*
 * Exposes a StylusDevice[] to COM and scripting clients through one private field, with a DispId
 * on every public method and property. The constructors and the four implicit conversions decide
 * which array that field holds: a raw array is shared rather than copied, and a ClrObject is
 * sorted through the three-case constructor. Each member reads the field when it is called. Resize
 * is the only public member that replaces the field, so only calls made after it see the new
 * array; views and arrays handed out before it keep the old one. Element access goes through
 * GetValue and SetValue, and the predicate searches unwrap the client's delegate once per element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;

using typecode = System.TypeCode;
using static System.String;
using System.Numerics;
using System.Diagnostics.Contracts;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
	/// <summary>
	/// Wraps a StylusDevice[] for COM and scripting clients. Every member forwards to the held
	/// array, so two wrappers built from the same array see each other's writes; only Resize swaps
	/// in a new array.
	/// </summary>
	public class StylusDeviceArray : IClrObject
	{
		/// <summary>
		/// The only state in the class. A null here makes nearly every member throw
		/// NullReferenceException; Clone is the exception, and it yields another wrapper around
		/// null. Resize can replace this array with a new one.
		/// </summary>
		private System.Windows.Input.StylusDevice[] _array;
		public StylusDeviceArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the runtime array is a StylusDevice[]
			// (or an array of a type derived from it); a null array is stored as null, and later
			// members then throw.
			this._array = (System.Windows.Input.StylusDevice[])array;
		}
		public StylusDeviceArray(System.Windows.Input.StylusDevice[] array)
		{
			// The caller's array is kept by reference, not copied, so changes made through either
			// side are visible to the other.
			this._array = array;
		}
		public StylusDeviceArray(int Capacity)
		{
			// Elements start as null. A negative Capacity throws OverflowException.
			this._array = new System.Windows.Input.StylusDevice[(int)Capacity];
		}
		public StylusDeviceArray(ClrObject array)
		{
			// Three cases in order: an already wrapped array shares its inner array, an
			// array-valued ClrObject is unwrapped, and any other value becomes a one-element
			// array. Moving the IsArray check first would change how a wrapped StylusDeviceArray
			// is read.
			if ((object)(array.Unwrap()) is VallaRel.Windows.Input.StylusDeviceArray)
				this._array = ((StylusDeviceArray)array.Unwrap())._array;
			else if (array.IsArray)
				this._array = (System.Windows.Input.StylusDevice[])ClrUtils.UnWrapArray(array);
			else
				this._array = new[] { (System.Windows.Input.StylusDevice)array.Unwrap() };
		}
		/// <summary>
		/// Only drops the reference to the array; it frees nothing else.
		/// </summary>
		~StylusDeviceArray()
		{
			this._array = null;
		}
		/// <summary>
		/// A null array gives a null wrapper instead of a wrapper around null.
		/// </summary>
		public static implicit operator VallaRel.Windows.Input.StylusDeviceArray( System.Windows.Input.StylusDevice[] array )
		{
			if (array == null)
				return null;
			return new VallaRel.Windows.Input.StylusDeviceArray( array );
		}
		/// <summary>
		/// Returns the inner array itself, so writes through the result change this wrapper.
		/// </summary>
		public static implicit operator System.Windows.Input.StylusDevice[](StylusDeviceArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}
		/// <summary>
		/// Goes through the three-case ClrObject constructor, so a ClrObject holding a
		/// StylusDeviceArray shares that wrapper's array instead of nesting it.
		/// </summary>
		public static implicit operator StylusDeviceArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new StylusDeviceArray(array);
		}
		/// <summary>
		/// The ClrObject wraps this wrapper, not the inner array, which is what lets the ClrObject
		/// constructor reuse the inner array.
		/// </summary>
		public static implicit operator ClrObject(StylusDeviceArray array)
		{
			if (array == null)
				return null;
			return new ClrObject((object)array);
		}

		
		/// <summary>
		/// For any single-dimensional array, System.Array reports IsFixedSize as true, IsReadOnly
		/// as false and IsSynchronized as false. The three flags therefore describe the array type,
		/// not this instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize { get { return this._array.IsFixedSize; } }
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly { get { return this._array.IsReadOnly; } }
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized { get { return this._array.IsSynchronized; } }
		[System.Runtime.InteropServices.DispId(3)]
		public int Length { get { return this._array.Length; } }
		/// <summary>
		/// Reads Length, not LongLength, so the value is never above int.MaxValue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength { get { return this._array.Length; } }
		/// <summary>
		/// The field is typed StylusDevice[], a zero-based single-dimensional array, so Rank is
		/// always 1. The two- and three-index overloads below depend on this.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank { get { return this._array.Rank; } }
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot { get { return this._array.SyncRoot; } }
		/// <summary>
		/// An array's SyncRoot is the array itself, so locking on this object locks the inner
		/// array. The ClrObject form wraps that same object for scripting clients.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return this._array.SyncRoot.AsClrObject(); } }
    
		/// <summary>
		/// Routes through GetValue and SetValue instead of indexing the field directly. A bad index
		/// therefore surfaces as System.Array's IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public StylusDevice this[int Index]
		{
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}

		/// <summary>
		/// The array must already be sorted by the default comparer, or the result is undefined.
		/// When the value is missing, the result is the bitwise complement of the insertion point;
		/// for example, ~2 (-3) means "insert at 2".
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch( StylusDevice value ) { return System.Array.BinarySearch<System.Windows.Input.StylusDevice>( this._array, (System.Windows.Input.StylusDevice)value ); }

		/// <summary>
		/// A null comparer falls back to the default comparison. A supplied one must order the
		/// array the same way it was sorted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch( StylusDevice value, VallaRel.Collections.IComparer comparer ) { return System.Array.BinarySearch( (System.Array)this._array, (object)(System.Windows.Input.StylusDevice)value, comparer == null ? null : comparer.AsObject ); }

		/// <summary>
		/// Searches only [index, index + length), which must lie inside the array. A missing value
		/// still gives a complement of an absolute index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch( int index, int length, StylusDevice value ) { return System.Array.BinarySearch<System.Windows.Input.StylusDevice>( this._array, index, length, (System.Windows.Input.StylusDevice)value ); }

		/// <summary>
		/// With a null comparer, the default comparison needs elements that implement IComparable;
		/// otherwise System.Array throws InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch( int index, int length, StylusDevice value, VallaRel.Collections.IComparer comparer ) { return System.Array.BinarySearch( (System.Array)this._array, index, length, (object)(System.Windows.Input.StylusDevice)value, comparer == null ? null : comparer.AsObject ); }
		/// <summary>
		/// Sets the elements in the range to null and keeps Length unchanged. For example, Clear(1,
		/// 2) on four elements nulls indexes 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length) { System.Array.Clear(this._array, index, length); }
		/// <summary>
		/// Shallow copy: the new wrapper gets its own array holding the same StylusDevice
		/// references, so later writes to either array do not reach the other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public StylusDeviceArray Clone() { return new StylusDeviceArray((System.Windows.Input.StylusDevice[])_array?.Clone()); }
		/// <summary>
		/// Either every element is copied or the destination is left untouched. The destination's
		/// element type must accept StylusDevice without a downcast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// Copies the first length elements, starting at index 0 in both arrays.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length) { System.Array.Copy(this._array, (System.Array)destinationArray, length); }
		/// <summary>
		/// The long overloads of System.Array.Copy still require every argument to lie within the
		/// int range, or they throw ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length) { System.Array.Copy(this._array, (System.Array)destinationArray, length); }
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// Copies all Length elements to the destination, starting at index. The destination needs
		/// index + Length slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index) { this._array.CopyTo((System.Array)array, index); }
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index) { this._array.CopyTo((System.Array)array, index); }

		/// <summary>
		/// An array enumerator reads elements as it advances, so a SetValue made during enumeration
		/// shows up in later items.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() { return this._array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>(); }
		/// <summary>
		/// Each view is built from the array held at this moment. After a Resize, views made
		/// earlier still refer to the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable() { return this._array.Wrap<ICloneable>(); }
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList() { return this._array.Wrap<VallaRel.Collections.IList>(); }
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() { return this._array.Wrap<VallaRel.Collections.ICollection>(); }
				/// <summary>
				/// Only dimension 0 is valid because Rank is 1. Any other dimension throws
				/// IndexOutOfRangeException.
				/// </summary>
				[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension) { return this._array.GetLength(dimension); }
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension) { return this._array.GetLongLength(dimension); }
		/// <summary>
		/// For dimension 0, GetLowerBound is always 0 and GetUpperBound is Length - 1. An empty
		/// array therefore gives an upper bound of -1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension) { return this._array.GetLowerBound(dimension); }
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension) { return this._array.GetUpperBound(dimension); }

		/// <summary>
		/// First casts to the array's element type, then to the StylusDevice type named in the
		/// signature. An index outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public StylusDevice GetValue(int index) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue(index); }
		/// <summary>
		/// The long index must also fit in the int range, or System.Array throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public StylusDevice GetValue(long index) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue(index); }
		/// <summary>
		/// The converted index array must hold exactly one index to match Rank 1; any other count
		/// throws ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public StylusDevice GetValue(Int32Array indices) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue((int[])indices); }
		[System.Runtime.InteropServices.DispId(33)]
		public StylusDevice GetValue(Int64Array indices) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue((long[])indices); }
		/// <summary>
		/// Because Rank is always 1, this overload and the other two- and three-index overloads
		/// throw ArgumentException for every call on a non-null array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public StylusDevice GetValue(int index1, int index2) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispId(35)]
		public StylusDevice GetValue(long index1, long index2) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispId(36)]
		public StylusDevice GetValue(int index1,int index2, int index3) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue(index1,index2, index3); }
		[System.Runtime.InteropServices.DispId(37)]
		public StylusDevice GetValue(long index1,long index2, long index3) { return (StylusDevice)(System.Windows.Input.StylusDevice)this._array.GetValue(index1,index2, index3); }

		/// <summary>
		/// Compares with the default equality comparer, so a null value finds the first null
		/// element. Returns -1 when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf( StylusDevice value ) { return System.Array.IndexOf<System.Windows.Input.StylusDevice>( this._array, (System.Windows.Input.StylusDevice)value ); }
		/// <summary>
		/// Searches from startIndex to the end. A startIndex equal to Length is accepted and
		/// returns -1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf( StylusDevice value, int startIndex ) { return System.Array.IndexOf<System.Windows.Input.StylusDevice>( this._array, (System.Windows.Input.StylusDevice)value, startIndex ); }
		/// <summary>
		/// Checks count elements starting at startIndex. For example, startIndex 2 and count 3
		/// examine indexes 2, 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf( StylusDevice value, int startIndex, int count ) { return System.Array.IndexOf<System.Windows.Input.StylusDevice>( this._array, (System.Windows.Input.StylusDevice)value, startIndex, count ); }
		/// <summary>
		/// Array.Initialize only runs value-type constructors. With StylusDevice references as
		/// elements, this call changes nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize() { this._array.Initialize(); }

		/// <summary>
		/// Searches from the end toward index 0 and returns the highest matching index, or -1 if
		/// there is none.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf( StylusDevice value ) { return System.Array.LastIndexOf<System.Windows.Input.StylusDevice>( this._array, (System.Windows.Input.StylusDevice)value ); }
		/// <summary>
		/// Walks backward from startIndex. For example, startIndex 3 examines indexes 3, 2, 1 and
		/// 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf( StylusDevice value, int startIndex ) { return System.Array.LastIndexOf<System.Windows.Input.StylusDevice>( this._array, (System.Windows.Input.StylusDevice)value, startIndex ); }
		/// <summary>
		/// The count elements end at startIndex. For example, startIndex 5 and count 3 examine
		/// indexes 5, 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf( StylusDevice value, int startIndex, int count ) { return System.Array.LastIndexOf<System.Windows.Input.StylusDevice>( this._array, (System.Windows.Input.StylusDevice)value, startIndex, count ); }
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse() { System.Array.Reverse(this._array); }
		/// <summary>
		/// Reverses in place within the range. For example, Reverse(1, 3) on [a, b, c, d, e] gives
		/// [a, d, c, b, e].
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length) { System.Array.Reverse(this._array, index, length); }
		/// <summary>
		/// The value is cast to the array's element type before storing. An index outside the array
		/// throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(StylusDevice value, int index) { this._array.SetValue((System.Windows.Input.StylusDevice)value, index); }
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(StylusDevice value, long index) { this._array.SetValue((System.Windows.Input.StylusDevice)value, index); }
		/// <summary>
		/// As with GetValue, the index array must hold exactly one entry because Rank is 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(StylusDevice value, Int32Array indices) { this._array.SetValue((System.Windows.Input.StylusDevice)value, (int[])indices); }
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(StylusDevice value, Int64Array indices) { this._array.SetValue((System.Windows.Input.StylusDevice)value, (long[])indices); }
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(StylusDevice value, int index1, int index2) { this._array.SetValue((System.Windows.Input.StylusDevice)value, index1, index2); }
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(StylusDevice value, long index1, long index2) { this._array.SetValue((System.Windows.Input.StylusDevice)value, index1, index2); }
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(StylusDevice value, int index1, int index2, int index3) { this._array.SetValue((System.Windows.Input.StylusDevice)value, index1, index2, index3); }
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(StylusDevice value, long index1, long index2, long index3) { this._array.SetValue((System.Windows.Input.StylusDevice)value, index1, index2, index3); }
		
		/// <summary>
		/// With no comparer, the elements must implement IComparable or System.Array throws
		/// InvalidOperationException. The sort is not stable, so equal elements may change order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort() { System.Array.Sort(this._array); }
		/// <summary>
		/// Works only on the two arrays passed in. It sorts keys and moves items to match, and
		/// leaves the wrapped array alone unless the caller passes it. For example, keys [3, 1, 2]
		/// with items [c, a, b] become [1, 2, 3] and [a, b, c].
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Sorts only the range [index, index + length), which must lie inside the array. Elements
		/// outside the range stay where they are.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort( int index, int length ) { System.Array.Sort( this._array, index, length ); }
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the inner array, not of this
		/// wrapper. GetWrappedType returns the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType() { return (Type)this._array.GetType(); }
		/// <summary>
		/// Returns the inner array itself, just like the implicit conversion to StylusDevice[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap() { return this._array; }
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer() { return this._array.AsPointer(); }
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject() { return this._array.AsClrObject(); }
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray() { return (Array)(System.Array)this._array; }
		/// <summary>
		/// Allocates a new array, copies the first min(old, new) elements and stores it in the
		/// field. For example, Length 3 resized to 5 keeps elements 0 to 2 and leaves 3 and 4 null.
		/// Other wrappers and arrays that shared the old array keep it. A negative newSize throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize) { System.Array.Resize<System.Windows.Input.StylusDevice>( ref this._array, newSize ); }
		/// <summary>
		/// base.GetType() yields this wrapper class's runtime type, not the type of the inner
		/// array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		
		
		/// <summary>
		/// A ReadOnlyCollection wraps the array without copying it. Writes made through this
		/// wrapper show through the collection until Resize replaces the field.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly<System.Windows.Input.StylusDevice>(this._array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); }
		/// <summary>
		/// The client's predicate is unwrapped and cast inside the lambda, so this happens once per
		/// element. A delegate of the wrong type throws InvalidCastException at the first element.
		/// On an empty array the delegate is never touched and the result is false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match) { return System.Array.Exists<System.Windows.Input.StylusDevice>( this._array, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }

		/// <summary>
		/// Returns null when nothing matches, which looks the same as matching a null element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public StylusDevice Find(GenericPredicate match) { return (StylusDevice)System.Array.Find<System.Windows.Input.StylusDevice>( this._array, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		/// <summary>
		/// The matches go into a new array that the implicit conversion wraps, so it is not shared
		/// with this wrapper. No matches gives an empty array, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public StylusDeviceArray FindAll(GenericPredicate match) { return (StylusDeviceArray)System.Array.FindAll<System.Windows.Input.StylusDevice>( this._array, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match) { return System.Array.FindIndex<System.Windows.Input.StylusDevice>( this._array, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex<System.Windows.Input.StylusDevice>( this._array, startIndex, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex<System.Windows.Input.StylusDevice>( this._array, startIndex, count, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		[System.Runtime.InteropServices.DispId(77)]
		public StylusDevice FindLast(GenericPredicate match) { return (StylusDevice)System.Array.FindLast<System.Windows.Input.StylusDevice>( this._array, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		/// <summary>
		/// Walks from the end backward. In the startIndex and count overloads, the count elements
		/// end at startIndex, as with LastIndexOf.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex<System.Windows.Input.StylusDevice>( this._array, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex<System.Windows.Input.StylusDevice>( this._array, startIndex, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex<System.Windows.Input.StylusDevice>( this._array, startIndex, count, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
		/// <summary>
		/// The action is unwrapped per element. An exception thrown by it stops the loop, and
		/// elements already visited stay processed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach<System.Windows.Input.StylusDevice>( this._array, a => ((System.Action<System.Windows.Input.StylusDevice>)action.UnwrapObject()).Invoke( a ) ); }
		/// <summary>
		/// An empty array returns true without ever unwrapping the predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll<System.Windows.Input.StylusDevice>( this._array, a => ((System.Predicate<System.Windows.Input.StylusDevice>)match.UnwrapObject()).Invoke( a ) ); }
	}
}
