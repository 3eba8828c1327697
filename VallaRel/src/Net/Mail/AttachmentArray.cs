/*
 * Wraps a System.Net.Mail.Attachment[] and exposes the System.Array members over it through
 * numbered dispatch members. Elements leave as Attachment wrappers and enter as framework
 * attachments, both through Attachment's implicit operators, so a null slot reads as a null
 * wrapper and a null wrapper stores as null. The only state is _array, held by reference: the
 * array constructor, the implicit conversions and Unwrap share it with callers, and Resize
 * replaces it with a new array.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Net.Mail;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mail
{
    public class AttachmentArray: IClrObject
    {
        /// <summary>
        /// After construction only Resize assigns a new array here, so references taken earlier
        /// keep the old array after a resize.
        /// </summary>
        System.Net.Mail.Attachment[] _array;

        #region Constructors
        public AttachmentArray(System.Array array) => _array = (System.Net.Mail.Attachment[])array;

        public AttachmentArray(System.Net.Mail.Attachment[] array) => _array = array;

        /// <summary>
        /// Creates Capacity null slots; a negative Capacity throws OverflowException from the array
        /// creation.
        /// </summary>
        public AttachmentArray(int Capacity) => _array = new System.Net.Mail.Attachment[Capacity];

        /// <summary>
        /// Handles three shapes: another AttachmentArray, whose inner array is shared rather than
        /// copied; any array, unwrapped through ClrUtils.UnWrapArray and cast to Attachment[]; or
        /// anything else, taken as one attachment in a new one-element array.
        /// </summary>
        public AttachmentArray(ClrObject array)
        {
            if (array.Unwrap() is AttachmentArray)
            {
                _array = (array.Unwrap() as AttachmentArray)._array;
                return;
            }
            if (array.IsArray)
            {
                _array = (System.Net.Mail.Attachment[])ClrUtils.UnWrapArray((object)array);
                return;
            }
            // A non-attachment object fails this cast with InvalidCastException; a null one yields
            // one slot holding null.
            _array = new System.Net.Mail.Attachment[] { (System.Net.Mail.Attachment)array.Unwrap() };
        }

        ~AttachmentArray()
        {
            _array = null;
        }
        #endregion Constructors

        #region Operators
        public static implicit operator AttachmentArray(System.Net.Mail.Attachment[] array) => array == null ? null : new AttachmentArray(array);

        public static implicit operator System.Net.Mail.Attachment[](AttachmentArray array) => array == null ? null : array._array;

        public static implicit operator AttachmentArray(ClrObject array) => array == null ? null : new AttachmentArray(array);

        /// <summary>
        /// Wraps this AttachmentArray object itself, unlike AsClrObject, which wraps the raw
        /// _array; the ClrObject constructor checks for this wrapper type first.
        /// </summary>
        public static implicit operator ClrObject(AttachmentArray array) => array == null ? null : new ClrObject((object)array);
        #endregion Operators

        #region Properties
        /// <summary>
        /// For any System.Array these report fixed size true, read-only false and synchronized
        /// false, whatever the contents.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;

        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;

        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        [DispId(3)]
        public int Length => _array.Length;

        [DispId(4)]
        public long LongLength => _array.LongLength;

        /// <summary>
        /// Always 1, since the field is a single-dimensional array; GetLength, GetLowerBound and
        /// their variants therefore accept only dimension 0.
        /// </summary>
        [DispId(5)]
        public int Rank => _array.Rank;

        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        [DispId(8)]
        public Attachment this[int Index]
        {
            // Indexing goes through GetValue and SetValue, sharing their conversions and their
            // IndexOutOfRangeException outside 0..Length-1.
            get => GetValue(Index);
            set => SetValue(value, Index);
        }
        #endregion Properties

        #region Methods
        [DispId(9)]
        public int BinarySearch(Attachment value) => System.Array.BinarySearch(_array, (System.Net.Mail.Attachment)value);

        [DispId(10)]
        public int BinarySearch(Attachment value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, (System.Net.Mail.Attachment)value, comparer == null ? null : comparer.AsObject);

        [DispId(11)]
        public int BinarySearch(int index, int length, Attachment value) => System.Array.BinarySearch(_array, index, length, (System.Net.Mail.Attachment)value);

        [DispId(12)]
        public int BinarySearch(int index, int length, Attachment value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, index, length, (System.Net.Mail.Attachment)value, comparer == null ? null : comparer.AsObject);

        /// <summary>
        /// Sets length slots from index on to null, e.g. Clear(1, 2) on four elements empties slots
        /// 1 and 2; a range past Length throws.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) => System.Array.Clear(_array, index, length);

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public AttachmentArray Clone() => new AttachmentArray((System.Net.Mail.Attachment[])_array?.Clone());

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        [DispId(16)]
        public void Copy(Array destinationArray, int length) => System.Array.Copy(_array, (System.Array)destinationArray, length);

        [DispId(17)]
        public void Copy(Array destinationArray, long length) => System.Array.Copy(_array, (System.Array)destinationArray, length);

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        [DispId(20)]
        public void CopyTo(Array array, int index) => _array.CopyTo((System.Array)array, index);

        [DispId(21)]
        public void CopyTo(Array array, long index) => _array.CopyTo((System.Array)array, index);

        [DispId(22)]
        public IEnumerator AsIEnumerator() => _array.GetEnumerator().Wrap<IEnumerator>();

        [DispId(23)]
        public ICloneable AsICloneable() => _array.Wrap<ICloneable>();

        [DispId(24)]
        public IList AsIList() => _array.Wrap<IList>();

        [DispId(25)]
        public ICollection AsICollection() => _array.Wrap<ICollection>();

        [DispId(26)]
        public int GetLength(int dimension) => _array.GetLength(dimension);

        [DispId(27)]
        public long GetLongLength(int dimension) => _array.GetLongLength(dimension);

        [DispId(28)]
        public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);

        [DispId(29)]
        public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);

        [DispId(30)]
        public Attachment GetValue(int index) => (System.Net.Mail.Attachment)_array.GetValue(index);

        [DispId(31)]
        public Attachment GetValue(long index) => (System.Net.Mail.Attachment)_array.GetValue(index);

        [DispId(32)]
        public Attachment GetValue(Int32Array indices) => (System.Net.Mail.Attachment)_array.GetValue((int[])indices);

        [DispId(33)]
        public Attachment GetValue(Int64Array indices) => (System.Net.Mail.Attachment)_array.GetValue((long[])indices);

        [DispId(34)]
        public Attachment GetValue(int index1, int index2) => (System.Net.Mail.Attachment)_array.GetValue(index1, index2);

        [DispId(35)]
        public Attachment GetValue(long index1, long index2) => (System.Net.Mail.Attachment)_array.GetValue(index1, index2);

        [DispId(36)]
        public Attachment GetValue(int index1, int index2, int index3) => (System.Net.Mail.Attachment)_array.GetValue(index1, index2, index3);

        [DispId(37)]
        public Attachment GetValue(long index1, long index2, long index3) => (System.Net.Mail.Attachment)_array.GetValue(index1, index2, index3);

        [DispId(38)]
        public int IndexOf(Attachment value) => System.Array.IndexOf(_array, (System.Net.Mail.Attachment)value);

        [DispId(39)]
        public int IndexOf(Attachment value, int startIndex) => System.Array.IndexOf(_array, (System.Net.Mail.Attachment)value, startIndex);

        [DispId(40)]
        public int IndexOf(Attachment value, int startIndex, int count) => System.Array.IndexOf(_array, (System.Net.Mail.Attachment)value, startIndex, count);

        [DispId(41)]
        public void Initialize() => _array.Initialize();

        [DispId(42)]
        public int LastIndexOf(Attachment value) => System.Array.LastIndexOf(_array, (System.Net.Mail.Attachment)value);

        [DispId(43)]
        public int LastIndexOf(Attachment value, int startIndex) => System.Array.LastIndexOf(_array, (System.Net.Mail.Attachment)value, startIndex);

        [DispId(44)]
        public int LastIndexOf(Attachment value, int startIndex, int count) => System.Array.LastIndexOf(_array, (System.Net.Mail.Attachment)value, startIndex, count);

        [DispId(45)]
        public void Reverse() => System.Array.Reverse(_array);

        [DispId(46)]
        public void Reverse(int index, int length) => System.Array.Reverse(_array, index, length);

        [DispId(47)]
        public void SetValue(Attachment value, int index) => _array.SetValue((System.Net.Mail.Attachment)value, index);

        [DispId(48)]
        public void SetValue(Attachment value, long index) => _array.SetValue((System.Net.Mail.Attachment)value, index);

        [DispId(49)]
        public void SetValue(Attachment value, Int32Array indices) => _array.SetValue((System.Net.Mail.Attachment)value, (int[])indices);

        [DispId(50)]
        public void SetValue(Attachment value, Int64Array indices) => _array.SetValue((System.Net.Mail.Attachment)value, (long[])indices);

        [DispId(51)]
        public void SetValue(Attachment value, int index1, int index2) => _array.SetValue((System.Net.Mail.Attachment)value, index1, index2);

        [DispId(52)]
        public void SetValue(Attachment value, long index1, long index2) => _array.SetValue((System.Net.Mail.Attachment)value, index1, index2);

        [DispId(53)]
        public void SetValue(Attachment value, int index1, int index2, int index3) => _array.SetValue((System.Net.Mail.Attachment)value, index1, index2, index3);

        [DispId(54)]
        public void SetValue(Attachment value, long index1, long index2, long index3) => _array.SetValue((System.Net.Mail.Attachment)value, index1, index2, index3);

        [DispId(55)]
        public void Sort() => System.Array.Sort(_array);

        [DispId(56)]
        public void Sort(Array keys, Array items) => System.Array.Sort((System.Array)keys, (System.Array)items);

        [DispId(57)]
        public void Sort(IComparer comparer) => System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);

        [DispId(59)]
        public void Sort(int index, int length) => System.Array.Sort(_array, index, length);

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length);

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) => System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);

        [DispId(63)]
        public new Type GetType() => _array.GetType();

        [DispId(64)]
        public object Unwrap() => _array;

        [DispId(65)]
        public IntPtr AsPointer() => _array.AsPointer();

        [DispId(66)]
        public ClrObject AsClrObject() => _array.AsClrObject();

        [DispId(67)]
        public Array AsArray() => (Array)(System.Array)_array;

        [DispId(68)]
        public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);

        [DispId(69)]
        public Type GetWrappedType() => base.GetType();

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() => System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();

        [DispId(71)]
        public bool Exists(GenericPredicate match) => System.Array.Exists(_array, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(72)]
        public Attachment Find(GenericPredicate match) => System.Array.Find(_array, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(73)]
        public AttachmentArray FindAll(GenericPredicate match) => System.Array.FindAll(_array, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(74)]
        public int FindIndex(GenericPredicate match) => System.Array.FindIndex(_array, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(77)]
        public Attachment FindLast(GenericPredicate match) => System.Array.FindLast(_array, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));

        [DispId(81)]
        public void ForEach(GenericAction action) => System.Array.ForEach(_array, a => ((System.Action<System.Net.Mail.Attachment>)action.UnwrapObject())(a));

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll(_array, a => ((System.Predicate<System.Net.Mail.Attachment>)match.UnwrapObject())(a));
        #endregion Methods
    }
}
