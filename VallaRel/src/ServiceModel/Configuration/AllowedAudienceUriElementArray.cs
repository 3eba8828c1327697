/*
 * Wraps one single-dimensional array of
 * System.ServiceModel.Configuration.AllowedAudienceUriElement and exposes System.Array operations
 * on it, each public member tagged with a DispId. Every member forwards to System.Array or to the
 * array's own methods. Elements cross the boundary as the project's AllowedAudienceUriElement type
 * and are cast to the native element type on the way in and back on the way out. Callers'
 * comparers, predicates and actions are unwrapped before use. The constructors and implicit
 * conversions store the caller's array without copying it. Only Resize and the finalizer replace
 * the field afterwards, so an array obtained earlier through Unwrap or the conversion can drift
 * from the wrapper after a Resize.
 */
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using NativeAllowedAudienceUriElement = System.ServiceModel.Configuration.AllowedAudienceUriElement;
namespace VallaRel.ServiceModel.Configuration
{
  public class AllowedAudienceUriElementArray : IClrObject
  {
    /// <summary>
    /// The wrapped storage. It is shared with whoever passed it in, so SetValue, Sort, Reverse and
    /// Clear change the caller's array as well.
    /// </summary>
    private NativeAllowedAudienceUriElement[] _array;
    /// <summary>
    /// The cast throws InvalidCastException unless the runtime array is a
    /// NativeAllowedAudienceUriElement[] or, through array covariance, an array of a derived
    /// element type.
    /// </summary>
    public AllowedAudienceUriElementArray(System.Array array)
    {
      this._array = (NativeAllowedAudienceUriElement[]) array;
    }

    public AllowedAudienceUriElementArray(NativeAllowedAudienceUriElement[] array) => this._array = array;

    /// <summary>
    /// Capacity becomes the fixed Length, and every slot starts as null. A negative value makes the
    /// array allocation throw OverflowException.
    /// </summary>
    public AllowedAudienceUriElementArray(int Capacity)
    {
      this._array = new NativeAllowedAudienceUriElement[Capacity];
    }

    /// <summary>
    /// Three cases are tried in order. An already wrapped AllowedAudienceUriElementArray shares its
    /// inner array without copying it. An array value is unwrapped through ClrUtils.UnWrapArray and
    /// cast. Anything else is treated as one element, so passing a single element gives a wrapper
    /// with Length 1.
    /// </summary>
    public AllowedAudienceUriElementArray(ClrObject array)
    {
      if (array.Unwrap() is AllowedAudienceUriElementArray)
        this._array = ((AllowedAudienceUriElementArray) array.Unwrap())._array;
      else if (array.IsArray)
        this._array = (NativeAllowedAudienceUriElement[]) (object) ClrUtils.UnWrapArray((object) array);
      else
        this._array = new NativeAllowedAudienceUriElement[1]
        {
          (NativeAllowedAudienceUriElement) array.Unwrap()
        };
    }

    /// <summary>
    /// Only drops the wrapper's reference; the array and its elements are left untouched.
    /// </summary>
    ~AllowedAudienceUriElementArray() => this._array = (NativeAllowedAudienceUriElement[]) null;

    public static implicit operator AllowedAudienceUriElementArray(NativeAllowedAudienceUriElement[] array)
    {
      return array == null ? (AllowedAudienceUriElementArray) null : new AllowedAudienceUriElementArray(array);
    }

    /// <summary>
    /// Hands back the live inner array, not a copy, so writes through it show up in this wrapper
    /// too.
    /// </summary>
    public static implicit operator NativeAllowedAudienceUriElement[](AllowedAudienceUriElementArray array)
    {
      return array == null ? (NativeAllowedAudienceUriElement[]) null : array._array;
    }

    public static implicit operator AllowedAudienceUriElementArray(ClrObject array)
    {
      return array == (ClrObject) null ? (AllowedAudienceUriElementArray) null : new AllowedAudienceUriElementArray(array);
    }

    /// <summary>
    /// Wraps the wrapper object itself. AsClrObject, by contrast, wraps the inner array.
    /// </summary>
    public static implicit operator ClrObject(AllowedAudienceUriElementArray array)
    {
      return array == null ? (ClrObject) null : new ClrObject((object) array);
    }

    /// <summary>
    /// For an array this property is true. Resize changes the length by swapping in a new array,
    /// not by growing this one.
    /// </summary>
    [DispId(0)]
    public bool IsFixedSize => this._array.IsFixedSize;

