/*
 * Wraps a single-dimensional System.Configuration.ConfigurationElement array and exposes the
 * System.Array surface through numbered DispId members. At each call, element values are converted
 * between the unqualified ConfigurationElement type and the System.Configuration type. The only
 * state is the _array field. Constructors and the implicit conversion from an existing array store
 * that array itself, so writes through the wrapper and through the caller's array are seen by
 * both. Outside construction and finalization, Resize is the only member that replaces the field.
 * Predicate and action arguments are unwrapped on every element call and must hold the matching
 * System delegate type.
 */
using System;
using System.Collections;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Configuration;
namespace VallaRel.Configuration
{
	public class ConfigurationElementArray : IClrObject
	{
		/// <summary>
		/// Backing store for every member. It is one-dimensional, so GetLength, GetLowerBound and
		/// the like accept only dimension 0, and the two- and three-index GetValue/SetValue
		/// overloads throw ArgumentException.
		/// </summary>
		private System.Configuration.ConfigurationElement[] _array;

		public ConfigurationElementArray(System.Array array)
		{
			// The cast does not copy. It throws InvalidCastException unless the array's element
			// type is ConfigurationElement or derives from it (array covariance), and a null
			// argument passes through, leaving the field null.
			_array = (System.Configuration.ConfigurationElement[])array;
		}
		public ConfigurationElementArray(System.Configuration.ConfigurationElement[] array)
		{
			_array = array;
		}
		public ConfigurationElementArray(int Capacity)
		{
			// Every slot starts null, and a negative capacity throws OverflowException.
			_array = new System.Configuration.ConfigurationElement[Capacity];
		}
		public ConfigurationElementArray(ClrObject array)
		{
			// There are three cases. Another wrapper shares its array, so both wrappers see each
			// other's writes. An array-valued object is unwrapped and cast. Any other value
			// becomes a one-element array holding it.
			if (array.Unwrap() is ConfigurationElementArray)
			{
				_array = ((ConfigurationElementArray)(array.Unwrap()))._array;
			}
			else
			{
				if (array.IsArray)
				{
					_array = (System.Configuration.ConfigurationElement[])ClrUtils.UnWrapArray(array);
				}
				else
				{
					// This cast throws InvalidCastException when the single value is not a
					// ConfigurationElement.
					_array = new System.Configuration.ConfigurationElement[] { (System.Configuration.ConfigurationElement)array.Unwrap() };
				}
			}
		}



		~ConfigurationElementArray()
		{
			_array = null;
		}


