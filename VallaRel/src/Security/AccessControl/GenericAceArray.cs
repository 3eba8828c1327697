/*
 * Wraps a single System.Security.AccessControl.GenericAce[] and exposes the System.Array
 * operations on it as members with fixed COM dispatch IDs, so late-bound callers can work with the
 * array through IClrObject. Every member forwards to the one stored array, and GenericAce values
 * are converted to and from the framework type at each call. The constructors and implicit
 * operators turn raw arrays, ClrObject values and single elements into a wrapper, and Unwrap,
 * AsArray and AsClrObject hand the raw array back out. Resize is the only member that swaps the
 * stored array for a different instance.
 */
using System;

namespace VallaRel.Security.AccessControl {
public class GenericAceArray : IClrObject {

    /// <summary>
    /// The one array behind every member. Wrappers and views made from it share this instance until
    /// Resize replaces it.
    /// </summary>
    private System.Security.AccessControl.GenericAce[] _array;

	/// <summary>
	/// The cast throws InvalidCastException when the argument is an array of another element type;
	/// a null argument leaves the field null.
	/// </summary>
	public GenericAceArray(System.Array array) {
		_array = (System.Security.AccessControl.GenericAce[])array;
	}
	
	public GenericAceArray(System.Security.AccessControl.GenericAce[] array) {
		_array = array;
	}
		
	/// <summary>
	/// Every slot starts out null. A negative capacity makes the array creation throw
	/// OverflowException.
	/// </summary>
	public GenericAceArray(int Capacity) {
		_array = new System.Security.AccessControl.GenericAce[Capacity];
	}
	