    [DispId(1)]
    public bool IsReadOnly => this._array.IsReadOnly;

    [DispId(2)]
    public bool IsSynchronized => this._array.IsSynchronized;

    [DispId(3)]
    public int Length => this._array.Length;

    /// <summary>
    /// Widens the int Length. For the single-dimensional array stored here, this equals the array's
    /// own LongLength.
    /// </summary>
    [DispId(4)]
    public long LongLength => (long) this._array.Length;

    /// <summary>
    /// The field type is single-dimensional, so this is 1. The two- and three-index GetValue and
    /// SetValue overloads pass straight to System.Array, which rejects an index count that differs
    /// from the rank.
    /// </summary>
    [DispId(5)]
    public int Rank => this._array.Rank;

    [DispId(6)]
    public object SyncRoot => this._array.SyncRoot;

    /// <summary>
    /// Same lock object as SyncRoot, returned wrapped through ClrUtils.AsClrObject.
    /// </summary>
    [DispId(7)]
    public ClrObject SyncRoot_ => ClrUtils.AsClrObject(this._array.SyncRoot);

    /// <summary>
    /// Routes through the int overloads of GetValue and SetValue, so bounds checks and element
    /// casts behave exactly as they do there.
    /// </summary>
    [DispId(8)]
    public AllowedAudienceUriElement this[int Index]
    {
      get => this.GetValue(Index);
      set => this.SetValue(value, Index);
    }

    /// <summary>
    /// The array must already be sorted by the default ordering, which needs the elements to be
    /// comparable. The result is the match's index or the bitwise complement of the insertion
    /// point. For example, searching b in sorted [a, c] returns ~1, which is -2.
    /// </summary>
    [DispId(9)]
    public int BinarySearch(AllowedAudienceUriElement value)
    {
      return System.Array.BinarySearch<NativeAllowedAudienceUriElement>(this._array, (NativeAllowedAudienceUriElement) value);
    }

    /// <summary>
    /// A null comparer is passed on as null, so the default comparison is used. Otherwise the
    /// project's comparer wrapper supplies its System.Collections.IComparer through AsObject.
    /// </summary>
    [DispId(10)]
    public int BinarySearch(AllowedAudienceUriElement value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array) this._array, (object) (NativeAllowedAudienceUriElement) value, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
    }

    /// <summary>
    /// Searches only the slots index through index+length-1. For example, index 2 and length 3
    /// cover slots 2, 3 and 4.
    /// </summary>
    [DispId(11)]
    public int BinarySearch(int index, int length, AllowedAudienceUriElement value)
    {
      return System.Array.BinarySearch<NativeAllowedAudienceUriElement>(this._array, index, length, (NativeAllowedAudienceUriElement) value);
    }

