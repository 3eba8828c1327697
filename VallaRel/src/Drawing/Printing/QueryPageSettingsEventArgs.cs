/*
 * Wraps two framework printing types so late-bound callers can use them: a query-page-settings
 * event args and a PrinterResolution array. Each wrapper keeps one private reference to the
 * framework object and forwards its members to it, casting between the library's wrapper types and
 * the framework types on the way in and out. Implicit conversions let the framework object, the
 * wrapper and ClrObject stand in for one another, and null always converts to null. Most
 * constructors store the given object rather than copy it, so changes made through a wrapper are
 * seen by every holder of the same reference.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Drawing.Printing;
using VallaRel.Collections;
namespace VallaRel.Drawing.Printing
{
    /// <summary>
    /// Holds a framework QueryPageSettingsEventArgs, which the print process raises before each
    /// page so a handler can change that page's settings or cancel. Each DispId gives a member a
    /// fixed dispatch number that late-bound callers bind to, so the numbers must stay unique
    /// within the class and should not be renumbered.
    /// </summary>
    public class QueryPageSettingsEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped event args; every property and most methods read or write through it, and
        /// each constructor sets it.
        /// </summary>
        System.Drawing.Printing.QueryPageSettingsEventArgs _QueryPageSettingsEventArgs;
        public QueryPageSettingsEventArgs(System.Drawing.Printing.QueryPageSettingsEventArgs queryPageSettingsEventArgs)
        {
            // Stores the given instance itself, so Cancel or PageSettings set through this wrapper
            // reach the print process that raised the event.
            _QueryPageSettingsEventArgs = queryPageSettingsEventArgs;
        }
        public QueryPageSettingsEventArgs(PageSettings pageSettings)
        {
            // Casts the wrapper page settings down to the framework type and builds a new event
            // args around them; unlike the other constructors, the wrapped object here is not
            // shared with any caller.
            _QueryPageSettingsEventArgs = new System.Drawing.Printing.QueryPageSettingsEventArgs((System.Drawing.Printing.PageSettings)pageSettings);
        }
        /// <summary>
        /// Unwraps the print event args as the derived query type and chains to the first
        /// constructor, so the argument must wrap a QueryPageSettingsEventArgs underneath.
        /// </summary>
        public QueryPageSettingsEventArgs(PrintEventArgs printeventargs) : this( printeventargs.UnWrap<System.Drawing.Printing.QueryPageSettingsEventArgs>())
        {
        }
        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one framework object give
        /// distinct wrappers that still share that object.
        /// </summary>
        public static implicit operator QueryPageSettingsEventArgs(System.Drawing.Printing.QueryPageSettingsEventArgs queryPageSettingsEventArgs)
        {
            if (queryPageSettingsEventArgs != null)
                return new QueryPageSettingsEventArgs(queryPageSettingsEventArgs);
            return null;

        }
        public static implicit operator System.Drawing.Printing.QueryPageSettingsEventArgs(QueryPageSettingsEventArgs queryPageSettingsEventArgs)
        {
            if (queryPageSettingsEventArgs != null)
                return queryPageSettingsEventArgs._QueryPageSettingsEventArgs;
            return null;

        }

        /// <summary>
        /// The cast fails with InvalidCastException when the ClrObject holds anything other than a
        /// framework QueryPageSettingsEventArgs.
        /// </summary>
        public static implicit operator QueryPageSettingsEventArgs(ClrObject rObject)
        {
            if ( rObject != null)
                return new QueryPageSettingsEventArgs((System.Drawing.Printing.QueryPageSettingsEventArgs) rObject.UnwrapObject());
            return null;

        }
        /// <summary>
        /// Passes the framework event args, not this wrapper, to AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(QueryPageSettingsEventArgs queryPageSettingsEventArgs)
        {
            if (queryPageSettingsEventArgs != null)
                return queryPageSettingsEventArgs._QueryPageSettingsEventArgs.AsClrObject();
            return null;

        }
        #region Properties
        /// <summary>
        /// The getter casts the framework page settings up to the wrapper type and the setter casts
        /// back, so the wrapped event args only ever hold the framework type; settings assigned
        /// here apply to the page about to print.
        /// </summary>
        [DispId(0)]
        public PageSettings PageSettings { get { return (PageSettings)_QueryPageSettingsEventArgs.PageSettings; } set { _QueryPageSettingsEventArgs.PageSettings = (System.Drawing.Printing.PageSettings)value; } }
        /// <summary>
        /// Read-only: the framework reports whether output goes to a printer, a file or a preview,
        /// and a handler cannot change it.
        /// </summary>
        [DispId(1)]
        public System.Drawing.Printing.PrintAction PrintAction { get { return _QueryPageSettingsEventArgs.PrintAction; } }
        /// <summary>
        /// Setting true on the shared instance asks the print process to stop the job.
        /// </summary>
        [DispId(2)]
        public bool Cancel { get { return _QueryPageSettingsEventArgs.Cancel; } set { _QueryPageSettingsEventArgs.Cancel = value; } }
        #endregion
        #region Methods
        [DispId(3)]
        public override string ToString()
        {
            return _QueryPageSettingsEventArgs.ToString();
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject first, so the framework object's own Equals
            // compares it with what the argument wraps rather than with a wrapper.
            return _QueryPageSettingsEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _QueryPageSettingsEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwards to the wrapped object so the hash agrees with Equals, which also compares
            // wrapped objects.
            return _QueryPageSettingsEventArgs.GetHashCode();
        }
        [DispId(7)]
        public PrintEventArgs AsPrintEventArgs()
        {
            // Wraps the same instance as its base type, so changes through the returned wrapper
            // show here too.
            return _QueryPageSettingsEventArgs.Wrap<PrintEventArgs>();
        }
        [DispId(8)]
        public new Type GetType()
        {
            // Reports the wrapped object's runtime type; the new modifier hides object.GetType
            // only when the call is made through this class's static type.
            return (Type)_QueryPageSettingsEventArgs.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type, the counterpart to GetType above.
            return (Type)base.GetType(); ;
        }
        [DispId(10)]
        public Object Unwrap()
        {
            return _QueryPageSettingsEventArgs;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _QueryPageSettingsEventArgs.AsPointer();
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _QueryPageSettingsEventArgs.AsClrObject();
        }
        #endregion
    }
    /// <summary>
    /// Wraps a one-dimensional PrinterResolution array and forwards the System.Array members to it;
    /// elements leave as wrapper PrinterResolution values and enter as framework ones, by a cast at
    /// each call.
    /// </summary>
    public class PrinterResolutionArray : IClrObject
    {
        #region Constructors
        public PrinterResolutionArray(System.Array array)
        {
            // The cast succeeds only when the runtime type is PrinterResolution[], otherwise it
            // throws InvalidCastException; the array is shared, not copied.
            _array = (System.Drawing.Printing.PrinterResolution[])array;
        }
        public PrinterResolutionArray(System.Drawing.Printing.PrinterResolution[] array)
        {
            // Keeps the caller's reference, so writes through the wrapper change the caller's
            // array and the reverse.
            _array = array;
        }
        public PrinterResolutionArray(Int32 Capacity)
        {
            // Every element starts null; a negative capacity makes the allocation throw.
            _array = new System.Drawing.Printing.PrinterResolution[Capacity];
        }
        /// <summary>
        /// Three cases in order: a ClrObject holding another wrapper shares that wrapper's array;
        /// one holding an array is unwrapped and cast to PrinterResolution[]; anything else must be
        /// a single PrinterResolution and becomes a one-element array. Converting a wrapper to
        /// ClrObject with the operator below and back lands in the first case, giving a second
        /// wrapper over the same elements.
        /// </summary>
        public PrinterResolutionArray(ClrObject array)
        {
            if (array.Unwrap() is PrinterResolutionArray)
            {
                _array = (array.Unwrap() as PrinterResolutionArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Drawing.Printing.PrinterResolution[])array.UnWrapArray();
            }
            else
            {
                _array = new System.Drawing.Printing.PrinterResolution[] { (System.Drawing.Printing.PrinterResolution)array.Unwrap() };
            }
            
        }
        ~PrinterResolutionArray()
        {
            _array = null;
        }
        #endregion
        #region Fields
              /// <summary>
              /// The wrapped array; Resize replaces this reference, so wrappers or views that
              /// shared the old array stop seeing later changes.
              /// </summary>
              System.Drawing.Printing.PrinterResolution[] _array;
        #endregion
        #region Conversions
        public static implicit operator PrinterResolutionArray(System.Drawing.Printing.PrinterResolution[] array)
        {
            if (array == null)
                return null;
            return new PrinterResolutionArray(array);
        }
        public static implicit operator System.Drawing.Printing.PrinterResolution[](PrinterResolutionArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        public static implicit operator PrinterResolutionArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new PrinterResolutionArray(array);
        }
        /// <summary>
        /// Wraps this wrapper, not the inner array as AsClrObject does; that is what lets the
        /// ClrObject constructor recover the shared array.
        /// </summary>
        public static implicit operator ClrObject(PrinterResolutionArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }
        #endregion
        #region Properties
        [DispId(0)]
        public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public Boolean IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public Int32 Length { get { return _array.Length; } }
        [DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }
        [DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }
        [DispId(6)]
        public Object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// The same lock object as SyncRoot, handed out as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        /// <summary>
        /// Indexing goes through GetValue and SetValue, casting elements both ways; an index
        /// outside 0 to Length minus 1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public PrinterResolution this[Int32 Index] { get { return GetValue(Index); } set { SetValue(value,Index); } }
        #endregion
        #region Methods
        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, so a value belonging at index 2 returns -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(PrinterResolution value)
        {
            return System.Array.BinarySearch(_array, (System.Drawing.Printing.PrinterResolution)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, which makes the framework use the default
        /// comparison; otherwise the comparer's underlying object is cast to the framework
        /// IComparer.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(PrinterResolution value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Drawing.Printing.PrinterResolution)value,comparer == null ? null:(System.Collections.IComparer) comparer.AsObject);
        }
        /// <summary>
        /// Searches only the length elements starting at index, a range that must lie inside the
        /// array.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index,Int32 length, PrinterResolution value)
        {
            return System.Array.BinarySearch(_array,index,length,(System.Drawing.Printing.PrinterResolution)value);
        }
        [DispId(12)]
        public Int32 BinarySearch(Int32 index,Int32 length, PrinterResolution value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array,index,length,(System.Drawing.Printing.PrinterResolution)value,comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }
        /// <summary>
        /// Sets the range to null, the default for these reference elements; Clear(1, 2) on four
        /// elements nulls positions 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array,index,length);
        }
        [DispId(14)]
        public PrinterResolutionArray Clone()
        {
              // The clone gets its own shallow copy of the array; the elements themselves are shared.
              return new PrinterResolutionArray((System.Drawing.Printing.PrinterResolution[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, the framework either copies the whole range or leaves the destination
        /// untouched when it fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray,Int32  destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray,Int32 length)
        {
            System.Array.Copy(_array,(System.Array)destinationArray,length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray,Int64 length)
        {
            System.Array.Copy(_array,(System.Array)destinationArray,length);
        }
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray,Int32 destinationIndex,Int32 length)
        {
            System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray,Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        /// <summary>
        /// Copies every element into the destination from index on, so the destination needs at
        /// least index plus Length slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array,index);
        }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// Enumerates the same array rather than a snapshot.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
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

        /// <summary>
        /// dimension must be 0 for this single-dimension array; any other value throws.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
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
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public PrinterResolution GetValue(Int32 index)
        {
            // Casts the element from object to the framework type, then to the wrapper type
            // through the wrapper's conversion.
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue(index);
        }
        [DispId(31)]
        public PrinterResolution GetValue(Int64 index)
        {
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue(index);
        }
        [DispId(32)]
        public PrinterResolution GetValue(Int32Array indices)
        {
            // indices needs one entry per dimension, so exactly one entry for this array.
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue((Int32[])indices);
        }
        [DispId(33)]
        public PrinterResolution GetValue(Int64Array indices)
        {
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue((Int64[])indices);
        }
        [DispId(34)]
        public PrinterResolution GetValue(Int32 index1, Int32 index2)
        {
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public PrinterResolution GetValue(Int64 index1, Int64 index2)
        {
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public PrinterResolution GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue(index1, index2,index3);
        }
        [DispId(37)]
        public PrinterResolution GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (PrinterResolution)(System.Drawing.Printing.PrinterResolution)_array.GetValue(index1, index2,index3);
        }
        [DispId(38)]
        public Int32 IndexOf(PrinterResolution value)
        {
            // Returns -1 when no element equals value under the default equality.
            return System.Array.IndexOf(_array, (System.Drawing.Printing.PrinterResolution)value);
        }
        [DispId(39)]
        public Int32 IndexOf(PrinterResolution value,Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Printing.PrinterResolution)value,startIndex);
        }
        [DispId(40)]
        public Int32 IndexOf(PrinterResolution value,Int32 startIndex,Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Printing.PrinterResolution)value,startIndex,count);
        }
        /// <summary>
        /// Runs value-type constructors on elements; for this array of class references the
        /// contents stay as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public Int32 LastIndexOf(PrinterResolution value)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Printing.PrinterResolution)value);
        }
        [DispId(43)]
        public Int32 LastIndexOf(PrinterResolution value,Int32 startIndex)
        {
            // Searches backward from startIndex, so on four elements LastIndexOf(v, 1) checks
            // positions 1 then 0.
            return System.Array.LastIndexOf(_array, (System.Drawing.Printing.PrinterResolution)value,startIndex);
        }
        [DispId(44)]
        public Int32 LastIndexOf(PrinterResolution value,Int32 startIndex,Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Printing.PrinterResolution)value,startIndex,count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(Int32 index,Int32 length)
        {
            // Reverses only the range: on [a, b, c, d], Reverse(1, 2) gives [a, c, b, d].
            System.Array.Reverse(_array,index,length);
        }
        [DispId(47)]
        public void SetValue(PrinterResolution value, Int32 index)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, index);
        }
        [DispId(48)]
        public void SetValue(PrinterResolution value, Int64 index)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, index);
        }
        [DispId(49)]
        public void SetValue(PrinterResolution value, Int32Array indices)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(PrinterResolution value, Int64Array indices)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, (Int64[])indices);
        }
        [DispId(51)]
        public void SetValue(PrinterResolution value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(PrinterResolution value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(PrinterResolution value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(PrinterResolution value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Drawing.Printing.PrinterResolution)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparison, so with two or more elements each one must implement
            // IComparable for the sort to succeed.
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the given keys and reorders items to match them; the wrapped array is touched
            // only if passed as one of the two.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array,comparer == null ? null:(System.Collections.IComparer)comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items,comparer == null ? null:(System.Collections.IComparer)comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array,index,length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items,index,length);
        }
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array,index,length,comparer == null ? null:(System.Collections.IComparer)comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items,index,length,comparer == null ? null:(System.Collections.IComparer)comparer.AsObject);
        }
        [DispId(63)]
        public new Type GetType()
        {
            // Reports the inner array's type, PrinterResolution[], not the wrapper's.
            return (Type)_array.GetType();
        }
        [DispId(64)]
        public Object Unwrap()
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
            return (Array)(System.Array)_array;
        }
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Allocates a new array, copies the smaller count of elements and swaps it in, so
            // growing from 2 to 4 leaves positions 2 and 3 null; wrappers and read-only views
            // sharing the old array keep the old one.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // A read-only view over the current array: element writes show through it, but after
            // Resize it still shows the old array.
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // Each test re-unwraps match and casts it to a Predicate of the framework
            // PrinterResolution, so match must hold exactly that delegate type or the first test
            // throws InvalidCastException; on an empty array the predicate never runs and the
            // result is false.
            return System.Array.Exists(_array, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(72)]
        public PrinterResolution Find(GenericPredicate match)
        {
            return (PrinterResolution)System.Array.Find(_array, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(73)]
        public PrinterResolutionArray FindAll(GenericPredicate match)
        {
            // The matches come back as a new framework array that the implicit conversion wraps,
            // so the result does not share storage with this array.
            return System.Array.FindAll(_array, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Tests count elements from startIndex, so FindIndex(1, 2, match) looks only at
            // positions 1 and 2.
            return System.Array.FindIndex(_array,startIndex,count, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(77)]
        public PrinterResolution FindLast(GenericPredicate match)
        {
            return (PrinterResolution)System.Array.FindLast(_array, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward position 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action once per element in index order; action must hold an Action of the
            // framework PrinterResolution.
            System.Array.ForEach(_array, a => ((Action<System.Drawing.Printing.PrinterResolution>)action.UnwrapObject()).Invoke(a));
        }
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the test.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Drawing.Printing.PrinterResolution>)match.UnwrapObject()).Invoke(a));
        }
        #endregion
    }
}
