/*
 * Two wrappers expose System.CodeDom expression storage through members numbered with DispId.
 * CodeExpressionArray holds a System.CodeDom.CodeExpression[] and forwards each member to
 * System.Array static or instance methods, casting each element between this namespace's
 * CodeExpression and the System.CodeDom type on the way in and out. CodeExpressionCollection holds
 * a System.CodeDom.CodeExpressionCollection and forwards to it in the same way. Most constructors
 * and implicit conversions keep a reference to the object they are given rather than copying it,
 * so several wrappers can share one array or collection. ClrUtils handles wrapping results into
 * interface views and unwrapping ClrObject arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom
{
	#region CodeExpressionArray
	public class CodeExpressionArray : IClrObject
	{
		/// <summary>
		/// The only state. Every member reads it at call time. Resize replaces it with a new array,
		/// and the constructors and conversions below may share it with other wrappers.
		/// </summary>
		private System.CodeDom.CodeExpression[] _array;

		#region Constructors
		/// <summary>
		/// The cast throws InvalidCastException unless the argument really is a CodeExpression
		/// array, possibly an array of a derived expression type through array covariance.
		/// </summary>
		public CodeExpressionArray(System.Array array) { _array = (System.CodeDom.CodeExpression[])array; }
		public CodeExpressionArray(System.CodeDom.CodeExpression[] array) { _array = array; }
		/// <summary>
		/// Every slot starts as null. A capacity of zero gives an empty, non-null array.
		/// </summary>
		public CodeExpressionArray(int Capacity) { _array = new System.CodeDom.CodeExpression[Capacity]; }
		/// <summary>
		/// Accepts three shapes. A ClrObject already holding a CodeExpressionArray gives a wrapper
		/// over the same backing array, with no copy. A ClrObject holding an array is unwrapped by
		/// ClrUtils and cast. Any other value is cast to a single expression and placed in a
		/// one-element array.
		/// </summary>
		public CodeExpressionArray(VallaRel.ClrObject array)
		{
			if (array.Unwrap() is CodeExpressionArray)
			{
				_array = (array.Unwrap() as CodeExpressionArray)._array;
				return;
			}
			// The single-value fallback throws InvalidCastException when the unwrapped object is
			// not a System.CodeDom.CodeExpression.
			if (array.IsArray)
				_array = (System.CodeDom.CodeExpression[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
			else
				_array = new System.CodeDom.CodeExpression[1] { (System.CodeDom.CodeExpression)array.Unwrap() };

		}
		#endregion

		#region Destructor
		~CodeExpressionArray()
		{
			_array = null;
		}
		#endregion

		#region Members
		/// <summary>
		/// Hands out the live backing array, so writes through the result are seen by this wrapper.
		/// </summary>
		public static implicit operator System.CodeDom.CodeExpression[](CodeExpressionArray array) { if (array == null) return null; return array._array; }
		/// <summary>
		/// Null stays null. Any other array is wrapped without copying.
		/// </summary>
		public static implicit operator CodeExpressionArray (System.CodeDom.CodeExpression[] array ) { if (array == null) return null; return new CodeExpressionArray (array); }
		
		public static implicit operator CodeExpressionArray (ClrObject array) 
		{
			if (array == null)
				return null;
			return new CodeExpressionArray (array);
		}
		/// <summary>
		/// Wraps the wrapper object itself, unlike AsClrObject, which wraps the backing array. The
		/// ClrObject constructor's first branch checks for a CodeExpressionArray behind Unwrap,
		/// which is how such a value can be turned back into a wrapper sharing the same array.
		/// </summary>
		public static implicit operator ClrObject(CodeExpressionArray array)
		{
			if (array == null)
				return null;
			return new ClrObject((object)array);
		}
		#endregion

		#region Properties
		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize;	} }
		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }
		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }
		[DispId(3)]
		public int Length { get { return _array.Length; } }
		/// <summary>
		/// Reads the int Length and widens it rather than calling the array's own LongLength.
		/// </summary>
		[DispId(4)]
		public long LongLength { get { return _array.Length; } }
		/// <summary>
		/// A CodeExpression[] is a single-dimension array, so this returns 1. The two- and
		/// three-index GetValue and SetValue overloads therefore throw ArgumentException on it.
		/// </summary>
		[DispId(5)]
		public int Rank { get { return _array.Rank; } }
		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
		#endregion

		#region Indexers
		/// <summary>
		/// Routes through GetValue and SetValue. Note that SetValue takes the value first and the
		/// index second.
		/// </summary>
		[DispId(8)]
		public CodeExpression this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion

		#region Methods
		/// <summary>
		/// The array must already be sorted under the same ordering. A hit returns its index. A
		/// miss returns the bitwise complement of the insertion point: searching for b in [a, c]
		/// gives ~1, which is -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(CodeExpression value)
		{
			return System.Array.BinarySearch<System.CodeDom.CodeExpression>(_array, (System.CodeDom.CodeExpression)value);
		}
		/// <summary>
		/// A null comparer is passed as null, which makes System.Array fall back to default
		/// comparison. That fallback needs elements that implement IComparable.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(CodeExpression value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.CodeDom.CodeExpression)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Searches only the range from index through index + length - 1, which must lie inside the
		/// array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, CodeExpression value)
		{
			return System.Array.BinarySearch<System.CodeDom.CodeExpression>(_array, index, length, (System.CodeDom.CodeExpression)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, CodeExpression value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeExpression)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets length slots starting at index back to null. The array keeps its size.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public CodeExpressionArray Clone() { return new CodeExpressionArray((System.CodeDom.CodeExpression[])_array?.Clone()); }
		/// <summary>
		/// Either the whole range is copied or nothing is, and the destination is left unchanged if
		/// an element cannot be stored.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// Copies the first length elements into the start of the destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
		[DispId(17)]
		public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// Copies every element, starting at position index of the destination, which must have
		/// room for Length elements from there.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
		[DispId(21)]
		public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }
		/// <summary>
		/// The enumerator walks the live array. Replacing slots during enumeration is visible to
		/// it.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
		[DispId(23)]
		public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>((object)_array); }
		[DispId(24)]
		public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>((object)_array); }
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>((object)_array); }
		[DispId(26)]
		public int GetLength(int dimension) { return _array.GetLength(dimension); }
		[DispId(27)]
		public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
		[DispId(28)]
		public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
		[DispId(29)]
		public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
		[DispId(30)]
		public CodeExpression GetValue(int index) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue(index); }
		[DispId(31)]
		public CodeExpression GetValue(long index) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue(index); }
		[DispId(32)]
		public CodeExpression GetValue(Int32Array indices) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue((int[])indices); }
		[DispId(33)]
		public CodeExpression GetValue(Int64Array indices) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue((long[])indices); }
		[DispId(34)]
		public CodeExpression GetValue(int index1, int index2) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue(index1, index2); }
		[DispId(35)]
		public CodeExpression GetValue(long index1, long index2) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue(index1, index2); }
		[DispId(36)]
		public CodeExpression GetValue(int index1, int index2, int index3) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue(index1, index2, index3); }
		[DispId(37)]
		public CodeExpression GetValue(long index1, long index2, long index3) { return (CodeExpression)(System.CodeDom.CodeExpression)_array.GetValue(index1, index2, index3); }
		[DispId(38)]
		public int IndexOf(CodeExpression value) { return System.Array.IndexOf<System.CodeDom.CodeExpression>(_array, (System.CodeDom.CodeExpression)value); }
		[DispId(39)]
		public int IndexOf(CodeExpression value, int startIndex) { return System.Array.IndexOf<System.CodeDom.CodeExpression>(_array, (System.CodeDom.CodeExpression)value, startIndex); }
		[DispId(40)]
		public int IndexOf(CodeExpression value, int startIndex, int count) { return System.Array.IndexOf<System.CodeDom.CodeExpression>(_array, (System.CodeDom.CodeExpression)value, startIndex, count); }
		/// <summary>
		/// For an array of reference-type elements this does nothing. It neither nulls nor
		/// constructs elements.
		/// </summary>
		[DispId(41)]
		public void Initialize() { _array.Initialize(); }
		/// <summary>
		/// Searches backward from the end and returns -1 when no element is equal under the default
		/// equality.
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(CodeExpression value) { return System.Array.LastIndexOf<System.CodeDom.CodeExpression>(_array, (System.CodeDom.CodeExpression)value); }
		/// <summary>
		/// The backward search starts at startIndex and moves toward index 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(CodeExpression value, int startIndex) { return System.Array.LastIndexOf<System.CodeDom.CodeExpression>(_array, (System.CodeDom.CodeExpression)value, startIndex); }
		[DispId(44)]
		public int LastIndexOf(CodeExpression value, int startIndex, int count) { return System.Array.LastIndexOf<System.CodeDom.CodeExpression>(_array, (System.CodeDom.CodeExpression)value, startIndex, count); }
		/// <summary>
		/// Reverses in place, so other wrappers sharing this array see the new order.
		/// </summary>
		[DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }
		[DispId(46)]
		public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
		[DispId(47)]
		public void SetValue(CodeExpression value, int index) { _array.SetValue((System.CodeDom.CodeExpression)value, index); }
		[DispId(48)]
		public void SetValue(CodeExpression value, long index) { _array.SetValue((System.CodeDom.CodeExpression)value, index); }
		[DispId(49)]
		public void SetValue(CodeExpression value, Int32Array indices) { _array.SetValue((System.CodeDom.CodeExpression)value, (int[])indices); }
		[DispId(50)]
		public void SetValue(CodeExpression value, Int64Array indices) { _array.SetValue((System.CodeDom.CodeExpression)value, (long[])indices); }
		[DispId(51)]
		public void SetValue(CodeExpression value, int index1, int index2) { _array.SetValue((System.CodeDom.CodeExpression)value, index1, index2); }
		[DispId(52)]
		public void SetValue(CodeExpression value, long index1, long index2) { _array.SetValue((System.CodeDom.CodeExpression)value, index1, index2); }
		[DispId(53)]
		public void SetValue(CodeExpression value, int index1, int index2, int index3) { _array.SetValue((System.CodeDom.CodeExpression)value, index1, index2, index3); }
		[DispId(54)]
		public void SetValue(CodeExpression value, long index1, long index2, long index3) { _array.SetValue((System.CodeDom.CodeExpression)value, index1, index2, index3); }
		/// <summary>
		/// Sorts the backing array in place with the default comparer for
		/// System.CodeDom.CodeExpression.
		/// </summary>
		[DispId(55)]
		public void Sort() { System.Array.Sort<System.CodeDom.CodeExpression>(_array); }
		/// <summary>
		/// Sorts the two arrays passed in, ordering items by keys. The wrapped array is not
		/// touched.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		[DispId(59)]
		public void Sort(int index, int length) { System.Array.Sort<System.CodeDom.CodeExpression>(_array, index, length); }
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
		#endregion

		#region System.Object Methods
		/// <summary>
		/// Hides object.GetType without the new modifier and reports the backing array's type.
		/// GetWrappedType reports the wrapper's own type instead.
		/// </summary>
		[DispId(63)]
		public Type GetType() { return (Type)_array.GetType(); }
		#endregion

		#region IClrObject Members
		[DispId(64)]
		public object Unwrap() { return _array; }
		[DispId(65)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }
		[DispId(66)]
		public VallaRel.ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }
		#endregion

		#region Extended Methods
		[DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }
		/// <summary>
		/// Resizing allocates a new array and rebinds the field. Wrappers that shared the old array
		/// keep it unchanged. Going from length 3 to 5 copies the three elements and adds two null
		/// slots, and going from 3 to 2 drops the last element.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) { System.Array.Resize<System.CodeDom.CodeExpression>(ref _array, newSize); }
		/// <summary>
		/// base.GetType() skips the hiding GetType above, so the result is CodeExpressionArray
		/// rather than the array type.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// The read-only collection is a live view over the current backing array. A later SetValue
		/// shows through it, but a later Resize does not.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>((object)System.Array.AsReadOnly<System.CodeDom.CodeExpression>(_array)); }
		[DispId(71)]
		public bool Exists(GenericPredicate match) 
		{
			// The predicate is unwrapped and cast inside the lambda, so this repeats for every
			// element. A wrong delegate type throws only when the first element is tested, and an
			// empty array returns false without ever unwrapping it.
			return System.Array.Exists<System.CodeDom.CodeExpression>(_array, i => 
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(72)]
		public CodeExpression Find(GenericPredicate match)
		{
			// Returns the first match, or null when nothing matches.
			return (CodeExpression)System.Array.Find<System.CodeDom.CodeExpression>(_array, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(73)]
		public CodeExpressionArray FindAll(GenericPredicate match)
		{
			// Returns a new array holding the matches in order, wrapped through the implicit
			// conversion. No matches gives an empty, non-null wrapper.
			return System.Array.FindAll<System.CodeDom.CodeExpression>(_array, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex<System.CodeDom.CodeExpression>(_array, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Tests elements from startIndex to the end of the array.
			return System.Array.FindIndex<System.CodeDom.CodeExpression>(_array, startIndex, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests count elements starting at startIndex. The range must lie within the array.
			return System.Array.FindIndex<System.CodeDom.CodeExpression>(_array, startIndex, count, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(77)]
		public CodeExpression FindLast(GenericPredicate match)
		{
			// Scans from the end and returns the last match, or null when there is none.
			return (CodeExpression)System.Array.FindLast<System.CodeDom.CodeExpression>(_array, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.CodeDom.CodeExpression>(_array, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Scans backward from startIndex toward the start of the array.
			return System.Array.FindLastIndex<System.CodeDom.CodeExpression>(_array, startIndex, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Scans backward over count elements ending at startIndex, so startIndex - count + 1
			// must not be negative.
			return System.Array.FindLastIndex<System.CodeDom.CodeExpression>(_array, startIndex, count, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and cast on every call, like the predicates above, so an
			// empty array never touches it.
			System.Array.ForEach<System.CodeDom.CodeExpression>(_array, a => 
				((Action<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a)
			);
		}
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array returns true, since there is no element to fail the test.
			return System.Array.TrueForAll<System.CodeDom.CodeExpression>(_array, i =>
				((Predicate<System.CodeDom.CodeExpression>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(i)
			);
		}
		#endregion
	}
	#endregion

	#region CodeExpressionCollection
	/// <summary>Represents a collection of <see cref="CodeDom.CodeExpression"/> objects.</summary>
	public class CodeExpressionCollection : IClrObject
	{
		/// <summary>
		/// The only state. Every member forwards to this live collection.
		/// </summary>
		private System.CodeDom.CodeExpressionCollection _CodeExpressionCollection;

		/// <summary>
		/// Wraps the given collection without copying, so changes through either side are shared.
		/// </summary>
		public CodeExpressionCollection(System.CodeDom.CodeExpressionCollection codeExpressionCollection) { _CodeExpressionCollection = codeExpressionCollection; }
		public CodeExpressionCollection() { _CodeExpressionCollection = new System.CodeDom.CodeExpressionCollection(); }
		/// <summary>
		/// Builds a new inner collection holding the same element references as value, so adding or
		/// removing on one later does not affect the other.
		/// </summary>
		public CodeExpressionCollection(CodeExpressionCollection value) { _CodeExpressionCollection = new System.CodeDom.CodeExpressionCollection((System.CodeDom.CodeExpressionCollection)value); }
		/// <summary>
		/// Copies the array's current elements into a new collection. A later Resize or SetValue on
		/// the array does not reach it.
		/// </summary>
		public CodeExpressionCollection(CodeExpressionArray value) { _CodeExpressionCollection = new System.CodeDom.CodeExpressionCollection((System.CodeDom.CodeExpression[])value); }
		/// <summary>
		/// ClrUtils unwraps the argument to the inner collection type, and the first constructor
		/// then shares it.
		/// </summary>
		public CodeExpressionCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeExpressionCollection>(collectionbase)) { }

		#region Statics
		public static implicit operator CodeExpressionCollection (System.CodeDom.CodeExpressionCollection codeExpressionCollection) { if (codeExpressionCollection != null) return new CodeExpressionCollection(codeExpressionCollection); return null; }
		public static implicit operator System.CodeDom.CodeExpressionCollection (CodeExpressionCollection codeExpressionCollection) { if (codeExpressionCollection != null) return codeExpressionCollection._CodeExpressionCollection; return null; }
		/// <summary>
		/// Unwraps the ClrObject and casts it. A value that is not a
		/// System.CodeDom.CodeExpressionCollection throws InvalidCastException.
		/// </summary>
		public static implicit operator CodeExpressionCollection (ClrObject rObject) { if (rObject != null) return new CodeExpressionCollection((System.CodeDom.CodeExpressionCollection)VallaRel.Common.ClrUtils.UnwrapObject (rObject)); return null; }
		/// <summary>
		/// Wraps the inner collection, not this wrapper. The ClrObject to CodeExpressionCollection
		/// conversion above can therefore unwrap it straight back.
		/// </summary>
		public static implicit operator ClrObject(CodeExpressionCollection codeExpressionCollection) { if (codeExpressionCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(codeExpressionCollection._CodeExpressionCollection); return null; }
		#endregion
		
		#region Properties
		/// <summary>Gets or sets the <see cref="CodeDom.CodeExpression"/> at the specified indexed location in the collection.</summary>
		[DispId(0)]
		public CodeExpression this[int index]
		{
			// Index must be between 0 and Count - 1. The element is converted to the wrapper-side
			// type on each read.
			get { return (CodeExpression)_CodeExpressionCollection[index]; }
			set { _CodeExpressionCollection[index] = (System.CodeDom.CodeExpression)value; }
		}
		
		/// <summary>Gets or sets the number of elements the collection can store.</summary>
		[DispId(1)]
		public int Capacity { get { return _CodeExpressionCollection.Capacity; } set { _CodeExpressionCollection.Capacity = value; } }
		/// <summary>Gets the number of elements actually contained in the collection.</summary>
		[DispId(2)]
		public int Count { get { return _CodeExpressionCollection.Count; } }
		#endregion

		#region Methods
		/// <summary>Copies the elements of an array to the end of the collection.</summary>
		[DispId(3)]
		public void AddRange(CodeExpressionArray value) { _CodeExpressionCollection.AddRange((System.CodeDom.CodeExpression[])value); }
		/// <summary>Adds a <see cref="CodeDom.CodeExpression"/> to the end of the collection.</summary>
		[DispId(4)]
		public int Add(CodeExpression value) { return _CodeExpressionCollection.Add((System.CodeDom.CodeExpression)value); }
		/// <summary>Copies the elements of an array to the end of the collection.</summary>
		[DispId(5)]
		public void AddRange(CodeExpressionCollection value) { _CodeExpressionCollection.AddRange((System.CodeDom.CodeExpressionCollection)value); }
		
		/// <summary>Gets a value indicating whether the collection contains the specified <see cref="CodeDom.CodeExpression"/>.</summary>
		[DispId(6)]
		public bool Contains(CodeExpression value) { return _CodeExpressionCollection.Contains((System.CodeDom.CodeExpression)value); }
		/// <summary>Copies the collection values to a one-dimensional array, starting at the specified index.</summary>
		[DispId(7)]
		public void CopyTo(CodeExpressionArray array, int index) { _CodeExpressionCollection.CopyTo((System.CodeDom.CodeExpression[])array, index); }
		/// <summary>Gets the index in the collection of the specified <see cref="CodeDom.CodeExpression"/>, if it exists in the collection.</summary>
		[DispId(8)]
		public int IndexOf(CodeExpression value) { return _CodeExpressionCollection.IndexOf((System.CodeDom.CodeExpression)value); }
		/// <summary>Inserts a <see cref="CodeDom.CodeExpression"/> into the collection at the specified index.</summary>
		[DispId(9)]
		public void Insert(int index, CodeExpression value) { _CodeExpressionCollection.Insert(index, (System.CodeDom.CodeExpression)value); }
		/// <summary>Removes a specific <see cref="CodeDom.CodeExpression"/> from the collection.</summary>
		[DispId(10)]
		public void Remove(CodeExpression value) { _CodeExpressionCollection.Remove((System.CodeDom.CodeExpression)value); }
		/// <summary>
		/// Removes every element. Capacity is left as set.
		/// </summary>
		[DispId(11)]
		public void Clear() { _CodeExpressionCollection.Clear(); }
		/// <summary>
		/// Elements after index shift down by one, so Count drops by one.
		/// </summary>
		[DispId(12)]
		public void RemoveAt(int index) { _CodeExpressionCollection.RemoveAt(index); }
		/// <summary>
		/// The wrapped enumerator walks the live collection, and changing the collection during
		/// enumeration invalidates it.
		/// </summary>
		[DispId(13)]
		public VallaRel.Collections.IEnumerator GetEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CodeExpressionCollection.GetEnumerator()); }
		#endregion

		#region System.Object Methods
		[DispId(14)]
		public override string ToString() { return _CodeExpressionCollection.ToString (); }
		/// <summary>
		/// The argument is unwrapped first, so a wrapper compares equal to the inner collection it
		/// holds, or to another wrapper over that same collection.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj) { return _CodeExpressionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject (obj)); }
		[DispId(16)]
		public bool Equals(ClrObject obj) { return _CodeExpressionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		/// <summary>
		/// Comes from the same inner object as Equals, so equal wrappers produce equal hash codes.
		/// </summary>
		[DispId(17)]
		public override int GetHashCode() { return _CodeExpressionCollection.GetHashCode(); }
		#endregion

		#region VallaRel.ClrObject.IClrObject Extended Methods
		[DispId(18)]
		public VallaRel.Collections.CollectionBase AsCollectionBase() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_CodeExpressionCollection); }
		[DispId(19)]
		public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_CodeExpressionCollection); }
		[DispId(20)]
		public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CodeExpressionCollection); }
		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CodeExpressionCollection); }
		/// <summary>
		/// Hides object.GetType and reports the inner collection's type. GetWrappedType gives the
		/// wrapper's type.
		/// </summary>
		[DispId(22)]
		public Type GetType() { return (Type)_CodeExpressionCollection.GetType(); }
		[DispId(23)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the live inner collection, so changes through it show in this wrapper.
		/// </summary>
		[DispId(24)]
		public object Unwrap() { return _CodeExpressionCollection; }
		[DispId(25)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_CodeExpressionCollection); }
		[DispId(26)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_CodeExpressionCollection); }
		#endregion
	}
	#endregion
}
