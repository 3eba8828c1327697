/*
 * Wraps a single object[] so that late-bound callers can reach a broad part of the System.Array
 * surface through one object. Most members forward to the backing array, and the generic Array
 * helpers are reached by reflection through ClrUtils.InvokeGenericStaticMethod. Constructors and
 * implicit conversions store the given array reference rather than copying it, so the wrapper, the
 * caller and any object[] obtained back from it all see the same elements. Most constructors run
 * InitialiseArray, which hands the array to ClrUtils.AnalyseArray when its elements are, or
 * include, IClrObject values. Members come in pairs: one takes or returns Object, and its twin
 * takes ClrObject or returns a ClrObject built by ClrUtils.AsClrObject; incoming values pass
 * through UnwrapObject before they reach System.Array.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel
{
	/// <summary>
	/// The DispId values give each overload a fixed dispatch identifier for late-bound callers,
	/// running from 0 through 111 in declaration order. A caller that has resolved an identifier
	/// reaches that member, so inserting a member and renumbering changes what existing callers
	/// invoke.
	/// </summary>
	public class ObjectArray : IClrObject
	{
		#region Internal members

		/// <summary>
		/// The wrapped array, which all forwarding members except the keys/items Sort overloads
		/// read or replace. Through array covariance its runtime type can be narrower than
		/// object[], for example a string[] passed in as object[], and then storing values of other
		/// types fails.
		/// </summary>
		private object[] _ObjectArray;

		/// <summary>
		/// For callers that already know the element types. The TypeArray goes straight to
		/// AnalyseArray when InitialiseArray decides analysis is needed, and is otherwise ignored.
		/// </summary>
		public ObjectArray(object[] array, TypeArray elementTypes)
		{
			// Stores the caller's reference, not a copy, so later writes through either side are
			// visible to the other.
			_ObjectArray = array;
			// Must run after the field is set because InitialiseArray reads the array's runtime
			// type; a null array therefore throws NullReferenceException here.
			InitialiseArray(elementTypes);
		}

		/// <summary>
		/// Internal variant that takes the element types as a name string and resolves them with
		/// ClrUtils.GetTypesFromNames before the same analysis step.
		/// </summary>
		internal ObjectArray(object[] array, string elementTypeNames)
		{
			_ObjectArray = array;
			InitialiseArray(ClrUtils.GetTypesFromNames(elementTypeNames, false));
		}

		#endregion

		#region Constructors and implicit casting

		public ObjectArray(Array array)
		{
			// Casting through object lets any Array be passed in, but the cast succeeds only for
			// single-dimensional arrays of a reference element type. A string[] is accepted
			// through covariance, while an int[] or an object[,] throws InvalidCastException.
			_ObjectArray = (object[])(Object)array;
			InitialiseArray();
		}

		public ObjectArray(object[] array)
		{
			_ObjectArray = array;
			InitialiseArray();
		}

		/// <summary>
		/// Creates a fresh array of Capacity null slots, and a negative Capacity throws
		/// OverflowException. Unlike the other public constructors, this one does not run
		/// InitialiseArray.
		/// </summary>
		public ObjectArray(int Capacity)
		{
			_ObjectArray = new object[Capacity];
		}

		/// <summary>
		/// Picks the backing array by what the ClrObject holds. Another ObjectArray shares that
		/// wrapper's backing array, and an array value is unwrapped by ClrUtils.UnWrapArray. Any
		/// other value becomes a one-element array holding it.
		/// </summary>
		public ObjectArray(ClrObject array)
		{
			if (array.Unwrap() is ObjectArray)
				_ObjectArray = (array.Unwrap() as ObjectArray)._ObjectArray;
			else if (array.IsArray)
			{
				// The unwrapped result has to be a single-dimensional array of a reference element
				// type for the cast to object[] to succeed, the same rule as in the Array
				// constructor.
				_ObjectArray = (object[])(object)ClrUtils.UnWrapArray(array);
			}
			else
				_ObjectArray = new object[] { array.Unwrap() };
			// Runs after all three branches, so an array shared from another ObjectArray is
			// analysed again.
			InitialiseArray();
		}

		~ObjectArray()
		{
			_ObjectArray = null;
		}

		/// <summary>
		/// Null stays null in both directions. A non-null array gets a new wrapper on every
		/// conversion, and each new wrapper runs InitialiseArray on the same shared array.
		/// </summary>
		public static implicit operator ObjectArray(object[] array)
		{
			if (array == null) return null;
			return new ObjectArray(array);
		}

		/// <summary>
		/// Hands back the live backing array, not a copy, so edits made through it show in the
		/// wrapper until Resize replaces the field.
		/// </summary>
		public static implicit operator object[](ObjectArray array)
		{
			if (array == null) return null;
			return array._ObjectArray;
		}

		/// <summary>
		/// Delegates to the ClrObject constructor, so the same three-way choice of backing array
		/// applies.
		/// </summary>
		public static implicit operator ObjectArray(ClrObject array)
		{
			if (array == (ClrObject)null) return null;
			return new ObjectArray(array);
		}

		/// <summary>
		/// Wraps this ObjectArray itself, not its backing array, in a new ClrObject.
		/// </summary>
		public static implicit operator ClrObject(ObjectArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// If the object array type defines it's elements as IClrObject elements
		/// calls AnalyseArray using the actual types. This will map the IClrObject
		/// elements of the array to their specific types.
		/// </summary>
		private void InitialiseArray(TypeArray elementTypes = null)
		{
			// Checks the runtime element type, which array covariance can make narrower than
			// object; if that fails, ClrUtils.HasClrObjectElement is asked about the contents. For
			// a plain object[] the element type is object, which IClrObject is not assignable
			// from, so only the second test can trigger analysis.
			if (typeof(IClrObject).IsAssignableFrom(_ObjectArray.GetType().GetElementType())
				|| ClrUtils.HasClrObjectElement(_ObjectArray))
			{
				ClrUtils.AnalyseArray(_ObjectArray, elementTypes);
			}
		}

		#endregion

		#region Wrapped Properties

		/// <summary>Gets a value indicating whether the Array has a fixed size.</summary>
		/// <returns>true if the Array has a fixed size; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public Boolean IsFixedSize { get { return _ObjectArray.IsFixedSize; } }

		/// <summary>Gets a value indicating whether the Array is read-only.</summary>
		/// <returns>true if the Array is read-only; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public Boolean IsReadOnly { get { return _ObjectArray.IsReadOnly; } }

		/// <summary>Gets a value indicating whether access to the Array is synchronized (thread safe).</summary>
		/// <returns>true if access to the Array is synchronized (thread safe); otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public Boolean IsSynchronized { get { return _ObjectArray.IsSynchronized; } }

		/// <summary>Gets the total number of elements in all the dimensions of the Array.</summary>
		/// <returns>A 32-bit integer that represents the total number of elements in all the dimensions of the Array; zero if there are no elements in the array.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public Int32 Length { get { return _ObjectArray.Length; } }

		/// <summary>Gets a 64-bit integer that represents the total number of elements in all the dimensions of the Array.</summary>
		/// <returns>A 64-bit integer that represents the total number of elements in all the dimensions of the Array; zero if there are no elements in the array.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public Int64 LongLength { get { return _ObjectArray.Length; } }

		/// <summary>Gets the rank (number of dimensions) of the Array. For example, a one-dimensional array returns 1, a two-dimensional array returns 2, and so on.</summary>
		/// <returns>The rank (number of dimensions) of the Array.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public Int32 Rank { get { return _ObjectArray.Rank; } }

		/// <summary>Gets an object that can be used to synchronize access to the Array.</summary>
		/// <returns>An object that can be used to synchronize access to the Array.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public Object SyncRoot { get { return _ObjectArray.SyncRoot; } }

		/// <summary>
		/// ClrObject-returning twin of SyncRoot. For a plain array, System.Array returns the array
		/// itself as its SyncRoot, so this wraps the backing array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_ObjectArray.SyncRoot); } }
		/// <summary>Gets or sets the value at the specified position in the single-dimensional Array.</summary>
		/// <returns>The value at the specified position in the single-dimensional Array.</returns>
		/// <param name="index">A 32-bit integer that represents the position of the Array element to get or set.</param>
		/// <exception cref="NotSupportedException">This method is not supported.</exception>
		/// <exception cref="InvalidCastException">The type of <paramref name="value" /> cannot be cast to the type of the element in the <see cref="T:System.Array" />.</exception>
		/// <exception cref="IndexOutOfRangeException">
		///   <paramref name="index" /> is outside the range of valid indexes for the current <see cref="T:System.Array" />.</exception>
		/// <exception cref="RankException">The current instance is multidimensional.</exception>
		[System.Runtime.InteropServices.DispId(8)]
		public Object this[Int32 index] { get { return GetValue(index); } set { SetValue(value, index); } }

		/// <summary>Gets or sets the value at the specified position in the single-dimensional Array.</summary>
		/// <returns>The value at the specified position in the single-dimensional Array.</returns>
		/// <param name="index">A 32-bit integer that represents the position of the Array element to get or set.</param>
		/// <exception cref="NotSupportedException">This method is not supported.</exception>
		/// <exception cref="InvalidCastException">The type of <paramref name="value" /> cannot be cast to the type of the element in the <see cref="T:System.Array" />.</exception>
		/// <exception cref="IndexOutOfRangeException">
		///   <paramref name="index" /> is outside the range of valid indexes for the current <see cref="T:System.Array" />.</exception>
		/// <exception cref="RankException">The current instance is multidimensional.</exception>
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject this[Object index] { get { return GetValue_(ClrUtils.UnWrap<Int32>(index)); } set { SetValue(value, ClrUtils.UnWrap<Int32>(index)); } }
		#endregion

		#region Wrapped Methods
		[System.Runtime.InteropServices.DispId(10)]
		public Int32 BinarySearch(Object value)
		{
			// System.Array.BinarySearch expects the array to be sorted by the same ordering. A
			// miss returns the bitwise complement of the insertion point: searching 4 in [1, 3, 5]
			// gives ~2, which is -3.
			return System.Array.BinarySearch(_ObjectArray, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Int32 BinarySearch(ClrObject value)
		{
			return System.Array.BinarySearch(_ObjectArray, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Int32 BinarySearch(Object value, IComparer comparer)
		{
			// The comparer parameter is the wrapper IComparer from the imported namespace, and its
			// AsObject supplies the System.Collections.IComparer that System.Array takes. A null
			// wrapper becomes a null comparer, which selects the default comparison.
			return System.Array.BinarySearch(_ObjectArray, value.UnwrapObject(), comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public Int32 BinarySearch(ClrObject value, IComparer comparer)
		{
			return System.Array.BinarySearch(_ObjectArray, value.UnwrapObject(), comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Int32 BinarySearch(Int32 index, Int32 length, Object value)
		{
			// Searches only the length elements starting at index, so index 2 with length 3 covers
			// positions 2 to 4. A miss returns the complement of an insertion point within that
			// range.
			return System.Array.BinarySearch(_ObjectArray, index, length, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Int32 BinarySearch(Int32 index, Int32 length, ClrObject value)
		{
			return System.Array.BinarySearch(_ObjectArray, index, length, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Int32 BinarySearch(Int32 index, Int32 length, Object value, IComparer comparer)
		{
			return System.Array.BinarySearch(_ObjectArray, index, length, value.UnwrapObject(), comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Int32 BinarySearch(Int32 index, Int32 length, ClrObject value, IComparer comparer)
		{
			return System.Array.BinarySearch(_ObjectArray, index, length, value.UnwrapObject(), comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Clear(Int32 index, Int32 length)
		{
			// Sets length elements starting at index back to null; the range must lie within the
			// array.
			System.Array.Clear(_ObjectArray, index, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ObjectArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			ObjectArray clone = (ObjectArray)this.MemberwiseClone();
			// The null-conditional leaves the clone's field null when this wrapper's field is
			// null. Array.Clone keeps the runtime element type, so a covariant string[] clones as
			// a string[].
			clone._ObjectArray = (object[])_ObjectArray?.Clone();
			return clone;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Either copies the whole range or leaves the destination unchanged. It rejects
			// element conversions that a plain Copy would attempt, such as object to string.
			System.Array.ConstrainedCopy(_ObjectArray, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Copy(Array destinationArray, Int32 length)
		{
			// Copies the first length elements into the start of destinationArray.
			System.Array.Copy(_ObjectArray, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void Copy(Array destinationArray, Int64 length)
		{
			// The Int64 overloads accept only values within the Int32 range; larger values throw
			// ArgumentOutOfRangeException.
			System.Array.Copy(_ObjectArray, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy(_ObjectArray, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy(_ObjectArray, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void CopyTo(Array array, Int32 index)
		{
			// Copies every element into array starting at index, which needs Length free slots
			// from there: three elements copied at index 2 need a destination of at least 5.
			_ObjectArray.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void CopyTo(Array array, Int64 index)
		{
			_ObjectArray.CopyTo(array, index);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator is taken from the current backing array before Wrap is applied, so it
			// keeps iterating that array even if Resize later replaces the field.
			return _ObjectArray.GetEnumerator().Wrap<IEnumerator>();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public ICloneable AsICloneable()
		{
			return _ObjectArray.Wrap<ICloneable>();
		}

		[System.Runtime.InteropServices.DispId(29)]
		public IList AsIList()
		{
			return _ObjectArray.Wrap<IList>();
		}

		[System.Runtime.InteropServices.DispId(30)]
		public ICollection AsICollection()
		{
			return _ObjectArray.Wrap<ICollection>();
		}

		[System.Runtime.InteropServices.DispId(31)]
		public Int32 GetLength(Int32 dimension)
		{
			// The backing array is one-dimensional, so dimension 0 is the valid argument and gives
			// Length; any other value throws IndexOutOfRangeException.
			return _ObjectArray.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public Int64 GetLongLength(Int32 dimension)
		{
			return _ObjectArray.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			// A zero-based vector, so the lower bound of dimension 0 is 0.
			return _ObjectArray.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			// The upper bound is Length - 1: 3 for four elements and -1 for an empty array.
			return _ObjectArray.GetUpperBound(dimension);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public Object GetValue(Int32 index)
		{
			// Plain Object getter, used by the indexer that takes an Int32 index.
			return _ObjectArray.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public ClrObject GetValue_(Int32 index)
		{
			// Returns the element converted by ClrUtils.AsClrObject; the indexer that takes an
			// Object index uses this overload.
			return ClrUtils.AsClrObject(_ObjectArray.GetValue(index));
		}

		[System.Runtime.InteropServices.DispId(37)]
		public Object GetValue(Int64 index)
		{
			return _ObjectArray.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public ClrObject GetValue_(Int64 index)
		{
			return ClrUtils.AsClrObject(_ObjectArray.GetValue(index));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public Object GetValue(Int32Array indices)
		{
			// Int32Array is converted to int[] by its explicit conversion. For this
			// one-dimensional array the indices must hold exactly one value, so {2} reads element
			// 2.
			return _ObjectArray.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public ClrObject GetValue_(Int32Array indices)
		{
			return ClrUtils.AsClrObject(_ObjectArray.GetValue((int[])indices));
		}

		[System.Runtime.InteropServices.DispId(41)]
		public Object GetValue(Int64Array indices)
		{
			return _ObjectArray.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public ClrObject GetValue_(Int64Array indices)
		{
			return ClrUtils.AsClrObject(_ObjectArray.GetValue((long[])indices));
		}

		[System.Runtime.InteropServices.DispId(43)]
		public Object GetValue(Int32 index1, Int32 index2)
		{
			return _ObjectArray.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public ClrObject GetValue_(Int32 index1, Int32 index2)
		{
			return ClrUtils.AsClrObject(_ObjectArray.GetValue(index1, index2));
		}

		[System.Runtime.InteropServices.DispId(45)]
		public Object GetValue(Int64 index1, Int64 index2)
		{
			return _ObjectArray.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public ClrObject GetValue_(Int64 index1, Int64 index2)
		{
			return ClrUtils.AsClrObject(_ObjectArray.GetValue(index1, index2));
		}

		[System.Runtime.InteropServices.DispId(47)]
		public Object GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return _ObjectArray.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public ClrObject GetValue_(Int32 index1, Int32 index2, Int32 index3)
		{
			return ClrUtils.AsClrObject(_ObjectArray.GetValue(index1, index2, index3));
		}

		[System.Runtime.InteropServices.DispId(49)]
		public Object GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return _ObjectArray.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public ClrObject GetValue_(Int64 index1, Int64 index2, Int64 index3)
		{
			return ClrUtils.AsClrObject(_ObjectArray.GetValue(index1, index2, index3));
		}

		[System.Runtime.InteropServices.DispId(51)]
		public Int32 IndexOf(Object value)
		{
			// Matches with Object.Equals after UnwrapObject, and a miss returns -1.
			return System.Array.IndexOf(_ObjectArray, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(52)]
		public Int32 IndexOf(ClrObject value)
		{
			return System.Array.IndexOf(_ObjectArray, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(53)]
		public Int32 IndexOf(Object value, Int32 startIndex)
		{
			return System.Array.IndexOf(_ObjectArray, value.UnwrapObject(), startIndex);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public Int32 IndexOf(ClrObject value, Int32 startIndex)
		{
			return System.Array.IndexOf(_ObjectArray, value.UnwrapObject(), startIndex);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public Int32 IndexOf(Object value, Int32 startIndex, Int32 count)
		{
			// Searches count elements forward from startIndex, so startIndex 2 with count 3 checks
			// positions 2, 3 and 4.
			return System.Array.IndexOf(_ObjectArray, value.UnwrapObject(), startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public Int32 IndexOf(ClrObject value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_ObjectArray, value.UnwrapObject(), startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Initialize()
		{
			_ObjectArray.Initialize();
		}

		[System.Runtime.InteropServices.DispId(58)]
		public Int32 LastIndexOf(Object value)
		{
			// Returns the highest index that matches, or -1 when nothing matches.
			return System.Array.LastIndexOf(_ObjectArray, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(59)]
		public Int32 LastIndexOf(ClrObject value)
		{
			return System.Array.LastIndexOf(_ObjectArray, value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(60)]
		public Int32 LastIndexOf(Object value, Int32 startIndex)
		{
			return System.Array.LastIndexOf(_ObjectArray, value.UnwrapObject(), startIndex);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public Int32 LastIndexOf(ClrObject value, Int32 startIndex)
		{
			return System.Array.LastIndexOf(_ObjectArray, value.UnwrapObject(), startIndex);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public Int32 LastIndexOf(Object value, Int32 startIndex, Int32 count)
		{
			// Searches backward, so startIndex 5 with count 3 checks positions 5, 4 and 3 and
			// returns the highest matching index or -1.
			return System.Array.LastIndexOf(_ObjectArray, value.UnwrapObject(), startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public Int32 LastIndexOf(ClrObject value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf(_ObjectArray, value.UnwrapObject(), startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(64)]
		public void Resize(Type genericT, Int32 newSize)
		{
			// Array.Resize takes its array by reference, so the current array travels in args, and
			// the parameter types name ref T[] to pick that overload.
			Object[] args = { _ObjectArray, newSize };
			// genericT must be a type for which the backing array is a T[], such as object.
			// Shrinking drops trailing elements and growing pads with null: three elements resized
			// to 5 leave positions 3 and 4 null.
			ClrUtils.InvokeGenericStaticMethod<Object>(typeof(System.Array), "Resize", new System.Type[] { genericT.MakeArrayType().MakeByRefType(), typeof(System.Int32) }, new System.Type[] { genericT }, args);
			// Reads the resized array back from args, where the by-reference argument is written
			// back. The new array replaces the field, so object[] references handed out earlier
			// still point at the old array.
			_ObjectArray = args[0] as object[];
		}

		[System.Runtime.InteropServices.DispId(65)]
		public void Reverse()
		{
			System.Array.Reverse(_ObjectArray);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public void Reverse(Int32 index, Int32 length)
		{
			// Reverses only the given range: Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b,
			// e].
			System.Array.Reverse(_ObjectArray, index, length);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public void SetValue(Object value, Int32 index)
		{
			// The value passes through UnwrapObject before it is stored. If the array's runtime
			// element type is narrower than object, a value of another type throws
			// InvalidCastException.
			_ObjectArray.SetValue(value.UnwrapObject(), index);
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void SetValue(ClrObject value, Int32 index)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public void SetValue(Object value, Int64 index)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index);
		}

		[System.Runtime.InteropServices.DispId(70)]
		public void SetValue(ClrObject value, Int64 index)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index);
		}

		[System.Runtime.InteropServices.DispId(71)]
		public void SetValue(Object value, Int32Array indices)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(72)]
		public void SetValue(ClrObject value, Int32Array indices)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(73)]
		public void SetValue(Object value, Int64Array indices)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(74)]
		public void SetValue(ClrObject value, Int64Array indices)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(75)]
		public void SetValue(Object value, Int32 index1, Int32 index2)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2);
		}

		[System.Runtime.InteropServices.DispId(76)]
		public void SetValue(ClrObject value, Int32 index1, Int32 index2)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2);
		}

		[System.Runtime.InteropServices.DispId(77)]
		public void SetValue(Object value, Int64 index1, Int64 index2)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2);
		}

		[System.Runtime.InteropServices.DispId(78)]
		public void SetValue(ClrObject value, Int64 index1, Int64 index2)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2);
		}

		[System.Runtime.InteropServices.DispId(79)]
		public void SetValue(Object value, Int32 index1, Int32 index2, Int32 index3)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(80)]
		public void SetValue(ClrObject value, Int32 index1, Int32 index2, Int32 index3)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void SetValue(Object value, Int64 index1, Int64 index2, Int64 index3)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(82)]
		public void SetValue(ClrObject value, Int64 index1, Int64 index2, Int64 index3)
		{
			_ObjectArray.SetValue(value.UnwrapObject(), index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(83)]
		public void Sort()
		{
			// Uses each element's IComparable implementation; an element that does not provide one
			// makes System.Array throw InvalidOperationException.
			System.Array.Sort(_ObjectArray);
		}

		[System.Runtime.InteropServices.DispId(84)]
		public void Sort(Array keys, Array items)
		{
			// Works on the keys and items arrays passed in, not on the backing array. Keys are
			// sorted and items are reordered to match, so keys [3, 1] with items [x, y] become [1,
			// 3] and [y, x].
			System.Array.Sort(keys, items);
		}

		[System.Runtime.InteropServices.DispId(85)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_ObjectArray, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(86)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(87)]
		public void Sort(Int32 index, Int32 length)
		{
			// Sorts only length elements starting at index; elements outside that range keep their
			// places.
			System.Array.Sort(_ObjectArray, index, length);
		}

		[System.Runtime.InteropServices.DispId(88)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		[System.Runtime.InteropServices.DispId(89)]
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort(_ObjectArray, index, length, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(90)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
		}
		#endregion

		#region Support functions

		[System.Runtime.InteropServices.DispId(91)]
		public Object Unwrap()
		{
			// Returns the live backing array itself.
			return _ObjectArray as object;
		}

		[System.Runtime.InteropServices.DispId(92)]
		public ObjectArray UnwrapArray()
		{
			// The cast goes through the implicit object[] conversion, so it builds a new
			// ObjectArray over the same backing array and runs InitialiseArray on it again.
			return (ObjectArray)_ObjectArray;
		}

		[System.Runtime.InteropServices.DispId(93)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ObjectArray);
		}

		[System.Runtime.InteropServices.DispId(94)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ObjectArray);
		}

		[System.Runtime.InteropServices.DispId(95)]
		public Array AsArray()
		{
			return (Array)(System.Array)_ObjectArray;
		}

		[System.Runtime.InteropServices.DispId(96)]
		public Type GetType()
		{
			// Returns the runtime type of the backing array, such as string[] for a wrapped string
			// array. It hides Object.GetType for callers that hold an ObjectArray.
			return (Type)_ObjectArray.GetType();
		}

		[System.Runtime.InteropServices.DispId(97)]
		public Type GetWrappedType()
		{
			// base.GetType reaches Object.GetType past the hiding member above, giving the type of
			// this wrapper.
			return (Type)base.GetType();
		}

		#endregion

		#region Wrapped generic methods

		[System.Runtime.InteropServices.DispId(98)]
		public GenericReadOnlyCollection AsReadOnly(Type genericT)
		{
			// Each generic helper names System.Array, the method, the parameter types that pick
			// the overload and genericT as the type argument, then passes the backing array
			// itself. So genericT must be a type for which that array is a T[]. The read-only
			// collection sits over the live array, so later SetValue calls show through it.
			return ClrUtils.InvokeGenericStaticMethod<GenericReadOnlyCollection>(
				typeof(System.Array),
				"AsReadOnly",
				new System.Type[] { genericT.MakeArrayType() },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray });
		}

		[System.Runtime.InteropServices.DispId(99)]
		public Object Find(Type genericT, GenericPredicate match)
		{
			// Returns the first element the predicate accepts, or the default of genericT when
			// none does, which is null for reference types.
			return ClrUtils.InvokeGenericStaticMethod<Object>(
				typeof(System.Array),
				"Find",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(100)]
		public ClrObject Find_(Type genericT, GenericPredicate match)
		{
			// Same search as Find, with the helper producing a ClrObject result instead of an
			// Object.
			return ClrUtils.InvokeGenericStaticMethod<ClrObject>(
				typeof(System.Array),
				"Find",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(101)]
		public ObjectArray FindAll(Type genericT, GenericPredicate match)
		{
			// Matches are collected into a new array, so the result does not share storage with
			// this wrapper.
			return ClrUtils.InvokeGenericStaticMethod<ObjectArray>(
				typeof(System.Array),
				"FindAll",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(102)]
		public Int32 FindIndex(Type genericT, GenericPredicate match)
		{
			// Returns the index of the first match, or -1 when nothing matches.
			return ClrUtils.InvokeGenericStaticMethod<int>(
				typeof(System.Array),
				"FindIndex",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(103)]
		public Int32 FindIndex(Type genericT, Int32 startIndex, GenericPredicate match)
		{
			// Searches from startIndex to the end of the array.
			return ClrUtils.InvokeGenericStaticMethod<int>(
				typeof(System.Array),
				"FindIndex",
				new System.Type[] { genericT.MakeArrayType(), typeof(Int32), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, startIndex, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(104)]
		public Int32 FindIndex(Type genericT, Int32 startIndex, Int32 count, GenericPredicate match)
		{
			// startIndex and count bound the search as in the IndexOf overload with a count.
			return ClrUtils.InvokeGenericStaticMethod<int>(
				typeof(System.Array),
				"FindIndex",
				new System.Type[] { genericT.MakeArrayType(), typeof(Int32), typeof(Int32), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, startIndex, count, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(105)]
		public Object FindLast(Type genericT, GenericPredicate match)
		{
			return ClrUtils.InvokeGenericStaticMethod<Object>(
				typeof(System.Array),
				"FindLast",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(106)]
		public ClrObject FindLast_(Type genericT, GenericPredicate match)
		{
			return ClrUtils.InvokeGenericStaticMethod<ClrObject>(
				typeof(System.Array),
				"FindLast",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(107)]
		public Int32 FindLastIndex(Type genericT, GenericPredicate match)
		{
			// Searches from the end backward and returns the highest matching index, or -1.
			return ClrUtils.InvokeGenericStaticMethod<int>(
				typeof(System.Array),
				"FindLastIndex",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(108)]
		public Int32 FindLastIndex(Type genericT, Int32 startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward index 0.
			return ClrUtils.InvokeGenericStaticMethod<int>(
				typeof(System.Array),
				"FindLastIndex",
				new System.Type[] { genericT.MakeArrayType(), typeof(Int32), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, startIndex, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(109)]
		public Int32 FindLastIndex(Type genericT, Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return ClrUtils.InvokeGenericStaticMethod<int>(
				typeof(System.Array),
				"FindLastIndex",
				new System.Type[] { genericT.MakeArrayType(), typeof(Int32), typeof(Int32), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, startIndex, count, match.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(110)]
		public void ForEach(Type genericT, GenericAction action)
		{
			// The action runs once per element in index order, and the helper's return value is
			// discarded.
			ClrUtils.InvokeGenericStaticMethod<Object>(
				typeof(System.Array),
				"ForEach",
				new System.Type[] { genericT.MakeArrayType(), typeof(Action<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, action.UnwrapObject() });
		}

		[System.Runtime.InteropServices.DispId(111)]
		public Boolean TrueForAll(Type genericT, GenericPredicate match)
		{
			// True when every element satisfies the predicate, and also true for an empty array.
			return ClrUtils.InvokeGenericStaticMethod<Boolean>(
				typeof(System.Array),
				"TrueForAll",
				new System.Type[] { genericT.MakeArrayType(), typeof(Predicate<>).MakeGenericType(genericT) },
				new System.Type[] { genericT },
				new Object[] { _ObjectArray, match.UnwrapObject() });
		}
		#endregion
	}
}
