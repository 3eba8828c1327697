/*
 * Holds a SchemaImporterExtension array behind an object whose members carry fixed dispatch ids,
 * so late-bound callers can read, search, sort, copy and resize it. The single field _array is the
 * shared state. The array-taking constructors and the array conversion keep the caller's array
 * itself rather than a copy, so writes made through either side are seen by both. Most members
 * pass straight to System.Array, casting element and argument wrapper types to framework types on
 * the way in and out. Members that take a delegate unwrap the caller's GenericPredicate or
 * GenericAction each time they test an element.
 */
using System;
using System.Linq;
using System.Dynamic;
using System.Windows;
using System.Runtime.InteropServices;
using System.Numerics;
using System.Windows.Shell;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Serialization.Advanced;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Xml.Serialization.Advanced
{
	public class SchemaImporterExtensionArray : IClrObject
	{
		#region Member
		/// <summary>
		/// Every member reads or writes this field directly. Resize can swap it for a new array,
		/// after which earlier holders of the old array no longer see changes made here.
		/// </summary>
		private System.Xml.Serialization.Advanced.SchemaImporterExtension[] _array;
#endregion
		
		#region Constructor
		public SchemaImporterExtensionArray(System.Array array)
		{
			// The double cast through object lets any System.Array compile. An array of another
			// element type fails at run time with InvalidCastException, an array of a derived
			// element type passes by array covariance, and null stays null.
			_array = (System.Xml.Serialization.Advanced.SchemaImporterExtension[])(Object) array;
		}
		
		public SchemaImporterExtensionArray(System.Xml.Serialization.Advanced.SchemaImporterExtension[] array)
		{
			// A null argument is stored as is, and later members then throw when they touch the
			// array.
			_array = array;
		}
		
		public SchemaImporterExtensionArray(int Capacity)
		{
			// Every slot starts as null, and a negative capacity throws OverflowException.
			_array = new System.Xml.Serialization.Advanced.SchemaImporterExtension[Capacity];
		}
		
		public SchemaImporterExtensionArray(ClrObject array)
		{
			// Three cases are tried in order: another instance of this class shares its array, an
			// array-valued object is unwrapped by ClrUtils.UnWrapArray and cast to the element
			// array type, and anything else becomes a one-element array.
			if (array.Unwrap() is SchemaImporterExtensionArray)
				_array = (array.Unwrap() as SchemaImporterExtensionArray)._array;
			else if (array.IsArray)
				_array = (System.Xml.Serialization.Advanced.SchemaImporterExtension[]) (Object) ClrUtils.UnWrapArray((Object) array);
			else
			{
				// A single extension yields Length 1, and a null unwrapped value yields one null
				// slot. A value of another type throws InvalidCastException here.
				_array = new System.Xml.Serialization.Advanced.SchemaImporterExtension[]{(System.Xml.Serialization.Advanced.SchemaImporterExtension)array.Unwrap()};
			}
		}
		~SchemaImporterExtensionArray()
		{
			_array = null;
		}
#endregion
		
		#region Conversions
		public static implicit operator SchemaImporterExtensionArray(System.Xml.Serialization.Advanced.SchemaImporterExtension[] array)
		{
			// Null maps to null rather than to a wrapper around a null array, so null checks keep
			// working on both sides of the conversion.
			if (array == null)
				return null;
			return new SchemaImporterExtensionArray(array);
		}
		
		public static implicit operator System.Xml.Serialization.Advanced.SchemaImporterExtension[](SchemaImporterExtensionArray array)
		{
			if (array == null)
				return null;
			// This returns the stored array itself, so writing to the result changes this
			// wrapper's contents too.
			return array._array;
		}
		
		public static implicit operator SchemaImporterExtensionArray(ClrObject array)
		{
			if (array == null)
				return null;
			
			// The conversion goes through the ClrObject constructor, so the same three-way
			// unwrapping applies to implicit conversions.
			return new SchemaImporterExtensionArray(array);
		}
		
		public static implicit operator ClrObject(SchemaImporterExtensionArray array)
		{
			if (array == null)
				return null;
			// The ClrObject wraps this wrapper and not the raw array, whereas AsClrObject below
			// wraps the raw array.
			return new ClrObject((Object) array);
		}
#endregion
		
		#region Properties
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			// Any array is fixed size and is neither read-only nor synchronized, so these three
			// properties return true, false and false.
			get{ return this._array.IsFixedSize;}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get{ return this._array.IsReadOnly;}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get{ return this._array.IsSynchronized;}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get{ return this._array.Length;}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get{ return this._array.Length;}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			// The rank is always 1 for this element array type, which decides how the multi-index
			// members below behave.
			get{ return this._array.Rank;}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			// An array's SyncRoot is the array itself. SyncRoot_ returns that same object wrapped
			// for late-bound callers.
			get{ return this._array.SyncRoot;}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get{ return ClrUtils.AsClrObject(this._array.SyncRoot);}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public SchemaImporterExtension this[int Index]
		{
			// The indexer routes through GetValue and SetValue, so it gets the same conversions
			// and throws IndexOutOfRangeException on a bad index.
			get{ return GetValue(Index);}
			set{ SetValue(value, Index);}
		}
#endregion
		
		#region Methods
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(SchemaImporterExtension value)
		{
			// The array must already be sorted in the order the search uses, and without a
			// comparer the elements must implement IComparable or the call throws
			// InvalidOperationException. A miss returns the bitwise complement of the insertion
			// point: a value belonging before index 2 gives ~2, which is -3.
			return System.Array.BinarySearch(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(SchemaImporterExtension value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer stays null, which makes System.Array use the default comparer.
			// Otherwise the object from comparer.AsObject is used.
			return System.Array.BinarySearch((System.Array)this._array, (Object)(System.Xml.Serialization.Advanced.SchemaImporterExtension)value, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, SchemaImporterExtension value)
		{
			// index and length choose the searched range, and a hit is still an index into the
			// whole array. For example, index 4 with length 3 searches slots 4 to 6.
			return System.Array.BinarySearch(this._array, index, length, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, SchemaImporterExtension value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)this._array, index, length, (Object)(System.Xml.Serialization.Advanced.SchemaImporterExtension)value, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the chosen slots to null without changing Length; for example, Clear(2, 3)
			// empties slots 2, 3 and 4.
			System.Array.Clear(this._array, index, length);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public SchemaImporterExtensionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new SchemaImporterExtensionArray((System.Xml.Serialization.Advanced.SchemaImporterExtension[])_array?.Clone());
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Either every element is copied or the destination is left unchanged. A copy that
			// would need a downcast is refused with ArrayTypeMismatchException.
			System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the start of destinationArray.
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// When the destination is this same array and the ranges overlap, the copy behaves as
			// if it went through a temporary buffer.
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The target needs room for Length elements from index onward; for example, Length 3
			// at index 2 needs at least 5 slots.
			this._array.CopyTo((System.Array)array, index);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			this._array.CopyTo((System.Array)array, index);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// Array enumerators do not check for changes, so writes made during enumeration show
			// up in later steps.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this._array);
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			// The list is the array itself, whose IList implementation rejects Add and Remove with
			// NotSupportedException but accepts index writes.
			return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// Only dimension 0 exists for this array type, and any other dimension throws
			// IndexOutOfRangeException.
			return this._array.GetLength(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return this._array.GetLongLength(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return this._array.GetLowerBound(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// For dimension 0 the lower bound is 0 and the upper bound is Length - 1, so an empty
			// array reports -1.
			return this._array.GetUpperBound(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public SchemaImporterExtension GetValue(int index)
		{
			// The slot is cast from object to the framework type and then converted to the element
			// wrapper type.
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue(index);
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public SchemaImporterExtension GetValue(long index)
		{
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue(index);
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public SchemaImporterExtension GetValue(Int32Array indices)
		{
			// indices must hold exactly one entry because the rank is 1, and a count mismatch
			// throws ArgumentException.
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue((int[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public SchemaImporterExtension GetValue(Int64Array indices)
		{
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue((long[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public SchemaImporterExtension GetValue(int index1, int index2)
		{
			// Because the rank is 1, this form and the other two- and three-index forms throw
			// ArgumentException.
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue(index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public SchemaImporterExtension GetValue(long index1, long index2)
		{
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue(index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public SchemaImporterExtension GetValue(int index1, int index2, int index3)
		{
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue(index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public SchemaImporterExtension GetValue(long index1, long index2, long index3)
		{
			return (SchemaImporterExtension)(System.Xml.Serialization.Advanced.SchemaImporterExtension)this._array.GetValue(index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(SchemaImporterExtension value)
		{
			// Compares each element with Equals from the start and returns -1 when nothing
			// matches. A null value finds the first null slot.
			return System.Array.IndexOf(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value);
		}
		
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(SchemaImporterExtension value, int startIndex)
		{
			return System.Array.IndexOf(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value, startIndex);
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(SchemaImporterExtension value, int startIndex, int count)
		{
			// startIndex is where the forward scan begins and count limits how many slots it
			// checks; for example, 2 and 3 check slots 2 to 4.
			return System.Array.IndexOf(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value, startIndex, count);
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// Array.Initialize only runs constructors of value-type elements, so on this
			// reference-element array it leaves every slot as it is.
			this._array.Initialize();
		}
		
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(SchemaImporterExtension value)
		{
			return System.Array.LastIndexOf(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value);
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(SchemaImporterExtension value, int startIndex)
		{
			return System.Array.LastIndexOf(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value, startIndex);
		}
		
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(SchemaImporterExtension value, int startIndex, int count)
		{
			// The scan runs backwards from startIndex; for example, startIndex 5 with count 3
			// checks slots 5, 4 and 3.
			return System.Array.LastIndexOf(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension)value, startIndex, count);
		}
		
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(this._array);
		}
		
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(this._array, index, length);
		}
		
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(SchemaImporterExtension value, int index)
		{
			// The value comes before the index, matching System.Array.SetValue, and the indexer
			// setter passes its arguments in that order.
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, index);
		}
		
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(SchemaImporterExtension value, long index)
		{
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, index);
		}
		
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(SchemaImporterExtension value, Int32Array indices)
		{
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, (int[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(SchemaImporterExtension value, Int64Array indices)
		{
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, (long[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(SchemaImporterExtension value, int index1, int index2)
		{
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(SchemaImporterExtension value, long index1, long index2)
		{
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(SchemaImporterExtension value, int index1, int index2, int index3)
		{
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(SchemaImporterExtension value, long index1, long index2, long index3)
		{
			this._array.SetValue((System.Xml.Serialization.Advanced.SchemaImporterExtension)value, index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Without a comparer the elements must implement IComparable or the sort throws
			// InvalidOperationException. The sort is not stable, so equal elements may change
			// order.
			System.Array.Sort(this._array);
		}
		
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// Sorts in place with the object from comparer.AsObject, or with the default comparer
			// when comparer is null.
			System.Array.Sort((System.Array)this._array, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			// Only slots index to index + length - 1 are sorted; for example, Sort(1, 3) orders
			// slots 1, 2 and 3 and leaves the rest alone.
			System.Array.Sort(this._array, index, length);
		}
		
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)this._array, index, length, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			// Reports the type of the wrapped array, whereas GetWrappedType reports the type of
			// this wrapper.
			return (Type)this._array.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(64)]
		public Object Unwrap()
		{
			// Returns the stored array itself, not a copy.
			return this._array;
		}
		
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._array);
		}
		
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._array);
		}
		
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array) this._array;
		}
		
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// A different size puts a new array into _array, copying the first min(old, new)
			// elements. For example, going from 5 to 3 keeps slots 0 to 2, and going from 3 to 5
			// adds two null slots. A null array becomes a new one, and a negative size throws
			// ArgumentOutOfRangeException.
			System.Array.Resize(ref this._array, newSize);
		}
		
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType() yields this wrapper's own runtime type, not the array type.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The collection is a view over the current array, so later SetValue calls show
			// through it. After Resize, it still shows the old array.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array));
		}
		
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped and cast inside the lambda, so this repeats for every
			// element tested. An object that is not a Predicate of the framework element type
			// throws InvalidCastException on the first test, and an empty array returns false
			// without unwrapping it.
			return System.Array.Exists<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(72)]
		public SchemaImporterExtension Find(GenericPredicate match)
		{
			// Returns the first match, or null when nothing matches, and that result then goes
			// through the conversion to the element wrapper type.
			return (SchemaImporterExtension) System.Array.Find<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(73)]
		public SchemaImporterExtensionArray FindAll(GenericPredicate match)
		{
			// Array.FindAll builds a new array, and the cast applies the implicit conversion from
			// a framework array, so the result has its own storage. When nothing matches, the
			// result is an empty array, never null.
			return (SchemaImporterExtensionArray) System.Array.FindAll<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, startIndex, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// The search runs forward from startIndex over at most count slots.
			return System.Array.FindIndex<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, startIndex, count, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(77)]
		public SchemaImporterExtension FindLast(GenericPredicate match)
		{
			return (SchemaImporterExtension) System.Array.FindLast<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// The search runs backwards from startIndex, as LastIndexOf does.
			return System.Array.FindLastIndex<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, startIndex, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, startIndex, count, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Runs the action on each element in index order. An exception thrown by the action
			// ends the loop, and the remaining elements are not visited.
			System.Array.ForEach<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Action<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Stops at the first element the predicate rejects, and an empty array returns true
			// without calling the predicate.
			return System.Array.TrueForAll<System.Xml.Serialization.Advanced.SchemaImporterExtension>(this._array, (System.Xml.Serialization.Advanced.SchemaImporterExtension a) => ((Predicate<System.Xml.Serialization.Advanced.SchemaImporterExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
#endregion
	}
}
