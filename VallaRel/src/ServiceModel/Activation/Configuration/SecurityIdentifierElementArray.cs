/*
 * Wraps a typed array of System.ServiceModel.Activation.Configuration.SecurityIdentifierElement so
 * that it can be reached through numbered dispatch members, each of which forwards to the matching
 * System.Array call on the single field _array. Constructors and implicit conversions let code
 * pass in a raw array, a System.Array, a capacity or a ClrObject, and the conversion back out
 * returns the same array reference, so the wrapper and its callers share storage. Resize is the
 * only member after construction that replaces _array, so arrays handed out earlier stop tracking
 * the wrapper after it runs. The predicate and action members unwrap their delegate argument once
 * for each element they visit.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel.Activation.Configuration;

namespace VallaRel.ServiceModel.Activation.Configuration
{
    public class SecurityIdentifierElementArray : VallaRel.IClrObject
    {
        /// <summary>
        /// The cast goes through object, so it fails with InvalidCastException unless the runtime
        /// array is one of these elements (or, through array covariance, of a derived element
        /// type). A null argument is accepted and leaves _array null.
        /// </summary>
        public SecurityIdentifierElementArray(System.Array array)
        {
            _array = (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[])(System.Object)array;
        }

        /// <summary>
        /// Stores the caller's reference without copying, so writes through either the wrapper or
        /// the original array are seen by both.
        /// </summary>
        public SecurityIdentifierElementArray(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null because the element type is a reference type; a negative
        /// Capacity throws OverflowException when the array is created.
        /// </summary>
        public SecurityIdentifierElementArray(int Capacity)
        {
            _array = new System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[Capacity];
        }

        /// <summary>
        /// The cases are tried in order: another wrapper of this class shares its array; any other
        /// array is unwrapped and cast; anything else is treated as a single element, so for
        /// example a ClrObject holding one element yields Length 1. A null ClrObject is
        /// dereferenced here, which is why the implicit conversion checks for null first.
        /// </summary>
        public SecurityIdentifierElementArray(VallaRel.ClrObject array)
        {
            if (array.Unwrap() is SecurityIdentifierElementArray)
            {
                _array = (array.Unwrap() as SecurityIdentifierElementArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[])(VallaRel.Common.ClrUtils.UnWrapArray(array));
            }
            else
            {
                _array = new System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[] {(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)array.Unwrap()};
            }
        }

        /// <summary>
        /// Only clears the reference; it runs once the wrapper is unreachable and does not touch
        /// arrays already handed out.
        /// </summary>
        ~SecurityIdentifierElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array.
        /// </summary>
        public static implicit operator SecurityIdentifierElementArray(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new SecurityIdentifierElementArray(array);
        }

        /// <summary>
        /// Returns the live array, not a copy, so later changes through the wrapper stay visible to
        /// the receiver.
        /// </summary>
        public static implicit operator System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[](SecurityIdentifierElementArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        /// <summary>
        /// Null is returned early so that the constructor, which dereferences its argument, never
        /// sees it.
        /// </summary>
        public static implicit operator SecurityIdentifierElementArray(VallaRel.ClrObject array)
        {
            if (array == (VallaRel.ClrObject)null)
            {
                return null;
            }
            return new SecurityIdentifierElementArray(array);
        }

        /// <summary>
        /// Wraps the wrapper itself, whereas AsClrObject wraps the inner array.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(SecurityIdentifierElementArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new VallaRel.ClrObject((object)array);
        }

        /// <summary>
        /// For a single-dimension array such as this one, IsFixedSize is true, IsReadOnly and
        /// IsSynchronized are false and Rank is 1.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        [DispId(4)]
        public long LongLength { get { return _array.LongLength; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public System.Object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Same lock object as SyncRoot, returned as a ClrObject for callers that need that form.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Routes through the int overloads of GetValue and SetValue, so an Index outside 0 to
        /// Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public SecurityIdentifierElement this[int Index]
        {
            get => GetValue(Index); 
            set => SetValue(value, Index);
        }

        /// <summary>
        /// The array must already be sorted under the same ordering. On a miss the result is the
        /// bitwise complement of the insertion point: in a sorted length-3 array, a value that
        /// belongs between indexes 0 and 1 gives ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(SecurityIdentifierElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default comparer;
        /// otherwise the object behind comparer.AsObject does the comparisons.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(SecurityIdentifierElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only the slice from index to index+length-1 is searched, and it must be sorted; a
        /// returned complement is still an absolute index.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, SecurityIdentifierElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, index, length, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, SecurityIdentifierElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the length slots starting at index to null; the Length does not change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public SecurityIdentifierElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SecurityIdentifierElementArray((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or, on failure, the destination is left
        /// unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array to index 0 of the destination after converting it to
        /// System.Array.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the whole array into the destination starting at index, which needs room for
        /// Length elements from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Each As* view wraps the live array or its enumerator, so changes through the wrapper
        /// show up in the views.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// The array has one dimension, so only dimension 0 is valid and any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // With dimension 0, the lower bound is 0 and the upper bound is Length-1, which gives
            // -1 for an empty array.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads through the untyped System.Array accessor and then casts twice to reach the
        /// element type of the signature.
        /// </summary>
        [DispId(30)]
        public SecurityIdentifierElement GetValue(int index)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue(index));
        }

        [DispId(31)]
        public SecurityIdentifierElement GetValue(long index)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue(index));
        }

        /// <summary>
        /// The indices are converted to int[] and must hold exactly one entry, because Rank is 1.
        /// </summary>
        [DispId(32)]
        public SecurityIdentifierElement GetValue(Int32Array indices)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue((int[])indices));
        }

        [DispId(33)]
        public SecurityIdentifierElement GetValue(Int64Array indices)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue((long[])indices));
        }

        /// <summary>
        /// The two- and three-index overloads need an array of matching rank; on this one-dimension
        /// array System.Array throws ArgumentException.
        /// </summary>
        [DispId(34)]
        public SecurityIdentifierElement GetValue(int index1, int index2)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public SecurityIdentifierElement GetValue(long index1, long index2)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public SecurityIdentifierElement GetValue(int index1, int index2, int index3)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public SecurityIdentifierElement GetValue(long index1, long index2, long index3)
        {
            return (SecurityIdentifierElement)((System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Matching uses the element type's Equals, and the result is -1 when no element matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(SecurityIdentifierElement value)
        {
            return System.Array.IndexOf<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value);
        }

        /// <summary>
        /// Searches from startIndex to the end of the array.
        /// </summary>
        [DispId(39)]
        public int IndexOf(SecurityIdentifierElement value, int startIndex)
        {
            return System.Array.IndexOf<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(SecurityIdentifierElement value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, startIndex, count);
        }

        /// <summary>
        /// System.Array.Initialize only runs constructors for value-type elements, so on this
        /// reference-type array nothing changes.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward from the end, so the highest matching index is returned.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(SecurityIdentifierElement value)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value);
        }

        /// <summary>
        /// startIndex is where the backward search begins; for example, LastIndexOf(v, 5, 3) checks
        /// indexes 5, 4 and 3 in that order.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(SecurityIdentifierElement value, int startIndex)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(SecurityIdentifierElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, (System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, startIndex, count);
        }

        /// <summary>
        /// Reverses the array in place, so earlier references to the array see the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Goes through the untyped setter, which checks the runtime type of the value; null is
        /// stored as is.
        /// </summary>
        [DispId(47)]
        public void SetValue(SecurityIdentifierElement value, int index)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, index);
        }

        [DispId(48)]
        public void SetValue(SecurityIdentifierElement value, long index)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, index);
        }

        [DispId(49)]
        public void SetValue(SecurityIdentifierElement value, Int32Array indices)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(SecurityIdentifierElement value, Int64Array indices)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(SecurityIdentifierElement value, int index1, int index2)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(SecurityIdentifierElement value, long index1, long index2)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(SecurityIdentifierElement value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(SecurityIdentifierElement value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.ServiceModel.Activation.Configuration.SecurityIdentifierElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparer; the sort is not stable, so equal elements may
        /// swap places.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array);
        }

        /// <summary>
        /// This overload and the other keys/items overloads sort the two arrays passed in and never
        /// touch _array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer makes System.Array fall back to the default comparer.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only the length elements starting at index are reordered.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the inner array, not of the wrapper;
        /// GetWrappedType gives the wrapper's own type.
        /// </summary>
        [DispId(63)]
        new public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the live array; it no longer matches the wrapper after Resize.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array of newSize, copies the first min(old, new) elements and stores it
        /// in _array. For example, resizing length 3 to 5 keeps elements 0 to 2 and leaves 3 and 4
        /// null. A null _array becomes a new array, and a negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>(ref _array, newSize);
        }


        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current array, so writes through the wrapper
        /// remain visible in it.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// match is unwrapped and cast to Predicate of the element type each time an element is
        /// tested, so a wrong type throws InvalidCastException at the first element. An empty array
        /// never reaches the cast and gives false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns null when nothing matches, which looks the same as matching a null element.
        /// </summary>
        [DispId(72)]
        public SecurityIdentifierElement Find(GenericPredicate match)
        {
            return (SecurityIdentifierElement)(System.Array.Find(_array, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        /// <summary>
        /// The matches go into a new array wrapped through the implicit conversion; no match gives
        /// a zero-length array, not null.
        /// </summary>
        [DispId(73)]
        public SecurityIdentifierElementArray FindAll(GenericPredicate match)
        {
            return (SecurityIdentifierElementArray)(System.Array.FindAll(_array, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Tests from startIndex to the end and returns -1 on no match.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Tests count elements starting at startIndex; startIndex+count must not pass Length.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the end, so the match with the highest index is returned, or null if there is
        /// none.
        /// </summary>
        [DispId(77)]
        public SecurityIdentifierElement FindLast(GenericPredicate match)
        {
            return (SecurityIdentifierElement)(System.Array.FindLast(_array, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans backward from startIndex over count elements, so the lowest index tested is
        /// startIndex-count+1.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The action is unwrapped for each element, and elements are visited in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// An empty array gives true, because no element is tested.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.ServiceModel.Activation.Configuration.SecurityIdentifierElement>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        /// <summary>
        /// The only state; constructors set it, Resize replaces it and the finalizer clears it,
        /// while every other member reads or writes through it.
        /// </summary>
        private System.ServiceModel.Activation.Configuration.SecurityIdentifierElement[] _array;
    }
}
