/*
 * Wraps a framework IdentityReference array so COM clients can read, search, sort, copy and resize
 * it through fixed dispatch ids. The single field is the backing array. The constructors and
 * implicit operators adopt a caller's array without copying it, so changes made here are visible
 * to every other holder of that array. Most members forward to the framework Array methods,
 * converting the project's IdentityReference, Array, IComparer and predicate wrappers to framework
 * types first and converting results back. After construction, Resize replaces the field with a
 * new array, and earlier holders keep the old one.
 */
using System;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;

using VallaRel.Collections.ObjectModel;
namespace VallaRel.Security.Principal 
{
   /// <summary>
   /// COM gets no generated class interface for this type and binds to IClrObject as its default
   /// interface, while the fixed Guid identifies the class to COM.
   /// </summary>
   [ComVisible(true)]
   [Guid("B75FBDEB-445E-4DAD-BDED-6F6EDE8C7B6B")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComDefaultInterface(typeof(IClrObject))]
   public class IdentityReferenceArray : IClrObject
   {
     /// <summary>
     /// Backing array, shared rather than copied with whoever supplied it, so outside writes to
     /// that array show through every member here.
     /// </summary>
     private System.Security.Principal.IdentityReference[] _array;
        /// <summary>
        /// Accepts any framework array. The cast succeeds for an IdentityReference array, including
        /// one whose element type derives from it, and otherwise throws InvalidCastException.
        /// </summary>
        public IdentityReferenceArray(System.Array array)
        {
            _array = (System.Security.Principal.IdentityReference[])(object)array;
        }
        public IdentityReferenceArray(System.Security.Principal.IdentityReference[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Creates a fresh array of nulls, for example Capacity 3 gives Length 3 with three null
        /// entries. A negative Capacity throws OverflowException.
        /// </summary>
        public IdentityReferenceArray(int Capacity)
        {
            _array = new System.Security.Principal.IdentityReference[Capacity];
        }
        /// <summary>
        /// Chooses among three sources: a ClrObject that unwraps to another IdentityReferenceArray,
        /// a ClrObject reporting IsArray, and any other object, which becomes a one-element array.
        /// The implicit operator from ClrObject returns null for null before reaching here.
        /// </summary>
        public IdentityReferenceArray(ClrObject array)
        {
          if (array.Unwrap() is IdentityReferenceArray) {
            // No copy is made: both wrappers now read and write the same elements.
            _array =(array.Unwrap() as IdentityReferenceArray)._array;
            return;
          }
          if (array.IsArray) {
            // The unwrapped array must be an IdentityReference array or the cast throws
            // InvalidCastException.
            _array = (System.Security.Principal.IdentityReference[])(object)ClrUtils.UnWrapArray((object)array);
            return;
          }
            // Fallback wraps a single identity, so Length is 1. The cast throws
            // InvalidCastException when the unwrapped object is not an IdentityReference.
            _array = new System.Security.Principal.IdentityReference[] { (System.Security.Principal.IdentityReference)array.Unwrap() };
        }

        /// <summary>
        /// Clears the field during finalization and releases nothing else.
        /// </summary>
        ~IdentityReferenceArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the new wrapper shares the given array instead of copying
        /// it, and FindAll relies on this conversion for its result.
        /// </summary>
        public static implicit operator IdentityReferenceArray(System.Security.Principal.IdentityReference[] array)
        {
            if (array == null)
                return null;
            return new IdentityReferenceArray(array);
        }

        /// <summary>
        /// Hands out the live backing array, so writes through the result change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.Security.Principal.IdentityReference[](IdentityReferenceArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// Null maps to null. Anything else goes through the ClrObject constructor and its three
        /// cases.
        /// </summary>
        public static implicit operator IdentityReferenceArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new IdentityReferenceArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject wraps the raw backing array.
        /// </summary>
        public static implicit operator ClrObject(IdentityReferenceArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Framework arrays report IsFixedSize true and IsReadOnly false: elements may be replaced,
        /// but the length changes only through Resize.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        /// <summary>
        /// Arrays report false here, so code sharing this array across threads locks on SyncRoot
        /// itself.
        /// </summary>
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public int Length { get { return _array.Length; } }

        /// <summary>
        /// Widens the int Length, so the value never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }

        /// <summary>
        /// The backing field is a one-dimensional array, so Rank is 1.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }

        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// Same lock object as SyncRoot, wrapped as a ClrObject for COM callers.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue with an int index, so an index outside
        /// 0 to Length-1 throws IndexOutOfRangeException from the framework.
        /// </summary>
        [DispId(8)]
        public IdentityReference this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

            /// <summary>
            /// The array must already be sorted by the default comparer, which needs elements
            /// implementing IComparable or the framework throws InvalidOperationException. A hit
            /// returns its index. A miss returns the bitwise complement of the insertion point, so
            /// a value belonging between elements 0 and 1 gives ~1, which is -2.
            /// </summary>
            [DispId(9)]
            public int BinarySearch(IdentityReference value)
            {
                return
          System.Array.BinarySearch<System.Security.Principal.IdentityReference>(_array, (System.Security.Principal.IdentityReference)value);
          
            }



            /// <summary>
            /// A null comparer falls back to the framework default comparer. The array must be
            /// sorted by the same comparer used for the search.
            /// </summary>
            [DispId(10)]
            public int BinarySearch(IdentityReference value, IComparer comparer)
            {
                return
          System.Array.BinarySearch((System.Array)_array, (object)(System.Security.Principal.IdentityReference)value, comparer == null ? null : comparer.AsObject);
          
            }



            /// <summary>
            /// Searches only index to index+length-1, so index 2 with length 3 looks at elements 2,
            /// 3 and 4. Returned indexes, including complemented misses, count from the start of
            /// the whole array.
            /// </summary>
            [DispId(11)]
            public int BinarySearch(int index, int length, IdentityReference value)
            {
                return
          
          System.Array.BinarySearch<System.Security.Principal.IdentityReference>(_array, index, length, (System.Security.Principal.IdentityReference)value);
                }



            /// <summary>
            /// Combines the range of the previous overload with an optional comparer, where null
            /// again means the default one.
            /// </summary>
            [DispId(12)]
            public int BinarySearch(int index, int length, IdentityReference value, IComparer comparer)
            {
                return
          System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Security.Principal.IdentityReference)value, comparer == null ? null : comparer.AsObject);
          
            }



            /// <summary>
            /// Sets length elements starting at index to null. The range must lie inside the array
            /// or the framework throws.
            /// </summary>
            [DispId(13)]
            public void Clear(int index, int length)
            {
                System.Array.Clear((System.Array)_array, index, length);
            }



            /// <summary>
            /// The clone gets its own shallow copy of the array; the elements themselves are shared.
            /// </summary>
            [DispId(14)]
            public IdentityReferenceArray Clone()
            {
                return new IdentityReferenceArray((System.Security.Principal.IdentityReference[])_array?.Clone());
            }

            /// <summary>
            /// Unlike Copy, the destination is left unchanged if the copy does not fully succeed.
            /// The element types must be compatible without widening or downcasting.
            /// </summary>
            [DispId(15)]
            public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
            {
                System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
            }



            /// <summary>
            /// Copies the first length elements into the start of destinationArray, so length 3
            /// fills destination slots 0 to 2.
            /// </summary>
            [DispId(16)]
            public void Copy(Array destinationArray, int length)
            {
                System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
            }



            [DispId(17)]
            public void Copy(Array destinationArray, long length)
            {
                System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
            }



            /// <summary>
            /// Copies length elements from sourceIndex to destinationIndex, so sourceIndex 1,
            /// destinationIndex 4 and length 2 write source elements 1 and 2 into destination slots
            /// 4 and 5.
            /// </summary>
            [DispId(18)]
            public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
            {
                System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
            }



            [DispId(19)]
            public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
            {
                System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
            }



            /// <summary>
            /// Copies every element into array starting at index, so array needs room for Length
            /// elements from that index.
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
            /// Wraps the framework enumerator of the live array, which walks the current elements
            /// in index order.
            /// </summary>
            [DispId(22)]
            public VallaRel.Collections.IEnumerator AsIEnumerator()
            {
                return
          ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(
          _array.GetEnumerator()
          )
          
          ;
            }



            /// <summary>
            /// Wraps the raw array, so Clone through this interface gives a shallow array copy.
            /// </summary>
            [DispId(23)]
            public ICloneable AsICloneable()
            {
                return
          ClrUtils.Wrap<ICloneable>(_array);
                
            }



            /// <summary>
            /// The IList view wraps the same array: its indexer writes through to this array, while
            /// Add and Remove throw NotSupportedException because arrays are fixed-size.
            /// </summary>
            [DispId(24)]
            public VallaRel.Collections.IList AsIList()
            {
                return
          ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
                
            }



            [DispId(25)]
            public VallaRel.Collections.ICollection AsICollection()
            {
                return
          ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
                
            }



            /// <summary>
            /// Only dimension 0 is valid for this one-dimensional array. Other values make the
            /// framework throw IndexOutOfRangeException.
            /// </summary>
            [DispId(26)]
            public int GetLength(int dimension)
            {
                return
          _array.GetLength(dimension);
          
            }



            [DispId(27)]
            public long GetLongLength(int dimension)
            {
                return
          _array.GetLongLength(dimension);
          
            }



            /// <summary>
            /// For dimension 0 the lower bound is 0 and the upper bound is Length-1, so an empty
            /// array gives an upper bound of -1.
            /// </summary>
            [DispId(28)]
            public int GetLowerBound(int dimension)
            {
                return
          _array.GetLowerBound(dimension);
          
            }



            [DispId(29)]
            public int GetUpperBound(int dimension)
            {
                return
          _array.GetUpperBound(dimension);
          
            }



            /// <summary>
            /// Fetches the element as a framework object, casts it to the framework
            /// IdentityReference, then converts that to the IdentityReference wrapper type returned
            /// to callers.
            /// </summary>
            [DispId(30)]
            public IdentityReference GetValue(int index)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue(index);
          
            }



