/*
 * Wraps one char[] and exposes the System.Array operations on it, each member tagged with a
 * dispatch identifier so callers that bind by DispId can reach it. Implicit conversions lead
 * between the wrapper, a bare char[] and ClrObject, and the char[] conversions share the array
 * with the caller rather than copying it. Nearly every member forwards to a System.Array static or
 * instance method on the _Array field, first casting wrapped arguments such as comparers, index
 * arrays and destination arrays back to their System types. Predicate and action members turn a
 * wrapped delegate into a Predicate<char> or Action<char> that the framework calls once per
 * element. After construction, Resize is the only method that puts a different array into the
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using VallaRel.Common;

#region "System.Array<char>"
namespace VallaRel
{
    public class CharArray : IClrObject
    {
        ~CharArray()
        {
            _Array = null;
        }
        /// <summary>
        /// A null char[] converts to null rather than to a wrapper around null; otherwise the
        /// wrapper holds the caller's own array, so writes through either are seen by both.
        /// </summary>
        public static implicit operator CharArray(char[] array)
        {
            if (array == null)
                return null;
            return new CharArray((char[])array);
        }
        /// <summary>
        /// Returns the wrapped array itself, not a copy, and null for a null wrapper.
        /// </summary>
        public static implicit operator char[] (CharArray array)
        {
            if (array == null)
                return null;
            return (char[])array._Array;
        }
        /// <summary>
        /// Null stays null; other values go through the ClrObject constructor below and its three
        /// cases.
        /// </summary>
        public static implicit operator CharArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new CharArray(array);
        }
        /// <summary>
        /// Hands this wrapper object to the new ClrObject, whereas AsClrObject passes the bare
        /// char[] to its AsClrObject extension.
        /// </summary>
        public static implicit operator ClrObject(CharArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }
        
        public CharArray(char[] array)
        {
            _Array = array;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the array is not a char[], for example an
        /// int[]; a null array passes through and leaves the field null.
        /// </summary>
        public CharArray(System.Array array)
        {
            _Array = (char[])array;
        }
        /// <summary>
        /// Allocates Capacity elements, all '\0'; a negative Capacity makes the runtime throw
        /// OverflowException.
        /// </summary>
        public CharArray(int Capacity)
        {
            _Array = new char[Capacity];
        }
        /// <summary>
        /// Expects a non-null argument, since Unwrap is called without a check; the implicit
        /// conversion screens out null. The cases are tried in order. An unwrapped CharArray lends
        /// its own array, so both wrappers share storage. An array value comes from UnWrapArray and
        /// must be a char[]. Anything else is unboxed as a single char, so a ClrObject holding 'x'
        /// becomes {'x'}, and a value of another type throws InvalidCastException.
        /// </summary>
        public CharArray(ClrObject array)
        {
            if (array.Unwrap() is CharArray)
            {
                this._Array = (array.Unwrap() as CharArray)._Array;
                return;
            }
            if (array.IsArray == true)
            {
                _Array = (char[])array.UnWrapArray();
            }
            else 
            {
                _Array = new char[1] { ((char)array.Unwrap()) };
            }
        }

        /// <summary>
        /// The only state. If a constructor stored null, most members throw when they touch it,
        /// while Clone returns another wrapper around null.
        /// </summary>
        char[] _Array;

        #region Property wrapper
        /// <summary>
        /// Identifiers run from 0 to 82 in declaration order; callers binding by DispId depend on
        /// each number staying with its member, so renumbering changes what they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get { return _Array.IsFixedSize; } }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get { return _Array.IsReadOnly; } }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get { return _Array.IsSynchronized; } }
        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get { return _Array.Length; } }
        /// <summary>
        /// Widens the int Length to long rather than reading the array's LongLength.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get { return _Array.Length; } }
        /// <summary>
        /// A char[] is one-dimensional, so this is 1 and only dimension 0 is valid for GetLength,
        /// GetLowerBound and GetUpperBound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get { return _Array.Rank; } }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _Array.SyncRoot; } }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return _Array.SyncRoot.AsClrObject(); } }
        #endregion
        #region Method wrapper
        /// <summary>
        /// Goes through GetValue and SetValue, so the char is boxed on each access and an index
        /// outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Char this[int Index] { get {return GetValue(Index); } set {SetValue(value,Index); } }
        /// <summary>
        /// The array must already be sorted ascending, for example by Sort(); a miss returns the
        /// bitwise complement of the insertion point, so searching {'a','c','e'} for 'd' gives ~2,
        /// which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(Char value)
        { 
            return System.Array.BinarySearch<char>((char[])_Array,(char)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, so System.Array falls back to the default
        /// ordering; otherwise the comparer is unwrapped through AsObject, and the array must be
        /// sorted under that same comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(Char value, VallaRel.Collections.IComparer comparer)
        { 
            return System.Array.BinarySearch((System.Array)_Array,(object)(char)value, comparer == null?null:comparer.AsObject);
        }
        /// <summary>
        /// Searches only the length elements from index; on a miss the complemented insertion point
        /// is an index into the whole array, not an offset within the range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, Char value)
        { 
            return System.Array.BinarySearch<char>((char[])_Array,index,length,(char)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, Char value, VallaRel.Collections.IComparer comparer)
        { 
            return System.Array.BinarySearch((System.Array)_Array,index,length,(object)(char)value, comparer == null?null:comparer.AsObject);
        }
        /// <summary>
        /// Resets length elements from index to '\0'; the range must lie inside the array or
        /// System.Array throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        { 
            System.Array.Clear((System.Array)_Array,index,length);
        }
        /// <summary>
        /// The clone holds its own copy of the characters, so later writes to either array do not
        /// reach the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public CharArray Clone()
        { 
            return new CharArray((char[])_Array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy cannot finish.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { 
            System.Array.ConstrainedCopy((System.Array)_Array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        
        /// <summary>
        /// Copies the first length characters into the start of the destination, which must have
        /// room for them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        { 
            System.Array.Copy((System.Array)_Array, (System.Array)destinationArray,length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        { 
            System.Array.Copy((System.Array)_Array,(System.Array)destinationArray,length);
        }
        
        /// <summary>
        /// Copies length characters from sourceIndex into the destination at destinationIndex; if
        /// the destination is this same array, overlapping ranges behave as if the source were
        /// copied out first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        { 
            System.Array.Copy((System.Array)_Array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        { 
            System.Array.Copy((System.Array)_Array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        
        /// <summary>
        /// index is where the first character lands in the destination, which needs Length free
        /// slots from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        { 
            _Array.CopyTo((System.Array)array,index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        { 
            _Array.CopyTo((System.Array)array,index);
        }
        /// <summary>
        /// The enumerator and the interface views below come from the bare char[], not from this
        /// wrapper, passed to Wrap with the wanted VallaRel interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        { 
            return _Array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        { 
            return _Array.Wrap<ICloneable>();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        { 
            return _Array.Wrap<VallaRel.Collections.IList>();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        { 
            return _Array.Wrap<VallaRel.Collections.ICollection>();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        { 
            return _Array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        { 
            return _Array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        { 
            return _Array.GetLowerBound(dimension);
        }
        /// <summary>
        /// The upper bound of dimension 0 is Length - 1, so a five-element array gives 4 and an
        /// empty one gives -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        { 
            return _Array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Array.GetValue returns the element boxed; it is unboxed to char and then converted to
        /// the Char return type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public Char GetValue(int index)
        { 
            return (Char)(char)_Array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public Char GetValue(long index)
        { 
            return (Char)(char)_Array.GetValue(index);
        }
        /// <summary>
        /// The index array is converted to int[] and must hold one index per dimension, which for
        /// this array means exactly one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public Char GetValue(Int32Array indices)
        { 
            return (Char)(char)_Array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public Char GetValue(Int64Array indices)
        { 
            return (Char)(char)_Array.GetValue((long[])indices);
        }
        /// <summary>
        /// A char[] has rank 1, so System.Array throws ArgumentException for this and the other
        /// two- and three-index overloads of GetValue and SetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public Char GetValue(int index1, int index2)
        { 
            return (Char)(char)_Array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public Char GetValue(long index1, long index2)
        { 
            return (Char)(char)_Array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public Char GetValue(int index1, int index2, int index3)
        { 
            return (Char)(char)_Array.GetValue(index1, index2,index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public Char GetValue(long index1, long index2, long index3)
        { 
            return (Char)(char)_Array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Returns the index of the first match, or -1 when the character is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(Char value)
        { 
            return System.Array.IndexOf<char>((char[])_Array,(char)value);
        }
        /// <summary>
        /// Searches from startIndex to the end; a startIndex equal to Length is accepted and finds
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(Char value, int startIndex)
        { 
            return System.Array.IndexOf<char>((char[])_Array,(char)value,startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(Char value, int startIndex, int count)
        { 
            return System.Array.IndexOf<char>((char[])_Array,(char)value,startIndex,count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        { 
            _Array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(Char value)
        { 
            return System.Array.LastIndexOf<char>((char[])_Array,(char)value);
        }
        /// <summary>
        /// Searches backward from startIndex toward 0, so {'a','b','a'} with startIndex 1 finds the
        /// 'a' at 0, not the one at 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(Char value, int startIndex)
        { 
            return System.Array.LastIndexOf<char>((char[])_Array,(char)value,startIndex);
        }
        /// <summary>
        /// Covers the count characters ending at startIndex, that is indices startIndex - count + 1
        /// through startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(Char value, int startIndex, int count)
        { 
            return System.Array.LastIndexOf<char>((char[])_Array,(char)value,startIndex,count);
        }
        
        /// <summary>
        /// Reverses in place, so holders of the same char[] see the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        { 
            System.Array.Reverse((System.Array)_Array);
        }
        
        /// <summary>
        /// Reverses only the given range: {'a','b','c','d'} with index 1 and length 2 becomes
        /// {'a','c','b','d'}.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        { 
            System.Array.Reverse((System.Array)_Array,index,length);
        }
        
        /// <summary>
        /// The value comes before the index, matching Array.SetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(Char value, int index)
        { 
            _Array.SetValue((object)(char)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(Char value, long index)
        { 
            _Array.SetValue((object)(char)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(Char value, Int32Array indices)
        { 
            _Array.SetValue((object)(char)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(Char value, Int64Array indices)
        { 
            _Array.SetValue((object)(char)value, (long[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(Char value, int index1, int index2)
        { 
            _Array.SetValue((object)(char)value, index1,index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(Char value, long index1, long index2)
        { 
            _Array.SetValue((object)(char)value, index1,index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(Char value, int index1, int index2, int index3)
        { 
            _Array.SetValue((object)(char)value, index1,index2,index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(Char value, long index1, long index2, long index3)
        { 
            _Array.SetValue((object)(char)value, index1,index2,index3);
        }
        /// <summary>
        /// Sorts in place by numeric char code, so 'B' comes before 'a'.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        { 
            System.Array.Sort<char>((char[])_Array);
        }
        
        /// <summary>
        /// Leaves the wrapped array untouched: it sorts keys and reorders items to match, keeping
        /// items[i] paired with keys[i], and a null items sorts keys alone. The other overloads
        /// taking keys and items behave the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        { 
            System.Array.Sort((System.Array)keys,(System.Array)items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        { 
            System.Array.Sort((System.Array)_Array,comparer == null? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        { 
            System.Array.Sort((System.Array)keys,(System.Array)items, comparer == null? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sorts only length characters from index and leaves the rest where they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        { 
            System.Array.Sort<char>((char[])_Array, index, length);
        }
        
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        { 
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
        }
        
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        { 
            System.Array.Sort((System.Array)_Array,index,length, comparer == null? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        { 
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length, comparer == null? null : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped array's type, char[], while GetWrappedType
        /// reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)] 
        public new Type GetType() { return (Type)_Array.GetType(); }
        /// <summary>
        /// Returns the live char[], so writes to it change this wrapper's contents.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() { return _Array; }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() { return _Array.AsPointer(); }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() { return _Array.AsClrObject(); }
        #endregion
        #region Generic versions
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_Array; }
        /// <summary>
        /// Allocates a new array of newSize, copies the first min(old, new) characters and stores
        /// it in the field; growing {'a','b','c'} to 5 gives {'a','b','c','\0','\0'}. A char[]
        /// obtained earlier through the conversion or Unwrap still points at the old array. A null
        /// field gets a fresh array, and a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        { 
            System.Array.Resize<char>(ref _Array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// The read-only collection views the current array rather than a copy, so later element
        /// writes show through it; after Resize it still views the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        { 
            return System.Array.AsReadOnly<char>((char[])_Array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        
        /// <summary>
        /// Each predicate member builds a Predicate&lt;char&gt; that unwraps match and casts it to
        /// Predicate&lt;char&gt; on every element; a delegate of another type throws
        /// InvalidCastException at the first element, and an empty array never checks it. Exists
        /// returns false on an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        { 
            return System.Array.Exists((char[])_Array,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        /// <summary>
        /// With no match Array.Find returns '\0', which cannot be told apart from a matching '\0'
        /// element; FindIndex avoids that ambiguity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public Char Find(GenericPredicate match)
        { 
            return (Char)System.Array.Find((char[])_Array,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        
        /// <summary>
        /// The matches go into a new char[] in their original order, wrapped by the implicit
        /// conversion; no match gives a wrapper around an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public CharArray FindAll(GenericPredicate match)
        { 
            return (CharArray)System.Array.FindAll<char>((char[])_Array,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        { 
            return System.Array.FindIndex((char[])_Array,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        { 
            return System.Array.FindIndex((char[])_Array,startIndex,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        { 
            return System.Array.FindIndex((char[])_Array,startIndex,count,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        /// <summary>
        /// Scans from the end and returns '\0' when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public Char FindLast(GenericPredicate match)
        { 
            return (Char)System.Array.FindLast((char[])_Array,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        { 
            return System.Array.FindLastIndex((char[])_Array,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        { 
            return System.Array.FindLastIndex((char[])_Array,startIndex,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        { 
            return System.Array.FindLastIndex((char[])_Array,startIndex,count,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        
        /// <summary>
        /// The action is unwrapped and cast to Action&lt;char&gt; once per element, in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        { 
            System.Array.ForEach((char[])_Array,(Action<char>)((char a)=>{((Action<char>)action.UnwrapObject())(a);}));
        }
        /// <summary>
        /// Returns true for an empty array, since no element fails; otherwise it stops at the first
        /// failing element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        { 
            return System.Array.TrueForAll((char[])_Array,(Predicate<char>)((char a)=>{return ((Predicate<char>)match.UnwrapObject()).Invoke(a);}));
        }
        #endregion
    }
}
#endregion
