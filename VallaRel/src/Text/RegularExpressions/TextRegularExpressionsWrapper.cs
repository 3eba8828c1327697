/*
 * Exposes a RegexCompilationInfo array and the static Regex API to COM clients through members
 * numbered with DispId. RegexCompilationInfoArray holds one backing array. Each member forwards to
 * System.Array or to that array, converting between the wrapper element type and the framework
 * element type at every boundary. Its implicit operators let the same object pass to and from raw
 * arrays and ClrObject values. RegexHelper holds no state: it calls the Regex statics and converts
 * their results into wrapper Match, MatchCollection and StringArray objects. Its CompileToAssembly
 * receives the backing array itself, so every slot must be filled before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Reflection;
namespace VallaRel.Text.RegularExpressions {
/// <summary>
/// Implementing IClrObject lets the rest of the program treat this wrapper like any other CLR
/// wrapper. Unwrap, AsPointer and AsClrObject all hand out the backing array, not the wrapper.
/// </summary>
public class RegexCompilationInfoArray:IClrObject
{
    /// <summary>
    /// Every member reads and writes this one field, so a replaced reference (as Resize does) is
    /// seen only through this wrapper. Other wrappers or callers holding the old array keep the old
    /// contents.
    /// </summary>
    private System.Text.RegularExpressions.RegexCompilationInfo[] _array;
    
    /// <summary>
    /// The cast throws InvalidCastException unless the array's runtime type can be assigned to
    /// RegexCompilationInfo[]. A null array passes the cast and leaves _array null, so later member
    /// calls throw.
    /// </summary>
    public RegexCompilationInfoArray(System.Array array) { _array = (System.Text.RegularExpressions.RegexCompilationInfo[])array; }
    /// <summary>
    /// The caller's array is stored as it is, with no copy. Later writes through either reference
    /// are seen by both, and a null argument gives a wrapper whose members throw
    /// NullReferenceException.
    /// </summary>
    public RegexCompilationInfoArray(System.Text.RegularExpressions.RegexCompilationInfo[] array) { _array = array; }
    
    /// <summary>
    /// The elements start out null, because RegexCompilationInfo is a reference type. Slots must be
    /// set before the array is handed to CompileToAssembly.
    /// </summary>
    public RegexCompilationInfoArray(int Capacity) { _array = new System.Text.RegularExpressions.RegexCompilationInfo[Capacity]; }
    /// <summary>
    /// A null ClrObject throws NullReferenceException at the first Unwrap call. Conversions go
    /// through the implicit operator below, which returns null before reaching this constructor.
    /// </summary>
    public RegexCompilationInfoArray(ClrObject array) {
        // When the ClrObject already holds a wrapper of this type, its array is shared rather than
        // copied. Both wrappers then see the same elements until one of them is resized.
        if(array.Unwrap() is RegexCompilationInfoArray)
        {
          _array=(array.Unwrap() as RegexCompilationInfoArray)._array;
        }
        else
        {
          // A non-array payload is treated as a single element and wrapped in a new one-element
          // array. A ClrObject holding one RegexCompilationInfo therefore yields a wrapper with
          // Length 1. The cast throws InvalidCastException when the payload is neither an array
          // nor that type.
          if(array.IsArray)
          {
              // Whatever UnWrapArray returns must be assignable at runtime to
              // RegexCompilationInfo[], or this cast throws InvalidCastException.
              _array=(System.Text.RegularExpressions.RegexCompilationInfo[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
          }else
          {
              _array=new System.Text.RegularExpressions.RegexCompilationInfo[]{(System.Text.RegularExpressions.RegexCompilationInfo)array.Unwrap()};
          }
        }
    }

    ~RegexCompilationInfoArray() { _array = null; }

    /// <summary>
    /// Null maps to null in both directions, so a script can pass "nothing" through a conversion
    /// without an exception. The wrapped array is not copied in either direction.
    /// </summary>
    public static implicit operator RegexCompilationInfoArray(System.Text.RegularExpressions.RegexCompilationInfo[] array) { if (array == null) return null; return new RegexCompilationInfoArray(array); }
    /// <summary>
    /// This returns the live backing array itself. Changes made by the caller show up in this
    /// wrapper, and the reverse is also true.
    /// </summary>
    public static implicit operator System.Text.RegularExpressions.RegexCompilationInfo[](RegexCompilationInfoArray array) { if (array == null) return null; return array._array; }
    
    /// <summary>
    /// A null ClrObject gives a null wrapper. Any other value goes through the ClrObject
    /// constructor, with its sharing and one-element rules.
    /// </summary>
    public static implicit operator RegexCompilationInfoArray(ClrObject array) { if (array == null) return null; return new RegexCompilationInfoArray(array); }
    /// <summary>
    /// The ClrObject is built around this wrapper, not around its array. That is the case the
    /// ClrObject constructor tests for first, so converting back gives a wrapper that shares the
    /// same backing array.
    /// </summary>
    public static implicit operator ClrObject(RegexCompilationInfoArray array) { if (array == null) return null; return new ClrObject(array); }
    [DispId(0)]
    public bool IsFixedSize { get { return _array.IsFixedSize; } }
    [DispId(1)]
    public bool IsReadOnly { get { return _array.IsReadOnly; } }
    [DispId(2)]
    public bool IsSynchronized { get { return _array.IsSynchronized; } }
    [DispId(3)]
    public int Length { get { return _array.Length; } }
    [DispId(4)]
    public long LongLength { get { return (long)_array.Length; } }
    [DispId(5)]
    public int Rank { get { return _array.Rank; } }
    [DispId(6)]
    public object SyncRoot { get { return _array.SyncRoot; } }
    [DispId(7)]
    public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);} }
    [DispId(8)]
    public RegexCompilationInfo this[int Index] {
        get { return (RegexCompilationInfo)GetValue(Index); }
        set { SetValue(value, Index); }
    }
    [DispId(9)]
    public int BinarySearch(RegexCompilationInfo value) { return System.Array.BinarySearch(_array, (System.Text.RegularExpressions.RegexCompilationInfo)value); }
    [DispId(10)]
    public int BinarySearch(RegexCompilationInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (object)(System.Text.RegularExpressions.RegexCompilationInfo)value, comparer==null ? null : comparer.AsObject); }
    [DispId(11)]
    public int BinarySearch(int index, int length, RegexCompilationInfo value) { return System.Array.BinarySearch(_array, index, length, (System.Text.RegularExpressions.RegexCompilationInfo)value); }
    [DispId(12)]
    public int BinarySearch(int index, int length, RegexCompilationInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Text.RegularExpressions.RegexCompilationInfo)value, comparer==null ? null : comparer.AsObject); }
    [DispId(13)]
    public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
    /// <summary>
    /// The clone gets its own shallow copy of the array; the elements themselves are shared.
    /// </summary>
    [DispId(14)]
    public RegexCompilationInfoArray Clone() { return new RegexCompilationInfoArray((System.Text.RegularExpressions.RegexCompilationInfo[])_array?.Clone()); }
    [DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
    [DispId(16)]
    public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
    [DispId(17)]
    public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }
    [DispId(18)]
    public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
    [DispId(19)]
    public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
    [DispId(20)]
    public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }
    [DispId(21)]
    public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }
    [DispId(22)]
    public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
    [DispId(23)]
    public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); }
    [DispId(24)]
    public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }
    [DispId(25)]
    public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }
    [DispId(26)]
    public int GetLength(int dimension) { return _array.GetLength(dimension); }
    [DispId(27)]
    public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
    [DispId(28)]
    public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
    [DispId(29)]
    public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
    [DispId(30)]
    public RegexCompilationInfo GetValue(int index) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue(index); }
    [DispId(31)]
    public RegexCompilationInfo GetValue(long index) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue(index); }
    [DispId(32)]
    public RegexCompilationInfo GetValue(Int32Array indices) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue((int[])indices); }
    [DispId(33)]
    public RegexCompilationInfo GetValue(Int64Array indices) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue((long[])indices); }
    /// <summary>
    /// The wrapped array is single-dimensional, so the multi-index overloads throw
    /// ArgumentException. They are kept so that every Array method has an entry. GetLength and the
    /// bound methods accept only dimension 0 for the same reason.
    /// </summary>
    [DispId(34)]
    public RegexCompilationInfo GetValue(int index1, int index2) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue(index1, index2); }
    [DispId(35)]
    public RegexCompilationInfo GetValue(long index1, long index2) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue(index1, index2); }
    [DispId(36)]
    public RegexCompilationInfo GetValue(int index1, int index2, int index3) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue(index1, index2, index3); }
    [DispId(37)]
    public RegexCompilationInfo GetValue(long index1, long index2, long index3) { return (RegexCompilationInfo)(System.Text.RegularExpressions.RegexCompilationInfo)_array.GetValue(index1, index2, index3); }
    [DispId(38)]
    public int IndexOf(RegexCompilationInfo value) { return System.Array.IndexOf(_array, (System.Text.RegularExpressions.RegexCompilationInfo)value); }
    [DispId(39)]
    public int IndexOf(RegexCompilationInfo value, int startIndex) { return System.Array.IndexOf(_array, (System.Text.RegularExpressions.RegexCompilationInfo)value, startIndex); }
    [DispId(40)]
    public int IndexOf(RegexCompilationInfo value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Text.RegularExpressions.RegexCompilationInfo)value, startIndex, count); }
    [DispId(41)]
    public void Initialize() { _array.Initialize(); }
    [DispId(42)]
    public int LastIndexOf(RegexCompilationInfo value) { return System.Array.LastIndexOf(_array, (System.Text.RegularExpressions.RegexCompilationInfo)value); }
    [DispId(43)]
    public int LastIndexOf(RegexCompilationInfo value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Text.RegularExpressions.RegexCompilationInfo)value, startIndex); }
    [DispId(44)]
    public int LastIndexOf(RegexCompilationInfo value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Text.RegularExpressions.RegexCompilationInfo)value, startIndex, count); }
    [DispId(45)]
    public void Reverse() { System.Array.Reverse(_array); }
    [DispId(46)]
    public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
    [DispId(47)]
    public void SetValue(RegexCompilationInfo value, int index) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (int)index); }
    [DispId(48)]
    public void SetValue(RegexCompilationInfo value, long index) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (long)index); }
    [DispId(49)]
    public void SetValue(RegexCompilationInfo value, Int32Array indices) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (int[])indices); }
    [DispId(50)]
    public void SetValue(RegexCompilationInfo value, Int64Array indices) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (long[])indices); }
    [DispId(51)]
    public void SetValue(RegexCompilationInfo value, int index1, int index2) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (int)index1, (int)index2); }
    [DispId(52)]
    public void SetValue(RegexCompilationInfo value, long index1, long index2) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (long)index1, (long)index2); }
    [DispId(53)]
    public void SetValue(RegexCompilationInfo value, int index1, int index2, int index3) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (int)index1, (int)index2, (int)index3); }
    [DispId(54)]
    public void SetValue(RegexCompilationInfo value, long index1, long index2, long index3) { _array.SetValue((System.Text.RegularExpressions.RegexCompilationInfo)value, (long)index1, (long)index2, (long)index3); }
    [DispId(55)]
    public void Sort() { System.Array.Sort(_array); }
    [DispId(56)]
    public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
    [DispId(57)]
    public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, comparer==null ? null : comparer.AsObject); }
    [DispId(58)]
    public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null ? null : comparer.AsObject); }
    [DispId(59)]
    public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
    [DispId(60)]
    public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
    [DispId(61)]
    public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer==null ? null : comparer.AsObject); }
    [DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null ? null : comparer.AsObject); }
    [DispId(63)]
    public new Type GetType(){ return (Type)_array.GetType(); }
    [DispId(64)]
    public object Unwrap() { return _array; }
    [DispId(65)]
    public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }
    [DispId(66)]
    public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }

    [DispId(67)]
    public Array AsArray(){ return (Array)(System.Array)_array; }

    [DispId(68)]
    public void Resize(int newSize) { System.Array.Resize<System.Text.RegularExpressions.RegexCompilationInfo>(ref _array, newSize); }

    [DispId(69)]
    public Type GetWrappedType() { return (Type)base.GetType(); }

   
    [DispId(70)]
    public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Text.RegularExpressions.RegexCompilationInfo>(_array)); }

    [DispId(71)]
    public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(72)]
    public RegexCompilationInfo Find(GenericPredicate match) { return (RegexCompilationInfo)System.Array.Find(_array, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(73)]
    public RegexCompilationInfoArray FindAll(GenericPredicate match) { return (RegexCompilationInfoArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(74)]
    public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(77)]
    public RegexCompilationInfo FindLast(GenericPredicate match) { return (RegexCompilationInfo)System.Array.FindLast(_array, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(78)]
    public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }

    [DispId(81)]
    public void ForEach(GenericAction action) { System.Array.ForEach(_array, a => ((System.Action<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a)); }

    [DispId(82)]
    public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Text.RegularExpressions.RegexCompilationInfo>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }


}



/// <summary>
/// These are stateless pass-throughs to the static Regex members, exposed on an instance so that
/// COM clients have an object to call.
/// </summary>
public class RegexHelper
{
    [DispId(0)]
    public TimeSpan InfiniteMatchTimeout { get { return (TimeSpan)System.Text.RegularExpressions.Regex.InfiniteMatchTimeout; } }

    [DispId(1)]
    public int CacheSize {
        get { return System.Text.RegularExpressions.Regex.CacheSize; }
        set { System.Text.RegularExpressions.Regex.CacheSize = value; }
    }

    [DispId(2)]
    public string Escape(string str) { return System.Text.RegularExpressions.Regex.Escape(str); }

    [DispId(3)]
    public string Unescape(string str) { return System.Text.RegularExpressions.Regex.Unescape(str); }

    [DispId(4)]
    public bool IsMatch(string input, string pattern) { return System.Text.RegularExpressions.Regex.IsMatch(input, pattern); }

    [DispId(5)]
    public bool IsMatch(string input, string pattern, System.Text.RegularExpressions.RegexOptions options) { return System.Text.RegularExpressions.Regex.IsMatch(input, pattern, options); }

    /// <summary>
    /// The timeout applies to each match attempt. Exceeding it throws RegexMatchTimeoutException
    /// rather than returning false.
    /// </summary>
    [DispId(6)]
    public bool IsMatch(string input, string pattern, System.Text.RegularExpressions.RegexOptions options, TimeSpan matchTimeout) { return System.Text.RegularExpressions.Regex.IsMatch(input, pattern, options, (System.TimeSpan)matchTimeout); }

    [DispId(7)]
    public global::VallaRel.Text.RegularExpressions.Match Match(string input, string pattern) { return (Match)System.Text.RegularExpressions.Regex.Match(input, pattern); }

    [DispId(8)]
    public global::VallaRel.Text.RegularExpressions.Match Match(string input, string pattern, System.Text.RegularExpressions.RegexOptions options) { return (Match)System.Text.RegularExpressions.Regex.Match(input, pattern, options); }

    [DispId(9)]
    public global::VallaRel.Text.RegularExpressions.Match Match(string input, string pattern, System.Text.RegularExpressions.RegexOptions options, TimeSpan matchTimeout) { return (Match)System.Text.RegularExpressions.Regex.Match(input, pattern, options, (System.TimeSpan)matchTimeout); }

    [DispId(10)]
    public global::VallaRel.Text.RegularExpressions.MatchCollection Matches(string input, string pattern) { return (MatchCollection)System.Text.RegularExpressions.Regex.Matches(input, pattern); }

    [DispId(11)]
    public global::VallaRel.Text.RegularExpressions.MatchCollection Matches(string input, string pattern, System.Text.RegularExpressions.RegexOptions options) { return (MatchCollection)System.Text.RegularExpressions.Regex.Matches(input, pattern, options); }

    [DispId(12)]
    public global::VallaRel.Text.RegularExpressions.MatchCollection Matches(string input, string pattern, System.Text.RegularExpressions.RegexOptions options, TimeSpan matchTimeout) { return (MatchCollection)System.Text.RegularExpressions.Regex.Matches(input, pattern, options, (System.TimeSpan)matchTimeout); }

    [DispId(13)]
    public string Replace(string input, string pattern, string replacement) { return System.Text.RegularExpressions.Regex.Replace(input, pattern, replacement); }

    [DispId(14)]
    public string Replace(string input, string pattern, string replacement, System.Text.RegularExpressions.RegexOptions options) { return System.Text.RegularExpressions.Regex.Replace(input, pattern, replacement, options); }

    [DispId(15)]
    public string Replace(string input, string pattern, string replacement, System.Text.RegularExpressions.RegexOptions options, TimeSpan matchTimeout) { return System.Text.RegularExpressions.Regex.Replace(input, pattern, replacement, options, (System.TimeSpan)matchTimeout); }

    /// <summary>
    /// Each framework Match is converted to the wrapper Match before the script evaluator sees it.
    /// The string the evaluator returns replaces that match.
    /// </summary>
    [DispId(16)]
    public string Replace(string input, string pattern, MatchEvaluator evaluator) { return System.Text.RegularExpressions.Regex.Replace(input, pattern, (System.Text.RegularExpressions.Match match) => { return ((MatchEvaluator)evaluator).Invoke((Match)match); }); }

    [DispId(17)]
    public string Replace(string input, string pattern, MatchEvaluator evaluator, System.Text.RegularExpressions.RegexOptions options) { return System.Text.RegularExpressions.Regex.Replace(input, pattern, (System.Text.RegularExpressions.Match match) => { return ((MatchEvaluator)evaluator).Invoke((Match)match); }, options); }

    [DispId(18)]
    public string Replace(string input, string pattern, MatchEvaluator evaluator, System.Text.RegularExpressions.RegexOptions options, TimeSpan matchTimeout) { return System.Text.RegularExpressions.Regex.Replace(input, pattern, (System.Text.RegularExpressions.Match match) => { return ((MatchEvaluator)evaluator).Invoke((Match)match); }, options, (System.TimeSpan)matchTimeout); }

    /// <summary>
    /// When the pattern contains capture groups, the captured text is included in the result
    /// between the split pieces. When nothing matches, the result is a one-element array holding
    /// the whole input.
    /// </summary>
    [DispId(19)]
    public StringArray Split(string input, string pattern) { return (StringArray)System.Text.RegularExpressions.Regex.Split(input, pattern); }

    [DispId(20)]
    public StringArray Split(string input, string pattern, System.Text.RegularExpressions.RegexOptions options) { return (StringArray)System.Text.RegularExpressions.Regex.Split(input, pattern, options); }

    [DispId(21)]
    public StringArray Split(string input, string pattern, System.Text.RegularExpressions.RegexOptions options, TimeSpan matchTimeout) { return (StringArray)System.Text.RegularExpressions.Regex.Split(input, pattern, options, (System.TimeSpan)matchTimeout); }

    /// <summary>
    /// The array is passed as the live backing array, so any null slot makes compilation throw
    /// ArgumentNullException. The assembly is written to the current directory under the given
    /// assembly name.
    /// </summary>
    [DispId(22)]
    public void CompileToAssembly(RegexCompilationInfoArray regexinfos, VallaRel.Reflection.AssemblyName assemblyname) { System.Text.RegularExpressions.Regex.CompileToAssembly((System.Text.RegularExpressions.RegexCompilationInfo[])regexinfos, (System.Reflection.AssemblyName)assemblyname); }

    [DispId(23)]
    public void CompileToAssembly(RegexCompilationInfoArray regexinfos, VallaRel.Reflection.AssemblyName assemblyname, VallaRel.Reflection.Emit.CustomAttributeBuilderArray attributes) { System.Text.RegularExpressions.Regex.CompileToAssembly((System.Text.RegularExpressions.RegexCompilationInfo[])regexinfos, (System.Reflection.AssemblyName)assemblyname, (System.Reflection.Emit.CustomAttributeBuilder[])attributes); }

    [DispId(24)]
    public void CompileToAssembly(RegexCompilationInfoArray regexinfos, VallaRel.Reflection.AssemblyName assemblyname, VallaRel.Reflection.Emit.CustomAttributeBuilderArray attributes, string resourceFile) { System.Text.RegularExpressions.Regex.CompileToAssembly((System.Text.RegularExpressions.RegexCompilationInfo[])regexinfos, (System.Reflection.AssemblyName)assemblyname, (System.Reflection.Emit.CustomAttributeBuilder[])attributes, resourceFile); }
}

}
