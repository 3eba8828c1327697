#pragma warning disable 1591

using System;

namespace VallaRel.Drawing
{

	/// <summary>
	/// Represents an array of System.Drawing.RectangleFs.
	/// </summary>
	/// <remarks>This class simply wraps a System.Drawing.RectangleF[] object.</remarks>
	public class RectangleFArray : VallaRel.IClrObject
	{
		
		/// <summary>
		/// The wrapped System.Drawing.RectangleF[] object.
		/// </summary>
		private System.Drawing.RectangleF[] _array;
	
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="array">The array to wrap.</param>
		public RectangleFArray(System.Array array) : this((System.Drawing.RectangleF[])array) {}
		
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="array">The System.Drawing.RectangleF[] object to wrap.</param>
		public RectangleFArray(System.Drawing.RectangleF[] array) { this._array = array; }
	
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="Capacity">The total number of items to store into an array of System.Drawing.RectangleFs.</param>
		/// <remarks>A new instance of System.Drawing.RectangleF[] will be created when the constructor is called.</remarks>
		public RectangleFArray(int Capacity) { _array = new System.Drawing.RectangleF[Capacity]; }
		
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="array">The array to wrap.</param>
		/// <remarks>If array is a boxed array of the proper type, this constructor will simply wrap that array, same as the RectangleFArray(System.Drawing.RectangleF[] array) constructor.  Otherwise, if array is a boxed RectangleF-compatible value, such as a boxed RectangleF object, this constructor will create a new System.Drawing.RectangleF[] array with the given value as the only element of the array.</remarks>
		public RectangleFArray(VallaRel.ClrObject array)
		{
			// Another wrapper is not copied: both wrappers then share one array, so writes through
			// either are seen by the other until one of them is resized.
			if(array.Unwrap() is RectangleFArray) { this._array = (array.Unwrap() as RectangleFArray)._array; return; }
			// Any other array goes through the helper and is cast to RectangleF[]; an array of
			// another element type throws InvalidCastException here.
			if(array.IsArray) { this._array = (System.Drawing.RectangleF[])VallaRel.Common.ClrUtils.UnWrapArray(array); return; }
			// A single value becomes a one-element array; the unboxing cast throws
			// InvalidCastException unless the wrapped value is a RectangleF.
			this._array = new System.Drawing.RectangleF[1] { (System.Drawing.RectangleF)array.Unwrap() };
		}
		
		/// <summary>
		/// Destructor.
		/// </summary>
		~RectangleFArray() { _array = null; }

		// Static implicit casting

		/// <summary>
		/// Implicit conversion between System.Drawing.RectangleF[] arrays and VallaRel.Drawing.RectangleFArray objects.
		/// </summary>
		/// <param name="array">System.Drawing.RectangleF[] array to convert.</param>
		/// <returns>Returns a new VallaRel.Drawing.RectangleFArray object if array is not null, otherwise it returns null.</returns>
		public static implicit operator RectangleFArray(System.Drawing.RectangleF[] array) { if(array == null) { return null; } return new RectangleFArray(array); }
		
		/// <summary>
		/// Implicit conversion between VallaRel.Drawing.RectangleFArray objects and System.Drawing.RectangleF[] arrays.
		/// </summary>
		/// <param name="array">VallaRel.Drawing.RectangleFArray object to convert.</param>
		/// <returns>Returns the wrapped System.Drawing.RectangleF[] array if array is not null, otherwise it returns null.</returns>
		public static implicit operator System.Drawing.RectangleF[](RectangleFArray array) { if(array == null) { return null; } return array._array; }
		
		/// <summary>
		/// Implicit conversion between VallaRel.ClrObject objects and VallaRel.Drawing.RectangleFArray objects.
		/// </summary>
		/// <param name="array">VallaRel.ClrObject object to convert.</param>
		/// <returns>Returns a new VallaRel.Drawing.RectangleFArray object if array object is not null, otherwise it returns null.</returns>
		public static implicit operator RectangleFArray(VallaRel.ClrObject array) { if(array == (ClrObject)null) { return null; } return new RectangleFArray(array); }

