/*
 * Wraps a single-dimensional WizardStepBase[] and forwards array operations to it, mostly through
 * System.Array's static methods, so a caller working with dispatch IDs can search, sort, copy and
 * query the array. All state sits in the one field. The constructors and implicit conversions
 * either share a given array or build a new one, and Unwrap, the raw-array conversion and AsArray
 * hand that same array back out. Resize is the only member that replaces the array, so references
 * taken before it still point at the old one. The predicate and action methods unwrap the caller's
 * delegate and call it once per visited element.
 */
using System.Web.UI.WebControls;

namespace VallaRel.Web.UI.WebControls
{
	public class WizardStepBaseArray : VallaRel.IClrObject
	{
		/// <summary>
		/// Held by reference and never copied on the way in or out, so writes through the wrapper
		/// and through any raw reference to the same array are seen by both, until Resize swaps the
		/// array.
		/// </summary>
		private System.Web.UI.WebControls.WizardStepBase[] _array;

		/// <summary>
		/// Through array covariance the cast also accepts an array whose runtime element type
		/// derives from WizardStepBase, and storing a step of another type into such an array later
		/// fails in SetValue. Anything that is not such an array throws InvalidCastException here.
		/// </summary>
		public WizardStepBaseArray(System.Array array)
		{
			this._array = (System.Web.UI.WebControls.WizardStepBase[])array;
		}

		public WizardStepBaseArray(System.Web.UI.WebControls.WizardStepBase[] array)
		{
			this._array = array;
		}

		/// <summary>
		/// Creates Capacity null slots. A Capacity of 0 gives an empty array, and a negative value
		/// throws OverflowException.
		/// </summary>
		public WizardStepBaseArray(int Capacity)
		{
			this._array = new System.Web.UI.WebControls.WizardStepBase[Capacity];
		}

		/// <summary>
		/// Checks three cases in order. A ClrObject holding another wrapper shares that wrapper's
		/// array. One reporting IsArray is unwrapped by ClrUtils.UnWrapArray and cast. Any other
		/// value is cast to a single step and placed in a new array of length 1.
		/// </summary>
		public WizardStepBaseArray(VallaRel.ClrObject array)
		{
			if (array.Unwrap() is WizardStepBaseArray)
				this._array = (array.Unwrap() as WizardStepBaseArray)._array;
			else if (array.IsArray)
				this._array = (System.Web.UI.WebControls.WizardStepBase[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			else
				this._array = new System.Web.UI.WebControls.WizardStepBase[] { (System.Web.UI.WebControls.WizardStepBase)array.Unwrap() };
		}

		~WizardStepBaseArray()
		{
			this._array = null;
		}


		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array.
		/// </summary>
		public static implicit operator WizardStepBaseArray(System.Web.UI.WebControls.WizardStepBase[] array)
		{
			return array == null ? null : new WizardStepBaseArray(array);
		}

		/// <summary>
		/// Returns the live field, so changes made through the result show up in this wrapper.
		/// </summary>
		public static implicit operator System.Web.UI.WebControls.WizardStepBase[](WizardStepBaseArray array)
		{
			return array == null ? null : array._array;
		}

		/// <summary>
		/// Takes the same three-way path as the ClrObject constructor.
		/// </summary>
		public static implicit operator WizardStepBaseArray(VallaRel.ClrObject array)
		{
			return array == null ? null : new WizardStepBaseArray(array);
		}

		/// <summary>
		/// Passes this wrapper object to the ClrObject constructor, whereas AsClrObject hands the
		/// raw array to ClrUtils.AsClrObject, so the two give ClrObjects around different objects.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(WizardStepBaseArray array)
		{
			return array == null ? null : new VallaRel.ClrObject(array);
		}

		/// <summary>
		/// For a CLR array, IsFixedSize is true and IsReadOnly and IsSynchronized are false; the
		/// element count changes only when Resize replaces the array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return this._array.IsFixedSize;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return this._array.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return this._array.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get
			{
				return this._array.Length;
			}
		}

		/// <summary>
		/// Reports the same count as Length, as a long.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get
			{
				return this._array.LongLength;
			}
		}

		/// <summary>
		/// The field is single-dimensional, so Rank is 1 and the dimension argument of GetLength,
		/// GetLongLength, GetLowerBound and GetUpperBound must be 0. For five steps,
		/// GetUpperBound(0) is 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get
			{
				return this._array.Rank;
			}
		}

