using System;
using System.ServiceModel.Description;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.Reflection;
using System.Net.Security;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System.Linq;
using MessageHeaderDescriptionGuts = System.ServiceModel.Description.MessageHeaderDescription;
namespace VallaRel.ServiceModel.Description
{    
    public class MessageHeaderDescriptionArray : IClrObject
    {
        MessageHeaderDescriptionGuts[] _array = null;
        public MessageHeaderDescriptionArray(System.Array array) { _array =(MessageHeaderDescriptionGuts[] ) array; }
        public MessageHeaderDescriptionArray(MessageHeaderDescriptionGuts[] array) { _array = array; }
        public MessageHeaderDescriptionArray(int Capacity) { _array = new MessageHeaderDescriptionGuts[Capacity]; }
        public MessageHeaderDescriptionArray(VallaRel.ClrObject array) {
            if (array.Unwrap() is MessageHeaderDescriptionArray) { _array = (array.Unwrap() as MessageHeaderDescriptionArray)._array; }
            else if (array.IsArray) _array = (MessageHeaderDescriptionGuts[])array.UnWrapArray();
            else _array = new MessageHeaderDescriptionGuts[] { (MessageHeaderDescriptionGuts)array.Unwrap() };
        }
        ~MessageHeaderDescriptionArray() { _array = null; }
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public VallaRel.ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        [DispId(8)]
        public MessageHeaderDescription this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        [DispId(9)]
        public int BinarySearch(MessageHeaderDescription value) { return System.Array.BinarySearch<MessageHeaderDescriptionGuts>(_array, (MessageHeaderDescriptionGuts)value); }
        [DispId(10)]
        public int BinarySearch(MessageHeaderDescription value, IComparer comparer) { return System.Array.BinarySearch(_array, (MessageHeaderDescriptionGuts)value, comparer != null ? comparer.AsObject : null); }
        [DispId(11)]
        public int BinarySearch(int index, int length, MessageHeaderDescription value) { return System.Array.BinarySearch<MessageHeaderDescriptionGuts>(_array, index, length, (MessageHeaderDescriptionGuts)value); }
        [DispId(12)]
        public int BinarySearch(int index, int length, MessageHeaderDescription value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (MessageHeaderDescriptionGuts)value, comparer != null ? comparer.AsObject : null); }
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        [DispId(14)]
        public MessageHeaderDescriptionArray Clone() { return new MessageHeaderDescriptionArray((MessageHeaderDescriptionGuts[])_array?.Clone()); }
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
        public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); }
        [DispId(23)]
        public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
        [DispId(24)]
        public IList AsIList() { return _array.Wrap<IList>(); }
        [DispId(25)]
        public ICollection AsICollection() { return _array.Wrap<ICollection>(); }
        [DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [DispId(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        [DispId(30)]
        public MessageHeaderDescription GetValue(int index) { return (MessageHeaderDescriptionGuts)_array.GetValue(index); }
        [DispId(31)]
        public MessageHeaderDescription GetValue(long index) { return (MessageHeaderDescriptionGuts)_array.GetValue(index); }
        [DispId(32)]
        public MessageHeaderDescription GetValue(Int32Array indices) { return (MessageHeaderDescriptionGuts)_array.GetValue((int[])indices); }
        [DispId(33)]
        public MessageHeaderDescription GetValue(Int64Array indices) { return (MessageHeaderDescriptionGuts)_array.GetValue((long[])indices); }
        [DispId(34)]
        public MessageHeaderDescription GetValue(int index1, int index2) { return (MessageHeaderDescriptionGuts)_array.GetValue(index1, index2); }
        [DispId(35)]
        public MessageHeaderDescription GetValue(long index1, long index2) { return (MessageHeaderDescriptionGuts)_array.GetValue(index1, index2); }
        [DispId(36)]
        public MessageHeaderDescription GetValue(int index1, int index2, int index3) { return (MessageHeaderDescriptionGuts)_array.GetValue(index1, index2, index3); }
        [DispId(37)]
        public MessageHeaderDescription GetValue(long index1, long index2, long index3) { return (MessageHeaderDescriptionGuts)_array.GetValue(index1, index2, index3); }
        [DispId(38)]
        public int IndexOf(MessageHeaderDescription value) { return System.Array.IndexOf<MessageHeaderDescriptionGuts>(_array, (MessageHeaderDescriptionGuts)value); }
        [DispId(39)]
        public int IndexOf(MessageHeaderDescription value, int startIndex) { return System.Array.IndexOf<MessageHeaderDescriptionGuts>(_array, (MessageHeaderDescriptionGuts)value, startIndex); }
        [DispId(40)]
        public int IndexOf(MessageHeaderDescription value, int startIndex, int count) { return System.Array.IndexOf<MessageHeaderDescriptionGuts>(_array, (MessageHeaderDescriptionGuts)value, startIndex, count); }
        [DispId(41)]
        public void Initialize() { _array.Initialize(); }
        [DispId(42)]
        public int LastIndexOf(MessageHeaderDescription value) { return System.Array.LastIndexOf<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, (MessageHeaderDescriptionGuts)value); }
        [DispId(43)]
        public int LastIndexOf(MessageHeaderDescription value, int startIndex) { return System.Array.LastIndexOf<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, (MessageHeaderDescriptionGuts)value, startIndex); }
        [DispId(44)]
        public int LastIndexOf(MessageHeaderDescription value, int startIndex, int count) { return System.Array.LastIndexOf<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, (MessageHeaderDescriptionGuts)value, startIndex, count); }
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        [DispId(47)]
        public void SetValue(MessageHeaderDescription value, int index) { _array.SetValue((MessageHeaderDescriptionGuts)value, index); }
        [DispId(48)]
        public void SetValue(MessageHeaderDescription value, long index) { _array.SetValue((MessageHeaderDescriptionGuts)value, index); }
        [DispId(49)]
        public void SetValue(MessageHeaderDescription value, Int32Array indices) { _array.SetValue((MessageHeaderDescriptionGuts)value, (int[])indices); }
        [DispId(50)]
        public void SetValue(MessageHeaderDescription value, Int64Array indices) { _array.SetValue((MessageHeaderDescriptionGuts)value, (long[])indices); }
        [DispId(51)]
        public void SetValue(MessageHeaderDescription value, int index1, int index2) { _array.SetValue((MessageHeaderDescriptionGuts)value, index1, index2); }
        [DispId(52)]
        public void SetValue(MessageHeaderDescription value, long index1, long index2) { _array.SetValue((MessageHeaderDescriptionGuts)value, index1, index2); }
        [DispId(53)]
        public void SetValue(MessageHeaderDescription value, int index1, int index2, int index3) { _array.SetValue((MessageHeaderDescriptionGuts)value, index1, index2, index3); }
        [DispId(54)]
        public void SetValue(MessageHeaderDescription value, long index1, long index2, long index3) { _array.SetValue((MessageHeaderDescriptionGuts)value, index1, index2, index3); }
        [DispId(55)]
        public void Sort() { System.Array.Sort<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array); }
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, comparer != null ? comparer.AsObject : null); }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null); }
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, comparer != null ? comparer.AsObject : null); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null); }
        [DispId(63)]
        public new Type GetType() { return (Type)_array.GetType(); }
        [DispId(64)]
        public object Unwrap() { return _array; }
        public static implicit operator MessageHeaderDescriptionArray(MessageHeaderDescriptionGuts[] array) { return array != null ? new MessageHeaderDescriptionArray(array) : null; }
        public static implicit operator MessageHeaderDescriptionGuts[](MessageHeaderDescriptionArray array) { return array != null ? array._array : null; }
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize<MessageHeaderDescriptionGuts>(ref _array, newSize); }
#if !MIDL
        [DispId(66)]
        public ClrObject AsClrObject() { return _array.AsClrObject(); }
        [DispId(65)]
        public IntPtr AsPointer() { return _array.AsPointer(); }
        public static implicit operator ClrObject(MessageHeaderDescriptionArray array) { return array!=null?new ClrObject((object)array):null; }
        public static implicit operator MessageHeaderDescriptionArray(ClrObject array) {
            if (array == null) return null;
            return new MessageHeaderDescriptionArray(array);
        }
