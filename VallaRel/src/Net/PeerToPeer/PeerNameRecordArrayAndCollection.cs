/*
 * Wraps a one-dimensional array of System.Net.PeerToPeer.PeerNameRecord and a
 * System.Net.PeerToPeer.PeerNameRecordCollection in two classes that implement IClrObject and tag
 * their public properties and methods with DispId values, so callers using those dispatch IDs can
 * drive them. Nearly every member forwards to the wrapped object or to a static System.Array
 * method, casting elements between the PeerNameRecord type named in the signatures and the
 * System.Net type. Implicit operators move values between the raw type, the wrapper and ClrObject,
 * and Unwrap hands back the wrapped reference itself. The array wrapper stores the reference it is
 * given rather than a copy, so changes made through either side are seen by the other until Resize
 * swaps in a new array.
 */
using System;
using System.Net.PeerToPeer;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Net.PeerToPeer
{
    public class PeerNameRecordArray : IClrObject
    {
        /// <summary>
        /// The backing array. Constructors store the given reference, and Resize replaces it with a
        /// newly allocated array.
        /// </summary>
        System.Net.PeerToPeer.PeerNameRecord[] _array;

        
        /// <summary>
        /// Casts rather than copies, so an array of any other element type fails here with
        /// InvalidCastException; a null argument leaves _array null.
        /// </summary>
        public PeerNameRecordArray(System.Array array)	
        {
            _array = (System.Net.PeerToPeer.PeerNameRecord[])array;
		
        }
        
        public PeerNameRecordArray(System.Net.PeerToPeer.PeerNameRecord[] array)	
        {
            _array = array;
		
        }
        
        /// <summary>
        /// Every slot starts as null because the element type is a class; a negative Capacity makes
        /// the array creation throw OverflowException.
        /// </summary>
        public PeerNameRecordArray(int Capacity)	
        {
            _array = new System.Net.PeerToPeer.PeerNameRecord[Capacity];
		
        }
        
        /// <summary>
        /// Resolves the ClrObject in three cases, checked in order. If it wraps another
        /// PeerNameRecordArray, the two wrappers then share one backing array. If it is an array,
        /// the result of ClrUtils.UnWrapArray is cast to the element type. Otherwise the single
        /// unwrapped record becomes a one-element array. A value of any other type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public PeerNameRecordArray(ClrObject array)
        {
            if (array.Unwrap() is PeerNameRecordArray)
            {
                _array = ((PeerNameRecordArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Net.PeerToPeer.PeerNameRecord[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Net.PeerToPeer.PeerNameRecord[] { (System.Net.PeerToPeer.PeerNameRecord)array.Unwrap() };
            }

        }

        ~PeerNameRecordArray()
        {
            _array = null;
        }
        #region Operators




        /// <summary>
        /// Null maps to null in both directions, and neither operator copies: converting a raw
        /// array to the wrapper and back yields the same array reference.
        /// </summary>
        public static implicit operator PeerNameRecordArray(System.Net.PeerToPeer.PeerNameRecord[] array)
        {
            if( array == null) return null;
            return new PeerNameRecordArray(array);
        }
	
        public static implicit operator System.Net.PeerToPeer.PeerNameRecord[] (PeerNameRecordArray array)
        {
            if( array == null) return null;
            return array._array;
		
        }
	

        /// <summary>
        /// Together with the first case of the ClrObject constructor, this makes a round trip work.
        /// The ClrObject built by the operator below holds the wrapper itself, and converting it
        /// back finds that wrapper and reuses its array.
        /// </summary>
        public static implicit operator PeerNameRecordArray(ClrObject array)
        {
            if (array == null) return null;
            return new PeerNameRecordArray(array);
        }
	
        public static implicit operator ClrObject(PeerNameRecordArray array)
        {
            if( array == null) return null;
            return new ClrObject(array);
		
        }
	

        #endregion
        #region IArray Region

       
        /// <summary>
        /// For a single-dimension array the runtime fixes these flags: fixed size is true,
        /// read-only is false and synchronized is false.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public int Length { get { return _array.Length; } }

        /// <summary>
        /// Reads Length and widens it, so the value always equals Length.
        /// </summary>
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
     
        /// <summary>
        /// The field is declared as a single-dimension array, so this is 1.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
     
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
     
        /// <summary>
        /// Returns the same lock object as SyncRoot, wrapped as a ClrObject for callers that can
        /// only take that type.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }


        /// <summary>
        /// Reads and writes go through GetValue(int) and SetValue(value, int), so the element casts
        /// live there. An index outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public PeerNameRecord this[int Index]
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
        /// The array must already be sorted by the same ordering. When the value is absent, the
        /// result is the bitwise complement of the insertion point: searching b in sorted [a, c]
        /// gives ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch (PeerNameRecord value)
		{
            return System.Array.BinarySearch(_array, (System.Net.PeerToPeer.PeerNameRecord)value);
		}
	
        /// <summary>
        /// A null wrapper comparer is passed on as null, which makes System.Array use its default
        /// comparer; otherwise the wrapper's AsObject supplies the comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch (PeerNameRecord value, IComparer comparer)
		{
            return System.Array.BinarySearch(_array, (System.Net.PeerToPeer.PeerNameRecord)value, comparer==null?null:comparer.AsObject);
		}
	
        /// <summary>
        /// Searches only the length elements starting at index. The complement of a not-found
        /// result still counts from the start of the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch (int index, int length, PeerNameRecord value)
		{
            return System.Array.BinarySearch(_array, index, length, (System.Net.PeerToPeer.PeerNameRecord)value);
		}
	
        [DispId(12)]
        public int BinarySearch (int index, int length, PeerNameRecord value, IComparer comparer)
		{
            return System.Array.BinarySearch(_array, index, length, (System.Net.PeerToPeer.PeerNameRecord)value, comparer==null?null:comparer.AsObject);
		}
	
        /// <summary>
        /// Sets the length slots starting at index to null; the array keeps its size.
        /// </summary>
        [DispId(13)]
        public void Clear (int index, int length)
		{
            System.Array.Clear(_array, index, length);
		}
	
        [DispId(14)]
        public PeerNameRecordArray Clone ()
		{
           // The clone gets its own shallow copy of the array; the elements themselves are shared.
           var rtn = (PeerNameRecordArray)this.MemberwiseClone();
            // The null-conditional stops a wrapper whose array is null from throwing here; the
            // clone's array is then null too.
            rtn._array = (System.Net.PeerToPeer.PeerNameRecord[])_array?.Clone();
            return rtn;
		}
	
        /// <summary>
        /// Unlike Copy, either all length elements are copied or the destination is left unchanged,
        /// and only copies that need no element conversion are allowed.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
	
        /// <summary>
        /// Copies the first length elements into destinationArray, starting at its index 0.
        /// </summary>
        [DispId(16)]
        public void Copy (Array destinationArray, int length)
		{
            System.Array.Copy(_array, destinationArray, length);
		}
	
        [DispId(17)]
        public void Copy (Array destinationArray, long length)
		{
            System.Array.Copy(_array, destinationArray, length);
		}
	
        [DispId(18)]
        public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
	
        [DispId(19)]
        public void Copy (long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
	
        /// <summary>
        /// Copies the whole array into array starting at index, so the destination must have room
        /// for Length elements from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo (Array array, int index)
		{
            _array.CopyTo(array, index);
		}
	
        [DispId(21)]
        public void CopyTo (Array array, long index)
		{
            _array.CopyTo(array, index);
		}
	
        /// <summary>
        /// Each As method hands the raw array, or here its non-generic enumerator, to Wrap along
        /// with the interface wrapper type to produce.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
		{
            return _array.GetEnumerator().Wrap<IEnumerator>();
		}
	
        [DispId(23)]
        public ICloneable AsICloneable()
		{
            return ((object)_array).Wrap<ICloneable>();
		}
	
        [DispId(24)]
        public IList AsIList()
		{
            return ((object)_array).Wrap<IList>();
		}
	
        [DispId(25)]
        public ICollection AsICollection()
		{
            return ((object)_array).Wrap<ICollection>();
		}
	
        [DispId(26)]
        public int GetLength (int dimension)
		{
            return _array.GetLength(dimension);
		}
	
        [DispId(27)]
        public long GetLongLength (int dimension)
		{
            return _array.GetLongLength(dimension);
		}
	
        [DispId(28)]
        public int GetLowerBound (int dimension)
		{
            return _array.GetLowerBound(dimension);
		}
	
        [DispId(29)]
        public int GetUpperBound (int dimension)
		{
            return _array.GetUpperBound(dimension);
		}
	
        /// <summary>
        /// Each GetValue overload casts twice: first to the System.Net element type, then to the
        /// PeerNameRecord type of the signature. SetValue applies the cast in the other direction
        /// before storing.
        /// </summary>
        [DispId(30)]
        public PeerNameRecord GetValue (int index)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue(index);
		}
	
        [DispId(31)]
        public PeerNameRecord GetValue (long index)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue(index);
		}
	
        [DispId(32)]
        public PeerNameRecord GetValue (Int32Array indices)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue((int[])indices);
		}
	
        [DispId(33)]
        public PeerNameRecord GetValue (Int64Array indices)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue((long[])indices);
		}
	
        [DispId(34)]
        public PeerNameRecord GetValue (int index1, int index2)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue(index1, index2);
		}
	
        [DispId(35)]
        public PeerNameRecord GetValue (long index1, long index2)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue(index1, index2);
		}
	
        [DispId(36)]
        public PeerNameRecord GetValue (int index1, int index2, int index3)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue(index1, index2, index3);
		}
	
        [DispId(37)]
        public PeerNameRecord GetValue (long index1, long index2, long index3)
		{
            return (PeerNameRecord)(System.Net.PeerToPeer.PeerNameRecord)_array.GetValue(index1, index2, index3);
		}
	
        /// <summary>
        /// Matches elements through Equals and returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf (PeerNameRecord value)
		{
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.PeerNameRecord)value);
		}
	
        [DispId(39)]
        public int IndexOf (PeerNameRecord value,int startIndex)
		{
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.PeerNameRecord)value,startIndex);
		}
	
        /// <summary>
        /// Searches count elements starting at startIndex, so startIndex 2 with count 3 covers
        /// indices 2 to 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf (PeerNameRecord value, int startIndex, int count)
		{
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.PeerNameRecord)value, startIndex, count);
		}
	
        [DispId(41)]
        public void Initialize ()
		{
            _array.Initialize();
		}
	
        [DispId(42)]
        public int LastIndexOf (PeerNameRecord value)
		{
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.PeerNameRecord)value);
		}
	
        [DispId(43)]
        public int LastIndexOf (PeerNameRecord value, int startIndex)
		{
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.PeerNameRecord)value, startIndex);
		}
	
        /// <summary>
        /// Searches backward: startIndex 5 with count 3 covers indices 5, 4 and 3, in that order.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf (PeerNameRecord value, int startIndex, int count)
		{
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.PeerNameRecord)value, startIndex, count);
		}
	
        /// <summary>
        /// Reverses in place, so every other holder of the same array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse ()
		{
            System.Array.Reverse(_array);
		}
	
        [DispId(46)]
        public void Reverse (int index, int length)
		{
            System.Array.Reverse(_array, index, length);
		}
	
        [DispId(47)]
        public void SetValue (PeerNameRecord value, int index)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, index);
		}
	
        [DispId(48)]
        public void SetValue (PeerNameRecord value, long index)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, index);
		}
	
        [DispId(49)]
        public void SetValue (PeerNameRecord value, Int32Array indices)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, (int[])indices);
		}
	
        [DispId(50)]
        public void SetValue (PeerNameRecord value, Int64Array indices)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, (long[])indices);
		}
	
        [DispId(51)]
        public void SetValue (PeerNameRecord value, int index1, int index2)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, index1, index2);
		}
	
        [DispId(52)]
        public void SetValue (PeerNameRecord value, long index1, long index2)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, index1, index2);
		}
	
        [DispId(53)]
        public void SetValue (PeerNameRecord value, int index1, int index2, int index3)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, index1, index2, index3);
		}
	
        [DispId(54)]
        public void SetValue (PeerNameRecord value, long index1, long index2, long index3)
		{
            _array.SetValue((System.Net.PeerToPeer.PeerNameRecord)value, index1, index2, index3);
		}
	
        /// <summary>
        /// With no comparer, System.Array compares elements through IComparable and throws
        /// InvalidOperationException if they cannot be compared that way.
        /// </summary>
        [DispId(55)]
        public void Sort ()
		{
            System.Array.Sort(_array);
		}
	
        /// <summary>
        /// Sorts keys and reorders items to match. The wrapped array is not involved in this
        /// overload or in the other keys-and-items overloads.
        /// </summary>
        [DispId(56)]
        public void Sort (Array keys, Array items)
		{
            System.Array.Sort(keys, items);
		}
	
        [DispId(57)]
        public void Sort (IComparer comparer)
		{
            System.Array.Sort(_array,comparer==null?null:comparer.AsObject);
		}
	
        [DispId(58)]
        public void Sort (Array keys, Array items, IComparer comparer)
		{
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}
	
        /// <summary>
        /// Sorts only the range index to index+length-1, in place.
        /// </summary>
        [DispId(59)]
        public void Sort (int index, int length)
		{
            System.Array.Sort(_array, index, length);
		}
	
        [DispId(60)]
        public void Sort (Array keys, Array items, int index, int length)
		{
            System.Array.Sort(keys, items, index, length);
		}
	
        [DispId(61)]
        public void Sort (int index, int length, IComparer comparer)
		{
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
	
        [DispId(62)]
        public void Sort (Array keys, Array items, int index, int length, IComparer comparer)
		{
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}
        #endregion
        #region Method Region
        
        /// <summary>
        /// Returns the type of the backing array, whereas GetWrappedType returns this wrapper
        /// class's own type through object.GetType.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Unwrap and AsArray both return the live backing array, so writes through the returned
        /// reference change this wrapper's contents.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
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

        /// <summary>
        /// Array.Resize allocates a new array, copies the first min(old, new) elements and stores
        /// the new array in _array. Growing from 3 to 5 leaves two null slots; shrinking from 5 to
        /// 2 keeps the first two. References handed out earlier by Unwrap, AsArray or the implicit
        /// conversion keep pointing at the old array. A negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current backing array, so later SetValue
        /// calls show through it, but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Each predicate call unwraps match again and casts it to Predicate of the System.Net
        /// record type, so a match wrapping another delegate type throws InvalidCastException at
        /// the first element. On an empty array the predicate never runs, so Exists returns false
        /// and TrueForAll returns true.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array,a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns the first matching element, scanning from index 0; with no match, System.Array
        /// yields null before the outer cast.
        /// </summary>
        [DispId(72)]
        public PeerNameRecord Find(GenericPredicate match)
        {
            return (PeerNameRecord)System.Array.Find(_array,a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// The matches go into a new array, which the implicit operator wraps, so the result does
        /// not share storage with this wrapper.
        /// </summary>
        [DispId(73)]
        public PeerNameRecordArray FindAll(GenericPredicate match)
        {
            return (PeerNameRecordArray)System.Array.FindAll(_array,a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array,a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array , startIndex , a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches count elements from startIndex: startIndex 1 with count 2 checks indices 1 and
        /// 2.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array , startIndex , count , a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(77)]
        public PeerNameRecord FindLast(GenericPredicate match)
        {
            return (PeerNameRecord)System.Array.FindLast(_array ,a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array,a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array , startIndex , a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Searches backward: startIndex 4 with count 2 checks index 4, then index 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array , startIndex , count , a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Runs action once per element in index order, with the same per-call unwrap and cast as
        /// the predicate methods.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array , a=> ((Action<System.Net.PeerToPeer.PeerNameRecord>)action.UnwrapObject()).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array , a=> ((Predicate<System.Net.PeerToPeer.PeerNameRecord>)match.UnwrapObject()).Invoke(a));
        }

        #endregion
    }
    /// <summary>
    /// Wraps one PeerNameRecordCollection instance and works on it directly, so the wrapper and any
    /// other holder of that collection see the same items.
    /// </summary>
    public class PeerNameRecordCollection : IClrObject
    {
        System.Net.PeerToPeer.PeerNameRecordCollection _PeerNameRecordCollection;


        public PeerNameRecordCollection(System.Net.PeerToPeer.PeerNameRecordCollection peerNameRecordCollection)
        {
            _PeerNameRecordCollection = peerNameRecordCollection;
        }

        public PeerNameRecordCollection()
        {
            _PeerNameRecordCollection = new System.Net.PeerToPeer.PeerNameRecordCollection();
        }

        /// <summary>
        /// Extracts the collection from the generic wrapper with ClrUtils.UnWrap, then chains to
        /// the constructor that stores it.
        /// </summary>
        public PeerNameRecordCollection(GenericCollection collection)
            : this(ClrUtils.UnWrap<System.Net.PeerToPeer.PeerNameRecordCollection>(collection))
        {
        }

        #region IOperator
        public static implicit operator PeerNameRecordCollection(System.Net.PeerToPeer.PeerNameRecordCollection peerNameRecordCollection)
        {
            if (peerNameRecordCollection == null) return null;
            return new PeerNameRecordCollection(peerNameRecordCollection);
        }

        /// <summary>
        /// The ClrObject must hold a System.Net PeerNameRecordCollection; anything else fails the
        /// cast with InvalidCastException.
        /// </summary>
        public static implicit operator PeerNameRecordCollection(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new PeerNameRecordCollection((System.Net.PeerToPeer.PeerNameRecordCollection)rObject.UnwrapObject());
        }

        public static implicit operator System.Net.PeerToPeer.PeerNameRecordCollection(PeerNameRecordCollection peerNameRecordCollection)
        {
            if (peerNameRecordCollection == null) return null;
            return peerNameRecordCollection._PeerNameRecordCollection;
        }

        /// <summary>
        /// Unlike the array wrapper, this ClrObject holds the inner collection rather than the
        /// wrapper, and the ClrObject operator above unwraps it back to that collection.
        /// </summary>
        public static implicit operator ClrObject(PeerNameRecordCollection peerNameRecordCollection)
        {
            if (peerNameRecordCollection == null) return null;
            return peerNameRecordCollection._PeerNameRecordCollection.AsClrObject();
        }

        #endregion
        #region ICollection
        [DispId(0)]
        public int Count { get { return _PeerNameRecordCollection.Count; } }

        /// <summary>
        /// The setter converts value to the System.Net record type before storing it. An index
        /// outside 0 to Count-1 throws ArgumentOutOfRangeException from the collection.
        /// </summary>
        [DispId(1)]
        public PeerNameRecord this[int index]
        {
            get { return (PeerNameRecord)_PeerNameRecordCollection[index]; }
            set { _PeerNameRecordCollection[index] = value; }
        }

        #endregion
        #region Methods


        [DispId(2)]
        public void Add(PeerNameRecord item)
        {
            _PeerNameRecordCollection.Add(item);
        }
        [DispId(3)]
        public void Clear()
        {
            _PeerNameRecordCollection.Clear();
        }
        /// <summary>
        /// array converts implicitly to the PeerNameRecord[] it wraps, so items land in that
        /// wrapper's backing array, starting at index.
        /// </summary>
        [DispId(4)]
        public void CopyTo(PeerNameRecordArray array, int index)
        {
            _PeerNameRecordCollection.CopyTo(array, index);
        }
        /// <summary>
        /// Contains, IndexOf and Remove match items with the collection's default equality; IndexOf
        /// returns -1 when the item is absent.
        /// </summary>
        [DispId(5)]
        public bool Contains(PeerNameRecord item)
        {
            return _PeerNameRecordCollection.Contains(item);
        }
        [DispId(6)]
        public GenericIEnumerator GetEnumerator()
        {
            return _PeerNameRecordCollection.GetEnumerator().Wrap<GenericIEnumerator>();
        }
        [DispId(7)]
        public int IndexOf(PeerNameRecord item)
        {
            return _PeerNameRecordCollection.IndexOf(item);
        }
        /// <summary>
        /// index may equal Count, which appends; any index beyond that throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public void Insert(int index, PeerNameRecord item)
        {
            _PeerNameRecordCollection.Insert(index, item);
        }
        /// <summary>
        /// Removes only the first match, and returns false when there is none.
        /// </summary>
        [DispId(9)]
        public bool Remove(PeerNameRecord item)
        {
            return _PeerNameRecordCollection.Remove(item);
        }
        [DispId(10)]
        public void RemoveAt(int index)
        {
            _PeerNameRecordCollection.RemoveAt(index);
        }


        #endregion
        #region Method Region

        [DispId(11)]
        public override string ToString()
        {
				return _PeerNameRecordCollection.ToString();
        }
        
        /// <summary>
        /// Compares the inner collection with whatever obj.UnwrapObject() returns, so a wrapper
        /// around the same collection can compare equal. GetHashCode delegates to the same inner
        /// object to stay consistent with this.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _PeerNameRecordCollection.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _PeerNameRecordCollection.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _PeerNameRecordCollection.GetHashCode();
        }

        [DispId(15)]
        public GenericCollection AsGenericCollection()
        {
            return _PeerNameRecordCollection.Wrap<GenericCollection>();
        }

        [DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return _PeerNameRecordCollection.Wrap<IEnumerable>();
        }
        [DispId(17)]
        public IList AsIList()
        {
            return _PeerNameRecordCollection.Wrap<IList>();
        }
        [DispId(18)]
        public ICollection AsICollection()
        {
            return _PeerNameRecordCollection.Wrap<ICollection>();
        }
        /// <summary>
        /// As in the array wrapper, GetType reports the inner collection's type and GetWrappedType
        /// reports this class's own type.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _PeerNameRecordCollection.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the live inner collection, so changes made through it show in this wrapper.
        /// </summary>
        [DispId(21)]
        public object Unwrap()
        {
            return _PeerNameRecordCollection;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _PeerNameRecordCollection.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _PeerNameRecordCollection.AsClrObject();
        }
        #endregion
    }
}
