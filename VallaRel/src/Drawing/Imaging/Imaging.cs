/*
 * Exposes image-codec arrays, image-format constants and placeable WMF headers from
 * System.Drawing.Imaging through wrapper classes whose members carry DispId attributes for
 * late-bound callers. ImageCodecInfoArray holds one typed array and forwards nearly every
 * System.Array operation to it, converting values and comparers between wrapper and framework
 * types on each call. Implicit operators convert between raw arrays, ClrObject values and the
 * wrappers, mapping null to null and sharing the wrapped instance rather than copying it. The two
 * helper classes turn static framework members into instance members. The header wrapper passes
 * each property straight through to the framework header it holds.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Drawing.Imaging {
	/// <summary>
	/// Dispatch clients bind to members by the DispId numbers, which run from 0 upward without gaps
	/// here, so renumbering or reusing one changes which member an existing caller reaches. Every
	/// member works on the single array in _array, and the conversions and the ClrObject
	/// constructor hand that same array to other holders.
	/// </summary>
	public class ImageCodecInfoArray : IClrObject {
		/// <summary>
		/// Shared rather than copied, so writes through this wrapper are seen by every other holder
		/// of the same array until Resize swaps in a new one.
		/// </summary>
		private System.Drawing.Imaging.ImageCodecInfo[] _array;
		/// <summary>
		/// The cast throws InvalidCastException for any array that is not an ImageCodecInfo array;
		/// a null argument passes the cast and leaves _array null, and members that dereference it
		/// then throw NullReferenceException.
		/// </summary>
		public ImageCodecInfoArray(System.Array array) {
			_array=(System.Drawing.Imaging.ImageCodecInfo[])array;
		}
		public ImageCodecInfoArray(System.Drawing.Imaging.ImageCodecInfo[] array) {
			_array=array;
		}
		/// <summary>
		/// Slots start as null, so a Capacity of 3 gives three null entries; a negative Capacity
		/// makes the array creation throw OverflowException.
		/// </summary>
		public ImageCodecInfoArray(int Capacity) {
			_array=new System.Drawing.Imaging.ImageCodecInfo[Capacity];
		}
		/// <summary>
		/// Three cases are tried in order: another ImageCodecInfoArray shares its array, an array
		/// is unwrapped through ClrUtils.UnWrapArray and cast, and anything else becomes a
		/// one-element array.
		/// </summary>
		public ImageCodecInfoArray(ClrObject array) {
			if(array.Unwrap() is ImageCodecInfoArray) {
				_array=(array.Unwrap() as ImageCodecInfoArray)._array;
				return; }
			if(array.IsArray) {
				_array=(System.Drawing.Imaging.ImageCodecInfo[])ClrUtils.UnWrapArray((object)array);
				return; }
			// A value that is neither a wrapper nor an array must cast to ImageCodecInfo or this
			// throws InvalidCastException; a null unwrapped value yields a one-element array
			// holding null.
			_array=new System.Drawing.Imaging.ImageCodecInfo[] { (System.Drawing.Imaging.ImageCodecInfo)array.Unwrap() };
		}
		/// <summary>
		/// Only drops the field reference; nothing else is released here.
		/// </summary>
		~ImageCodecInfoArray() { _array=null; }
		/// <summary>
		/// No copy is made, so later changes through the wrapper show up in the caller's original
		/// array.
		/// </summary>
		public static implicit operator ImageCodecInfoArray(System.Drawing.Imaging.ImageCodecInfo[] array) {
			if(array==null) return null;
			return new ImageCodecInfoArray(array);
		}
		public static implicit operator System.Drawing.Imaging.ImageCodecInfo[](ImageCodecInfoArray array) {
			if(array==null) return null;
			return array._array;
		}
		/// <summary>
		/// A non-null value goes through the constructor's three cases, so a ClrObject holding one
		/// codec becomes a one-element array.
		/// </summary>
		public static implicit operator ImageCodecInfoArray(ClrObject array) {
			if(array==(ClrObject)null) return null;
			return new ImageCodecInfoArray(array);
		}
		/// <summary>
		/// This wraps the wrapper itself, whereas AsClrObject wraps the raw array; converting the
		/// result back through the ClrObject constructor hits its first case and reuses the same
		/// array.
		/// </summary>
		public static implicit operator ClrObject(ImageCodecInfoArray array) {
			if(array==null) return null;
			return new ClrObject((object)array);
		}
		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }
		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }
		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }
		[DispId(3)]
		public int Length { get { return _array.Length; } }
		[DispId(4)]
		public long LongLength { get { return _array.Length; } }
		[DispId(5)]
		public int Rank { get { return _array.Rank; } }
		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
		/// <summary>
		/// Routes through GetValue and SetValue with an int index, so an index outside 0..Length-1
		/// throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public ImageCodecInfo this [int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
		/// <summary>
		/// The array must already be sorted by the same ordering. The result is the index of a
		/// match, or, when the value is absent, the bitwise complement of its insertion point: a
		/// value belonging after all three elements of a sorted array returns ~3, which is -4.
		/// Without a comparer, ordering relies on the elements' IComparable.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(ImageCodecInfo value) {
			return System.Array.BinarySearch(_array, (System.Drawing.Imaging.ImageCodecInfo)value); }
		[DispId(10)]
		public int BinarySearch(ImageCodecInfo value, Collections.IComparer comparer) {
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Drawing.Imaging.ImageCodecInfo)value, comparer == null ? null : comparer.AsObject); }
		[DispId(11)]
		public int BinarySearch(int index, int length, ImageCodecInfo value) {
			return System.Array.BinarySearch(_array, index, length, (System.Drawing.Imaging.ImageCodecInfo)value); }
		[DispId(12)]
		public int BinarySearch(int index, int length, ImageCodecInfo value, Collections.IComparer comparer) {
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Drawing.Imaging.ImageCodecInfo)value, comparer == null ? null : comparer.AsObject); }
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(_array, index, length); }
		[DispId(14)]
		public new ImageCodecInfoArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ImageCodecInfoArray((System.Drawing.Imaging.ImageCodecInfo[])_array?.Clone()); }
		/// <summary>
		/// Either every element is copied or the destination is left unchanged.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// Both Copy overloads taking only a length copy the first length elements into the
		/// destination, starting at position 0 in each array.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			System.Array.Copy(_array, (System.Array)destinationArray, length); }
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, (System.Array)destinationArray, length); }
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// The destination needs room for Length elements starting at index.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo((System.Array)array, index); }
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((System.Array)array, index); }
		[DispId(22)]
		public Collections.IEnumerator AsIEnumerator() {
			return ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator()); }
		[DispId(23)]
		public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(_array); }
		[DispId(24)]
		public Collections.IList AsIList() {
			return ClrUtils.Wrap<Collections.IList>(_array); }
		[DispId(25)]
		public Collections.ICollection AsICollection() {
			return ClrUtils.Wrap<Collections.ICollection>(_array); }
		[DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(dimension); }
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension); }
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension); }
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(dimension); }
		/// <summary>
		/// System.Array requires the number of indices to equal the rank, which is 1 for the
		/// declared single-dimensional field, so only a single index is accepted by these
		/// overloads.
		/// </summary>
		[DispId(30)]
		public new ImageCodecInfo GetValue(int index) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue(index); }
		[DispId(31)]
		public new ImageCodecInfo GetValue(long index) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue(index); }
		[DispId(32)]
		public new ImageCodecInfo GetValue(Int32Array indices) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue((int[])indices); }
		[DispId(33)]
		public new ImageCodecInfo GetValue(Int64Array indices) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue((long[])indices); }
		[DispId(34)]
		public new ImageCodecInfo GetValue(int index1, int index2) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue(index1, index2); }
		[DispId(35)]
		public new ImageCodecInfo GetValue(long index1, long index2) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue(index1, index2); }
		[DispId(36)]
		public new ImageCodecInfo GetValue(int index1, int index2, int index3) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue(index1, index2, index3); }
		[DispId(37)]
		public new ImageCodecInfo GetValue(long index1, long index2, long index3) {
			return (ImageCodecInfo)(System.Drawing.Imaging.ImageCodecInfo)_array.GetValue(index1, index2, index3); }
		/// <summary>
		/// Returns -1 when the value is absent; startIndex begins a forward search and count limits
		/// how many elements are examined.
		/// </summary>
		[DispId(38)]
		public int IndexOf(ImageCodecInfo value) {
			return System.Array.IndexOf(_array, (System.Drawing.Imaging.ImageCodecInfo)value); }
		[DispId(39)]
		public int IndexOf(ImageCodecInfo value, int startIndex) {
			return System.Array.IndexOf(_array, (System.Drawing.Imaging.ImageCodecInfo)value, startIndex); }
		[DispId(40)]
		public int IndexOf(ImageCodecInfo value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (System.Drawing.Imaging.ImageCodecInfo)value, startIndex, count); }
		[DispId(41)]
		public void Initialize() {
			_array.Initialize(); }
		/// <summary>
		/// Searches backward: with startIndex 4 it examines elements 4, 3, 2, 1, 0, and count
		/// limits this to count elements ending at startIndex.
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(ImageCodecInfo value) {
			return System.Array.LastIndexOf(_array, (System.Drawing.Imaging.ImageCodecInfo)value); }
		[DispId(43)]
		public int LastIndexOf(ImageCodecInfo value, int startIndex) {
			return System.Array.LastIndexOf(_array, (System.Drawing.Imaging.ImageCodecInfo)value, startIndex); }
		[DispId(44)]
		public int LastIndexOf(ImageCodecInfo value, int startIndex, int count) {
			return System.Array.LastIndexOf(_array, (System.Drawing.Imaging.ImageCodecInfo)value, startIndex, count); }
		/// <summary>
		/// Both Reverse overloads reorder the array in place, so every holder of the shared array
		/// sees the new order.
		/// </summary>
		[DispId(45)]
		public new void Reverse() {
			System.Array.Reverse(_array); }
		[DispId(46)]
		public new void Reverse(int index, int length) {
			System.Array.Reverse(_array, index, length); }
		/// <summary>
		/// The same index-count rule as GetValue applies to the SetValue overloads.
		/// </summary>
		[DispId(47)]
		public new void SetValue(ImageCodecInfo value, int index) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, index); }
		[DispId(48)]
		public new void SetValue(ImageCodecInfo value, long index) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, index); }
		[DispId(49)]
		public new void SetValue(ImageCodecInfo value, Int32Array indices) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, (int[])indices); }
		[DispId(50)]
		public new void SetValue(ImageCodecInfo value, Int64Array indices) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, (long[])indices); }
		[DispId(51)]
		public new void SetValue(ImageCodecInfo value, int index1, int index2) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, index1, index2); }
		[DispId(52)]
		public new void SetValue(ImageCodecInfo value, long index1, long index2) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, index1, index2); }
		[DispId(53)]
		public new void SetValue(ImageCodecInfo value, int index1, int index2, int index3) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, index1, index2, index3); }
		[DispId(54)]
		public new void SetValue(ImageCodecInfo value, long index1, long index2, long index3) {
			_array.SetValue((System.Drawing.Imaging.ImageCodecInfo)value, index1, index2, index3); }
		[DispId(55)]
		public void Sort() {
			System.Array.Sort(_array); }
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort((System.Array)keys, (System.Array)items); }
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		[DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort(_array, index, length); }
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Hides object.GetType and reports the wrapped array's type; GetWrappedType uses
		/// base.GetType() to report this wrapper class instead.
		/// </summary>
		[DispId(63)]
		public new Type GetType() {
			return (Type)_array.GetType(); }
		/// <summary>
		/// Returns the live array, so changes made through it affect this wrapper.
		/// </summary>
		[DispId(64)]
		public object Unwrap() {
			return _array; }
		[DispId(65)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_array); }
		[DispId(66)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_array); }
		[DispId(67)]
		public Array AsArray() {
			return (Array)(System.Array)_array; }
		/// <summary>
		/// Array.Resize allocates a new array, copies the overlapping entries and stores it in
		/// _array: growing 3 to 5 adds two null slots, shrinking to 2 drops the last entry. Earlier
		/// holders of the old array, including wrappers that shared it, keep the old one.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
			System.Array.Resize(ref _array, newSize); }
		[DispId(69)]
		public Type GetWrappedType() {
			return (Type)(base.GetType()); }
		/// <summary>
		/// The read-only view follows element changes in the current array but not a later Resize,
		/// which replaces _array.
		/// </summary>
		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
		/// <summary>
		/// Each predicate-based member unwraps match and casts it to a framework Predicate on every
		/// element visit; a wrong delegate type therefore throws on the first element only, and an
		/// empty array never casts, so Exists returns false and TrueForAll returns true.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			return System.Array.Exists(_array, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(72)]
		public ImageCodecInfo Find(GenericPredicate match) {
			return (ImageCodecInfo)System.Array.Find(_array, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(73)]
		public ImageCodecInfoArray FindAll(GenericPredicate match) {
			return (ImageCodecInfoArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// The FindIndex and FindLastIndex overloads return -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(77)]
		public ImageCodecInfo FindLast(GenericPredicate match) {
			return (ImageCodecInfo)System.Array.FindLast(_array, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// An exception from the action stops the walk, leaving later elements unvisited.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			System.Array.ForEach(_array, a => ((System.Action<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(action)).Invoke(a)); }
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Drawing.Imaging.ImageCodecInfo>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
	}
	/// <summary>
	/// Turns the static decoder and encoder lists into instance calls and wraps each returned array
	/// through the implicit conversion without copying it.
	/// </summary>
	public class ImageCodecInfoHelper {
		[DispId(0)]
		public ImageCodecInfoArray GetImageDecoders() {
			return (ImageCodecInfoArray)System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders(); }
		[DispId(1)]
		public ImageCodecInfoArray GetImageEncoders() {
			return (ImageCodecInfoArray)System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders(); }
	}
	/// <summary>
	/// Presents each static ImageFormat of the framework as an instance property, converting it to
	/// the wrapper format type on every read.
	/// </summary>
	public class ImageFormatHelper {
		[DispId(0)]
		public ImageFormat MemoryBmp { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.MemoryBmp; } }
		[DispId(1)]
		public ImageFormat Bmp { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Bmp; } }
		[DispId(2)]
		public ImageFormat Emf { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Emf; } }
		[DispId(3)]
		public ImageFormat Wmf { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Wmf; } }
		[DispId(4)]
		public ImageFormat Gif { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Gif; } }
		[DispId(5)]
		public ImageFormat Jpeg { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Jpeg; } }
		[DispId(6)]
		public ImageFormat Png { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Png; } }
		[DispId(7)]
		public ImageFormat Tiff { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Tiff; } }
		[DispId(8)]
		public ImageFormat Exif { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Exif; } }
		[DispId(9)]
		public ImageFormat Icon { get { return (ImageFormat)System.Drawing.Imaging.ImageFormat.Icon; } }
	}
	/// <summary>
	/// Wraps a framework header by reference, so property setters change the shared header seen by
	/// anyone else holding it.
	/// </summary>
	public class WmfPlaceableFileHeader : IClrObject {
		private System.Drawing.Imaging.WmfPlaceableFileHeader _WmfPlaceableFileHeader;
		public WmfPlaceableFileHeader(System.Drawing.Imaging.WmfPlaceableFileHeader wmfPlaceableFileHeader) { _WmfPlaceableFileHeader=wmfPlaceableFileHeader; }
		/// <summary>
		/// Starts from a new framework header with its own default field values.
		/// </summary>
		public WmfPlaceableFileHeader() { _WmfPlaceableFileHeader=new System.Drawing.Imaging.WmfPlaceableFileHeader(); }
		public static implicit operator WmfPlaceableFileHeader(System.Drawing.Imaging.WmfPlaceableFileHeader wmfPlaceableFileHeader) {
			if(wmfPlaceableFileHeader!=null) return new WmfPlaceableFileHeader(wmfPlaceableFileHeader);
			return null; }
		public static implicit operator System.Drawing.Imaging.WmfPlaceableFileHeader(WmfPlaceableFileHeader wmfPlaceableFileHeader) {
			if(wmfPlaceableFileHeader!=null) return wmfPlaceableFileHeader._WmfPlaceableFileHeader;
			return null; }
		/// <summary>
		/// Whatever ClrUtils.UnwrapObject returns must cast to the framework header type or this
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator WmfPlaceableFileHeader(ClrObject rObject) {
			if(!(rObject==(ClrObject)null)) return new WmfPlaceableFileHeader((System.Drawing.Imaging.WmfPlaceableFileHeader)ClrUtils.UnwrapObject(rObject));
			return null; }
		/// <summary>
		/// Unlike the array wrapper's conversion, this wraps the framework header rather than the
		/// wrapper object.
		/// </summary>
		public static implicit operator ClrObject(WmfPlaceableFileHeader wmfPlaceableFileHeader) {
			if(wmfPlaceableFileHeader!=null) return ClrUtils.AsClrObject(wmfPlaceableFileHeader._WmfPlaceableFileHeader);
			return null; }
		/// <summary>
		/// Every getter and setter reads or writes the field of the same name on the held framework
		/// header, with no checking or conversion.
		/// </summary>
		[DispId(0)]
		public int Key { get { return _WmfPlaceableFileHeader.Key; } set { _WmfPlaceableFileHeader.Key=value; } }
		[DispId(1)]
		public short Hmf { get { return _WmfPlaceableFileHeader.Hmf; } set { _WmfPlaceableFileHeader.Hmf=value; } }
		[DispId(2)]
		public short BboxLeft { get { return _WmfPlaceableFileHeader.BboxLeft; } set { _WmfPlaceableFileHeader.BboxLeft=value; } }
		[DispId(3)]
		public short BboxTop { get { return _WmfPlaceableFileHeader.BboxTop; } set { _WmfPlaceableFileHeader.BboxTop=value; } }
		[DispId(4)]
		public short BboxRight { get { return _WmfPlaceableFileHeader.BboxRight; } set { _WmfPlaceableFileHeader.BboxRight=value; } }
		[DispId(5)]
		public short BboxBottom { get { return _WmfPlaceableFileHeader.BboxBottom; } set { _WmfPlaceableFileHeader.BboxBottom=value; } }
		[DispId(6)]
		public short Inch { get { return _WmfPlaceableFileHeader.Inch; } set { _WmfPlaceableFileHeader.Inch=value; } }
		[DispId(7)]
		public int Reserved { get { return _WmfPlaceableFileHeader.Reserved; } set { _WmfPlaceableFileHeader.Reserved=value; } }
		[DispId(8)]
		public short Checksum { get { return _WmfPlaceableFileHeader.Checksum; } set { _WmfPlaceableFileHeader.Checksum=value; } }
		[DispId(9)]
		public override string ToString() {
			return _WmfPlaceableFileHeader.ToString(); }
		/// <summary>
		/// The argument is passed through ClrUtils.UnwrapObject first, and ToString and GetHashCode
		/// are forwarded too, so equality and hashing follow the framework header's own rules.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object obj) {
			return _WmfPlaceableFileHeader.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(11)]
		public bool Equals(ClrObject obj) {
			return _WmfPlaceableFileHeader.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(12)]
		public override int GetHashCode() {
			return _WmfPlaceableFileHeader.GetHashCode(); }
		/// <summary>
		/// Reports the framework header's type; GetWrappedType reports this wrapper class through
		/// base.GetType().
		/// </summary>
		[DispId(13)]
		public new Type GetType() {
			return (Type)(_WmfPlaceableFileHeader.GetType()); }
		[DispId(14)]
		public Type GetWrappedType() {
			return (Type)(base.GetType()); }
		[DispId(15)]
		public object Unwrap() {
			return _WmfPlaceableFileHeader; }
		[DispId(16)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_WmfPlaceableFileHeader); }
		[DispId(17)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_WmfPlaceableFileHeader); }
	}
}