#endif
        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)_array; }
        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly<MessageHeaderDescriptionGuts>(this._array).Wrap<GenericReadOnlyCollection>(); }
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists((MessageHeaderDescriptionGuts[])_array, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(72)]
        public MessageHeaderDescription Find(GenericPredicate match) { return (MessageHeaderDescriptionGuts)System.Array.Find((MessageHeaderDescriptionGuts[])_array, new System.Predicate<MessageHeaderDescriptionGuts>((a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a)))); }
        [DispId(73)]
        public MessageHeaderDescriptionArray FindAll(GenericPredicate match) { return (MessageHeaderDescriptionArray)System.Array.FindAll((MessageHeaderDescriptionGuts[])_array, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, startIndex, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, startIndex, count, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(77)]
        public MessageHeaderDescription FindLast(GenericPredicate match) { return (MessageHeaderDescriptionGuts)System.Array.FindLast((MessageHeaderDescriptionGuts[])_array, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, startIndex, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex<MessageHeaderDescriptionGuts>((MessageHeaderDescriptionGuts[])_array, startIndex, count, (a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach((MessageHeaderDescriptionGuts[])_array, (a=> ((System.Action< MessageHeaderDescriptionGuts>)action.UnwrapObject())((MessageHeaderDescriptionGuts)a))); }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll((MessageHeaderDescriptionGuts[])_array, new System.Predicate<MessageHeaderDescriptionGuts>((a=> ((System.Predicate< MessageHeaderDescriptionGuts>)match.UnwrapObject())((MessageHeaderDescriptionGuts)a)))); }
    }
}