    [DispId(12)]
    public int BinarySearch(int index, int length, AllowedAudienceUriElement value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array) this._array, index, length, (object) (NativeAllowedAudienceUriElement) value, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
    }

    /// <summary>
    /// Sets the range to null without changing Length. For example, Clear(1, 2) on a length-4 array
    /// nulls slots 1 and 2.
    /// </summary>
    [DispId(13)]
    public void Clear(int index, int length) => System.Array.Clear((System.Array) this._array, index, length);

    [DispId(14)]
    public AllowedAudienceUriElementArray Clone()
    {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new AllowedAudienceUriElementArray((NativeAllowedAudienceUriElement[])_array?.Clone());
    }

    /// <summary>
    /// Unlike Copy, either the whole copy succeeds or the destination is left unchanged. It also
    /// refuses element types that would need a downcast.
    /// </summary>
    [DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
      System.Array.ConstrainedCopy((System.Array) this._array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// Copies from index 0 of this array into index 0 of the destination.
    /// </summary>
    [DispId(16)]
    public void Copy(Array destinationArray, int length) => System.Array.Copy((System.Array) this._array, (System.Array) destinationArray, length);

    [DispId(17)]
    public void Copy(Array destinationArray, long length) => System.Array.Copy((System.Array) this._array, (System.Array) destinationArray, length);

    [DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
      System.Array.Copy((System.Array) this._array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    [DispId(19)]
    public void Copy(
      long sourceIndex,
      Array destinationArray,
      long destinationIndex,
      long length)
    {
      System.Array.Copy((System.Array) this._array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
    }

    /// <summary>
    /// Writes the whole array into the destination starting at index. The destination needs at
    /// least Length plus index slots.
    /// </summary>
    [DispId(20)]
    public void CopyTo(Array array, int index) => this._array.CopyTo((System.Array) array, index);

    [DispId(21)]
    public void CopyTo(Array array, long index) => this._array.CopyTo((System.Array) array, index);

    /// <summary>
    /// Each call wraps a fresh enumerator from the array, so enumeration restarts from the first
    /// element.
    /// </summary>
    [DispId(22)]
    public IEnumerator AsIEnumerator()
    {
      return ClrUtils.Wrap<IEnumerator>((object) this._array.GetEnumerator());
    }

    [DispId(23)]
    public VallaRel.ICloneable AsICloneable() => ClrUtils.Wrap<VallaRel.ICloneable>((object) this._array);

    /// <summary>
    /// The wrapped IList is the same array, so index writes land in this storage. Add and Remove
    /// are refused because the size is fixed.
    /// </summary>
    [DispId(24)]
    public IList AsIList() => ClrUtils.Wrap<IList>((object) this._array);

    [DispId(25)]
    public ICollection AsICollection() => ClrUtils.Wrap<ICollection>((object) this._array);

    /// <summary>
    /// Only dimension 0 is valid here; any other dimension throws IndexOutOfRangeException.
    /// </summary>
    [DispId(26)]
    public int GetLength(int dimension) => this._array.GetLength(dimension);

    [DispId(27)]
    public long GetLongLength(int dimension) => this._array.GetLongLength(dimension);

    [DispId(28)]
    public int GetLowerBound(int dimension) => this._array.GetLowerBound(dimension);

    /// <summary>
    /// Equals Length minus 1. For example, a length-3 array gives 2 and an empty array gives -1.
    /// </summary>
    [DispId(29)]
    public int GetUpperBound(int dimension) => this._array.GetUpperBound(dimension);

    /// <summary>
    /// Array.GetValue returns object. The value is cast to the native element type and then to the
    /// project's AllowedAudienceUriElement.
    /// </summary>
    [DispId(30)]
    public AllowedAudienceUriElement GetValue(int index)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue(index);
    }

    [DispId(31)]
    public AllowedAudienceUriElement GetValue(long index)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue(index);
    }

    /// <summary>
    /// Takes one index per dimension, so the indices array must hold exactly one entry for this
    /// array.
    /// </summary>
    [DispId(32)]
    public AllowedAudienceUriElement GetValue(Int32Array indices)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue((int[]) indices);
    }

    [DispId(33)]
    public AllowedAudienceUriElement GetValue(Int64Array indices)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue((long[]) indices);
    }

    [DispId(34)]
    public AllowedAudienceUriElement GetValue(int index1, int index2)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue(index1, index2);
    }

    [DispId(35)]
    public AllowedAudienceUriElement GetValue(long index1, long index2)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue(index1, index2);
    }

    [DispId(36)]
    public AllowedAudienceUriElement GetValue(int index1, int index2, int index3)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue(index1, index2, index3);
    }

    [DispId(37)]
    public AllowedAudienceUriElement GetValue(long index1, long index2, long index3)
    {
      return (AllowedAudienceUriElement) (NativeAllowedAudienceUriElement) this._array.GetValue(index1, index2, index3);
    }

    /// <summary>
    /// Compares with the default equality comparer for the native element type and returns -1 when
    /// there is no match.
    /// </summary>
    [DispId(38)]
    public int IndexOf(AllowedAudienceUriElement value)
    {
      return System.Array.IndexOf<NativeAllowedAudienceUriElement>(this._array, (NativeAllowedAudienceUriElement) value);
    }

    [DispId(39)]
    public int IndexOf(AllowedAudienceUriElement value, int startIndex)
    {
      return System.Array.IndexOf<NativeAllowedAudienceUriElement>(this._array, (NativeAllowedAudienceUriElement) value, startIndex);
    }

    /// <summary>
    /// Checks count slots starting at startIndex. For example, startIndex 1 and count 2 check slots
    /// 1 and 2.
    /// </summary>
    [DispId(40)]
    public int IndexOf(AllowedAudienceUriElement value, int startIndex, int count)
    {
      return System.Array.IndexOf<NativeAllowedAudienceUriElement>(this._array, (NativeAllowedAudienceUriElement) value, startIndex, count);
    }

    /// <summary>
    /// Array.Initialize only runs value-type constructors, so for these reference-type elements the
    /// contents stay as they are.
    /// </summary>
    [DispId(41)]
    public void Initialize() => this._array.Initialize();

    [DispId(42)]
    public int LastIndexOf(AllowedAudienceUriElement value)
    {
      return System.Array.LastIndexOf<NativeAllowedAudienceUriElement>(this._array, (NativeAllowedAudienceUriElement) value);
    }

    /// <summary>
    /// Searches backward from startIndex toward 0. For example, startIndex 3 checks slots 3, 2, 1
    /// and then 0.
    /// </summary>
    [DispId(43)]
    public int LastIndexOf(AllowedAudienceUriElement value, int startIndex)
    {
      return System.Array.LastIndexOf<NativeAllowedAudienceUriElement>(this._array, (NativeAllowedAudienceUriElement) value, startIndex);
    }

    [DispId(44)]
    public int LastIndexOf(AllowedAudienceUriElement value, int startIndex, int count)
    {
      return System.Array.LastIndexOf<NativeAllowedAudienceUriElement>(this._array, (NativeAllowedAudienceUriElement) value, startIndex, count);
    }

    /// <summary>
    /// Reverses in place, turning [a, b, c] into [c, b, a].
    /// </summary>
    [DispId(45)]
    public void Reverse() => System.Array.Reverse((System.Array) this._array);

    /// <summary>
    /// Reverses only the given range. For example, Reverse(1, 2) turns [a, b, c, d] into [a, c, b,
    /// d].
    /// </summary>
    [DispId(46)]
    public void Reverse(int index, int length) => System.Array.Reverse((System.Array) this._array, index, length);

    /// <summary>
    /// The value comes first and the index second, matching System.Array.SetValue. The element is
    /// cast to the native type before it is stored.
    /// </summary>
    [DispId(47)]
    public void SetValue(AllowedAudienceUriElement value, int index)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, index);
    }

    [DispId(48)]
    public void SetValue(AllowedAudienceUriElement value, long index)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, index);
    }

    [DispId(49)]
    public void SetValue(AllowedAudienceUriElement value, Int32Array indices)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, (int[]) indices);
    }

    [DispId(50)]
    public void SetValue(AllowedAudienceUriElement value, Int64Array indices)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, (long[]) indices);
    }

    [DispId(51)]
    public void SetValue(AllowedAudienceUriElement value, int index1, int index2)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, index1, index2);
    }

    [DispId(52)]
    public void SetValue(AllowedAudienceUriElement value, long index1, long index2)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, index1, index2);
    }

    [DispId(53)]
    public void SetValue(AllowedAudienceUriElement value, int index1, int index2, int index3)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, index1, index2, index3);
    }

    [DispId(54)]
    public void SetValue(AllowedAudienceUriElement value, long index1, long index2, long index3)
    {
      this._array.SetValue((object) (NativeAllowedAudienceUriElement) value, index1, index2, index3);
    }

    /// <summary>
    /// Sorts in place with the default comparer. Array.Sort is not stable, so equal elements may
    /// change their relative order.
    /// </summary>
    [DispId(55)]
    public void Sort() => System.Array.Sort<NativeAllowedAudienceUriElement>(this._array);

    /// <summary>
    /// Works only on the two arrays passed in: items are reordered to follow the sorted keys, and
    /// this wrapper's array is not involved.
    /// </summary>
    [DispId(56)]
    public void Sort(Array keys, Array items) => System.Array.Sort((System.Array) keys, (System.Array) items);

    [DispId(57)]
    public void Sort(IComparer comparer)
    {
      System.Array.Sort((System.Array) this._array, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
    }

    [DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer)
    {
      System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
    }

    /// <summary>
    /// Sorts only slots index through index+length-1 and leaves the rest in place.
    /// </summary>
    [DispId(59)]
    public void Sort(int index, int length) => System.Array.Sort<NativeAllowedAudienceUriElement>(this._array, index, length);

    [DispId(60)]
    public void Sort(Array keys, Array items, int index, int length)
    {
      System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
    }

    [DispId(61)]
    public void Sort(int index, int length, IComparer comparer)
    {
      System.Array.Sort((System.Array) this._array, index, length, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
    }

    [DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
    {
      System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
    }

    /// <summary>
    /// Hides object.GetType and reports the inner array's type. GetWrappedType reports the wrapper
    /// class's own type instead.
    /// </summary>
    [DispId(63)]
    public new Type GetType()
    {
      return (Type) this._array.GetType();
    }

    /// <summary>
    /// Returns the live array, the same object the implicit conversion yields.
    /// </summary>
    [DispId(64)]
    public object Unwrap() => (object) this._array;

    [DispId(65)]
    public IntPtr AsPointer() => ClrUtils.AsPointer((object) this._array);

    [DispId(66)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject((object) this._array);

    [DispId(67)]
    public Array AsArray() => (Array) (System.Array) this._array;

    /// <summary>
    /// Allocates a new array, copies over the first min(old, new) elements and stores it in the
    /// field. For example, resizing length 3 to 5 leaves slots 3 and 4 null, while resizing to 2
    /// drops the last element. Arrays obtained earlier keep the old storage.
    /// </summary>
    [DispId(68)]
    public void Resize(int newSize) => System.Array.Resize<NativeAllowedAudienceUriElement>(ref this._array, newSize);

    [DispId(69)]
    public new Type GetWrappedType() => (Type) base.GetType();

    /// <summary>
    /// The read-only view reads the current array, so later SetValue calls show through it. After a
    /// Resize, the view still reads the old array.
    /// </summary>
    [DispId(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
    {
      return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>((object) System.Array.AsReadOnly<NativeAllowedAudienceUriElement>(this._array));
    }

    /// <summary>
    /// match is unwrapped and cast to Predicate of the native type each time the lambda runs. A
    /// delegate of any other type throws InvalidCastException on the first element.
    /// </summary>
    [DispId(71)]
    public bool Exists(GenericPredicate match)
    {
      return System.Array.Exists<NativeAllowedAudienceUriElement>(this._array, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    /// <summary>
    /// Returns the first matching element, or null when nothing matches, passed through the cast to
    /// the project type.
    /// </summary>
    [DispId(72)]
    public AllowedAudienceUriElement Find(GenericPredicate match)
    {
      return (AllowedAudienceUriElement) System.Array.Find<NativeAllowedAudienceUriElement>(this._array, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    /// <summary>
    /// Builds a new array of the matches and wraps it through the implicit conversion, so it does
    /// not share storage with this one. No matches gives an empty wrapper, not null.
    /// </summary>
    [DispId(73)]
    public AllowedAudienceUriElementArray FindAll(GenericPredicate match)
    {
      return (AllowedAudienceUriElementArray) System.Array.FindAll<NativeAllowedAudienceUriElement>(this._array, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    /// <summary>
    /// Returns the first matching index, or -1 when nothing matches.
    /// </summary>
    [DispId(74)]
    public int FindIndex(GenericPredicate match)
    {
      return System.Array.FindIndex<NativeAllowedAudienceUriElement>(this._array, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    [DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindIndex<NativeAllowedAudienceUriElement>(this._array, startIndex, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    /// <summary>
    /// Checks count slots starting at startIndex, in forward order.
    /// </summary>
    [DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match)
    {
      return System.Array.FindIndex<NativeAllowedAudienceUriElement>(this._array, startIndex, count, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    /// <summary>
    /// Scans from the end and returns the last match, or null when there is none.
    /// </summary>
    [DispId(77)]
    public AllowedAudienceUriElement FindLast(GenericPredicate match)
    {
      return (AllowedAudienceUriElement) System.Array.FindLast<NativeAllowedAudienceUriElement>(this._array, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    [DispId(78)]
    public int FindLastIndex(GenericPredicate match)
    {
      return System.Array.FindLastIndex<NativeAllowedAudienceUriElement>(this._array, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    /// <summary>
    /// Scans backward from startIndex down to 0. For example, startIndex 2 checks slots 2, 1 and
    /// then 0.
    /// </summary>
    [DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindLastIndex<NativeAllowedAudienceUriElement>(this._array, startIndex, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match)
    {
      return System.Array.FindLastIndex<NativeAllowedAudienceUriElement>(this._array, startIndex, count, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }

    /// <summary>
    /// The action runs on each element in index order, and a null element is passed to it as null.
    /// </summary>
    [DispId(81)]
    public void ForEach(GenericAction action)
    {
      System.Array.ForEach<NativeAllowedAudienceUriElement>(this._array, a => ((Action<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(action))(a));
    }

    /// <summary>
    /// Stops at the first element that fails the predicate. An empty array returns true.
    /// </summary>
    [DispId(82)]
    public bool TrueForAll(GenericPredicate match)
    {
      return System.Array.TrueForAll<NativeAllowedAudienceUriElement>(this._array, a => ((Predicate<NativeAllowedAudienceUriElement>) ClrUtils.UnwrapObject(match))(a));
    }
  }
}
