/*
 * Wraps a single-dimension System.Web.UI.Design.TemplateGroup[] held in _array and exposes
 * System.Array's operations on it as DispId-numbered members, so callers working through ClrObject
 * and the library's wrapper types can read, search, sort, copy and resize it. Members that take or
 * return elements cast between TemplateGroup and System.Web.UI.Design.TemplateGroup on the way.
 * The constructors taking an array, and the conversions to and from TemplateGroup[], keep the
 * given reference instead of copying it. As a result, writes through the wrapper and through the
 * raw array are seen by both until Resize swaps in a new array. The predicate and action members
 * unwrap the caller's delegate for each element before invoking it.
 */
using System;
using System.Web.UI.Design;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class TemplateGroupArray : IClrObject {
        /// <summary>
        /// _array is the only state, and it is null when a null array is passed in. Members that
        /// dereference it then throw, while Clone returns another wrapper over null.
        /// </summary>
        private System.Web.UI.Design.TemplateGroup[] _array;

        /// <summary>
        /// The cast keeps the given array itself, not a copy. It throws InvalidCastException unless
        /// the runtime type of array converts to TemplateGroup[]; a null passes through and leaves
        /// _array null.
        /// </summary>
        public TemplateGroupArray(System.Array array)
        {
            _array = (System.Web.UI.Design.TemplateGroup[])array;
        }

        public TemplateGroupArray(System.Web.UI.Design.TemplateGroup[] array)  
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity null slots. A Capacity of 0 gives an empty array, and a negative value
        /// throws OverflowException.
        /// </summary>
        public TemplateGroupArray(int Capacity)
        {
            _array = new System.Web.UI.Design.TemplateGroup[Capacity];
        }

        /// <summary>
        /// Three shapes of ClrObject are checked in order. If Unwrap returns another
        /// TemplateGroupArray, its array is shared. If the object reports IsArray, it is unwrapped
        /// through ClrUtils.UnWrapArray and cast to TemplateGroup[]. Anything else is taken as one
        /// TemplateGroup and put in a new one-element array. The casts in the last two cases throw
        /// InvalidCastException when the unwrapped value has another type.
        /// </summary>
        public TemplateGroupArray(ClrObject array)  
        {
            if(array.Unwrap() is TemplateGroupArray) {
                _array = (array.Unwrap() as TemplateGroupArray)._array;
            }
            else if(array.IsArray) {
                _array = (System.Web.UI.Design.TemplateGroup[])ClrUtils.UnWrapArray(array);
            }
            else { 
                _array = new System.Web.UI.Design.TemplateGroup[] { (System.Web.UI.Design.TemplateGroup)array.Unwrap() };
            } 
        }

        ~TemplateGroupArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null in both directions. Otherwise the wrapper and the raw array share one
        /// array object, so writes through either are visible through the other.
        /// </summary>
        public static implicit operator TemplateGroupArray(System.Web.UI.Design.TemplateGroup[] array) 
        {
            return array == null ? null : new TemplateGroupArray(array);
        }

        public static implicit operator System.Web.UI.Design.TemplateGroup[](TemplateGroupArray array) 
        {
            return array == null ? null : array._array;
        }

        public static implicit operator TemplateGroupArray(ClrObject array) 
        {
            return array == null ? null : new TemplateGroupArray(array);
        }

        /// <summary>
        /// Passes the wrapper itself, not _array, to new ClrObject, unlike AsClrObject, which hands
        /// the raw array to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(TemplateGroupArray array) 
        {
            return array == null ? null : new ClrObject(array);
        }

        [DispId(0)]
        public bool IsFixedSize
        {
          get
          {
            return _array.IsFixedSize;
          }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
          get
          {
            return _array.IsReadOnly;
          }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
          get
          {
            return _array.IsSynchronized;
          }
        }

        [DispId(3)]
        public int Length
        {
          get
          {
            return _array.Length;
          }
        }

        /// <summary>
        /// Widened from the int Length, so it never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
          get
          {
            return _array.Length;
          }
        }

        /// <summary>
        /// A TemplateGroup[] always has one dimension, so this is 1. For the same reason only
        /// dimension 0 is valid for GetLength, GetLongLength, GetLowerBound and GetUpperBound;
        /// other values throw IndexOutOfRangeException.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
          get
          {
            return _array.Rank;
          }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, wrapped by ClrUtils.AsClrObject for callers
        /// that work only with ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue, so an index outside 0 to Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)] 
        public TemplateGroup this[int Index]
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

        /// <summary>
        /// The array must already be sorted by the element type's default comparer. The result is
        /// the index of a match or, when absent, the bitwise complement of where the value would
        /// go. For example, with three sorted items and a value falling between indices 0 and 1,
        /// the result is ~1, which is -2. Elements that the default comparer can't compare make it
        /// throw InvalidOperationException.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(TemplateGroup value)
        {
          return System.Array.BinarySearch<System.Web.UI.Design.TemplateGroup>(_array, (System.Web.UI.Design.TemplateGroup) value);
        }

        /// <summary>
        /// A null comparer is passed through as null, which makes System.Array fall back to each
        /// element's IComparable. Otherwise comparer.AsObject supplies the underlying comparer
        /// object.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(TemplateGroup value, IComparer comparer)
        {
          return System.Array.BinarySearch((System.Array) _array, (object) (System.Web.UI.Design.TemplateGroup) value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the length items starting at index. The complement returned on a miss is
        /// still an index into the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, TemplateGroup value)
        {
          return System.Array.BinarySearch<System.Web.UI.Design.TemplateGroup>(_array, index, length, (System.Web.UI.Design.TemplateGroup) value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, TemplateGroup value, IComparer comparer)
        {
          return System.Array.BinarySearch((System.Array) _array, index, length, (object) (System.Web.UI.Design.TemplateGroup) value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the length slots starting at index to null; Length does not change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
          System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The copy is shallow: the new wrapper gets a new array holding the same TemplateGroup
        /// references. The null-conditional lets a wrapper over a null array clone to another
        /// wrapper over null.
        /// </summary>
        [DispId(14)]
        public TemplateGroupArray Clone()
        {
          return new TemplateGroupArray((System.Web.UI.Design.TemplateGroup[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or, on failure, the destination is left
        /// unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
          System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length items of _array into the start of destinationArray. A length
        /// greater than either array's length throws ArgumentException.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
          System.Array.Copy(_array, (System.Array) destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
          System.Array.Copy(_array, (System.Array) destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
          System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
          System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the position in the destination where element 0 of _array lands.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
          _array.CopyTo((System.Array) array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
          _array.CopyTo((System.Array) array, index);
        }

        /// <summary>
        /// The enumerator is taken from the array held at the time of the call, so after a Resize
        /// it still walks the old array.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
          return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
          return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
          return ClrUtils.Wrap<ICollection>(_array);
        }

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
          return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
          return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public TemplateGroup GetValue(int index) 
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue(index);
        }

        [DispId(31)]
        public TemplateGroup GetValue(long index) 
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array goes through its explicit int[] conversion. It must hold exactly one
        /// index, matching the rank, or GetValue throws ArgumentException.
        /// </summary>
        [DispId(32)]
        public TemplateGroup GetValue(Int32Array indices) 
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue((int[])indices);
        }

        [DispId(33)]
        public TemplateGroup GetValue(Int64Array indices) 
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue((long[])indices);
        }

        /// <summary>
        /// The two- and three-index overloads mirror System.Array, but on this single-dimension
        /// array they throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public TemplateGroup GetValue(int index1, int index2)
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue(index1, index2);
        }

        [DispId(35)]
        public TemplateGroup GetValue(long index1, long index2) 
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue(index1, index2);
        }

        [DispId(36)]
        public TemplateGroup GetValue(int index1, int index2, int index3)
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public TemplateGroup GetValue(long index1, long index2, long index3)
        {
          return (TemplateGroup) (System.Web.UI.Design.TemplateGroup) _array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares with the element type's default equality comparer. Returns -1 when no element
        /// matches, including on an empty array.
        /// </summary>
        [DispId(38)]
        public int IndexOf(TemplateGroup value)
        {
          return System.Array.IndexOf<System.Web.UI.Design.TemplateGroup>(_array, (System.Web.UI.Design.TemplateGroup) value);
        }

        /// <summary>
        /// Searches from startIndex to the end.
        /// </summary>
        [DispId(39)]
        public int IndexOf(TemplateGroup value, int startIndex)
        {
          return System.Array.IndexOf<System.Web.UI.Design.TemplateGroup>(_array, (System.Web.UI.Design.TemplateGroup) value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(TemplateGroup value, int startIndex, int count)
        {
          return System.Array.IndexOf<System.Web.UI.Design.TemplateGroup>(_array, (System.Web.UI.Design.TemplateGroup) value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so on this array of TemplateGroup
        /// references it leaves every slot as it was.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
          _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(TemplateGroup value)
        {
          return System.Array.LastIndexOf<System.Web.UI.Design.TemplateGroup>(_array, (System.Web.UI.Design.TemplateGroup) value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0, so it only finds matches at or before
        /// startIndex.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(TemplateGroup value, int startIndex)
        {
          return System.Array.LastIndexOf<System.Web.UI.Design.TemplateGroup>(_array, (System.Web.UI.Design.TemplateGroup) value, startIndex);
        }

        /// <summary>
        /// Examines count items going backward and ends at startIndex - count + 1. For example,
        /// startIndex 5 and count 3 look at indices 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(TemplateGroup value, int startIndex, int count)
        {
          return System.Array.LastIndexOf<System.Web.UI.Design.TemplateGroup>(_array, (System.Web.UI.Design.TemplateGroup) value, startIndex, count);
        }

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
        /// Takes the value first and the index second, as System.Array.SetValue does; the indexer's
        /// setter calls this overload.
        /// </summary>
        [DispId(47)]
        public void SetValue(TemplateGroup value, int index)
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, index);
        }

        [DispId(48)]
        public void SetValue(TemplateGroup value, long index)
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, index);
        }

        [DispId(49)]
        public void SetValue(TemplateGroup value, Int32Array indices) 
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(TemplateGroup value, Int64Array indices) 
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, (long[])indices);
        }

        /// <summary>
        /// As with GetValue, the multi-index overloads throw ArgumentException on this
        /// single-dimension array.
        /// </summary>
        [DispId(51)]
        public void SetValue(TemplateGroup value, int index1, int index2)
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(TemplateGroup value, long index1, long index2) 
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(TemplateGroup value, int index1, int index2, int index3)
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(TemplateGroup value, long index1, long index2, long index3) 
        {
          _array.SetValue((object) (System.Web.UI.Design.TemplateGroup) value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the element type's default comparer. Like the generic BinarySearch,
        /// it throws InvalidOperationException when the elements can't be compared.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
          System.Array.Sort<System.Web.UI.Design.TemplateGroup>(_array);
        }

        /// <summary>
        /// Acts only on the two arrays passed in and never touches _array. keys is sorted and items
        /// is reordered in step, so items[i] keeps following keys[i].
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
          System.Array.Sort((System.Array) keys, (System.Array) items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
          System.Array.Sort((System.Array) _array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
          System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the length items starting at index; the rest stay where they are.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
          System.Array.Sort<System.Web.UI.Design.TemplateGroup>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) 
        {
          System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
          System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
          System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and returns the runtime type of the wrapped array, while
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(63)]
        new public Type GetType()
        {
          return (Type) _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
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
            return (Array) (System.Array) _array;
        }   

        /// <summary>
        /// Array.Resize builds a new array, copies the overlapping items and assigns it to _array.
        /// Growing from 3 to 5 adds null slots at indices 3 and 4, and shrinking to 2 drops the
        /// last item. Raw arrays obtained earlier through Unwrap or the TemplateGroup[] conversion,
        /// and other wrappers sharing the old array, keep the old one and no longer see changes
        /// made here. A negative newSize throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) 
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
          return (Type) base.GetType();
        }

        /// <summary>
        /// The read-only view is over the current _array, so element changes made through this
        /// wrapper show through it. A later Resize leaves the view on the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// match is unwrapped with ClrUtils.UnwrapObject and cast to a Predicate of
        /// System.Web.UI.Design.TemplateGroup once per element, so an object of any other type
        /// throws InvalidCastException on the first element. On an empty array the delegate never
        /// runs: Exists returns false, TrueForAll returns true and FindIndex returns -1.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, delegate (System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        /// <summary>
        /// When no element matches, System.Array.Find yields null before the cast to TemplateGroup.
        /// </summary>
        [DispId(72)]
        public TemplateGroup Find(GenericPredicate match)
        {
            return (TemplateGroup) System.Array.Find(_array, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        /// <summary>
        /// Matches go into a new array, which the implicit TemplateGroup[] conversion wraps. The
        /// result shares only the element references with _array, and it has length 0 when nothing
        /// matches.
        /// </summary>
        [DispId(73)]
        public TemplateGroupArray FindAll(GenericPredicate match)
        {
            return (TemplateGroupArray) System.Array.FindAll(_array, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        /// <summary>
        /// Searches from startIndex to the end and returns -1 when nothing matches. A startIndex
        /// past Length throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(77)]
        public TemplateGroup FindLast(GenericPredicate match)
        {
            return (TemplateGroup) System.Array.FindLast(_array, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        /// <summary>
        /// Searches backward from startIndex to index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        /// <summary>
        /// Checks count items going backward and ends at startIndex - count + 1, as LastIndexOf
        /// does.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        /// <summary>
        /// action is unwrapped and cast to an Action of System.Web.UI.Design.TemplateGroup for
        /// every element, in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                ((System.Action<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(action)).Invoke(a);
            });
        }

        /// <summary>
        /// Returns true for an empty array and stops at the first element the predicate rejects.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, delegate(System.Web.UI.Design.TemplateGroup a)
            {
                return ((System.Predicate<System.Web.UI.Design.TemplateGroup>) ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }
    }
}
