/*
 * Wraps a System.Xml.Serialization.XmlArrayItemAttribute[] in a class that implements IClrObject
 * and exposes System.Array operations to late-bound callers through explicit DispId numbers. Most
 * members forward to the single _array field. Changes made through them land in that array and are
 * seen by anyone else holding it, because the typed-array conversion, Unwrap and AsArray hand out
 * the array itself rather than a copy. Instances come from four constructors or from implicit
 * conversions from a typed array or a ClrObject, and convert back to either. Resize is the only
 * member that replaces _array, after which earlier references and views stay on the old array.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.Xml.Serialization
{
	public class XmlArrayItemAttributeArray : IClrObject
	{
		/// <summary>
		/// Its static type T[] means one dimension with lower bound 0. It is null when a
		/// constructor was handed null, and most members then throw NullReferenceException.
		/// </summary>
		System.Xml.Serialization.XmlArrayItemAttribute[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the Array is an XmlArrayItemAttribute[] or
		/// null. No copy is made, so the caller and this wrapper share one array.
		/// </summary>
		public XmlArrayItemAttributeArray(Array array)
		{
			_array = (System.Xml.Serialization.XmlArrayItemAttribute[])array;
		}
		/// <summary>
		/// Keeps the given reference as is, so writes through this wrapper show up in the caller's
		/// array; null is accepted.
		/// </summary>
		public XmlArrayItemAttributeArray(System.Xml.Serialization.XmlArrayItemAttribute[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Creates a fresh array whose slots are all null; 0 gives an empty array, and a negative
		/// Capacity makes the array creation throw OverflowException.
		/// </summary>
		public XmlArrayItemAttributeArray(int Capacity)
		{
			_array = new System.Xml.Serialization.XmlArrayItemAttribute [Capacity];
		}
		/// <summary>
		/// Three cases are tried in order: a ClrObject holding another wrapper, a ClrObject holding
		/// an array, and anything else, which becomes a one-element array.
		/// </summary>
		public XmlArrayItemAttributeArray(ClrObject array)
		{
			// Checked before IsArray so an existing wrapper is not treated as a single element;
			// both wrappers then share the same array instance.
			if(array.Unwrap() is XmlArrayItemAttributeArray)
			{
				_array = (array.Unwrap() as XmlArrayItemAttributeArray)._array;
				return;
			}

			if(array.IsArray)
			{
				// The cast throws InvalidCastException if ClrUtils hands back an array of another
				// element type.
				_array = (System.Xml.Serialization.XmlArrayItemAttribute[])ClrUtils.UnWrapArray((object)array);
				return;
			}

			// The cast throws InvalidCastException when the unwrapped value is not an
			// XmlArrayItemAttribute; otherwise the result has Length 1.
			_array = new System.Xml.Serialization.XmlArrayItemAttribute[] {(System.Xml.Serialization.XmlArrayItemAttribute)array.Unwrap()};
		}

        ~XmlArrayItemAttributeArray()
        {
            _array = null;
        }
		/// <summary>
		/// Null stays null instead of becoming a wrapper around a null array that would fail on
		/// first use.
		/// </summary>
		public static implicit operator XmlArrayItemAttributeArray(System.Xml.Serialization.XmlArrayItemAttribute[] array)
		{
			if (array == null)
				return null;

			return new XmlArrayItemAttributeArray(array);
		}
		/// <summary>
		/// Hands out the live inner array, so changes made on either side are shared until Resize
		/// swaps _array.
		/// </summary>
		public static implicit operator System.Xml.Serialization.XmlArrayItemAttribute[] (XmlArrayItemAttributeArray array)
		{
			if (array == null)
				return null;

			return array._array;
		}
		/// <summary>
		/// A null input yields a null wrapper instead of reaching the constructor's Unwrap calls.
		/// </summary>
		public static implicit operator XmlArrayItemAttributeArray(ClrObject array)
		{
			if(array == (ClrObject)null)
				return null;

			return new XmlArrayItemAttributeArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object, not the inner array; AsClrObject is the member that wraps
		/// _array itself.
		/// </summary>
		public static implicit operator ClrObject(XmlArrayItemAttributeArray array)
		{
			if(array == null)
				return null;

			return new ClrObject((object)array);
		}

		/// <summary>
		/// Late-bound callers dispatch on these explicit numbers, so a new member needs an id no
		/// other member here uses. For an XmlArrayItemAttribute[] this property is true: elements
		/// can be replaced but the length cannot change in place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get {return _array.IsFixedSize;}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get {return _array.IsReadOnly;}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get {return _array.IsSynchronized;}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Int32 Length
		{
			get {return _array.Length;}
		}
		/// <summary>
		/// Returns the Int32 Length widened to Int64, so the value never exceeds Int32.MaxValue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Int64 LongLength
		{
			get {return _array.Length;}
		}

		/// <summary>
		/// This is always 1 for this array type, which is why the two- and three-index GetValue and
		/// SetValue overloads throw ArgumentException here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public Int32 Rank
		{
			get {return _array.Rank;}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get {return _array.SyncRoot;}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get {return ClrUtils.AsClrObject(_array.SyncRoot);}
		}

		/// <summary>
		/// Goes through the boxed GetValue and SetValue API. An index outside 0..Length-1 throws
		/// IndexOutOfRangeException, for example index 3 on a Length-3 array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public System.Xml.Serialization.XmlArrayItemAttribute this[int Index]
		{
			get {return GetValue(Index);}
			set {SetValue(value, Index);}
		}

		/// <summary>
		/// The array must already be sorted by the same ordering. Without a comparer, each element
		/// must implement IComparable or InvalidOperationException is thrown. For an absent value
		/// the result is the bitwise complement of the insertion point: a value belonging between
		/// indexes 1 and 2 returns ~2, which is -3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Int32 BinarySearch(System.Xml.Serialization.XmlArrayItemAttribute value)
		{
			return System.Array.BinarySearch(_array, value);
		}
		/// <summary>
		/// A null comparer is passed on as null, so Array falls back to the default IComparable
		/// ordering; otherwise the object from AsObject is used as the comparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Int32 BinarySearch(System.Xml.Serialization.XmlArrayItemAttribute value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, System.Xml.Serialization.XmlArrayItemAttribute value)
		{
			return System.Array.BinarySearch(_array, index, length, value);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, System.Xml.Serialization.XmlArrayItemAttribute value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets the range to null without changing Length; for example, Clear(1, 2) on five
		/// elements nulls indexes 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			System.Array.Clear(_array, index, length);
		}
		/// <summary>
		/// If _array is null, ?. yields null and the clone wraps null instead of throwing here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public XmlArrayItemAttributeArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlArrayItemAttributeArray((System.Xml.Serialization.XmlArrayItemAttribute[])_array?.Clone());
		}
		/// <summary>
		/// Either every element is copied or the destination is left unchanged on failure, unlike
		/// Copy, which can stop part way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		/// <summary>
		/// The Int64 overloads accept long arguments, but each value must still fit in Int32,
		/// otherwise Array.Copy throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies all Length elements starting at index in the target, so the target needs index +
		/// Length slots; for example, 3 elements at index 2 need a length of at least 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			_array.CopyTo(array, index);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			_array.CopyTo(array, index);
		}
		/// <summary>
		/// These As* views are built over the _array current at the call, so after Resize they keep
		/// showing the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}
		/// <summary>
		/// Only dimension 0 is valid for this array; any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			return _array.GetLength(dimension);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
			return _array.GetLongLength(dimension);
		}
		/// <summary>
		/// Returns 0 for dimension 0, and GetUpperBound then gives Length - 1, which is -1 for an
		/// empty array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// The cast from object cannot fail because the array's element type is already
		/// XmlArrayItemAttribute; an empty slot returns null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int32 index)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int64 index)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int32Array indices)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue((int[])indices);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int64Array indices)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue((long[])indices);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int32 index1, Int32 index2)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int64 index1, Int64 index2)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue(index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public System.Xml.Serialization.XmlArrayItemAttribute GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Matching uses Equals on the elements, and -1 means not found because the lower bound is
		/// 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public Int32 IndexOf(System.Xml.Serialization.XmlArrayItemAttribute value)
		{
			return System.Array.IndexOf(_array, value);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public Int32 IndexOf(System.Xml.Serialization.XmlArrayItemAttribute value, Int32 startIndex)
		{
			return System.Array.IndexOf(_array, value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public Int32 IndexOf(System.Xml.Serialization.XmlArrayItemAttribute value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_array, value, startIndex, count);
		}
		/// <summary>
		/// Array.Initialize only runs constructors of value-type elements, so for these class
		/// elements it changes nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(System.Xml.Serialization.XmlArrayItemAttribute value)
		{
			return System.Array.LastIndexOf(_array, value);
		}
		/// <summary>
		/// The search runs backward. With a count it covers count elements ending at startIndex;
		/// for example, startIndex 4 and count 3 checks indexes 4, 3 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(System.Xml.Serialization.XmlArrayItemAttribute value, Int32 startIndex)
		{
			return System.Array.LastIndexOf(_array, value, startIndex);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(System.Xml.Serialization.XmlArrayItemAttribute value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf(_array, value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// Stores into the live array, so the change is seen through every reference to it; an
		/// out-of-range index throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int32 index)
		{
			_array.SetValue(value, index);
		}
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int64 index)
		{
			_array.SetValue(value, index);
		}
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int32Array indices)
		{
			_array.SetValue(value, (int[])indices);
		}
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int64Array indices)
		{
			_array.SetValue(value, (long[])indices);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int32 index1, Int32 index2)
		{
			_array.SetValue(value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int64 index1, Int64 index2)
		{
			_array.SetValue(value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(System.Xml.Serialization.XmlArrayItemAttribute value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}
		/// <summary>
		/// Sorts _array in place using IComparable. The sort is not stable, so equal elements may
		/// change order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			System.Array.Sort(_array, index, length);
		}
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort(keys, items, index, length);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Returns the wrapped array's type, not this class's type; GetWrappedType gives the
		/// latter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			return (Type)_array.GetType();
		}
		/// <summary>
		/// Returns the live array, not a copy, and writes through it show up here until Resize
		/// replaces _array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			return _array;
		}
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)_array;
		}
		/// <summary>
		/// Allocates a new array of newSize and copies the first min(old, new) elements; for
		/// example, resizing 3 to 5 keeps indexes 0 to 2 and adds two nulls. Earlier references
		/// from Unwrap, AsArray or the implicit conversion still point at the old array. A negative
		/// newSize throws ArgumentOutOfRangeException, and a null _array becomes a new array of
		/// that size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// The read-only collection wraps the array without copying, so later SetValue calls show
		/// through it, until Resize swaps _array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		/// <summary>
		/// The predicate is unwrapped and cast to Predicate&lt;XmlArrayItemAttribute&gt; inside the
		/// lambda, once per element tested. A delegate of another type throws InvalidCastException
		/// on the first element, while an empty array never reaches the cast and returns false
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// Returns null when nothing matches, which cannot be told apart from a matching null
		/// element; FindIndex avoids that ambiguity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public System.Xml.Serialization.XmlArrayItemAttribute Find(GenericPredicate match)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)System.Array.Find(_array, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// The matches go into a new array wrapped through the implicit conversion, so it shares
		/// only the element objects with _array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public XmlArrayItemAttributeArray FindAll(GenericPredicate match)
		{
			return (XmlArrayItemAttributeArray)System.Array.FindAll(_array, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// Scans count elements starting at startIndex; for example, 2 and 3 test indexes 2, 3 and
		/// 4, and -1 means no match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[System.Runtime.InteropServices.DispId(77)]
		public System.Xml.Serialization.XmlArrayItemAttribute FindLast(GenericPredicate match)
		{
			return (System.Xml.Serialization.XmlArrayItemAttribute)System.Array.FindLast(_array, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// The action is unwrapped per element like the predicates. An action that throws stops the
		/// loop, and the effects of earlier calls stay in place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, (a) => ((Action<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		/// <summary>
		/// Returns true for an empty array since no element fails; otherwise it stops at the first
		/// element whose predicate returns false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (a) => ((Predicate<System.Xml.Serialization.XmlArrayItemAttribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
