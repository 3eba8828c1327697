/*
 * Wraps a one-dimensional System.Data.OleDb.OleDbParameter[] held in a single private field and
 * exposes the System.Array instance and static operations as members tagged with DispId numbers.
 * Most members forward to Array or to the held array. Parameters are cast to the framework
 * System.Data.OleDb.OleDbParameter on the way in and cast back on the way out, and comparer,
 * predicate and action wrappers are unwrapped before the call. Implicit conversions turn framework
 * arrays and ClrObject values into this type and back, mapping null to null. Wrapping an existing
 * array does not copy it, so the framework array and every wrapper built over it see the same
 * elements until Resize swaps in a new array.
 */
using System;
using System.Data.OleDb;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.OleDb
{
    public class OleDbParameterArray : IClrObject
    {

        /// <summary>
        /// The only state; every member reads or writes through it. It is null when a constructor
        /// received a null array, and then members that use it throw.
        /// </summary>
        private System.Data.OleDb.OleDbParameter[] _array;

        /// <summary>
        /// Casts the untyped array, so anything that is not an OleDbParameter[] fails with
        /// InvalidCastException; a null array is kept as null.
        /// </summary>
        public OleDbParameterArray(global::System.Array array)
        {
            _array = (System.Data.OleDb.OleDbParameter[])array;
        }

        /// <summary>
        /// Holds the caller's array itself, so later writes by either side are seen by the other.
        /// </summary>
        public OleDbParameterArray(System.Data.OleDb.OleDbParameter[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, all starting null; for example 3 gives Length 3. A negative
        /// Capacity throws OverflowException.
        /// </summary>
        public OleDbParameterArray(Int32 Capacity)
        {
            _array = new System.Data.OleDb.OleDbParameter[Capacity];
        }

        /// <summary>
        /// Checks three cases in order. A wrapped OleDbParameterArray shares that wrapper's array,
        /// so both wrappers see the same elements. A wrapped array is cast to OleDbParameter[].
        /// Anything else is cast to a single parameter and placed in a new one-element array,
        /// giving Length 1. A type mismatch in the last two cases throws InvalidCastException.
        /// </summary>
        public OleDbParameterArray(ClrObject array)
        {
            if (array.Unwrap() is OleDbParameterArray)
            {
                _array = (array.Unwrap() as OleDbParameterArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Data.OleDb.OleDbParameter[])array.UnWrapArray();
            }
            else
            {
                _array = new System.Data.OleDb.OleDbParameter[] { (System.Data.OleDb.OleDbParameter)array.Unwrap() };
            }
        }

        ~OleDbParameterArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null instead of to a wrapper over a null array, so callers can test the
        /// result against null.
        /// </summary>
        public static implicit operator OleDbParameterArray(System.Data.OleDb.OleDbParameter[] array)
        {
            if (((array == null)))
            {
                return null;
            }
            else
            {
                return new OleDbParameterArray(array);
            }
        }

        /// <summary>
        /// Returns the held array, not a copy.
        /// </summary>
        public static implicit operator System.Data.OleDb.OleDbParameter[](OleDbParameterArray array)
        {
            if (((array == null)))
            {
                return null;
            }
            else
            {
                return array._array;
            }
        }

        /// <summary>
        /// Delegates to the ClrObject constructor, so the same three cases apply to non-null
        /// values.
        /// </summary>
        public static implicit operator OleDbParameterArray(ClrObject array)
        {
            if (((array == null)))
            {
                return null;
            }
            else
            {
                return new OleDbParameterArray(array);
            }
        }

        /// <summary>
        /// Builds the ClrObject from this wrapper rather than the bare array; the first case of the
        /// ClrObject constructor recognises it when converting back.
        /// </summary>
        public static implicit operator ClrObject(OleDbParameterArray array)
        {
            if (((array == null)))
            {
                return null;
            }
            else
            {
                return new ClrObject(array);
            }
        }

        [DispId(0)]
        public Boolean IsFixedSize
        {
            // True for any .NET array, so elements can be replaced but the size only changes
            // through Resize.
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public Boolean IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public Boolean IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public Int32 Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public Int64 LongLength
        {
            // Widens the Int32 Length, so it always equals Length.
            get { return _array.Length; }
        }

        [DispId(5)]
        public Int32 Rank
        {
            // Always 1, because the field is typed as a one-dimensional array; the two- and
            // three-index GetValue and SetValue overloads therefore throw ArgumentException.
            get { return _array.Rank; }
        }

        [DispId(6)]
        public Object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // Same object as SyncRoot, converted with AsClrObject.
            get { return _array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// Routes through the Int32 GetValue and SetValue overloads, so reads and writes behave
        /// like those calls, including IndexOutOfRangeException outside 0 to Length-1.
        /// </summary>
        [DispId(8)]
        public OleDbParameter this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Needs the array sorted in the order the comparison uses. Returns the index of a match,
        /// or else the bitwise complement of the insertion point: if the value is absent and two
        /// elements are smaller, the insertion point is 2 and the result is -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(OleDbParameter value)
        {
            return global::System.Array.BinarySearch(_array, (System.Data.OleDb.OleDbParameter)value);
        }

        [DispId(10)]
        public Int32 BinarySearch(OleDbParameter value, IComparer comparer)
        {
            // A null comparer stays null, which makes Array use the elements' default comparison;
            // otherwise the wrapper's AsObject value is passed.
            return global::System.Array.BinarySearch(_array, (System.Data.OleDb.OleDbParameter)value, ((comparer == null)) ? null : comparer.AsObject);
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, OleDbParameter value)
        {
            // Searches only index through index+length-1: for Length 10, index 4 and length 3
            // examine slots 4 to 6. A range that runs past the array throws ArgumentException.
            return global::System.Array.BinarySearch(_array, index, length, (System.Data.OleDb.OleDbParameter)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, OleDbParameter value, IComparer comparer)
        {
            return global::System.Array.BinarySearch(_array, index, length, (System.Data.OleDb.OleDbParameter)value, ((comparer == null)) ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets length slots starting at index to null without changing Length; index 2 with
            // length 2 on five elements empties slots 2 and 3.
            global::System.Array.Clear(_array, index, length);
            return;
        }

        [DispId(14)]
        public OleDbParameterArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new OleDbParameterArray((System.Data.OleDb.OleDbParameter[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, leaves destinationArray unchanged if the copy cannot finish, and
            // rejects element types that would need conversion.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
            return;
        }

        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements into destinationArray starting at its index 0; a
            // length larger than either array throws ArgumentException.
            global::System.Array.Copy(_array, destinationArray, length);
            return;
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            global::System.Array.Copy(_array, destinationArray, length);
            return;
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
            return;
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            // The Int64 offsets must still fit in Int32; values outside that range throw
            // ArgumentOutOfRangeException.
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
            return;
        }

        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // Copies every element into array starting at index, so it needs at least Length free
            // slots from there.
            _array.CopyTo(array, index);
            return;
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
            return;
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // This enumerator and the three views below wrap the live array rather than a copy.
            // They see later element writes made through this wrapper, but not a Resize, which
            // replaces the field.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 exists; any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // Returns Length - 1 for dimension 0: 2 for three elements and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public OleDbParameter GetValue(Int32 index)
        {
            // Casts the stored framework parameter to the parameter type this class exposes; a
            // slot outside 0 to Length-1 throws IndexOutOfRangeException.
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue(index);
        }

        [DispId(31)]
        public OleDbParameter GetValue(Int64 index)
        {
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue(index);
        }

        [DispId(32)]
        public OleDbParameter GetValue(Int32Array indices)
        {
            // The indices array must hold exactly one index to match Rank 1; otherwise
            // ArgumentException is thrown.
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue((Int32[])indices);
        }

        [DispId(33)]
        public OleDbParameter GetValue(Int64Array indices)
        {
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue((Int64[])indices);
        }

        [DispId(34)]
        public OleDbParameter GetValue(Int32 index1, Int32 index2)
        {
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public OleDbParameter GetValue(Int64 index1, Int64 index2)
        {
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public OleDbParameter GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public OleDbParameter GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (OleDbParameter)(System.Data.OleDb.OleDbParameter)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public Int32 IndexOf(OleDbParameter value)
        {
            // Compares with Equals from index 0 and returns the first match, or -1 if there is
            // none.
            return global::System.Array.IndexOf(_array, (System.Data.OleDb.OleDbParameter)value);
        }

        [DispId(39)]
        public Int32 IndexOf(OleDbParameter value, Int32 startIndex)
        {
            return global::System.Array.IndexOf(_array, (System.Data.OleDb.OleDbParameter)value, startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(OleDbParameter value, Int32 startIndex, Int32 count)
        {
            // Looks at count slots from startIndex; startIndex 2 with count 3 checks slots 2, 3
            // and 4.
            return global::System.Array.IndexOf(_array, (System.Data.OleDb.OleDbParameter)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Only runs value-type constructors, so on an array of reference-type parameters it
            // changes nothing.
            _array.Initialize();
            return;
        }

        [DispId(42)]
        public Int32 LastIndexOf(OleDbParameter value)
        {
            // Searches backward from the last slot and returns -1 when nothing matches.
            return global::System.Array.LastIndexOf(_array, (System.Data.OleDb.OleDbParameter)value);
        }

        [DispId(43)]
        public Int32 LastIndexOf(OleDbParameter value, Int32 startIndex)
        {
            return global::System.Array.LastIndexOf(_array, (System.Data.OleDb.OleDbParameter)value, startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(OleDbParameter value, Int32 startIndex, Int32 count)
        {
            // Searches count slots going backward and ending at startIndex: startIndex 4 with
            // count 2 checks slots 4 and 3.
            return global::System.Array.LastIndexOf(_array, (System.Data.OleDb.OleDbParameter)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
            return;
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses length slots from index: index 1 and length 3 turn a, b, c, d, e into a, d,
            // c, b, e.
            global::System.Array.Reverse(_array, index, length);
            return;
        }

        [DispId(47)]
        public void SetValue(OleDbParameter value, Int32 index)
        {
            // The value comes before the index, as in Array.SetValue, and is cast to the framework
            // parameter before it is stored.
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, index);
            return;
        }

        [DispId(48)]
        public void SetValue(OleDbParameter value, Int64 index)
        {
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, index);
            return;
        }

        [DispId(49)]
        public void SetValue(OleDbParameter value, Int32Array indices)
        {
            // As with GetValue, indices must contain exactly one index for this one-dimensional
            // array.
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, (Int32[])indices);
            return;
        }

        [DispId(50)]
        public void SetValue(OleDbParameter value, Int64Array indices)
        {
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, (Int64[])indices);
            return;
        }

        [DispId(51)]
        public void SetValue(OleDbParameter value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, index1, index2);
            return;
        }

        [DispId(52)]
        public void SetValue(OleDbParameter value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, index1, index2);
            return;
        }

        [DispId(53)]
        public void SetValue(OleDbParameter value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, index1, index2, index3);
            return;
        }

        [DispId(54)]
        public void SetValue(OleDbParameter value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Data.OleDb.OleDbParameter)value, index1, index2, index3);
            return;
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses the elements' default comparison, which fails with InvalidOperationException if
            // they do not implement IComparable.
            global::System.Array.Sort(_array);
            return;
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            global::System.Array.Sort(keys, items);
            return;
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to the default comparison, as in the unranged Sort.
            global::System.Array.Sort(_array, ((comparer == null)) ? null : comparer.AsObject);
            return;
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, ((comparer == null)) ? null : comparer.AsObject);
            return;
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only slots index through index+length-1 and leaves the others in place.
            global::System.Array.Sort(_array, index, length);
            return;
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            global::System.Array.Sort(keys, items, index, length);
            return;
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            global::System.Array.Sort(_array, index, length, ((comparer == null)) ? null : comparer.AsObject);
            return;
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, index, length, ((comparer == null)) ? null : comparer.AsObject);
            return;
        }


        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the held array's type, OleDbParameter[], rather
            // than this wrapper's type; GetWrappedType returns the wrapper's own type.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the held array itself, so changes made through it are shared with this
            // wrapper.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize builds a new array, copies the elements that fit, and points the field
            // at it: going from 3 to 5 adds two null slots, and going from 3 to 2 drops the last
            // element. Any other wrapper or caller still holding the old array stops sharing
            // elements with this one. A negative size throws ArgumentOutOfRangeException.
            global::System.Array.Resize(ref _array, newSize);
            return;
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // A read-only view over the current array: it blocks writes through itself but shows
            // writes made here, until Resize replaces the array.
            return global::System.Array.AsReadOnly<System.Data.OleDb.OleDbParameter>(_array).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each predicate call unwraps match and casts it to the framework
            // Predicate<OleDbParameter>. A match holding another delegate type therefore throws
            // InvalidCastException at the first element. On an empty array the predicate never
            // runs, and Exists returns false.
            return global::System.Array.Exists<System.Data.OleDb.OleDbParameter>(_array, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a ) ));
        }

        [DispId(72)]
        public OleDbParameter Find(GenericPredicate match)
        {
            // Array.Find yields null when no element matches, and that value is what gets cast.
            return (OleDbParameter)global::System.Array.Find<System.Data.OleDb.OleDbParameter>( _array, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a )));
        }

        [DispId(73)]
        public OleDbParameterArray FindAll(GenericPredicate match)
        {
            // Collects matches in a new array and wraps it through the implicit conversion, so no
            // match gives an empty wrapper rather than null; the result does not share storage
            // with this wrapper.
            return (OleDbParameterArray)global::System.Array.FindAll<System.Data.OleDb.OleDbParameter>( _array, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject( ))( a ) ));
        }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns the first matching index, or -1.
            return global::System.Array.FindIndex<System.Data.OleDb.OleDbParameter>(_array, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a ) ));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return global::System.Array.FindIndex<System.Data.OleDb.OleDbParameter>(_array, startIndex, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject( ))( a ) ));
        }

        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Examines count slots going forward from startIndex.
            return global::System.Array.FindIndex<System.Data.OleDb.OleDbParameter>(_array, startIndex, count, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a ) ));
        }

        [DispId(77)]
        public OleDbParameter FindLast(GenericPredicate match)
        {
            return (OleDbParameter)global::System.Array.FindLast<System.Data.OleDb.OleDbParameter>( _array, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a )));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // Scans backward from the last slot and returns -1 when nothing matches.
            return global::System.Array.FindLastIndex<System.Data.OleDb.OleDbParameter>(_array, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject( ))( a ) ));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return global::System.Array.FindLastIndex<System.Data.OleDb.OleDbParameter>(_array, startIndex, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a ) ));
        }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Examines count slots going backward from startIndex: startIndex 5 with count 3
            // checks slots 5, 4 and 3.
            return global::System.Array.FindLastIndex<System.Data.OleDb.OleDbParameter>(_array, startIndex, count, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a ) ));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the unwrapped action on each element in index order; null slots are passed as
            // null.
            global::System.Array.ForEach<System.Data.OleDb.OleDbParameter>(_array, (Action<System.Data.OleDb.OleDbParameter>)((a)=> { ((Action<System.Data.OleDb.OleDbParameter>)action.UnwrapObject())( a ); } ));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true on an empty array, because no element fails the predicate.
            return global::System.Array.TrueForAll<System.Data.OleDb.OleDbParameter>(_array, (System.Predicate<System.Data.OleDb.OleDbParameter>)((a)=> (bool)((System.Predicate<System.Data.OleDb.OleDbParameter>)match.UnwrapObject())( a ) ));
        }
    }
}