	/// <summary>
	/// Three cases in order: another GenericAceArray shares that wrapper's array instance, so
	/// writes through either are seen by both; any other array is unwrapped and cast; anything else
	/// becomes a one-element array, and the cast throws if it is not a GenericAce.
	/// </summary>
	public GenericAceArray(ClrObject array) {		
			if (array.Unwrap() is GenericAceArray) {
				_array = (array.Unwrap() as GenericAceArray)._array;
			} else if (array.IsArray) {
				_array = (System.Security.AccessControl.GenericAce[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			} else {
				_array = new []{(System.Security.AccessControl.GenericAce)array.Unwrap()};
			}
	}
	~GenericAceArray() {
		_array = null;
	}
	/// <summary>
	/// Null maps to null in all four conversions, so a null reference passes through either way.
	/// </summary>
	public static implicit operator GenericAceArray(System.Security.AccessControl.GenericAce[] array) {
		if (array == null) {return null;}
		return new GenericAceArray(array);
	}

	/// <summary>
	/// Returns the stored array itself, not a copy, so writes to the result change this wrapper's
	/// contents.
	/// </summary>
	public static implicit operator System.Security.AccessControl.GenericAce[](GenericAceArray array) {
		if (array == null) {return null;}
		return array._array;
	}
	public static implicit operator GenericAceArray(ClrObject array) {
		if (array == (ClrObject)null) {return null;}
		return new GenericAceArray(array);
	}

	/// <summary>
	/// Wraps this wrapper object, unlike AsClrObject, which wraps the raw array.
	/// </summary>
	public static implicit operator ClrObject(GenericAceArray array) {
		if (array == null) {return null;}
		return new ClrObject(array);
	}


    /// <summary>
    /// Index access goes through GetValue and SetValue, so the conversions and range checks are the
    /// same as theirs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public GenericAce this[int Index] {
        get { return GetValue(Index); }
        set { SetValue(value, Index); }
    }
    
    [System.Runtime.InteropServices.DispId(0)]
    public bool	IsFixedSize {
        get { return _array.IsFixedSize; }
    }
    [System.Runtime.InteropServices.DispId(1)]
    public bool	IsReadOnly {
        get { return _array.IsReadOnly; }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public bool	IsSynchronized {
        get { return _array.IsSynchronized; }
    }
    [System.Runtime.InteropServices.DispId(3)]
    public int Length {
        get { return _array.Length; }
    }
    [System.Runtime.InteropServices.DispId(4)]
    public long	LongLength {
        get { return _array.Length; }
    }
    [System.Runtime.InteropServices.DispId(5)]
    public int	Rank {
        get { return _array.Rank; }
    }
    [System.Runtime.InteropServices.DispId(6)]
    public object SyncRoot {
        get { return _array.SyncRoot; }
    }
    [System.Runtime.InteropServices.DispId(7)]
    public ClrObject SyncRoot_ {
        get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
    }
    [System.Runtime.InteropServices.DispId(9)]
    public int BinarySearch(GenericAce	value) {
        return System.Array.BinarySearch(_array, (System.Security.AccessControl.GenericAce)value);
    }
    [System.Runtime.InteropServices.DispId(10)]
    public int BinarySearch(GenericAce	value, VallaRel.Collections.IComparer	comparer) {
        return System.Array.BinarySearch(_array, (System.Security.AccessControl.GenericAce)value, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(11)]
    public int BinarySearch(int index, int	length, GenericAce	value) {
        return System.Array.BinarySearch(_array, index, length, (System.Security.AccessControl.GenericAce)value);
    }
    [System.Runtime.InteropServices.DispId(12)]
    public int BinarySearch(int index, int	length, GenericAce	value, VallaRel.Collections.IComparer	comparer) {
        return System.Array.BinarySearch(_array, index, length, (System.Security.AccessControl.GenericAce)value, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(13)]
    public void Clear(int index, int length) {
        System.Array.Clear(_array, index, length);
    }
    [System.Runtime.InteropServices.DispId(14)]
    public GenericAceArray Clone() {
        // The clone gets its own shallow copy of the array; the elements themselves are shared.
        return new GenericAceArray((System.Security.AccessControl.GenericAce[])_array?.Clone());
    }
    [System.Runtime.InteropServices.DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
        System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    [System.Runtime.InteropServices.DispId(16)]
    public void Copy(Array destinationArray, int length) {
        System.Array.Copy(_array, destinationArray, length);
    }
    [System.Runtime.InteropServices.DispId(17)]
    public void Copy(Array destinationArray, long length) {
        System.Array.Copy(_array, destinationArray, length);
    }
    [System.Runtime.InteropServices.DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
        System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    [System.Runtime.InteropServices.DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
        System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
    }
    [System.Runtime.InteropServices.DispId(20)]
    public void CopyTo(Array array, int index) {
        _array.CopyTo(array, index);
    }
    [System.Runtime.InteropServices.DispId(21)]
    public void CopyTo(Array array, long index) {
        _array.CopyTo(array, index);
    }
    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Collections.IEnumerator AsIEnumerator() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
    }
    [System.Runtime.InteropServices.DispId(23)]
    public ICloneable AsICloneable() {
        return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
    }
    [System.Runtime.InteropServices.DispId(24)]
    public VallaRel.Collections.IList AsIList() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
    }
    [System.Runtime.InteropServices.DispId(25)]
    public VallaRel.Collections.ICollection AsICollection() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
    }
    [System.Runtime.InteropServices.DispId(26)]
    public int	GetLength(int dimension) {
        return _array.GetLength(dimension);
    }
    [System.Runtime.InteropServices.DispId(27)]
    public long	GetLongLength(int dimension) {
        return _array.GetLongLength(dimension);
    }
    [System.Runtime.InteropServices.DispId(28)]
    public int	GetLowerBound(int dimension) {
        return _array.GetLowerBound(dimension);
    }
    [System.Runtime.InteropServices.DispId(29)]
    public int GetUpperBound(int	dimension) {
        return _array.GetUpperBound(dimension);
    }
    [System.Runtime.InteropServices.DispId(30)]
    public GenericAce GetValue(int index) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(index);
    }
    [System.Runtime.InteropServices.DispId(31)]
    public GenericAce GetValue(long index) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(index);
    }
    [System.Runtime.InteropServices.DispId(32)]
    public GenericAce GetValue(Int32Array indices) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(indices);
    }
    [System.Runtime.InteropServices.DispId(33)]
    public GenericAce GetValue(Int64Array indices) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(indices);
    }
    [System.Runtime.InteropServices.DispId(34)]
    public GenericAce GetValue(int	index1, int	index2) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(index1, index2);
    }
    [System.Runtime.InteropServices.DispId(35)]
    public GenericAce GetValue(long index1, long index2) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(index1, index2);
    }
    [System.Runtime.InteropServices.DispId(36)]
    public GenericAce GetValue(int index1, int index2, int index3) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(index1, index2, index3);
    }
    [System.Runtime.InteropServices.DispId(37)]
    public GenericAce GetValue(long index1, long index2, long index3) {
        return (GenericAce)(System.Security.AccessControl.GenericAce)_array.GetValue(index1, index2, index3);
    }
    [System.Runtime.InteropServices.DispId(38)]
    public int IndexOf(GenericAce value) {
        return System.Array.IndexOf(_array, (System.Security.AccessControl.GenericAce)value);
    }
    [System.Runtime.InteropServices.DispId(39)]
    public int IndexOf(GenericAce value, int startIndex) {
        return System.Array.IndexOf(_array, (System.Security.AccessControl.GenericAce)value, startIndex);
    }
    [System.Runtime.InteropServices.DispId(40)]
    public int IndexOf(GenericAce value, int startIndex, int count) {
        return System.Array.IndexOf(_array, (System.Security.AccessControl.GenericAce)value, startIndex, count);
    }
    [System.Runtime.InteropServices.DispId(41)]
    public void Initialize() {
        _array.Initialize();
    }
    [System.Runtime.InteropServices.DispId(42)]
    public int LastIndexOf(GenericAce value) {
        return System.Array.LastIndexOf(_array, (System.Security.AccessControl.GenericAce)value);
    }
    [System.Runtime.InteropServices.DispId(43)]
    public int LastIndexOf(GenericAce value, int startIndex) {
        return System.Array.LastIndexOf(_array, (System.Security.AccessControl.GenericAce)value, startIndex);
    }
    [System.Runtime.InteropServices.DispId(44)]
    public int LastIndexOf(GenericAce value, int startIndex, int count) {
        return System.Array.LastIndexOf(_array, (System.Security.AccessControl.GenericAce)value, startIndex, count);
    }
    [System.Runtime.InteropServices.DispId(45)]
    public void Reverse() {
        System.Array.Reverse(_array);
    }
    [System.Runtime.InteropServices.DispId(46)]
    public void Reverse(int	index, int length) {
        System.Array.Reverse(_array, index, length);
    }
    [System.Runtime.InteropServices.DispId(47)]
    public void SetValue(GenericAce	value, int index) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, index);
    }
    [System.Runtime.InteropServices.DispId(48)]
    public void SetValue(GenericAce	value, long	index) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, index);
    }
    [System.Runtime.InteropServices.DispId(49)]
    public void SetValue(GenericAce	value, Int32Array	indices) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, indices);
    }
    [System.Runtime.InteropServices.DispId(50)]
    public void SetValue(GenericAce	value, Int64Array	indices) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, indices);
    }
    [System.Runtime.InteropServices.DispId(51)]
    public void SetValue(GenericAce	value, int index1, int index2) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, index1, index2);
    }
    [System.Runtime.InteropServices.DispId(52)]
    public void SetValue(GenericAce	value, long	index1, long	index2) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, index1, index2);
    }
    [System.Runtime.InteropServices.DispId(53)]
    public void	SetValue(GenericAce	value, int index1, int	index2, int	index3) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, index1, index2, index3);
    }
    [System.Runtime.InteropServices.DispId(54)]
    public void	SetValue(GenericAce	value, long	index1, long	index2, long	index3) {
        _array.SetValue((System.Security.AccessControl.GenericAce)value, index1, index2, index3);
    }
    [System.Runtime.InteropServices.DispId(55)]
    public void Sort() {
        System.Array.Sort(_array);
    }
    [System.Runtime.InteropServices.DispId(56)]
    public void Sort(Array keys, Array items) {
        System.Array.Sort(keys, items);
    }
    [System.Runtime.InteropServices.DispId(57)]
    public void Sort(VallaRel.Collections.IComparer comparer) {
        System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(58)]
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
        System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(59)]
    public void Sort(int index, int length) {
        System.Array.Sort(_array, index, length);
    }
    [System.Runtime.InteropServices.DispId(60)]
    public void Sort(Array keys, Array items, int index, int length) {
        System.Array.Sort(keys, items, index, length);
    }
    [System.Runtime.InteropServices.DispId(61)]
    public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
        System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
        System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
    }
    [System.Runtime.InteropServices.DispId(63)]
    public Type GetType() {
	    return _array.GetType();
    }

    [System.Runtime.InteropServices.DispId(64)]
    public object Unwrap() {
        return _array;
    }
    [System.Runtime.InteropServices.DispId(65)]
    public IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(_array);
    }
    [System.Runtime.InteropServices.DispId(66)]
    public ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_array);
    }
    [System.Runtime.InteropServices.DispId(67)]
    public Array AsArray() {
        return (Array)(System.Array)_array;
    }
    [System.Runtime.InteropServices.DispId(68)]
    public void Resize(int newSize) {
        System.Array.Resize(ref _array, newSize);
    }
    [System.Runtime.InteropServices.DispId(69)]
    public Type GetWrappedType() {
        return base.GetType();
    }
    [System.Runtime.InteropServices.DispId(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection	AsReadOnly() {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Security.AccessControl.GenericAce>(_array));
    }
    [System.Runtime.InteropServices.DispId(71)]
    public bool	Exists(GenericPredicate match) {
        return System.Array.Exists(_array, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(72)]
    public GenericAce Find(GenericPredicate match) {
        // Returns the first matching element, or null when no element matches.
        return (GenericAce)System.Array.Find(_array, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(73)]
    public GenericAceArray FindAll(GenericPredicate match) {
        // The matches are copied into a new array, which the implicit operator wraps; with no
        // matches the result is an empty array, not null.
        return (GenericAceArray)System.Array.FindAll(_array, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(74)]
    public int FindIndex(GenericPredicate match) {
        // Returns -1 when no element matches.
        return System.Array.FindIndex(_array, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(75)]
    public int FindIndex(int	startIndex, GenericPredicate match) {
        return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(76)]
    public int FindIndex(int	startIndex, int	count, GenericPredicate match) {
        return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(77)]
    public GenericAce FindLast(GenericPredicate match) {
        return (GenericAce)System.Array.FindLast(_array, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(78)]
    public int FindLastIndex(GenericPredicate match) {
        return System.Array.FindLastIndex(_array, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(79)]
    public int FindLastIndex(int	startIndex, GenericPredicate match) {
        // Searches backward from startIndex toward the start of the array.
        return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(80)]
    public int FindLastIndex(int	startIndex, int	count, GenericPredicate match) {
        return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
    [System.Runtime.InteropServices.DispId(81)]
    public void ForEach(GenericAction action) {
        // The action is unwrapped again for each element and is never invoked on an empty array.
        System.Array.ForEach(_array, a => ((Action<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
    }
    [System.Runtime.InteropServices.DispId(82)]
    public bool	TrueForAll(GenericPredicate match) {
        return System.Array.TrueForAll(_array, a => ((Predicate<System.Security.AccessControl.GenericAce>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
    }
}
}
