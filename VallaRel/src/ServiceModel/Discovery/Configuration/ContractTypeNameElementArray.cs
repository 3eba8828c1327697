/*
 * Wraps a single-dimensional array of framework ContractTypeNameElement configuration entries so
 * that callers going through the ClrObject/IClrObject layer can use the System.Array surface as
 * instance members, each tagged with a DispId. All state is the one _array field. Every member
 * reads, mutates or replaces it by delegating to System.Array or to the array instance, casting
 * values between the ContractTypeNameElement parameter type and the framework element type.
 * Implicit conversions let a raw array, a ClrObject or this wrapper stand in for one another. The
 * array-based conversions hand over the same reference rather than a copy, so element writes
 * through one view show in the others. Resize is the only member that can replace _array with a
 * different array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Security.Policy;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class ContractTypeNameElementArray : IClrObject
    {
        /// <summary>
        /// The wrapped array. It can be null when a constructor received null; most members then
        /// throw NullReferenceException, while Clone and Unwrap pass the null through.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[] _array;

        /// <summary>
        /// The cast is checked at run time, so a System.Array of another element type, or with more
        /// than one dimension, throws InvalidCastException. A null argument passes the cast and
        /// leaves _array null.
        /// </summary>
        public ContractTypeNameElementArray(System.Array array)
        {
            this._array = (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])array;
        }

        /// <summary>
        /// Keeps the caller's reference without copying, so element writes by the caller and
        /// through this wrapper see each other.
        /// </summary>
        public ContractTypeNameElementArray(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Every slot starts as null because the element type is a class. A negative Capacity makes
        /// the array creation throw OverflowException.
        /// </summary>
        public ContractTypeNameElementArray(int Capacity)
        {
            this._array = new System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[Capacity];
        }

        /// <summary>
        /// Picks one of three cases: share the array inside an existing wrapper, unwrap an array
        /// value, or treat the value as a single element.
        /// </summary>
        public ContractTypeNameElementArray(ClrObject array)
        {
            // This check comes first so that an already wrapped array is shared instead of being
            // stored as one element of a new array.
            if (array.Unwrap() is ContractTypeNameElementArray)
            {
                this._array = (array.Unwrap() as ContractTypeNameElementArray)?._array;
            }
            else if (array.IsArray)
            {
                // The cast through object lets any result of UnWrapArray be tried. It fails at run
                // time unless that result really is a ContractTypeNameElement array.
                this._array = (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])(object)ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Wrapping a lone element gives a length-1 array. A value of any other type throws
                // InvalidCastException here.
                this._array = new System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[] {(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)array.Unwrap()};
            }
        }

        /// <summary>
        /// Finalization only drops the field's reference; no other cleanup happens.
        /// </summary>
        ~ContractTypeNameElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than a wrapper around null, so null checks
        /// keep working on both sides of the conversion.
        /// </summary>
        public static implicit operator ContractTypeNameElementArray(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new ContractTypeNameElementArray(array);
        }

        /// <summary>
        /// Returns the inner reference itself, so the raw array and the wrapper alias each other
        /// until Resize replaces _array.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[] (ContractTypeNameElementArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        /// <summary>
        /// Goes through the three-way ClrObject constructor after screening out null.
        /// </summary>
        public static implicit operator ContractTypeNameElementArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new ContractTypeNameElementArray(array);
        }

        /// <summary>
        /// Wraps this wrapper, not the raw array, which is the case the first branch of the
        /// ClrObject constructor tests for.
        /// </summary>
        public static implicit operator ClrObject(ContractTypeNameElementArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }

        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Widened from the int Length, so it never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        /// <summary>
        /// Every construction path yields a ContractTypeNameElement[], so Rank is 1 whenever _array
        /// is set.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        [DispId(8)]
        public ContractTypeNameElement this[int Index]
        { 
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        [DispId(9)]
        public int BinarySearch(ContractTypeNameElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value);
        }

        [DispId(10)]
        public int BinarySearch(ContractTypeNameElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ContractTypeNameElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (int)index, (int)length, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ContractTypeNameElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (int)index, (int)length, (object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear((System.Array)_array, (int)index, (int)length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ContractTypeNameElementArray Clone()
        {
            // When _array is null the clone is a wrapper around null as well.
            return new ContractTypeNameElementArray((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy((System.Array)_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies length elements from the start of _array to the start of destinationArray.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (int)length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (long)length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Overlapping ranges are handled correctly when the destination is this same array,
            // for example one obtained through AsArray.
            System.Array.Copy((System.Array)_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, (long)sourceIndex, (System.Array)destinationArray, (long)destinationIndex, (long)length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination needs room for Length elements starting at index.
            _array.CopyTo((System.Array)array, (int)index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, (long)index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator holds the array current at this call, so after a Resize it still
            // walks the old array.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // Hands the live array instance to ClrUtils.Wrap rather than a copy of it.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 exists on this array; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength((int)dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength((int)dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound((int)dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equal to Length - 1 because the lower bound is 0: 4 for five elements and -1 for an
            // empty array.
            return _array.GetUpperBound((int)dimension);
        }

        [DispId(30)]
        public ContractTypeNameElement GetValue(int index)
        {
            // Array.GetValue returns object, so the value is first cast to the framework element
            // type and then to the ContractTypeNameElement return type.
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((int)index);
        }

        [DispId(31)]
        public ContractTypeNameElement GetValue(long index)
        {
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((long)index);
        }

        [DispId(32)]
        public ContractTypeNameElement GetValue(Int32Array indices)
        {
            // The indices array must hold exactly Rank entries, which here means one.
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ContractTypeNameElement GetValue(Int64Array indices)
        {
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public ContractTypeNameElement GetValue(int index1, int index2)
        {
            // On this single-dimensional array the multi-index overloads throw ArgumentException;
            // only the one-index forms succeed.
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((int)index1, (int)index2);
        }

        [DispId(35)]
        public ContractTypeNameElement GetValue(long index1, long index2)
        {
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((long)index1, (long)index2);
        }

        [DispId(36)]
        public ContractTypeNameElement GetValue(int index1, int index2, int index3)
        {
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((int)index1, (int)index2, (int)index3);
        }

        [DispId(37)]
        public ContractTypeNameElement GetValue(long index1, long index2, long index3)
        {
            return (ContractTypeNameElement)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)_array.GetValue((long)index1, (long)index2, (long)index3);
        }

        [DispId(38)]
        public int IndexOf(ContractTypeNameElement value)
        {
            // Uses the element type's equality and returns -1 when the value is absent.
            return System.Array.IndexOf<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value);
        }

        [DispId(39)]
        public int IndexOf(ContractTypeNameElement value, int startIndex)
        {
            // Searches from startIndex to the end. startIndex equal to Length is accepted and
            // simply yields -1.
            return System.Array.IndexOf<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int)startIndex);
        }

        [DispId(40)]
        public int IndexOf(ContractTypeNameElement value, int startIndex, int count)
        {
            // Checks count elements starting at startIndex, so index 2 with count 3 covers slots 2
            // to 4.
            return System.Array.IndexOf<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int)startIndex, (int)count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // With a class element type this does nothing; no slot is touched.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ContractTypeNameElement value)
        {
            // Returns the highest matching index, or -1.
            return System.Array.LastIndexOf<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value);
        }

        [DispId(43)]
        public int LastIndexOf(ContractTypeNameElement value, int startIndex)
        {
            // Searches backward from startIndex to 0: startIndex 5 checks slots 5, 4 and so on
            // down to 0.
            return System.Array.LastIndexOf<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int)startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ContractTypeNameElement value, int startIndex, int count)
        {
            // Checks count elements ending at startIndex: startIndex 5 with count 3 checks slots
            // 5, 4 and 3.
            return System.Array.LastIndexOf<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int)startIndex, (int)count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses in place: Reverse(1, 3) turns [a,b,c,d,e] into [a,d,c,b,e].
            System.Array.Reverse((System.Array)_array, (int)index, (int)length);
        }

        [DispId(47)]
        public void SetValue(ContractTypeNameElement value, int index)
        {
            // The value comes before the index, matching Array.SetValue. Storing null is allowed.
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int)index);
        }

        [DispId(48)]
        public void SetValue(ContractTypeNameElement value, long index)
        {
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (long)index);
        }

        [DispId(49)]
        public void SetValue(ContractTypeNameElement value, Int32Array indices)
        {
            // As with GetValue, the indices must hold exactly one entry on this array.
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ContractTypeNameElement value, Int64Array indices)
        {
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ContractTypeNameElement value, int index1, int index2)
        {
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int)index1, (int)index2);
        }

        [DispId(52)]
        public void SetValue(ContractTypeNameElement value, long index1, long index2)
        {
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (long)index1, (long)index2);
        }

        [DispId(53)]
        public void SetValue(ContractTypeNameElement value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (int)index1, (int)index2, (int)index3);
        }

        [DispId(54)]
        public void SetValue(ContractTypeNameElement value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)value, (long)index1, (long)index2, (long)index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place under the default comparison. The sort is not stable, so equal
            // elements may change order.
            System.Array.Sort<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Does not touch _array. It sorts keys and moves each item in items along with its
            // key.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            // Like the keys/items overload above, this works only on the arrays passed in.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only slots index..index+length-1 and leaves the rest in place.
            System.Array.Sort<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array, (int)index, (int)length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts that range of keys and applies the same moves to items; _array is not
            // involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (int)index, (int)length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // The same reference the implicit conversion returns, so changes through it reach this
            // wrapper.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Growing appends null slots and shrinking drops trailing ones: length 3 resized to 5
            // keeps slots 0 to 2 and nulls 3 and 4. When the size changes, _array points to a new
            // array, and raw references obtained earlier keep the old contents and length.
            System.Array.Resize<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(ref _array, (int)newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType gives the wrapper class itself, in contrast to GetType above.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view reads the current array, so later element writes show through it,
            // but a later Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped on every element call and must be a Predicate of the
            // framework element type, or the first call throws InvalidCastException. On an empty
            // array it is never unwrapped and the result is false.
            return System.Array.Exists((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public ContractTypeNameElement Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches.
            return (ContractTypeNameElement)System.Array.Find((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public ContractTypeNameElementArray FindAll(GenericPredicate match)
        {
            // FindAll builds a separate array, wrapped through the implicit conversion, so changes
            // to it do not affect this one. No matches gives an empty wrapper.
            return (ContractTypeNameElementArray)System.Array.FindAll((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 when nothing matches.
            return System.Array.FindIndex((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (int)startIndex, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements starting at startIndex.
            return System.Array.FindIndex((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (int)startIndex, (int)count, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public ContractTypeNameElement FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or null.
            return (ContractTypeNameElement)System.Array.FindLast((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.FindLastIndex((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (int)startIndex, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements ending at startIndex: startIndex 6 with count 3 checks slots
            // 6, 5 and 4.
            return System.Array.FindLastIndex((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (int)startIndex, (int)count, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must be an Action of the framework element type. It is unwrapped and run
            // for each element in index order.
            System.Array.ForEach((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Action<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true on an empty array, since no element fails the predicate.
            return System.Array.TrueForAll((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement[])_array, (System.ServiceModel.Discovery.Configuration.ContractTypeNameElement a) => ((System.Predicate<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