		/// <summary>
		/// Implicit conversion between VallaRel.Drawing.RectangleFArray objects and VallaRel.ClrObject objects.
		/// </summary>
		/// <param name="array">VallaRel.Drawing.RectangleFArray object to convert.</param>
		/// <returns>Returns a new VallaRel.ClrObject wrapping array if array is not null, otherwise it returns null.</returns>
		public static implicit operator VallaRel.ClrObject(RectangleFArray array) { if(array == null) { return null; } return new ClrObject(array); }

		// Properties

		/// <summary>
		/// Gets a System.Boolean value indicating whether or not the RectangleFArray has a fixed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)] public bool IsFixedSize { get { return this._array.IsFixedSize; } }
		
		/// <summary>
		/// Gets a System.Boolean value indicating whether or not the RectangleFArray is read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)] public bool IsReadOnly { get { return this._array.IsReadOnly; } }
		
		/// <summary>
		/// Gets a System.Boolean value indicating whether or not the RectangleFArray is thread-safe.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)] public bool IsSynchronized { get { return this._array.IsSynchronized; } }
		
		/// <summary>
		/// Gets a System.Int32 value indicating how many elements are in the RectangleFArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)] public int Length { get { return this._array.Length; } }
		
		/// <summary>
		/// Gets a System.Int64 value indicating how many elements are in the RectangleFArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)] public long LongLength { get { return this._array.Length; } }
		
		/// <summary>
		/// Gets a System.Int32 value indicating the rank (number of dimensions) of the RectangleFArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)] public int Rank { get { return this._array.Rank; } }
		
		/// <summary>
		/// Gets a value used to synchronize access to the RectangleFArray object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)] public object SyncRoot { get { return this._array.SyncRoot; } }
		
		/// <summary>
		/// Gets a value used to synchronize access to the RectangleFArray object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)] public VallaRel.ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot); } }

		/// <summary>
		/// Gets or sets a RectangleF from the RectangleFArray.
		/// </summary>
		/// <param name="Index">The location of the RectangleF to retrieve and/or set.</param>
		[System.Runtime.InteropServices.DispId(8)] public VallaRel.Drawing.RectangleF this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

		// Methods

		[System.Runtime.InteropServices.DispId(9)] public int BinarySearch(VallaRel.Drawing.RectangleF value) { return System.Array.BinarySearch(this._array, (System.Drawing.RectangleF)value); }
		
		/// <summary>
		/// A null comparer is passed as null, so the default comparer is used. In every overload
		/// the range must already be sorted by the same ordering, and a miss returns the bitwise
		/// complement of the insertion point, e.g. -3 means the value would go at index 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)] public int BinarySearch(VallaRel.Drawing.RectangleF value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)this._array, (object)(System.Drawing.RectangleF)value, comparer == null ? null : comparer.AsObject); }
		
		/// <summary>
		/// The search covers only items index through index+length-1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)] public int BinarySearch(int index, int length, VallaRel.Drawing.RectangleF value) { return System.Array.BinarySearch(this._array, index, length, (System.Drawing.RectangleF)value); }
		