            [DispId(31)]
            public IdentityReference GetValue(long index)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue(index);
          
            }



            /// <summary>
            /// The wrapped indices array needs one entry per dimension, so here it needs exactly
            /// one. Any other length makes the framework throw ArgumentException.
            /// </summary>
            [DispId(32)]
            public IdentityReference GetValue(Int32Array indices)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue((int[])indices);
          
            }



            [DispId(33)]
            public IdentityReference GetValue(Int64Array indices)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue((long[])indices);
          
            }



            [DispId(34)]
            public IdentityReference GetValue(int index1, int index2)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue(index1, index2);
          
            }



            [DispId(35)]
            public IdentityReference GetValue(long index1, long index2)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue(index1, index2);
          
            }



            [DispId(36)]
            public IdentityReference GetValue(int index1, int index2, int index3)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue(index1, index2, index3);
          
            }



            [DispId(37)]
            public IdentityReference GetValue(long index1, long index2, long index3)
            {
                return
          (IdentityReference)(System.Security.Principal.IdentityReference)_array.GetValue(index1, index2, index3);
          
            }



            /// <summary>
            /// Compares with the framework default equality comparer, which uses the elements'
            /// Equals, and returns -1 when no element matches.
            /// </summary>
            [DispId(38)]
            public int IndexOf(IdentityReference value)
            {
                return
          System.Array.IndexOf<System.Security.Principal.IdentityReference>(_array, (System.Security.Principal.IdentityReference)value);
          
            }



            /// <summary>
            /// Searches from startIndex to the end, and the result is still an index into the whole
            /// array.
            /// </summary>
            [DispId(39)]
            public int IndexOf(IdentityReference value, int startIndex)
            {
                return
          System.Array.IndexOf<System.Security.Principal.IdentityReference>(_array, (System.Security.Principal.IdentityReference)value, startIndex);
          
            }



            /// <summary>
            /// Scans count elements forward from startIndex, so startIndex 2 with count 3 checks
            /// elements 2, 3 and 4.
            /// </summary>
            [DispId(40)]
            public int IndexOf(IdentityReference value, int startIndex, int count)
            {
                return
          System.Array.IndexOf<System.Security.Principal.IdentityReference>(_array, (System.Security.Principal.IdentityReference)value, startIndex, count);
          
            }



            /// <summary>
            /// Array.Initialize only runs value-type constructors, so on these reference elements
            /// it leaves the contents unchanged.
            /// </summary>
            [DispId(41)]
            public void Initialize()
            {
                _array.Initialize();
            }



            /// <summary>
            /// Returns the highest matching index, or -1 when the value is absent.
            /// </summary>
            [DispId(42)]
            public int LastIndexOf(IdentityReference value)
            {
                return
          System.Array.LastIndexOf<System.Security.Principal.IdentityReference>(_array, (System.Security.Principal.IdentityReference)value);
          
            }



            [DispId(43)]
            public int LastIndexOf(IdentityReference value, int startIndex)
            {
                return
          System.Array.LastIndexOf<System.Security.Principal.IdentityReference>(_array, (System.Security.Principal.IdentityReference)value, startIndex);
          
            }



            /// <summary>
            /// Scans backward, so startIndex 5 with count 3 checks elements 5, 4 and 3.
            /// </summary>
            [DispId(44)]
            public int LastIndexOf(IdentityReference value, int startIndex, int count)
            {
                return
          System.Array.LastIndexOf<System.Security.Principal.IdentityReference>(_array, (System.Security.Principal.IdentityReference)value, startIndex, count);
          
            }



            [DispId(45)]
            public void Reverse()
            {
                System.Array.Reverse((System.Array)_array);
            }



            /// <summary>
            /// Reverses only index to index+length-1, so index 1 with length 3 turns A B C D E into
            /// A D C B E.
            /// </summary>
            [DispId(46)]
            public void Reverse(int index, int length)
            {
                System.Array.Reverse((System.Array)_array, index, length);
            }



            /// <summary>
            /// Goes through object for the framework Array.SetValue. If the backing array was
            /// supplied with a more derived element type, storing a different identity subtype
            /// throws InvalidCastException.
            /// </summary>
            [DispId(47)]
            public void SetValue(IdentityReference value, int index)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, index);
            }



            [DispId(48)]
            public void SetValue(IdentityReference value, long index)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, index);
            }



            [DispId(49)]
            public void SetValue(IdentityReference value, Int32Array indices)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, (int[])indices);
            }



            [DispId(50)]
            public void SetValue(IdentityReference value, Int64Array indices)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, (long[])indices);
            }



            [DispId(51)]
            public void SetValue(IdentityReference value, int index1, int index2)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, index1, index2);
            }



            [DispId(52)]
            public void SetValue(IdentityReference value, long index1, long index2)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, index1, index2);
            }



            [DispId(53)]
            public void SetValue(IdentityReference value, int index1, int index2, int index3)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, index1, index2, index3);
            }



            [DispId(54)]
            public void SetValue(IdentityReference value, long index1, long index2, long index3)
            {
                _array.SetValue((object)(System.Security.Principal.IdentityReference)value, index1, index2, index3);
            }



            /// <summary>
            /// Sorts in place with the default comparer, so the elements must implement IComparable
            /// or the framework throws InvalidOperationException.
            /// </summary>
            [DispId(55)]
            public void Sort()
            {
                System.Array.Sort<System.Security.Principal.IdentityReference>(_array);
            }



            /// <summary>
            /// Leaves the backing array alone: it sorts keys and reorders items to match. For
            /// example, keys 3, 1, 2 with items A, B, C end as 1, 2, 3 and B, C, A.
            /// </summary>
            [DispId(56)]
            public void Sort(Array keys, Array items)
            {
                System.Array.Sort((System.Array)keys, (System.Array)items);
            }



            /// <summary>
            /// A null comparer means the framework default comparer.
            /// </summary>
            [DispId(57)]
            public void Sort(IComparer comparer)
            {
                System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
            }



            [DispId(58)]
            public void Sort(Array keys, Array items, IComparer comparer)
            {
                System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
            }



            /// <summary>
            /// Sorts only index to index+length-1, leaving elements outside that range in place.
            /// </summary>
            [DispId(59)]
            public void Sort(int index, int length)
            {
                System.Array.Sort<System.Security.Principal.IdentityReference>(_array, index, length);
            }



            [DispId(60)]
            public void Sort(Array keys, Array items, int index, int length)
            {
                System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
            }



            [DispId(61)]
            public void Sort(int index, int length, IComparer comparer)
            {
                System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
            }



            [DispId(62)]
            public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
            {
                System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
            }



            /// <summary>
            /// Hides object.GetType and returns the backing array's type, while GetWrappedType
            /// returns this wrapper's own type.
            /// </summary>
            [DispId(63)]
            public Type GetType()
            {
                return (Type)_array.GetType();
            }



            /// <summary>
            /// Returns the live backing array, not a copy, so AsArray and the implicit conversion
            /// expose this same instance.
            /// </summary>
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
                return (Array)(System.Array)_array;
            }



            /// <summary>
            /// When the size changes, Array.Resize allocates a new array, copies the smaller of the
            /// two lengths and stores it in the field. Length 3 resized to 5 keeps elements 0 to 2
            /// and adds two nulls, and resized to 2 drops the last one. Holders of the old array do
            /// not see the change, and a negative size throws ArgumentOutOfRangeException.
            /// </summary>
            [DispId(68)]
            public void Resize(int newSize)
            {
                System.Array.Resize<System.Security.Principal.IdentityReference>(ref _array, newSize);
            }


            [DispId(69)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }

            /// <summary>
            /// The read-only collection wraps the live array, so later writes made here show
            /// through it, while its own setters throw.
            /// </summary>
            [DispId(70)]
            public GenericReadOnlyCollection AsReadOnly()
            {
            return
          ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Security.Principal.IdentityReference>(_array));
          
           }

            /// <summary>
            /// The lambda unwraps match and casts it to a Predicate of IdentityReference for every
            /// element. A match holding another delegate type throws InvalidCastException at the
            /// first element, while an empty array never invokes it and returns false.
            /// </summary>
            [DispId(71)]
            public bool Exists(GenericPredicate match)
            {
            return
          System.Array.Exists<System.Security.Principal.IdentityReference>(_array, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }

            /// <summary>
            /// Returns the first matching element converted to the wrapper type. When nothing
            /// matches, the framework yields null, which passes through the same conversion.
            /// </summary>
            [DispId(72)]
            public IdentityReference Find(GenericPredicate match)
            {
            return
          (IdentityReference)System.Array.Find<System.Security.Principal.IdentityReference>(_array, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }

            /// <summary>
            /// The framework FindAll returns a new array, empty when nothing matches, and the
            /// implicit operator wraps it, so the result does not share storage with this array.
            /// </summary>
            [DispId(73)]
            public IdentityReferenceArray FindAll(GenericPredicate match)
            {
            return
          (IdentityReferenceArray)System.Array.FindAll<System.Security.Principal.IdentityReference>(_array, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }
            /// <summary>
            /// Returns -1 when no element matches.
            /// </summary>
            [DispId(74)]
            public int FindIndex(GenericPredicate match)
            {
            return
          System.Array.FindIndex<System.Security.Principal.IdentityReference>(_array, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }

            [DispId(75)]
            public int FindIndex(int startIndex, GenericPredicate match)
            {
            return
          System.Array.FindIndex<System.Security.Principal.IdentityReference>(_array, startIndex, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }
            /// <summary>
            /// Checks count elements forward from startIndex, so startIndex 1 with count 2 tests
            /// elements 1 and 2.
            /// </summary>
            [DispId(76)]
            public int FindIndex(int startIndex, int count, GenericPredicate match)
            {
            return
          System.Array.FindIndex<System.Security.Principal.IdentityReference>(_array, startIndex, count, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }
            [DispId(77)]
            public IdentityReference FindLast(GenericPredicate match)
            {
            return 
          (IdentityReference)System.Array.FindLast<System.Security.Principal.IdentityReference>(_array, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }

            [DispId(78)]
            public int FindLastIndex(GenericPredicate match)
            {
            return
          System.Array.FindLastIndex<System.Security.Principal.IdentityReference>(_array, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }
            /// <summary>
            /// Searches backward from startIndex down to element 0.
            /// </summary>
            [DispId(79)]
            public int FindLastIndex(int startIndex, GenericPredicate match)
            {
            return
          System.Array.FindLastIndex<System.Security.Principal.IdentityReference>(_array, startIndex, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }

            /// <summary>
            /// Checks count elements backward from startIndex, so startIndex 4 with count 2 tests
            /// elements 4 and 3.
            /// </summary>
            [DispId(80)]
            public int FindLastIndex(int startIndex, int count, GenericPredicate match)
            {
            return
          System.Array.FindLastIndex<System.Security.Principal.IdentityReference>(_array, startIndex, count, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }

            /// <summary>
            /// Unwraps action as an Action of IdentityReference for each element in index order. An
            /// exception from the action stops the loop after the earlier elements have already
            /// been processed.
            /// </summary>
            [DispId(81)]
            public void ForEach(GenericAction action)
            {
               System.Array.ForEach<System.Security.Principal.IdentityReference>(_array, item => ((System.Action<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(action)).Invoke(item));
            }

            /// <summary>
            /// Returns true for an empty array because no element fails. Otherwise it stops at the
            /// first element the predicate rejects.
            /// </summary>
            [DispId(82)]
            public bool TrueForAll(GenericPredicate match)
            {
            return
          System.Array.TrueForAll<System.Security.Principal.IdentityReference>(_array, item => ((System.Predicate<System.Security.Principal.IdentityReference>)ClrUtils.UnwrapObject(match)).Invoke(item));
          }
        }
}
