/*
 * Wraps a one-dimensional System.CodeDom.CodeTypeDeclaration array behind numbered DispId members
 * that forward to System.Array or to the array's own methods. The single _array field is the only
 * state, and every member reads or replaces it. Implicit operators move between the raw array,
 * ClrObject and this wrapper. The raw-array conversions hand over the same array instance rather
 * than a copy, so writes through either side are visible to the other. Elements go out cast to
 * VallaRel.CodeDom.CodeTypeDeclaration and come back cast to the System.CodeDom type.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Collections;
using System.CodeDom;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows;
using System.Web.Security;

using VallaRel.Common;
using VallaRel.Collections;
using System.Threading.Tasks;
using VallaRel.Collections.Generic;
using VallaRel.Xml;

namespace VallaRel.CodeDom
{
    public class CodeTypeDeclarationArray : IClrObject
    {
		/// <summary>
		/// The wrapped array; Clone tolerates it being null, but every other member dereferences it
		/// directly.
		/// </summary>
		private System.CodeDom.CodeTypeDeclaration[] _array;
		
		/// <summary>
		/// The cast throws InvalidCastException unless the array is a CodeTypeDeclaration[]. By
		/// array covariance an array of a derived element type also passes, and storing a plain
		/// base-type element into it later raises ArrayTypeMismatchException.
		/// </summary>
		public CodeTypeDeclarationArray(System.Array array)
		{
			_array = ((System.CodeDom.CodeTypeDeclaration[])(array));
			
		}

		/// <summary>
		/// Keeps the caller's reference, so the caller and this wrapper share one array.
		/// </summary>
		public CodeTypeDeclarationArray(System.CodeDom.CodeTypeDeclaration[] array)
		{
			this._array = array;
			
		}

		/// <summary>
		/// Creates Capacity elements, all null; a negative Capacity throws OverflowException.
		/// </summary>
		public CodeTypeDeclarationArray(System.Int32 Capacity)
		{
			this._array = new System.CodeDom.CodeTypeDeclaration[Capacity];
			
		}

		/// <summary>
		/// Three cases. An already wrapped instance shares its array. An array value is unwrapped
		/// through ClrUtils and cast. Any other value is cast to a single element and placed in a
		/// new one-element array.
		/// </summary>
		public CodeTypeDeclarationArray(ClrObject array)
		{
			if (array.Unwrap() is CodeTypeDeclarationArray)
				this._array = (array.Unwrap() as CodeTypeDeclarationArray)._array;
			else if (array.IsArray)
				this._array = (System.CodeDom.CodeTypeDeclaration[])(ClrUtils.UnWrapArray(array));
			else
				this._array = new System.CodeDom.CodeTypeDeclaration[] { (System.CodeDom.CodeTypeDeclaration)array.Unwrap() };
		}

		~CodeTypeDeclarationArray()
		{
			this._array = null;
		}

		/// <summary>
		/// Null maps to null; otherwise the new wrapper shares the given array.
		/// </summary>
		public static implicit operator VallaRel.CodeDom.CodeTypeDeclarationArray(System.CodeDom.CodeTypeDeclaration[] array)
		{
			if (array == null) return null;
			return new VallaRel.CodeDom.CodeTypeDeclarationArray(array);
		}
		
		/// <summary>
		/// Returns the live internal array, so element writes through the result change this
		/// wrapper too.
		/// </summary>
		public static implicit operator System.CodeDom.CodeTypeDeclaration[] (VallaRel.CodeDom.CodeTypeDeclarationArray array)
		{
			if (array == null) return null;
			return array._array;
		}

		/// <summary>
		/// Null maps to null; a ClrObject holding one declaration becomes a one-element array
		/// through the constructor above.
		/// </summary>
		public static implicit operator VallaRel.CodeDom.CodeTypeDeclarationArray(ClrObject array)
		{
			if (array == null) return null;
			return new VallaRel.CodeDom.CodeTypeDeclarationArray(array);
		}
		
		/// <summary>
		/// Wraps the wrapper itself, whereas AsClrObject wraps the raw array.
		/// </summary>
		public static implicit operator ClrObject (VallaRel.CodeDom.CodeTypeDeclarationArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// The field is a single-dimension array, so this is true, while IsReadOnly and
		/// IsSynchronized are false.
		/// </summary>
		[DispId(0)]
		public System.Boolean IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
			
		}

		[DispId(1)]
		public System.Boolean IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
			
		}

		[DispId(2)]
		public System.Boolean IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
			
		}

		[DispId(3)]
		public System.Int32 Length
		{
			get
			{
				return _array.Length;
			}
			
		}

		/// <summary>
		/// Widens the int Length; an int length always fits in a long.
		/// </summary>
		[DispId(4)]
		public System.Int64 LongLength
		{
			get
			{
				return _array.Length;
			}
			
		}

		/// <summary>
		/// Always 1 for this field type, so GetLength and the bound methods accept only dimension
		/// 0, and the two- and three-index GetValue and SetValue overloads raise ArgumentException.
		/// </summary>
		[DispId(5)]
		public System.Int32 Rank
		{
			get
			{
				return _array.Rank;
			}
			
		}

		[DispId(6)]
		public System.Object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
			
		}

		/// <summary>
		/// Same object as SyncRoot, which for an array is the array itself, converted to ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return _array.SyncRoot.AsClrObject();
			}
			
		}

		/// <summary>
		/// Goes through GetValue and SetValue with an int index, so the same casts and range checks
		/// apply.
		/// </summary>
		[DispId(8)]
		public VallaRel.CodeDom.CodeTypeDeclaration this[System.Int32 Index]
		{
			get
			{
				return GetValue( Index);
			}
			set
			{
				SetValue( value,  Index);
			}
		}


		/// <summary>
		/// The array must already be sorted by the same ordering. A match returns its index. A miss
		/// returns the bitwise complement of the insertion point: with three elements and a value
		/// after all of them, the result is ~3, that is -4.
		/// </summary>
		[DispId(9)]
		public System.Int32 BinarySearch(VallaRel.CodeDom.CodeTypeDeclaration value)
		{
			var result = System.Array.BinarySearch(_array, (System.CodeDom.CodeTypeDeclaration)value);
			return  result;
		}

		[DispId(10)]
		public System.Int32 BinarySearch(VallaRel.CodeDom.CodeTypeDeclaration value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed as null so the default comparison is used; otherwise the
			// comparer's underlying object is passed.
			var result = System.Array.BinarySearch((System.Array)(_array), (System.CodeDom.CodeTypeDeclaration)value, comparer==null?null:comparer.AsObject);
			return  result;
		}

		/// <summary>
		/// Only positions index through index+length-1 are searched, but a returned index counts
		/// from the start of the whole array.
		/// </summary>
		[DispId(11)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.CodeDom.CodeTypeDeclaration value)
		{
			var result = System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeTypeDeclaration)value);
			return  result;
		}

		[DispId(12)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.CodeDom.CodeTypeDeclaration value, VallaRel.Collections.IComparer comparer)
		{
			var result = System.Array.BinarySearch((System.Array)(_array), index, length, (System.CodeDom.CodeTypeDeclaration)value, comparer==null?null:comparer.AsObject);
			return  result;
		}

		/// <summary>
		/// Sets the elements in the range to null; the length does not change.
		/// </summary>
		[DispId(13)]
		public void Clear(System.Int32 index, System.Int32 length)
		{
			System.Array.Clear((System.Array)(_array), index, length);
		}

		[DispId(14)]
		public VallaRel.CodeDom.CodeTypeDeclarationArray Clone()
		{
			// MemberwiseClone copies only this wrapper, so the underlying array is cloned as well;
			// the clone gets its own array, while the elements themselves are still shared.
			var result = (VallaRel.CodeDom.CodeTypeDeclarationArray)(this.MemberwiseClone());
			// The null check lets a wrapper whose field is null be cloned without throwing.
			result._array = _array == null ? null : (System.CodeDom.CodeTypeDeclaration[])(_array.Clone());
			return  result;
		}

		/// <summary>
		/// Either all elements are copied or the destination is left unchanged; types needing a
		/// cast or conversion are rejected rather than partly copied.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(System.Int32 sourceIndex, VallaRel.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			System.Array.ConstrainedCopy((System.Array)(_array), sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
		}

		/// <summary>
		/// Copies from index 0 of this array to index 0 of the destination.
		/// </summary>
		[DispId(16)]
		public void Copy(VallaRel.Array destinationArray, System.Int32 length)
		{
			System.Array.Copy((System.Array)(_array), (System.Array)(destinationArray), length);
		}

		[DispId(17)]
		public void Copy(VallaRel.Array destinationArray, System.Int64 length)
		{
			System.Array.Copy((System.Array)(_array), (System.Array)(destinationArray), length);
		}

		[DispId(18)]
		public void Copy(System.Int32 sourceIndex, VallaRel.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			System.Array.Copy((System.Array)(_array), sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(System.Int64 sourceIndex, VallaRel.Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
		{
			System.Array.Copy((System.Array)(_array), sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
		}

		/// <summary>
		/// The index is the starting position in the destination; the whole source array is copied.
		/// </summary>
		[DispId(20)]
		public void CopyTo(VallaRel.Array array, System.Int32 index)
		{
			_array.CopyTo((System.Array)((System.Array)array), index);
		}

		[DispId(21)]
		public void CopyTo(VallaRel.Array array, System.Int64 index)
		{
			_array.CopyTo((System.Array)((System.Array)array), index);
		}

		/// <summary>
		/// These As methods wrap the raw array or its enumerator rather than this wrapper.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}

		[DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return _array.Wrap<VallaRel.ICloneable>();
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return _array.Wrap<VallaRel.Collections.IList>();
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return _array.Wrap<VallaRel.Collections.ICollection>();
		}

		[DispId(26)]
		public System.Int32 GetLength(System.Int32 dimension)
		{
			var result = _array.GetLength(dimension);
			return  result;
		}

		[DispId(27)]
		public System.Int64 GetLongLength(System.Int32 dimension)
		{
			var result = _array.GetLongLength(dimension);
			return  result;
		}

		[DispId(28)]
		public System.Int32 GetLowerBound(System.Int32 dimension)
		{
			var result = _array.GetLowerBound(dimension);
			return  result;
		}

		[DispId(29)]
		public System.Int32 GetUpperBound(System.Int32 dimension)
		{
			var result = _array.GetUpperBound(dimension);
			return  result;
		}

		/// <summary>
		/// Array.GetValue returns object, so the element is cast to the System.CodeDom type first
		/// and then converted to the VallaRel type.
		/// </summary>
		[DispId(30)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(System.Int32 index)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue(index)));
			return  result;
		}

		[DispId(31)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(System.Int64 index)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue(index)));
			return  result;
		}

		/// <summary>
		/// The indices array must hold exactly Rank entries, which here means one.
		/// </summary>
		[DispId(32)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(VallaRel.Int32Array indices)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue((System.Int32[])indices)));
			return  result;
		}

		[DispId(33)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(VallaRel.Int64Array indices)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue((System.Int64[])indices)));
			return  result;
		}

		[DispId(34)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(System.Int32 index1, System.Int32 index2)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue(index1, index2)));
			return  result;
		}

		[DispId(35)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(System.Int64 index1, System.Int64 index2)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue(index1, index2)));
			return  result;
		}

		[DispId(36)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue(index1, index2, index3)));
			return  result;
		}

		[DispId(37)]
		public VallaRel.CodeDom.CodeTypeDeclaration GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)((System.CodeDom.CodeTypeDeclaration)(_array.GetValue(index1, index2, index3)));
			return  result;
		}

		/// <summary>
		/// Returns -1 when the value is not found. With startIndex the search runs toward the end;
		/// with count it covers startIndex through startIndex+count-1.
		/// </summary>
		[DispId(38)]
		public System.Int32 IndexOf(VallaRel.CodeDom.CodeTypeDeclaration value)
		{
			var result = System.Array.IndexOf(_array, (System.CodeDom.CodeTypeDeclaration)value);
			return  result;
		}

		[DispId(39)]
		public System.Int32 IndexOf(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int32 startIndex)
		{
			var result = System.Array.IndexOf(_array, (System.CodeDom.CodeTypeDeclaration)value, startIndex);
			return  result;
		}

		[DispId(40)]
		public System.Int32 IndexOf(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int32 startIndex, System.Int32 count)
		{
			var result = System.Array.IndexOf(_array, (System.CodeDom.CodeTypeDeclaration)value, startIndex, count);
			return  result;
		}

		/// <summary>
		/// For reference-type elements such as these, Array.Initialize leaves every element as it
		/// was.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		/// <summary>
		/// Searches backward. With startIndex 5 and count 3, positions 5, 4 and 3 are examined; -1
		/// means no match.
		/// </summary>
		[DispId(42)]
		public System.Int32 LastIndexOf(VallaRel.CodeDom.CodeTypeDeclaration value)
		{
			var result = System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeDeclaration)value);
			return  result;
		}

		[DispId(43)]
		public System.Int32 LastIndexOf(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int32 startIndex)
		{
			var result = System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeDeclaration)value, startIndex);
			return  result;
		}

		[DispId(44)]
		public System.Int32 LastIndexOf(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int32 startIndex, System.Int32 count)
		{
			var result = System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeDeclaration)value, startIndex, count);
			return  result;
		}

		/// <summary>
		/// Reverses in place, so any shared reference to the array sees the new order.
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse((System.Array)(_array));
		}

		/// <summary>
		/// For example, index 1 and length 3 turn [a,b,c,d,e] into [a,d,c,b,e].
		/// </summary>
		[DispId(46)]
		public void Reverse(System.Int32 index, System.Int32 length)
		{
			System.Array.Reverse((System.Array)(_array), index, length);
		}

		/// <summary>
		/// The value comes before the index, matching Array.SetValue's parameter order.
		/// </summary>
		[DispId(47)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int32 index)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, index);
		}

		[DispId(48)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int64 index)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, index);
		}

		[DispId(49)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, VallaRel.Int32Array indices)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, (System.Int32[])indices);
		}

		[DispId(50)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, VallaRel.Int64Array indices)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, (System.Int64[])indices);
		}

		[DispId(51)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int32 index1, System.Int32 index2)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int64 index1, System.Int64 index2)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(VallaRel.CodeDom.CodeTypeDeclaration value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			_array.SetValue((System.CodeDom.CodeTypeDeclaration)value, index1, index2, index3);
		}

		/// <summary>
		/// Uses the default comparer on the elements themselves.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts the two passed arrays together by keys; this wrapper's own array is not touched.
		/// The same holds for the other keys/items overloads.
		/// </summary>
		[DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			System.Array.Sort((System.Array)(keys), (System.Array)(items));
		}

		/// <summary>
		/// Null is forwarded as null, which selects the default comparer.
		/// </summary>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)(_array), comparer==null?null:comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)(keys), (System.Array)(items), comparer==null?null:comparer.AsObject);
		}

		/// <summary>
		/// Sorts only positions index through index+length-1 and leaves the rest in place.
		/// </summary>
		[DispId(59)]
		public void Sort(System.Int32 index, System.Int32 length)
		{
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, System.Int32 index, System.Int32 length)
		{
			System.Array.Sort((System.Array)(keys), (System.Array)(items), index, length);
		}

		[DispId(61)]
		public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)(_array), index, length, comparer==null?null:comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)(keys), (System.Array)(items), index, length, comparer==null?null:comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType and reports the runtime type of the wrapped array.
		/// </summary>
		[DispId(63)]
		public new VallaRel.Type GetType()
		{
			var result = (System.Type)(_array.GetType());
			return  result;
		}

		/// <summary>
		/// Returns the live array, not a copy.
		/// </summary>
		[DispId(64)]
		public System.Object Unwrap()
		{
			return  _array;
		}

		[DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return _array.AsPointer();
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return _array.AsClrObject();
		}

		/// <summary>
		/// Casts to System.Array and converts it to the VallaRel wrapper for arrays.
		/// </summary>
		[DispId(67)]
		public VallaRel.Array AsArray()
		{
			return (VallaRel.Array)((System.Array)_array);
		}

		/// <summary>
		/// When the size changes, the field is replaced by a new array holding the first min(old,
		/// new) elements: length 4 resized to 2 keeps elements 0 and 1, and resized to 6 adds two
		/// nulls. Arrays obtained earlier through Unwrap or the implicit operator keep the old
		/// instance. A negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(System.Int32 newSize)
		{
			System.Array.Resize<System.CodeDom.CodeTypeDeclaration>(ref _array, newSize);
		}

		/// <summary>
		/// base.GetType is object.GetType, so this returns the wrapper's own class, unlike the
		/// GetType above.
		/// </summary>
		[DispId(69)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		/// <summary>
		/// A read-only view over the current array. Later element writes through this wrapper show
		/// in it, but after Resize it still refers to the old array.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
		}

		/// <summary>
		/// Each test unwraps match again and casts it to Predicate of the System.CodeDom type. A
		/// delegate of any other type throws InvalidCastException at the first element tested. On
		/// an empty array no element is tested, so no cast occurs.
		/// </summary>
		[DispId(71)]
		public System.Boolean Exists(VallaRel.GenericPredicate match)
		{
			var result = System.Array.Exists(_array, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

		[DispId(72)]
		public VallaRel.CodeDom.CodeTypeDeclaration Find(VallaRel.GenericPredicate match)
		{
			// Returns the first match from the start, or null when nothing matches.
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)(System.Array.Find(_array, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a)));
			return  result;
		}

		[DispId(73)]
		public VallaRel.CodeDom.CodeTypeDeclarationArray FindAll(VallaRel.GenericPredicate match)
		{
			// The matches are copied into a new array and wrapped by the implicit operator; when
			// none match, the result wraps an empty array, not null.
			var result = (VallaRel.CodeDom.CodeTypeDeclarationArray)(System.Array.FindAll(_array, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a)));
			return  result;
		}

		[DispId(74)]
		public System.Int32 FindIndex(VallaRel.GenericPredicate match)
		{
			var result = System.Array.FindIndex(_array, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

		[DispId(75)]
		public System.Int32 FindIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
		{
			// Searches from startIndex to the end; -1 means no match.
			var result = System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

		[DispId(76)]
		public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
		{
			// Covers startIndex through startIndex+count-1 only.
			var result = System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

		[DispId(77)]
		public VallaRel.CodeDom.CodeTypeDeclaration FindLast(VallaRel.GenericPredicate match)
		{
			// Scans from the end and returns the last match, or null when none.
			var result = (VallaRel.CodeDom.CodeTypeDeclaration)(System.Array.FindLast(_array, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a)));
			return  result;
		}

		[DispId(78)]
		public System.Int32 FindLastIndex(VallaRel.GenericPredicate match)
		{
			var result = System.Array.FindLastIndex(_array, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

		[DispId(79)]
		public System.Int32 FindLastIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
		{
			// Searches backward from startIndex toward index 0.
			var result = System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

		[DispId(80)]
		public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
		{
			var result = System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			// The action is unwrapped and cast to Action of the System.CodeDom type for each
			// element, in index order.
			System.Array.ForEach(_array, a => ((System.Action<System.CodeDom.CodeTypeDeclaration>)(action.UnwrapObject())).Invoke(a));
		}

		[DispId(82)]
		public System.Boolean TrueForAll(VallaRel.GenericPredicate match)
		{
			// Returns true for an empty array, since the predicate never runs; otherwise it stops
			// at the first element that fails.
			var result = System.Array.TrueForAll(_array, a => ((System.Predicate<System.CodeDom.CodeTypeDeclaration>)(match.UnwrapObject())).Invoke(a));
			return  result;
		}

    }
}