		[System.Runtime.InteropServices.DispId(12)] public int BinarySearch(int index, int length, VallaRel.Drawing.RectangleF value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Drawing.RectangleF)value, comparer == null ? null : comparer.AsObject); }
		
		/// <summary>
		/// Cleared items become default(RectangleF), which has zero location and size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)] public void Clear(int index, int length) { System.Array.Clear(this._array, index, length); }
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)] public RectangleFArray Clone() { return new RectangleFArray((System.Drawing.RectangleF[])_array?.Clone()); }
		
		/// <summary>
		/// ConstrainedCopy either copies every element or leaves the destination unchanged when it
		/// fails, unlike Copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)] public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		
		/// <summary>
		/// Copying always starts at index 0 of both arrays.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)] public void Copy(VallaRel.Array destinationArray, int length) { System.Array.Copy(this._array, (System.Array)destinationArray, length); }
		
		/// <summary>
		/// The long overloads need values that fit in Int32, since the array cannot hold more
		/// elements than that.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)] public void Copy(VallaRel.Array destinationArray, long length) { System.Array.Copy(this._array, (System.Array)destinationArray, length); }
		
		[System.Runtime.InteropServices.DispId(18)] public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		
		[System.Runtime.InteropServices.DispId(19)] public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		
		[System.Runtime.InteropServices.DispId(20)] public void CopyTo(VallaRel.Array array, int index) { this._array.CopyTo((System.Array)array, index); }
		
		[System.Runtime.InteropServices.DispId(21)] public void CopyTo(VallaRel.Array array, long index) { this._array.CopyTo((System.Array)array, index); }
		
		/// <summary>
		/// The enumerator is taken over the current array; after a Resize it still walks the old
		/// one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)] public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator()); }
		
		[System.Runtime.InteropServices.DispId(23)] public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array); }
		
		/// <summary>
		/// The IList view writes through to the array, but the array's fixed size means Add and
		/// Remove throw NotSupportedException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)] public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array); }

		[System.Runtime.InteropServices.DispId(25)] public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array); }
		
		[System.Runtime.InteropServices.DispId(26)] public int GetLength(int dimension) { return this._array.GetLength(dimension); }

		[System.Runtime.InteropServices.DispId(27)] public long GetLongLength(int dimension) { return this._array.GetLongLength(dimension); }

		[System.Runtime.InteropServices.DispId(28)] public int GetLowerBound(int dimension) { return this._array.GetLowerBound(dimension); }
		
		[System.Runtime.InteropServices.DispId(29)] public int GetUpperBound(int dimension) { return this._array.GetUpperBound(dimension); }
		
		/// <summary>
		/// Values go through System.Drawing.RectangleF and are then converted to the wrapper type;
		/// the boxed value from Array.GetValue has to be unboxed to its exact type before that
		/// conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)] public VallaRel.Drawing.RectangleF GetValue(int index) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue(index); }
		
		[System.Runtime.InteropServices.DispId(31)] public VallaRel.Drawing.RectangleF GetValue(long index) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue(index); }
		
		/// <summary>
		/// A RectangleF[] has rank 1, so the index array needs exactly one element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)] public VallaRel.Drawing.RectangleF GetValue(Int32Array indices) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue((int[])indices); }
		
		[System.Runtime.InteropServices.DispId(33)] public VallaRel.Drawing.RectangleF GetValue(Int64Array indices) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue((long[])indices); }
		
		/// <summary>
		/// The two- and three-index overloads need a matching rank; the rank-1 RectangleF[] makes
		/// Array.GetValue throw ArgumentException here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)] public VallaRel.Drawing.RectangleF GetValue(int index1, int index2) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue(index1, index2); }
		
		[System.Runtime.InteropServices.DispId(35)] public VallaRel.Drawing.RectangleF GetValue(long index1, long index2) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue(index1, index2); }
		
		[System.Runtime.InteropServices.DispId(36)] public VallaRel.Drawing.RectangleF GetValue(int index1, int index2, int index3) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue(index1, index2, index3); }
		
		[System.Runtime.InteropServices.DispId(37)] public VallaRel.Drawing.RectangleF GetValue(long index1, long index2, long index3) { return (VallaRel.Drawing.RectangleF)(System.Drawing.RectangleF)this._array.GetValue(index1, index2, index3); }
		
		/// <summary>
		/// Matching uses RectangleF.Equals, which compares location and size; -1 means no match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)] public int IndexOf(VallaRel.Drawing.RectangleF value) { return System.Array.IndexOf(this._array, (System.Drawing.RectangleF)value); }
		
		[System.Runtime.InteropServices.DispId(39)] public int IndexOf(VallaRel.Drawing.RectangleF value, int startIndex) { return System.Array.IndexOf(this._array, (System.Drawing.RectangleF)value, startIndex); }
		
		[System.Runtime.InteropServices.DispId(40)] public int IndexOf(VallaRel.Drawing.RectangleF value, int startIndex, int count) { return System.Array.IndexOf(this._array, (System.Drawing.RectangleF)value, startIndex, count); }
		
		/// <summary>
		/// Initialize only runs parameterless constructors of value types, and RectangleF declares
		/// none, so the elements keep their values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)] public void Initialize() { this._array.Initialize(); }
		
		/// <summary>
		/// Returns -1 when the value is not found.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)] public int LastIndexOf(VallaRel.Drawing.RectangleF value) { return System.Array.LastIndexOf(this._array, (System.Drawing.RectangleF)value); }
		
		/// <summary>
		/// The search runs backward from startIndex toward index 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)] public int LastIndexOf(VallaRel.Drawing.RectangleF value, int startIndex) { return System.Array.LastIndexOf(this._array, (System.Drawing.RectangleF)value, startIndex); }
		
		[System.Runtime.InteropServices.DispId(44)] public int LastIndexOf(VallaRel.Drawing.RectangleF value, int startIndex, int count) { return System.Array.LastIndexOf(this._array, (System.Drawing.RectangleF)value, startIndex, count); }
		
		[System.Runtime.InteropServices.DispId(45)] public void Reverse() { System.Array.Reverse(this._array); }
		
		[System.Runtime.InteropServices.DispId(46)] public void Reverse(int index, int length) { System.Array.Reverse(this._array, index, length); }

		/// <summary>
		/// The argument order, value before index, follows Array.SetValue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)] public void SetValue(VallaRel.Drawing.RectangleF value, int index) { this._array.SetValue((System.Drawing.RectangleF)value, index); }
		
		[System.Runtime.InteropServices.DispId(48)] public void SetValue(VallaRel.Drawing.RectangleF value, long index) { this._array.SetValue((System.Drawing.RectangleF)value, index); }
		
		[System.Runtime.InteropServices.DispId(49)] public void SetValue(VallaRel.Drawing.RectangleF value, Int32Array indices) { this._array.SetValue((System.Drawing.RectangleF)value, (int[])indices); }
		
		[System.Runtime.InteropServices.DispId(50)] public void SetValue(VallaRel.Drawing.RectangleF value, Int64Array indices) { this._array.SetValue((System.Drawing.RectangleF)value, (long[])indices); }
		
		/// <summary>
		/// As with GetValue, more than one index does not match the rank-1 array and throws
		/// ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)] public void SetValue(VallaRel.Drawing.RectangleF value, int index1, int index2) { this._array.SetValue((System.Drawing.RectangleF)value, index1, index2); }
		
		[System.Runtime.InteropServices.DispId(52)] public void SetValue(VallaRel.Drawing.RectangleF value, long index1, long index2) { this._array.SetValue((System.Drawing.RectangleF)value, index1, index2); }

		[System.Runtime.InteropServices.DispId(53)] public void SetValue(VallaRel.Drawing.RectangleF value, int index1, int index2, int index3) { this._array.SetValue((System.Drawing.RectangleF)value, index1, index2, index3); }
		
		[System.Runtime.InteropServices.DispId(54)] public void SetValue(VallaRel.Drawing.RectangleF value, long index1, long index2, long index3) { this._array.SetValue((System.Drawing.RectangleF)value, index1, index2, index3); }
		
		[System.Runtime.InteropServices.DispId(55)] public void Sort() { System.Array.Sort(this._array); }
		
		/// <summary>
		/// This overload and the other keys/items overloads sort only the two arrays passed in; the
		/// wrapped array is touched only if it is passed as one of them. Items are moved to stay
		/// paired with their keys.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)] public void Sort(VallaRel.Array keys, VallaRel.Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
		
		/// <summary>
		/// A null comparer falls back to the default comparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)] public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject); }
		
		[System.Runtime.InteropServices.DispId(58)] public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		
		/// <summary>
		/// Sorts only items index through index+length-1 and leaves the rest in place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)] public void Sort(int index, int length) { System.Array.Sort(this._array, index, length); }
		
		[System.Runtime.InteropServices.DispId(60)] public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
		
		[System.Runtime.InteropServices.DispId(61)] public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject); }
		
		[System.Runtime.InteropServices.DispId(62)] public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
		
		/// <summary>
		/// This hides object.GetType and reports the type of the wrapped array, RectangleF[], not
		/// the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)] public Type GetType() { return (Type)this._array.GetType(); }
		
		[System.Runtime.InteropServices.DispId(64)] public object Unwrap() { return this._array; }
		
		// VallaRel methods
		
		[System.Runtime.InteropServices.DispId(65)] public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._array); }
		
		/// <summary>
		/// The wrapped array is passed to the helper, not this wrapper, so unwrapping the result
		/// gives back the raw array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)] public VallaRel.ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._array); }
		
		/// <summary>
		/// The explicit conversion gets the wrapped array, so the result sees the same elements as
		/// this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)] public VallaRel.Array AsArray() { return (VallaRel.Array)this._array; }
		
		/// <summary>
		/// Array.Resize allocates a new array and copies min(old, new) elements, e.g. 5 to 3 keeps
		/// items 0..2 and 3 to 5 adds two empty rectangles. Anyone still holding the old array,
		/// such as a shared clone, a result of the implicit conversion or a read-only view, stops
		/// seeing later changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)] public void Resize(int newSize) { System.Array.Resize(ref this._array, newSize); }
		
		/// <summary>
		/// base.GetType() reports the wrapper's own type, which is the opposite of what GetType
		/// above returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)] public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// The read-only view reads through to the current array, so later SetValue calls show in
		/// it, but a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)] public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array)); }

		/// <summary>
		/// The predicate is unwrapped and cast again for every element, so a delegate that is not a
		/// Predicate&lt;RectangleF&gt; throws InvalidCastException on the first element. An empty
		/// array never calls it and returns false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)] public System.Boolean Exists(VallaRel.GenericPredicate match) { return System.Array.Exists(this._array, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// When nothing matches, Array.Find returns default(RectangleF), which has zero location
		/// and size, so that result cannot be told apart from a stored empty rectangle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)] public VallaRel.Drawing.RectangleF Find(VallaRel.GenericPredicate match) { return (VallaRel.Drawing.RectangleF)System.Array.Find(this._array, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// The matches are copied into a new array wrapped through the implicit conversion, so
		/// changing the result leaves this array unchanged. No match gives an empty array, not
		/// null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)] public VallaRel.Drawing.RectangleFArray FindAll(VallaRel.GenericPredicate match) { return System.Array.FindAll(this._array, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)] public System.Int32 FindIndex(VallaRel.GenericPredicate match) { return System.Array.FindIndex(this._array, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// Searches from startIndex to the end; startIndex may equal Length, which simply finds
		/// nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)] public System.Int32 FindIndex(System.Int32 startIndex, VallaRel.GenericPredicate match) { return System.Array.FindIndex(this._array, startIndex, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// Searches count elements starting at startIndex, e.g. startIndex 2 and count 3 checks
		/// items 2, 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)] public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match) { return System.Array.FindIndex(this._array, startIndex, count, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// As with Find, default(RectangleF) is returned when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)] public VallaRel.Drawing.RectangleF FindLast(VallaRel.GenericPredicate match) { return (VallaRel.Drawing.RectangleF)System.Array.FindLast(this._array, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		[System.Runtime.InteropServices.DispId(78)] public System.Int32 FindLastIndex(VallaRel.GenericPredicate match) { return System.Array.FindLastIndex(this._array, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// The search runs backward from startIndex toward index 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)] public System.Int32 FindLastIndex(System.Int32 startIndex, VallaRel.GenericPredicate match) { return System.Array.FindLastIndex(this._array, startIndex, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		
		/// <summary>
		/// Runs backward over count elements ending at startIndex, e.g. startIndex 5 and count 3
		/// checks items 5, 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)] public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match) { return System.Array.FindLastIndex(this._array, startIndex, count, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }

		/// <summary>
		/// The action receives a copy of each struct, so changing its argument does not change the
		/// stored rectangles; use SetValue for that.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)] public void ForEach(VallaRel.GenericAction action) { System.Array.ForEach(this._array, a => { ((System.Action<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a); return; }); }
		
		/// <summary>
		/// An empty array returns true without calling the predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)] public System.Boolean TrueForAll(VallaRel.GenericPredicate match) { return System.Array.TrueForAll(this._array, a => { return ((System.Predicate<System.Drawing.RectangleF>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }

	}
	
}
#pragma warning restore 1591