		public static implicit operator ConfigurationElementArray(System.Configuration.ConfigurationElement[] array)
		{
			// Null maps to null rather than to a wrapper around a null array, and a non-null array
			// is stored without copying.
			return array == null ? null : new ConfigurationElementArray(array);
		}
		public static implicit operator System.Configuration.ConfigurationElement[](ConfigurationElementArray array)
		{
			// Hands back the live field, so writes to the result change the wrapper's contents
			// until the next Resize swaps the field.
			return array == null ? null : array._array;
		}
		public static implicit operator  ConfigurationElementArray(ClrObject array)
		{
			return array == (ClrObject)null ? null : new ConfigurationElementArray(array);
		}
		public static implicit operator  ClrObject(ConfigurationElementArray array)
		{
			// The ClrObject is built around this wrapper object, whereas AsClrObject below starts
			// from the raw array.
			return array == null ? null : new ClrObject((object)array);
		}


		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				// Always true for an array, just as IsReadOnly and IsSynchronized are always
				// false; callers sharing the array across threads must lock on SyncRoot
				// themselves.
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
				// Widened from Length rather than read from the array's own LongLength; for a
				// one-dimensional array the two agree.
				return (long)this._array.Length;
			}
		}


		[DispId(5)]
		public int Rank
		{
			get
			{
				return this._array.Rank;
			}
		}


		[DispId(6)]
		public object SyncRoot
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



		[DispId(8)]
		public ConfigurationElement this[int Index]
		{
			get
			{
				// Routes through GetValue and SetValue, so an index outside 0..Length-1 throws
				// IndexOutOfRangeException; for example, with Length 3, this[3] throws.
				return this.GetValue(Index);
			}
			set
			{
				this.SetValue(value, Index);
			}
		}


		[DispId(9)]
		public int BinarySearch(ConfigurationElement value)
		{
			// The array must already be sorted by the same ordering. A miss returns the bitwise
			// complement of the insertion point; for example, -3 means the value belongs at index
			// ~(-3) = 2.
			return System.Array.BinarySearch<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement)value);
		}


		[DispId(10)]
		public int BinarySearch(ConfigurationElement value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer here and in the other overloads falls back to the elements' own
			// IComparable ordering.
			return System.Array.BinarySearch((System.Array)this._array, (System.Configuration.ConfigurationElement)value, comparer == null ? null : comparer.AsObject);
		}


		[DispId(11)]
		public int BinarySearch(int index, int length, ConfigurationElement value)
		{
			// Only the slice index..index+length-1 is searched, and only it needs to be sorted;
			// for example, (2, 3, v) looks at slots 2 to 4.
			return System.Array.BinarySearch<System.Configuration.ConfigurationElement>(this._array, index, length, (System.Configuration.ConfigurationElement)value);
		}


		[DispId(12)]
		public int BinarySearch(int index, int length, ConfigurationElement value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)this._array, index, length, (System.Configuration.ConfigurationElement)value, comparer == null ? null : comparer.AsObject);
		}


		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the range to null while the array keeps its length. A range reaching past the
			// end throws instead of clearing part of it.
			System.Array.Clear((System.Array)this._array, index, length);
		}


		[DispId(14)]
		public ConfigurationElementArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ConfigurationElementArray((System.Configuration.ConfigurationElement[])_array?.Clone());
		}


		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either every element is copied or the destination is left untouched,
			// and element types that would need conversion are refused.
			System.Array.ConstrainedCopy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into destinationArray, starting at the
			// destination's index 0.
			System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
		}


		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy((System.Array)this._array, (System.Array)destinationArray, length);
		}


		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// index is the starting position in the destination, not in this array.
			this._array.CopyTo((System.Array)array, index);
		}


		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			this._array.CopyTo((System.Array)array, index);
		}


		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}


		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return this._array.Wrap<ICloneable>();
		}


		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return this._array.Wrap<VallaRel.Collections.IList>();
		}


		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return this._array.Wrap<VallaRel.Collections.ICollection>();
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


		[DispId(30)]
		public ConfigurationElement GetValue(int index)
		{
			// The inner cast to the System.Configuration type is needed because a user-defined
			// conversion to ConfigurationElement cannot start from object.
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue(index);
		}


		[DispId(31)]
		public ConfigurationElement GetValue(long index)
		{
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue(index);
		}


		[DispId(32)]
		public ConfigurationElement GetValue(Int32Array indices)
		{
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue((int[])indices);
		}

		[DispId(33)]
		public ConfigurationElement GetValue(Int64Array indices)
		{
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue((long[])indices);
		}


		[DispId(34)]
		public ConfigurationElement GetValue(int index1, int index2)
		{
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue(index1, index2);
		}


		[DispId(35)]
		public ConfigurationElement GetValue(long index1, long index2)
		{
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue(index1, index2);
		}


		[DispId(36)]
		public ConfigurationElement GetValue(int index1, int index2, int index3)
		{
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public ConfigurationElement GetValue(long index1, long index2, long index3)
		{
			return (ConfigurationElement)(System.Configuration.ConfigurationElement)this._array.GetValue(index1, index2, index3);
		}


		[DispId(38)]
		public int IndexOf(ConfigurationElement value)
		{
			// Matching uses the elements' Equals, and a miss returns -1.
			return System.Array.IndexOf<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement)value);
		}


		[DispId(39)]
		public int IndexOf(ConfigurationElement value, int startIndex)
		{
			return System.Array.IndexOf<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement)value, startIndex);
		}


		[DispId(40)]
		public int IndexOf(ConfigurationElement value, int startIndex, int count)
		{
			// Searches startIndex..startIndex+count-1; for example, (v, 2, 3) checks slots 2, 3
			// and 4.
			return System.Array.IndexOf<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement)value, startIndex, count);
		}


		[DispId(41)]
		public void Initialize()
		{
			// Only runs value-type constructors, so on this array of references it leaves every
			// slot as it is.
			this._array.Initialize();
		}


		[DispId(42)]
		public int LastIndexOf(ConfigurationElement value)
		{
			return System.Array.LastIndexOf<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement)value);
		}


		[DispId(43)]
		public int LastIndexOf(ConfigurationElement value, int startIndex)
		{
			return System.Array.LastIndexOf<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement)value, startIndex);
		}


		[DispId(44)]
		public int LastIndexOf(ConfigurationElement value, int startIndex, int count)
		{
			// Searches backwards from startIndex over count slots; for example, (v, 4, 3) checks
			// 4, 3 and 2. The returned index is still counted from the start of the array.
			return System.Array.LastIndexOf<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement)value, startIndex, count);
		}


		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse((System.Array)this._array);
		}


		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses only the slice; for example, [a, b, c, d] with (1, 2) becomes [a, c, b, d].
			System.Array.Reverse((System.Array)this._array, index, length);
		}


		[DispId(47)]
		public void SetValue(ConfigurationElement value, int index)
		{
			// Throws InvalidCastException when the array's runtime element type is a subclass that
			// the value is not an instance of.
			this._array.SetValue((System.Configuration.ConfigurationElement)value, index);
		}


		[DispId(48)]
		public void SetValue(ConfigurationElement value, long index)
		{
			this._array.SetValue((System.Configuration.ConfigurationElement)value, index);
		}


		[DispId(49)]
		public void SetValue(ConfigurationElement value, Int32Array indices)
		{
			this._array.SetValue((System.Configuration.ConfigurationElement)value, (int[])indices);
		}


		[DispId(50)]
		public void SetValue(ConfigurationElement value, Int64Array indices)
		{
			this._array.SetValue((System.Configuration.ConfigurationElement)value, (long[])indices);
		}


		[DispId(51)]
		public void SetValue(ConfigurationElement value, int index1, int index2)
		{
			this._array.SetValue((System.Configuration.ConfigurationElement)value, index1, index2);
		}


		[DispId(52)]
		public void SetValue(ConfigurationElement value, long index1, long index2)
		{
			this._array.SetValue((System.Configuration.ConfigurationElement)value, index1, index2);
		}


		[DispId(53)]
		public void SetValue(ConfigurationElement value, int index1, int index2, int index3)
		{
			this._array.SetValue((System.Configuration.ConfigurationElement)value, index1, index2, index3);
		}


		[DispId(54)]
		public void SetValue(ConfigurationElement value, long index1, long index2, long index3)
		{
			this._array.SetValue((System.Configuration.ConfigurationElement)value, index1, index2, index3);
		}


		[DispId(55)]
		public void Sort()
		{
			// With no comparer, the elements' IComparable is used, and the sort throws
			// InvalidOperationException if they lack it. The sort is not stable, so equal elements
			// may swap places.
			System.Array.Sort<System.Configuration.ConfigurationElement>(this._array);
		}


		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}


		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
		}


		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}


		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts slots index..index+length-1 only, leaving the rest in place.
			System.Array.Sort<System.Configuration.ConfigurationElement>(this._array, index, length);
		}


		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}


		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
		}


		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}


		[DispId(63)]
		public Type GetType()
		{
			return (Type)this._array.GetType();
		}


		[DispId(64)]
		public object Unwrap()
		{
			// Returns the live array, the same reference the implicit conversion gives.
			return this._array;
		}


		[DispId(65)]
		public IntPtr AsPointer()
		{
			return this._array.AsPointer();
		}


		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return this._array.AsClrObject();
		}


		[DispId(67)]
		public Array AsArray()
		{
			return (Array)this._array;
		}


		[DispId(68)]
		public void Resize(int newSize)
		{
			// Allocates a new array and copies into it. Shrinking drops trailing elements and
			// growing pads with null; for example, [a, b, c] resized to 5 gives [a, b, c, null,
			// null]. Arrays taken earlier through the implicit conversion, Unwrap, AsArray,
			// AsReadOnly or another wrapper built from this one keep the old array and stop seeing
			// changes.
			System.Array.Resize<System.Configuration.ConfigurationElement>(ref this._array, newSize);
		}


		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}


		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection reads the current array live, so SetValue and Sort show
			// through it, but it keeps the pre-Resize array after a Resize.
			System.Collections.ObjectModel.ReadOnlyCollection<System.Configuration.ConfigurationElement> collection = System.Array.AsReadOnly<System.Configuration.ConfigurationElement>(this._array);
			return collection.Wrap<GenericReadOnlyCollection>();
		}


		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The delegate is unwrapped inside the lambda, once per element visited. An argument
			// not holding a Predicate<System.Configuration.ConfigurationElement> therefore throws
			// InvalidCastException on the first element, but never on an empty array, where Exists
			// returns false.
			return System.Array.Exists<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(72)]
		public ConfigurationElement Find(GenericPredicate match)
		{
			// Returns the first match in index order. When nothing matches, the array method
			// yields null, which is then converted to ConfigurationElement.
			return (ConfigurationElement)System.Array.Find<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(73)]
		public ConfigurationElementArray FindAll(GenericPredicate match)
		{
			// FindAll builds a new array of the matches, and this cast applies the implicit
			// conversion above. The result therefore wraps that new array independently of this
			// one, and no matches gives an empty array.
			return (ConfigurationElementArray)System.Array.FindAll<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Configuration.ConfigurationElement>(this._array, startIndex, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Checks startIndex..startIndex+count-1, and a range past the end throws
			// ArgumentOutOfRangeException.
			return System.Array.FindIndex<System.Configuration.ConfigurationElement>(this._array, startIndex, count, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(77)]
		public ConfigurationElement FindLast(GenericPredicate match)
		{
			return (ConfigurationElement)System.Array.FindLast<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Configuration.ConfigurationElement>(this._array, startIndex, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Walks backwards; for example, (5, 3, m) tests slots 5, 4 and 3, returning -1 if none
			// match.
			return System.Array.FindLastIndex<System.Configuration.ConfigurationElement>(this._array, startIndex, count, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}


		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action must hold an Action<System.Configuration.ConfigurationElement>. It runs
			// in index order, and an exception from it stops the loop with later elements
			// unvisited.
			System.Array.ForEach<System.Configuration.ConfigurationElement>(this._array, delegate(System.Configuration.ConfigurationElement a)
			{
				((System.Action<System.Configuration.ConfigurationElement>)action.UnwrapObject()).Invoke(a);
			});
		}


		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array returns true without the predicate ever being unwrapped.
			return System.Array.TrueForAll<System.Configuration.ConfigurationElement>(this._array, (System.Configuration.ConfigurationElement a) => ((System.Predicate<System.Configuration.ConfigurationElement>)match.UnwrapObject()).Invoke(a));
		}
	}
}
