/*
 * Wraps a one-dimensional array of System.ServiceModel XPath message-filter configuration elements
 * and exposes the System.Array API over it, with elements passed in and out as
 * XPathMessageFilterElement wrappers. The single array field is the only state. Reads such as
 * GetValue and the indexer wrap each raw element on the way out, and SetValue unwraps on the way
 * in. Search, sort, copy and predicate methods call the matching System.Array static methods
 * directly on the field and convert VallaRel comparers, predicates and arrays into their System
 * forms. Resize can replace the field with a new array, after which other holders of the old array
 * no longer share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Common;
using System.ServiceModel;
using System.ServiceModel.Configuration;
namespace VallaRel.ServiceModel.Configuration
{
	public class XPathMessageFilterElementArray
	:IClrObject
	{
		/// <summary>
		/// Wrappers built from another wrapper, or by implicit conversion from a raw array, share
		/// this same array object, so writes through one are seen by the other.
		/// </summary>
		private System.ServiceModel.Configuration.XPathMessageFilterElement[] _array;
		
		/// <summary>
		/// The cast succeeds only when the runtime array is an array of this element type, or of a
		/// type that array covariance allows. Otherwise it throws InvalidCastException. A null
		/// array passes through as null.
		/// </summary>
		public XPathMessageFilterElementArray(System.Array array)
		{
			this._array = (System.ServiceModel.Configuration.XPathMessageFilterElement[])array;
		}
		
		public XPathMessageFilterElementArray(System.ServiceModel.Configuration.XPathMessageFilterElement[] array)
		{
			this._array = array;
		}
		
		/// <summary>
		/// Every slot of the new array starts as null, and a negative Capacity makes the array
		/// creation throw OverflowException.
		/// </summary>
		public XPathMessageFilterElementArray(int Capacity)
		{
			this._array = new System.ServiceModel.Configuration.XPathMessageFilterElement[ Capacity] ;
		}
		
		/// <summary>
		/// Chooses among three sources. Another wrapper of this class shares that wrapper's array.
		/// A ClrObject marked as an array is unwrapped through ClrUtils.UnWrapArray and cast.
		/// Anything else is treated as a single element and placed in a new one-slot array. The
		/// argument is dereferenced without a null check; the implicit operator below returns null
		/// before reaching here.
		/// </summary>
		public XPathMessageFilterElementArray(ClrObject array)
		{
			if (array.Unwrap() is XPathMessageFilterElementArray)
				this._array = ((XPathMessageFilterElementArray)array.Unwrap())._array;
			else if (array.IsArray)
				this._array = (System.ServiceModel.Configuration.XPathMessageFilterElement[])ClrUtils.UnWrapArray(array);
			else
				this._array = new System.ServiceModel.Configuration.XPathMessageFilterElement[]{(System.ServiceModel.Configuration.XPathMessageFilterElement)array.Unwrap()} ;
		}
		
		~XPathMessageFilterElementArray()
		{
			this._array = null;
		}
		
		public static implicit operator XPathMessageFilterElementArray(System.ServiceModel.Configuration.XPathMessageFilterElement[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new XPathMessageFilterElementArray(array);
		}

		public static implicit operator System.ServiceModel.Configuration.XPathMessageFilterElement[](XPathMessageFilterElementArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}
		
		public static implicit operator XPathMessageFilterElementArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new XPathMessageFilterElementArray(array);
		}
		
		/// <summary>
		/// Wraps this wrapper itself, unlike AsClrObject, which wraps the raw array. Converting
		/// that ClrObject back goes through the first branch of the ClrObject constructor and
		/// shares the same array.
		/// </summary>
		public static implicit operator ClrObject(XPathMessageFilterElementArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new ClrObject(array);
		}
		/// <summary>
		/// For a single-dimension array, IsFixedSize is true, IsReadOnly is false and
		/// IsSynchronized is false, and SyncRoot is the array itself.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return this._array.IsFixedSize;
			}

		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return this._array.IsReadOnly;
			}

		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return this._array.IsSynchronized;
			}

		}

		[DispId(3)]
		public int Length
		{
			get
			{
				return this._array.Length;
			}

		}

		[DispId(4)]
		public long LongLength
		{
			get
			{
				return this._array.Length;
			}

		}

		/// <summary>
		/// The field's type is one-dimensional, so Rank is 1 and the only valid dimension argument
		/// for GetLength and the bound methods is 0.
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get
			{
				return this._array.Rank;
			}

		}

		[DispId(6)]
		public new object SyncRoot
		{
			get
			{
				return this._array.SyncRoot;
			}

		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(this._array.SyncRoot);
			}

		}

		/// <summary>
		/// Index access goes through GetValue and SetValue, so each read builds a new wrapper and a
		/// null slot reads back as null.
		/// </summary>
		[DispId(8)]
		public XPathMessageFilterElement this[int Index]
		{
			get
			{
				return this.GetValue(Index);
			}

			set
			{
				this.SetValue(value, Index);
			}
		}

		/// <summary>
		/// Expects the array to be already sorted by the element type's default comparer. A miss
		/// returns a negative number whose bitwise complement is the insertion point, for example
		/// -3 (that is, ~2) when the value would go at index 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(XPathMessageFilterElement value)
		{
			return System.Array.BinarySearch<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array fall back to the default
		/// comparison; otherwise the VallaRel comparer's AsObject supplies the System comparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(XPathMessageFilterElement value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, XPathMessageFilterElement value)
		{
			return System.Array.BinarySearch<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, index, length, (System.ServiceModel.Configuration.XPathMessageFilterElement)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, XPathMessageFilterElement value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)this._array, index, length, (System.ServiceModel.Configuration.XPathMessageFilterElement)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets length slots starting at index to null; for example, Clear(1, 2) on five elements
		/// empties slots 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear((System.Array)this._array, index, length);
		}

		[DispId(14)]
		public new XPathMessageFilterElementArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XPathMessageFilterElementArray((System.ServiceModel.Configuration.XPathMessageFilterElement[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, ConstrainedCopy either copies every element or leaves the destination
		/// unchanged when it fails.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copy without a sourceIndex starts at element 0 of both arrays.
		/// </summary>
		[DispId(16)]
		public void Copy(global::VallaRel.Array destinationArray, int length)
		{
			System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(global::VallaRel.Array destinationArray, long length)
		{
			System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, global::VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, global::VallaRel.Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// CopyTo writes every element of this array into the destination starting at index, so the
		/// destination needs at least index + Length slots.
		/// </summary>
		[DispId(20)]
		public void CopyTo(global::VallaRel.Array array, int index)
		{
			this._array.CopyTo((System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(global::VallaRel.Array array, long index)
		{
			this._array.CopyTo((System.Array)array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this._array);
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}

		[DispId(26)]
		public int GetLength(int dimension)
		{
			return this._array.GetLength(dimension);
		}

		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return this._array.GetLongLength(dimension);
		}

		/// <summary>
		/// GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1, for example 4 for five
		/// elements.
		/// </summary>
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return this._array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return this._array.GetUpperBound(dimension);
		}

		/// <summary>
		/// The first cast turns the object from System.Array into the raw element, and the second
		/// uses the implicit operator of XPathMessageFilterElement, which returns null for an empty
		/// slot instead of wrapping it.
		/// </summary>
		[DispId(30)]
		public XPathMessageFilterElement GetValue(int index)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue(index);
		}

		[DispId(31)]
		public XPathMessageFilterElement GetValue(long index)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue(index);
		}

		[DispId(32)]
		public XPathMessageFilterElement GetValue(Int32Array indices)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue((int[])indices);
		}

		[DispId(33)]
		public XPathMessageFilterElement GetValue(Int64Array indices)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue((long[])indices);
		}

		/// <summary>
		/// The field is one-dimensional, so System.Array rejects these multi-index forms with
		/// ArgumentException; only single indices and one-entry index arrays reach an element.
		/// </summary>
		[DispId(34)]
		public XPathMessageFilterElement GetValue(int index1, int index2)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue(index1, index2);
		}

		[DispId(35)]
		public XPathMessageFilterElement GetValue(long index1, long index2)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue(index1, index2);
		}

		[DispId(36)]
		public XPathMessageFilterElement GetValue(int index1, int index2, int index3)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue(index1,index2, index3);
		}

		[DispId(37)]
		public XPathMessageFilterElement GetValue(long index1, long index2, long index3)
		{
			return (XPathMessageFilterElement)(System.ServiceModel.Configuration.XPathMessageFilterElement)this._array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Matching uses the raw element type's default equality, so a wrapper finds a slot that
		/// holds an equal underlying element; a miss returns -1.
		/// </summary>
		[DispId(38)]
		public int IndexOf(XPathMessageFilterElement value)
		{
			return System.Array.IndexOf<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value);
		}

		[DispId(39)]
		public int IndexOf(XPathMessageFilterElement value, int startIndex)
		{
			return System.Array.IndexOf<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(XPathMessageFilterElement value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value, startIndex, count);
		}

		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on this array of reference-type
		/// elements it leaves every slot as it was.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			this._array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(XPathMessageFilterElement value)
		{
			return System.Array.LastIndexOf<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value);
		}

		/// <summary>
		/// The search runs backwards from startIndex toward 0, so LastIndexOf(v, 4) checks slots 4,
		/// 3, 2, 1 and 0 in that order.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(XPathMessageFilterElement value, int startIndex)
		{
			return System.Array.LastIndexOf<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(XPathMessageFilterElement value, int startIndex, int count)
		{
			return System.Array.LastIndexOf<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse((System.Array)this._array);
		}

		/// <summary>
		/// Reverses only the given range; for example, [a, b, c, d] with Reverse(1, 2) becomes [a,
		/// c, b, d].
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse((System.Array)this._array, index, length);
		}

		/// <summary>
		/// The value comes first and the index after it, as in System.Array.SetValue. A null
		/// wrapper converts to null and clears the slot.
		/// </summary>
		[DispId(47)]
		public void SetValue(XPathMessageFilterElement value, int index)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, index);
		}

		[DispId(48)]
		public void SetValue(XPathMessageFilterElement value, long index)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, index);
		}

		[DispId(49)]
		public void SetValue(XPathMessageFilterElement value, Int32Array indices)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(XPathMessageFilterElement value, Int64Array indices)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(XPathMessageFilterElement value, int index1, int index2)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(XPathMessageFilterElement value, long index1, long index2)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(XPathMessageFilterElement value, int index1, int index2, int index3)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(XPathMessageFilterElement value, long index1, long index2, long index3)
		{
			this._array.SetValue((System.ServiceModel.Configuration.XPathMessageFilterElement)value, index1, index2, index3);
		}

		/// <summary>
		/// Uses the element type's default comparer, so the sort throws InvalidOperationException
		/// when two elements cannot be compared that way.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array);
		}

		/// <summary>
		/// This overload and the other keys-and-items overloads ignore the wrapper's own array.
		/// They sort the keys array passed in and move each entry of items to follow its key.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType()
		{
			return (Type)this._array.GetType();
		}

		/// <summary>
		/// Returns the backing array itself, so changes made to it change this wrapper's contents.
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			return this._array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._array);
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)this._array;
		}

		/// <summary>
		/// When the size changes, Resize allocates a new array, copies the first min(old, new)
		/// elements and stores the new array back into the field. For example, resizing 3 to 5
		/// keeps slots 0 to 2 and leaves slots 3 and 4 null. Wrappers that shared the old array
		/// keep the old one.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize<System.ServiceModel.Configuration.XPathMessageFilterElement>(ref this._array, newSize);
		}

		/// <summary>
		/// base.GetType reaches object.GetType past the hiding GetType above, so this returns the
		/// wrapper class's type, while GetType returns the raw array's type.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Array.AsReadOnly gives a read-only view over the current array object, so later SetValue
		/// calls show through it, but after a Resize it still shows the old array.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array));
		}

		/// <summary>
		/// Each call of the lambda unwraps match again and casts it to a Predicate over the raw
		/// element type, so match must hold exactly such a delegate, and it receives raw elements.
		/// On an empty array the lambda never runs, so Exists returns false without touching match.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// With no matching element, Find returns null, which the implicit operator hands back as a
		/// null wrapper.
		/// </summary>
		[DispId(72)]
		public XPathMessageFilterElement Find(GenericPredicate match)
		{
			return System.Array.Find<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// The System array returned by FindAll becomes a new wrapper through the implicit
		/// operator; with no match it is an empty array, not null.
		/// </summary>
		[DispId(73)]
		public XPathMessageFilterElementArray FindAll(GenericPredicate match)
		{
			return System.Array.FindAll<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// FindIndex and FindLastIndex return -1 when no element matches, and the startIndex and
		/// count forms search only that range.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, startIndex, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, startIndex, count, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(77)]
		public XPathMessageFilterElement FindLast(GenericPredicate match)
		{
			return System.Array.FindLast<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// With a startIndex, the search runs backwards, so startIndex 3 tests slots 3, 2, 1 and 0.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, startIndex, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, startIndex, count, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// action must unwrap to an Action over the raw element type; it receives raw elements, not
		/// XPathMessageFilterElement wrappers.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) =>  { ((Action<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(action)).Invoke(a); return;});
		}

		/// <summary>
		/// Returns true for an empty array, since no element fails the predicate.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll<System.ServiceModel.Configuration.XPathMessageFilterElement>(this._array, (System.ServiceModel.Configuration.XPathMessageFilterElement a) => ((Predicate<System.ServiceModel.Configuration.XPathMessageFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
