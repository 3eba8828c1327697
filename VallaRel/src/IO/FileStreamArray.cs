using System.Collections.Generic;
using System.Runtime.InteropServices;
using Compat = System;
using CLI = VallaRel.IO;
using VallaRel.Collections;

namespace VallaRel.IO
{
    /// <summary>
    /// Array of <see cref="System.IO.FileStream"/> object.
    /// </summary>
	public class FileStreamArray : IClrObject
    {
        /// <summary>
        /// Stores the array.
        /// </summary>
		private System.IO.FileStream[] _array;
        /// <summary>
        /// Initializes the <b>FileStreamArray</b> class instance by wrapping an array object.
        /// </summary>
        /// <param name="array">
        /// Array object.
        /// </param>
		public FileStreamArray(Compat.Array array)
		{
			// Throws InvalidCastException unless the array's runtime type is FileStream[] or an
			// array covariant with it; a null array passes and leaves _array null, so every later
			// member throws NullReferenceException.
			_array = (System.IO.FileStream[])array;
		}
        /// <summary>
        /// Initializes the <b>FileStreamArray</b> class instance by creating from an array.
        /// </summary>
        /// <param name="array">
        /// Array of items of this type.
        /// </param>
		public FileStreamArray(System.IO.FileStream[] array)
		{
			// The caller's array is kept by reference, not copied, so writes through this wrapper
			// and through the original array are seen by both.
			_array = array;
		}
        /// <summary>
        /// Initializes the <b>FileStreamArray</b> class instance by creating from capacity.
        /// </summary>
        /// <param name="Capacity">
        /// Maximum count of items in the array.
        /// </param>
		public FileStreamArray(System.Int32 Capacity) {
			// A negative Capacity throws OverflowException. Every slot starts as null until
			// SetValue or the indexer fills it.
			_array = new System.IO.FileStream[Capacity];
		}
        /// <summary>
        /// Initializes the <b>FileStreamArray</b> class instance by converting from another one.
        /// </summary>
        /// <param name="array">
        /// CLR object to cast.
        /// </param>
		public FileStreamArray(VallaRel.ClrObject array)
		{
			// Checked in this order: an existing wrapper is shared, then an array is unwrapped,
			// and anything else is treated as one stream and placed in a one-item array. If the
			// unwrapped object is neither a FileStream nor an array, the last branch throws
			// InvalidCastException.
			if(array.Unwrap() is FileStreamArray)
				_array = (FileStreamArray)(array.Unwrap() as FileStreamArray);
			else if(array.IsArray)
				_array = (System.IO.FileStream[])Common.ClrUtils.UnWrapArray((object)array);
			else
			 _array = new System.IO.FileStream[] {(System.IO.FileStream)((array).Unwrap())};
		}
        /// <summary>
        /// Finalizes the <b>FileStreamArray</b> class instance by destroying <see cref="System.IO.FileStream"/> items.
        /// </summary>
		~FileStreamArray() {
			// This only drops the reference. No stream in the array is closed or disposed here, so
			// the owner of the streams must dispose them.
			_array = null;
		}
		#region Cast operators
        /// <summary>
        /// Implicit cast <see cref="System.IO.FileStream"/> to <see cref="FileStreamArray"/>.
        /// </summary>
        /// <param name="array"><see cref="System.IO.FileStream"/> object to be cast.</param>
        /// <returns><see cref="FileStreamArray"/> object which has been cast.</returns>
		public static implicit operator FileStreamArray(System.IO.FileStream[] array) {
			// A null array becomes a null wrapper instead of a wrapper around null.
			return array == null ? null : new FileStreamArray(array);
		}
		/// <summary>
		/// Implicit cast <see cref="FileStreamArray"/> to  <see cref="System.IO.FileStream"/> object.
		/// </summary>
		/// <param name="array"><see cref="FileStreamArray"/> object to be cast.</param>
		/// <returns><see cref="System.IO.FileStream"/> object which has been cast.</returns>
		public static implicit operator System.IO.FileStream[](FileStreamArray array) {
			// This returns the same array instance, so changes made by the caller after the cast
			// also show up in this wrapper.
			return array == null ? null : array._array;
		}
        /// <summary>
        /// Implicit cast CLR object to <see cref="FileStreamArray"/>.
        /// </summary>
        /// <param name="array">CLR object to be cast.</param>
        /// <returns><see cref="FileStreamArray"/> object which has been cast.</returns>
		public static implicit operator FileStreamArray(VallaRel.ClrObject array) {
			// A null ClrObject yields null without reaching the constructor, where Unwrap would
			// otherwise throw on the null reference.
			return array == null ? null : new FileStreamArray(array);
		}
		/// <summary>
		/// Implicit cast <see cref="FileStreamArray"/> to CLR Object.
		/// </summary>
		/// <param name="array"><see cref="FileStreamArray"/> object to be cast.</param>
		/// <returns>CLR object which has been cast.</returns>
		public static implicit operator VallaRel.ClrObject(FileStreamArray array) {
			// This wraps the wrapper itself, not _array, so the constructor's first branch can
			// recognise it later and share its array.
			return array == null ? null : new VallaRel.ClrObject((object)array);
		}
		#endregion
		#region Properties
        /// <summary>
        /// Gets a value indicating whether the array has a fixed size.
        /// </summary>
		[DispId(0)]
		public bool IsFixedSize {
			get { return _array.IsFixedSize; }
		}
        /// <summary>
        /// Gets a value indicating whether the array is read-only.
        /// </summary>
		[DispId(1)]
		public bool IsReadOnly {
			get { return _array.IsReadOnly; }
		}
        /// <summary>
        /// Gets a value indicating whether access to the array is synchronized.
        /// </summary>
		[DispId(2)]
		public bool IsSynchronized {
			get { return _array.IsSynchronized; }
		}
        /// <summary>
        /// Gets the total number of items in all dimensions of the array.
        /// </summary>
		[DispId(3)]
		public int Length {
			get { return _array.Length; }
		}
        /// <summary>
        /// Gets the total number of items in all dimensions of the array as a 64-bit integer.
        /// </summary>
		[DispId(4)]
		public long LongLength {
			get { return _array.LongLength; }
		}
        /// <summary>
        /// Gets the number of dimensions of the array.
        /// </summary>
		[DispId(5)]
		public int Rank {
			get { return _array.Rank; }
		}
        /// <summary>
        /// Gets an object that can be used to synchronize access to the array.
        /// </summary>
		[DispId(6)]
		public object SyncRoot {
			get { return _array.SyncRoot; }
		}
        /// <summary>
        /// Gets a CLR object that can be used to synchronize access to the array.
        /// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			// This returns the same lock object as SyncRoot, wrapped for callers that can only
			// take CLR object wrappers.
			get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); }
		}
        /// <summary>
        /// Gets or sets the item at the specified index.
        /// </summary>
        /// <param name="Index">Index of the item.</param>
		[DispId(8)]
		public FileStream this[int Index] {
			// The indexer goes through the one-dimensional GetValue and SetValue overloads, so an
			// out-of-range index throws IndexOutOfRangeException.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion
		#region Methods
        /// <summary>
        /// Searches the whole sorted array for a value.
        /// </summary>
		[DispId(9)]
		public int BinarySearch(FileStream value) {
			// The array must already be sorted by the default comparer. FileStream does not
			// implement IComparable, so comparing two non-null items throws
			// InvalidOperationException. When the value is not found, the result is the bitwise
			// complement of the insertion point; for example, a result of -3 means insert at index
			// 2.
			return Compat.Array.BinarySearch<System.IO.FileStream>(_array, (System.IO.FileStream)value);
		}
        /// <summary>
        /// Searches the whole sorted array for a value by using the specified comparer.
        /// </summary>
		[DispId(10)]
		public int BinarySearch(FileStream value, VallaRel.Collections.IComparer comparer) {
			// A null comparer falls back to the default comparison, which carries the same
			// ordering requirement as the overload without a comparer.
			return Compat.Array.BinarySearch((Compat.Array)_array, (object)(System.IO.FileStream)value, comparer == null ? null : comparer.AsObject);
		}
        /// <summary>
        /// Searches a range of the sorted array for a value.
        /// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, FileStream value) {
			// index and length must describe a range inside the array; for example, index 2 with
			// length 3 searches items 2 through 4.
			return Compat.Array.BinarySearch<System.IO.FileStream>(_array, index, length, (System.IO.FileStream)value);
		}
        /// <summary>
        /// Searches a range of the sorted array for a value by using the specified comparer.
        /// </summary>
		[DispId(12)]
		public int BinarySearch(int index, int length, FileStream value, VallaRel.Collections.IComparer comparer) {
			return Compat.Array.BinarySearch((Compat.Array)_array, index, length, (object)(System.IO.FileStream)value, comparer == null ? null : comparer.AsObject);
		}
        /// <summary>
        /// Sets a range of items to their default value.
        /// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			// This sets the FileStream references in the range to null without disposing the
			// streams they pointed to.
			Compat.Array.Clear(_array, index, length);
		}
        /// <summary>
        /// Creates a shallow copy of this wrapper.
        /// </summary>
		[DispId(14)]
		public FileStreamArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new FileStreamArray((System.IO.FileStream[])_array?.Clone());
		}
        /// <summary>
        /// Copies a range of items to another array and guarantees that all changes are undone if the copy does not succeed.
        /// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// If an element cannot be copied, the destination is left unchanged; the copy either
			// completes fully or not at all.
			Compat.Array.ConstrainedCopy(_array, sourceIndex, (Compat.Array)destinationArray, destinationIndex, length);
		}
        /// <summary>
        /// Copies items from the start of the array to another array.
        /// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			// The copy starts at index 0 of both arrays. A length greater than either array throws
			// ArgumentException.
			Compat.Array.Copy(_array, (Compat.Array)destinationArray, length);
		}
        /// <summary>
        /// Copies items from the start of the array to another array, using a 64-bit length.
        /// </summary>
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			Compat.Array.Copy(_array, (Compat.Array)destinationArray, length);
		}
        /// <summary>
        /// Copies a range of items to another array.
        /// </summary>
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			Compat.Array.Copy(_array, sourceIndex, (Compat.Array)destinationArray, destinationIndex, length);
		}
        /// <summary>
        /// Copies a range of items to another array, using 64-bit indexes.
        /// </summary>
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			Compat.Array.Copy(_array, sourceIndex, (Compat.Array)destinationArray, destinationIndex, length);
		}
        /// <summary>
        /// Copies all items to another array starting at the specified index.
        /// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			// The destination must have room from index to index + Length; for example, a 5-item
			// array copied at index 3 needs at least 8 slots.
			_array.CopyTo((Compat.Array)array, index);
		}
        /// <summary>
        /// Copies all items to another array starting at the specified 64-bit index.
        /// </summary>
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((Compat.Array)array, index);
		}
        /// <summary>
        /// Returns an enumerator for the array.
        /// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
        /// <summary>
        /// Returns the array as a cloneable object.
        /// </summary>
		[DispId(23)]
		public ICloneable AsICloneable() {
			return Common.ClrUtils.Wrap<ICloneable>(_array);
		}
        /// <summary>
        /// Returns the array as a list.
        /// </summary>
		[DispId(24)]
		public VallaRel.Collections.IList AsIList() {
			return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
        /// <summary>
        /// Returns the array as a collection.
        /// </summary>
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() {
			return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
        /// <summary>
        /// Gets the number of items in the specified dimension.
        /// </summary>
		[DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(dimension);
		}
        /// <summary>
        /// Gets the number of items in the specified dimension as a 64-bit integer.
        /// </summary>
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}
        /// <summary>
        /// Gets the lower bound of the specified dimension.
        /// </summary>
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension);
		}
        /// <summary>
        /// Gets the upper bound of the specified dimension.
        /// </summary>
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(dimension);
		}
        /// <summary>
        /// Gets the item at the specified index.
        /// </summary>
		[DispId(30)]
		public FileStream GetValue(int index) {
			return (FileStream)(System.IO.FileStream)_array.GetValue(index);
		}
        /// <summary>
        /// Gets the item at the specified 64-bit index.
        /// </summary>
		[DispId(31)]
		public FileStream GetValue(long index) {
			return (FileStream)(System.IO.FileStream)_array.GetValue(index);
		}
        /// <summary>
        /// Gets the item at the specified position in a multidimensional array.
        /// </summary>
		[DispId(32)]
		public FileStream GetValue(Int32Array indices) {
			return (FileStream)(System.IO.FileStream)_array.GetValue((int[])indices);
		}
        /// <summary>
        /// Gets the item at the specified position in a multidimensional array, using 64-bit indexes.
        /// </summary>
		[DispId(33)]
		public FileStream GetValue(Int64Array indices) {
			return (FileStream)(System.IO.FileStream)_array.GetValue((long[])indices);
		}
        /// <summary>
        /// Gets the item at the specified position in a two-dimensional array.
        /// </summary>
		[DispId(34)]
		public FileStream GetValue(int index1, int index2) {
			return (FileStream)(System.IO.FileStream)_array.GetValue(index1, index2);
		}
        /// <summary>
        /// Gets the item at the specified position in a two-dimensional array, using 64-bit indexes.
        /// </summary>
		[DispId(35)]
		public FileStream GetValue(long index1, long index2) {
			return (FileStream)(System.IO.FileStream)_array.GetValue(index1, index2);
		}
        /// <summary>
        /// Gets the item at the specified position in a three-dimensional array.
        /// </summary>
		[DispId(36)]
		public FileStream GetValue(int index1, int index2, int index3) {
			return (FileStream)(System.IO.FileStream)_array.GetValue(index1, index2, index3);
		}
        /// <summary>
        /// Gets the item at the specified position in a three-dimensional array, using 64-bit indexes.
        /// </summary>
		[DispId(37)]
		public FileStream GetValue(long index1, long index2, long index3) {
			return (FileStream)(System.IO.FileStream)_array.GetValue(index1, index2, index3);
		}
        /// <summary>
        /// Returns the index of the first occurrence of a value.
        /// </summary>
		[DispId(38)]
		public int IndexOf(FileStream value) {
			return Compat.Array.IndexOf<System.IO.FileStream>(_array, (System.IO.FileStream)value);
		}
        /// <summary>
        /// Returns the index of the first occurrence of a value, starting at the specified index.
        /// </summary>
		[DispId(39)]
		public int IndexOf(FileStream value, int startIndex) {
			return Compat.Array.IndexOf<System.IO.FileStream>(_array, (System.IO.FileStream)value, startIndex);
		}
        /// <summary>
        /// Returns the index of the first occurrence of a value within a range.
        /// </summary>
		[DispId(40)]
		public int IndexOf(FileStream value, int startIndex, int count) {
			return Compat.Array.IndexOf<System.IO.FileStream>(_array, (System.IO.FileStream)value, startIndex, count);
		}
        /// <summary>
        /// Initializes every item of a value-type array by calling its default constructor.
        /// </summary>
		[DispId(41)]
		public void Initialize() {
			// For an array of reference types such as FileStream this does nothing, and the items
			// are left as they are.
			_array.Initialize();
		}
        /// <summary>
        /// Returns the index of the last occurrence of a value.
        /// </summary>
		[DispId(42)]
		public int LastIndexOf(FileStream value) {
			return Compat.Array.LastIndexOf<System.IO.FileStream>(_array, (System.IO.FileStream)value);
		}
        /// <summary>
        /// Returns the index of the last occurrence of a value, searching backward from the specified index.
        /// </summary>
		[DispId(43)]
		public int LastIndexOf(FileStream value, int startIndex) {
			// The search runs backward from startIndex toward index 0.
			return Compat.Array.LastIndexOf<System.IO.FileStream>(_array, (System.IO.FileStream)value, startIndex);
		}
        /// <summary>
        /// Returns the index of the last occurrence of a value within a range.
        /// </summary>
		[DispId(44)]
		public int LastIndexOf(FileStream value, int startIndex, int count) {
			// The range covers count items ending at startIndex, so startIndex - count + 1 must
			// not be less than 0.
			return Compat.Array.LastIndexOf<System.IO.FileStream>(_array, (System.IO.FileStream)value, startIndex, count);
		}
        /// <summary>
        /// Reverses the order of all items.
        /// </summary>
		[DispId(45)]
		public void Reverse() {
			Compat.Array.Reverse(_array);
		}
        /// <summary>
        /// Reverses the order of the items in a range.
        /// </summary>
		[DispId(46)]
		public void Reverse(int index, int length) {
			Compat.Array.Reverse(_array, index, length);
		}
        /// <summary>
        /// Sets the item at the specified index.
        /// </summary>
		[DispId(47)]
		public void SetValue(FileStream value, int index) {
			_array.SetValue((object)(System.IO.FileStream)value, index);
		}
        /// <summary>
        /// Sets the item at the specified 64-bit index.
        /// </summary>
		[DispId(48)]
		public void SetValue(FileStream value, long index) {
			_array.SetValue((object)(System.IO.FileStream)value, index);
		}
        /// <summary>
        /// Sets the item at the specified position in a multidimensional array.
        /// </summary>
		[DispId(49)]
		public void SetValue(FileStream value, Int32Array indices) {
			_array.SetValue((object)(System.IO.FileStream)value, (int[])indices);
		}
        /// <summary>
        /// Sets the item at the specified position in a multidimensional array, using 64-bit indexes.
        /// </summary>
		[DispId(50)]
		public void SetValue(FileStream value, Int64Array indices) {
			_array.SetValue((object)(System.IO.FileStream)value, (long[])indices);
		}
        /// <summary>
        /// Sets the item at the specified position in a two-dimensional array.
        /// </summary>
		[DispId(51)]
		public void SetValue(FileStream value, int index1, int index2) {
			_array.SetValue((object)(System.IO.FileStream)value, index1, index2);
		}
        /// <summary>
        /// Sets the item at the specified position in a two-dimensional array, using 64-bit indexes.
        /// </summary>
		[DispId(52)]
		public void SetValue(FileStream value, long index1, long index2) {
			_array.SetValue((object)(System.IO.FileStream)value, index1, index2);
		}
        /// <summary>
        /// Sets the item at the specified position in a three-dimensional array.
        /// </summary>
		[DispId(53)]
		public void SetValue(FileStream value, int index1, int index2, int index3) {
			_array.SetValue((object)(System.IO.FileStream)value, index1, index2, index3);
		}
        /// <summary>
        /// Sets the item at the specified position in a three-dimensional array, using 64-bit indexes.
        /// </summary>
		[DispId(54)]
		public void SetValue(FileStream value, long index1, long index2, long index3) {
			_array.SetValue((object)(System.IO.FileStream)value, index1, index2, index3);
		}
        /// <summary>
        /// Sorts all items.
        /// </summary>
		[DispId(55)]
		public void Sort() {
			// Like BinarySearch, this throws InvalidOperationException when two non-null items are
			// compared, because FileStream has no default ordering.
			Compat.Array.Sort<System.IO.FileStream>(_array);
		}
        /// <summary>
        /// Sorts a pair of arrays based on the keys in the first one.
        /// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			// This sorts only the arrays passed in; the wrapped array is not touched unless it is
			// passed as keys or items.
			Compat.Array.Sort((Compat.Array)keys, (Compat.Array)items);
		}
        /// <summary>
        /// Sorts all items by using the specified comparer.
        /// </summary>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			Compat.Array.Sort((Compat.Array)_array, comparer == null ? null : comparer.AsObject);
		}
        /// <summary>
        /// Sorts a pair of arrays based on the keys in the first one by using the specified comparer.
        /// </summary>
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			Compat.Array.Sort((Compat.Array)keys, (Compat.Array)items, comparer == null ? null : comparer.AsObject);
		}
        /// <summary>
        /// Sorts the items in a range.
        /// </summary>
		[DispId(59)]
		public void Sort(int index, int length) {
			Compat.Array.Sort<System.IO.FileStream>(_array, index, length);
		}
        /// <summary>
        /// Sorts a range in a pair of arrays based on the keys in the first one.
        /// </summary>
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			Compat.Array.Sort((Compat.Array)keys, (Compat.Array)items, index, length);
		}
        /// <summary>
        /// Sorts the items in a range by using the specified comparer.
        /// </summary>
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			Compat.Array.Sort((Compat.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}
        /// <summary>
        /// Sorts a range in a pair of arrays based on the keys in the first one by using the specified comparer.
        /// </summary>
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			Compat.Array.Sort((Compat.Array)keys, (Compat.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
        /// <summary>
        /// Gets the type of the wrapped array.
        /// </summary>
		[DispId(63)]
		public new Type GetType() {
			// This hides object.GetType and reports the type of the wrapped array, not of this
			// wrapper; GetWrappedType reports the wrapper.
			return (Type)_array.GetType();
		}
        /// <summary>
        /// Returns the wrapped array.
        /// </summary>
		[DispId(64)]
		public object Unwrap() {
			return _array;
		}
        /// <summary>
        /// Returns a pointer to the wrapped array.
        /// </summary>
		[DispId(65)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_array);
		}
        /// <summary>
        /// Returns the wrapped array as a CLR object.
        /// </summary>
		[DispId(66)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_array);
		}
        /// <summary>
        /// Returns the wrapped array as a generic array wrapper.
        /// </summary>
		[DispId(67)]
		public Array AsArray() {
			return (Array)(Compat.Array)_array;
		}
        /// <summary>
        /// Changes the number of items in the array.
        /// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
			// Resize assigns a new array to _array, so arrays that were obtained earlier through
			// Unwrap or a cast no longer follow this wrapper's changes. Growing the array pads it
			// with nulls, and shrinking it drops the last items without disposing them.
			Compat.Array.Resize<System.IO.FileStream>(ref _array, newSize);
		}
        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
		[DispId(69)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
        /// <summary>
        /// Returns a read-only wrapper for the array.
        /// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			// The read-only view is bound to the current array, so a later Resize is not reflected
			// in it, although SetValue on the same array is.
			return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(Compat.Array.AsReadOnly<System.IO.FileStream>(_array));
		}
        /// <summary>
        /// Determines whether any item matches the specified predicate.
        /// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			// The predicate is unwrapped again on each call for every item. If it is not a
			// Predicate of FileStream, each call throws InvalidCastException.
			return Compat.Array.Exists<System.IO.FileStream>(_array, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the first item that matches the specified predicate.
        /// </summary>
		[DispId(72)]
		public FileStream Find(GenericPredicate match) {
			// When no item matches, the result is the default value, which is null.
			return (FileStream)Compat.Array.Find<System.IO.FileStream>(_array, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns all items that match the specified predicate.
        /// </summary>
		[DispId(73)]
		public FileStreamArray FindAll(GenericPredicate match) {
			// The result is always a new array; when nothing matches it is an empty array, not
			// null.
			return (FileStreamArray)Compat.Array.FindAll<System.IO.FileStream>(_array, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the index of the first item that matches the specified predicate.
        /// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return Compat.Array.FindIndex<System.IO.FileStream>(_array, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the index of the first item that matches the specified predicate, starting at the specified index.
        /// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return Compat.Array.FindIndex<System.IO.FileStream>(_array, startIndex, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the index of the first item within a range that matches the specified predicate.
        /// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return Compat.Array.FindIndex<System.IO.FileStream>(_array, startIndex, count, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the last item that matches the specified predicate.
        /// </summary>
		[DispId(77)]
		public FileStream FindLast(GenericPredicate match) {
			return (FileStream)Compat.Array.FindLast<System.IO.FileStream>(_array, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the index of the last item that matches the specified predicate.
        /// </summary>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return Compat.Array.FindLastIndex<System.IO.FileStream>(_array, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the index of the last item that matches the specified predicate, searching backward from the specified index.
        /// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return Compat.Array.FindLastIndex<System.IO.FileStream>(_array, startIndex, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Returns the index of the last item within a range that matches the specified predicate.
        /// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return Compat.Array.FindLastIndex<System.IO.FileStream>(_array, startIndex, count, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
        /// <summary>
        /// Performs the specified action on every item.
        /// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			// The action runs on the items in index order, including null slots.
			Compat.Array.ForEach<System.IO.FileStream>(_array, item => ((Compat.Action<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(action))(item));
		}
        /// <summary>
        /// Determines whether every item matches the specified predicate.
        /// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			return Compat.Array.TrueForAll<System.IO.FileStream>(_array, item => ((Compat.Predicate<System.IO.FileStream>)Common.ClrUtils.UnwrapObject(match))(item));
		}
		#endregion
	}
}