		/// <summary>
		/// Array.SyncRoot returns the array itself, so a lock taken on it covers only the array
		/// current at that moment, not one installed later by Resize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get
			{
				return this._array.SyncRoot;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through GetValue(int) and SetValue(value, int). An index outside 0..Length-1
		/// throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public WizardStepBase this[int Index]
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
		/// The array must already be sorted by the same ordering. A hit returns its index. A miss
		/// returns the bitwise complement of the insertion point, so -3 means the value belongs at
		/// index 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(WizardStepBase value)
		{
			return System.Array.BinarySearch<System.Web.UI.WebControls.WizardStepBase>(this._array, value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which makes Array.BinarySearch use the default
		/// comparer; otherwise comparer.AsObject supplies the comparer object used.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(WizardStepBase value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)this._array, (object)(System.Web.UI.WebControls.WizardStepBase)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only the slice that starts at index and spans length elements, and found
		/// indices are still absolute positions in the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, WizardStepBase value)
		{
			return System.Array.BinarySearch<System.Web.UI.WebControls.WizardStepBase>(this._array, index, length, value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, WizardStepBase value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Web.UI.WebControls.WizardStepBase)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets the slots to null without changing Length; for example, Clear(1, 2) on five steps
		/// empties slots 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(this._array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public WizardStepBaseArray Clone()
		{
			// With a null field the null-conditional yields null, so the clone wraps null instead
			// of throwing.
			return new WizardStepBaseArray((System.Web.UI.WebControls.WizardStepBase[])_array?.Clone());
		}

		/// <summary>
		/// Either all elements are copied or the destination is left unchanged. The VallaRel.Array
		/// argument is converted to System.Array first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies from index 0 of this array to index 0 of the destination, and length must fit in
		/// both arrays.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(VallaRel.Array destinationArray, int length)
		{
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(VallaRel.Array destinationArray, long length)
		{
			System.Array.Copy(this._array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// index is the start position in the destination, which needs room for Length elements
		/// from there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(VallaRel.Array array, int index)
		{
			this._array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(VallaRel.Array array, long index)
		{
			this._array.CopyTo((System.Array)array, index);
		}

		/// <summary>
		/// The enumerator is bound to the array that is current at this call, so a later Resize
		/// does not affect it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public System.ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(this._array);
		}

		/// <summary>
		/// The list is the fixed-size array itself. Indexer writes reach this wrapper's array,
		/// while Add, Insert and Remove throw NotSupportedException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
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
			return this._array.GetUpperBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public WizardStepBase GetValue(int index)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public WizardStepBase GetValue(long index)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue(index);
		}

		/// <summary>
		/// indices must contain exactly one entry to match Rank 1, and the same holds for the
		/// Int64Array overload and the index-array SetValue overloads.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public WizardStepBase GetValue(Int32Array indices)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public WizardStepBase GetValue(Int64Array indices)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public WizardStepBase GetValue(int index1, int index2)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public WizardStepBase GetValue(long index1, long index2)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public WizardStepBase GetValue(int index1, int index2, int index3)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public WizardStepBase GetValue(long index1, long index2, long index3)
		{
			return (WizardStepBase)(System.Web.UI.WebControls.WizardStepBase)this._array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Compares with the default equality comparer and returns the first match, or -1 if there
		/// is none.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(WizardStepBase value)
		{
			return System.Array.IndexOf<System.Web.UI.WebControls.WizardStepBase>(this._array, value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(WizardStepBase value, int startIndex)
		{
			return System.Array.IndexOf<System.Web.UI.WebControls.WizardStepBase>(this._array, value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(WizardStepBase value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.Web.UI.WebControls.WizardStepBase>(this._array, value, startIndex, count);
		}

		/// <summary>
		/// Array.Initialize only runs value-type constructors, so for these reference elements it
		/// leaves the array as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			this._array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(WizardStepBase value)
		{
			return System.Array.LastIndexOf<System.Web.UI.WebControls.WizardStepBase>(this._array, value);
		}

		/// <summary>
		/// Searches backward from startIndex toward 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(WizardStepBase value, int startIndex)
		{
			return System.Array.LastIndexOf<System.Web.UI.WebControls.WizardStepBase>(this._array, value, startIndex);
		}

		/// <summary>
		/// Covers count elements ending at startIndex; for example, startIndex 4 with count 3
		/// examines slots 4, 3 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(WizardStepBase value, int startIndex, int count)
		{
			return System.Array.LastIndexOf<System.Web.UI.WebControls.WizardStepBase>(this._array, value, startIndex, count);
		}

		/// <summary>
		/// Reverses in place, so raw references to the array see the new order.
		/// </summary>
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

		/// <summary>
		/// Array.SetValue checks value against the array's runtime element type, which matters when
		/// the field holds an array of a derived step type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(WizardStepBase value, int index)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(WizardStepBase value, long index)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(WizardStepBase value, Int32Array indices)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(WizardStepBase value, Int64Array indices)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(WizardStepBase value, int index1, int index2)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(WizardStepBase value, long index1, long index2)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(WizardStepBase value, int index1, int index2, int index3)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(WizardStepBase value, long index1, long index2, long index3)
		{
			this._array.SetValue((System.Web.UI.WebControls.WizardStepBase)value, index1, index2, index3);
		}

		/// <summary>
		/// Uses the default comparer. The sort is unstable, so equal steps may change their
		/// relative order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort<System.Web.UI.WebControls.WizardStepBase>(this._array);
		}

		/// <summary>
		/// Works only on the two arguments: keys are sorted and items are moved to match, so keys
		/// {3,1,2} with items {a,b,c} end as {1,2,3} and {b,c,a}. The wrapped array takes part only
		/// if it is passed as one of them, and the other keys/items overloads behave the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort<System.Web.UI.WebControls.WizardStepBase>(this._array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType and reports the wrapped array's type, while GetWrappedType reports
		/// the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new VallaRel.Type GetType()
		{
			return (VallaRel.Type)this._array.GetType();
		}

		/// <summary>
		/// Returns the live array, the same instance the raw-array conversion hands out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public new object Unwrap()
		{
			return this._array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public VallaRel.Array AsArray()
		{
			return (VallaRel.Array)(System.Array)this._array;
		}

		/// <summary>
		/// Array.Resize builds a new array, copies the first min(old, new) elements and stores it
		/// back into the field by ref. Growing from 3 to 5 keeps three steps and adds two nulls,
		/// and shrinking from 5 to 2 drops the last three. A null field becomes a fresh array of
		/// newSize, and a negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref this._array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// The read-only view wraps the current array, so later element writes show through it but
		/// a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Web.UI.WebControls.WizardStepBase>(this._array));
		}

		/// <summary>
		/// The delegate is unwrapped and cast to Predicate&lt;WizardStepBase&gt; on each call, so a
		/// delegate of another type throws InvalidCastException at the first element. On an empty
		/// array it is never called and Exists returns false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match)
		{
			return System.Array.Exists<System.Web.UI.WebControls.WizardStepBase>(this._array, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		/// <summary>
		/// Returns null when no step matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public WizardStepBase Find(VallaRel.GenericPredicate match)
		{
			return (WizardStepBase)System.Array.Find<System.Web.UI.WebControls.WizardStepBase>(this._array, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		/// <summary>
		/// The result array becomes a new wrapper through the implicit operator. No match gives an
		/// empty array, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public WizardStepBaseArray FindAll(VallaRel.GenericPredicate match)
		{
			return (WizardStepBaseArray)System.Array.FindAll<System.Web.UI.WebControls.WizardStepBase>(this._array, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		/// <summary>
		/// Returns -1 when no step matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(this._array, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(this._array, startIndex, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(this._array, startIndex, count, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		/// <summary>
		/// Scans from the last element, so among several matches it returns the one with the
		/// highest index, or null if none matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public WizardStepBase FindLast(VallaRel.GenericPredicate match)
		{
			return (WizardStepBase)System.Array.FindLast<System.Web.UI.WebControls.WizardStepBase>(this._array, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(this._array, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(this._array, startIndex, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		/// <summary>
		/// Searches backward over count elements ending at startIndex, as LastIndexOf does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(this._array, startIndex, count, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

		/// <summary>
		/// Calls the action once per element in index order, null slots included.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			System.Array.ForEach(this._array, (_) => { ((System.Action<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(action))(_); });
		}

		/// <summary>
		/// Returns true for an empty array, since the predicate never runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match)
		{
			return System.Array.TrueForAll(this._array, (_) => { return ((System.Predicate<System.Web.UI.WebControls.WizardStepBase>)VallaRel.Common.ClrUtils.UnwrapObject(match))(_); });
		}

	}

}
