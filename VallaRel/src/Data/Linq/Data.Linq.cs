using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel.Linq;

namespace VallaRel.Data.Linq
{
    public class ModifiedMemberInfoArray
#if !Framework20
        : IClrObject
#endif // !Framework20
    {
        #region Data Members
        private System.Data.Linq.ModifiedMemberInfo[] _array;
        #endregion // Data Members

        #region Constructors

        public ModifiedMemberInfoArray(System.Array array)
        {
            _array = (System.Data.Linq.ModifiedMemberInfo[])array;
        }

        public ModifiedMemberInfoArray(System.Data.Linq.ModifiedMemberInfo[] array)
        {
            _array = array;
        }

        public ModifiedMemberInfoArray(int Capacity)
        {
            _array = new System.Data.Linq.ModifiedMemberInfo[Capacity];
        }

        public ModifiedMemberInfoArray(ClrObject array)
        {
            if (array.Unwrap() is ModifiedMemberInfoArray)
            {
                _array = (array.Unwrap() as ModifiedMemberInfoArray)._array;
                return;
            }

            if (array.IsArray)
                _array = (System.Data.Linq.ModifiedMemberInfo[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.Data.Linq.ModifiedMemberInfo[] { (System.Data.Linq.ModifiedMemberInfo)array.Unwrap() };
        }

        ~ModifiedMemberInfoArray()
        {
            _array = null;
        }

        #endregion // Constructors

        #region Object Conversion

        public static implicit operator ModifiedMemberInfoArray(System.Data.Linq.ModifiedMemberInfo[] array)
        {
            return array == null ? null : new ModifiedMemberInfoArray(array);
        }

        public static implicit operator System.Data.Linq.ModifiedMemberInfo[](ModifiedMemberInfoArray array)
        {
            return array == null ? null : array._array;
        }

        public static implicit operator ModifiedMemberInfoArray(ClrObject array)
        {
            return array == (ClrObject)null ? null : new ModifiedMemberInfoArray(array);
        }

        public static implicit operator ClrObject(ModifiedMemberInfoArray array)
        {
            return array == null ? null : new ClrObject(array);
        }

        #endregion // Object Conversion

        #region Properties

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
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

        #endregion // Properties

        #region Indexers

        [DispId(8)]
        public ModifiedMemberInfo this[int Index]
        {
            get { return GetValue(Index); }
            set
            {
                SetValue(value, Index);
            }
        }

        #endregion

        #region Methods

        [DispId(9)]
        public int BinarySearch(ModifiedMemberInfo value)
        {
            return System.Array.BinarySearch(_array, (System.Data.Linq.ModifiedMemberInfo)value);
        }

        [DispId(10)]
        public int BinarySearch(ModifiedMemberInfo value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Data.Linq.ModifiedMemberInfo)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ModifiedMemberInfo value)
        {
            return System.Array.BinarySearch((System.Data.Linq.ModifiedMemberInfo[]) _array, index, length, (System.Data.Linq.ModifiedMemberInfo)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ModifiedMemberInfo value,
            IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.Linq.ModifiedMemberInfo)value,
                comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ModifiedMemberInfoArray Clone()
        {
            return new ModifiedMemberInfoArray((System.Data.Linq.ModifiedMemberInfo[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray,
            int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray,
                destinationIndex, length);
        }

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
        public void Copy(int sourceIndex, Array destinationArray,
            int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex,
                (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray,
            long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex,
                (System.Array)destinationArray, destinationIndex, length);
        }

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
        public ModifiedMemberInfo GetValue(int index)
        {
            return (ModifiedMemberInfo) (System.Data.Linq.ModifiedMemberInfo) _array.GetValue(index);
        }

        [DispId(31)]
        public ModifiedMemberInfo GetValue(long index)
        {
            return (ModifiedMemberInfo) (System.Data.Linq.ModifiedMemberInfo) _array.GetValue(index);
        }

        [DispId(32)]
        public ModifiedMemberInfo GetValue(Int32Array indices)
        {
            return
                (ModifiedMemberInfo) (System.Data.Linq.ModifiedMemberInfo) _array.GetValue((int[]) indices);
        }

        [DispId(33)]
        public ModifiedMemberInfo GetValue(Int64Array indices)
        {
            return
                (ModifiedMemberInfo) (System.Data.Linq.ModifiedMemberInfo) _array.GetValue((long[]) indices);
        }

        [DispId(34)]
        public ModifiedMemberInfo GetValue(int index1, int index2)
        {
            return (ModifiedMemberInfo) (System.Data.Linq.ModifiedMemberInfo) _array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ModifiedMemberInfo GetValue(long index1, long index2)
        {
            return (ModifiedMemberInfo) (System.Data.Linq.ModifiedMemberInfo) _array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ModifiedMemberInfo GetValue(int index1, int index2, int index3)
        {
            return
                (ModifiedMemberInfo)
                    (System.Data.Linq.ModifiedMemberInfo) _array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ModifiedMemberInfo GetValue(long index1, long index2, long index3)
        {
            return
                (ModifiedMemberInfo)
                    (System.Data.Linq.ModifiedMemberInfo) _array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ModifiedMemberInfo value)
        {
            return System.Array.IndexOf(_array, (System.Data.Linq.ModifiedMemberInfo)value);
        }

        [DispId(39)]
        public int IndexOf(ModifiedMemberInfo value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.Linq.ModifiedMemberInfo)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ModifiedMemberInfo value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Data.Linq.ModifiedMemberInfo)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ModifiedMemberInfo value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Linq.ModifiedMemberInfo)value);
        }

        [DispId(43)]
        public int LastIndexOf(ModifiedMemberInfo value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Linq.ModifiedMemberInfo)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ModifiedMemberInfo value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Linq.ModifiedMemberInfo)value, startIndex, count);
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

        [DispId(47)]
        public void SetValue(ModifiedMemberInfo value, int index)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, index);
        }

        [DispId(48)]
        public void SetValue(ModifiedMemberInfo value, long index)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, index);
        }

        [DispId(49)]
        public void SetValue(ModifiedMemberInfo value, Int32Array indices)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, (int[]) indices);
        }

        [DispId(50)]
        public void SetValue(ModifiedMemberInfo value, Int64Array indices)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, (long[]) indices);
        }

        [DispId(51)]
        public void SetValue(ModifiedMemberInfo value, int index1, int index2)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ModifiedMemberInfo value, long index1, long index2)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ModifiedMemberInfo value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ModifiedMemberInfo value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Data.Linq.ModifiedMemberInfo)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items,
            int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length,
                comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length,
            IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length,
                comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        new public Type GetType()
        {
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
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
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        new public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(72)]
        public ModifiedMemberInfo Find(GenericPredicate match)
        {
            return (ModifiedMemberInfo)System.Array.Find(_array, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(73)]
        public ModifiedMemberInfoArray FindAll(GenericPredicate match)
        {
            return (ModifiedMemberInfoArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(77)]
        public ModifiedMemberInfo FindLast(GenericPredicate match)
        {
            return (ModifiedMemberInfo)System.Array.FindLast(_array, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (a) => { ((System.Action<System.Data.Linq.ModifiedMemberInfo>)action.UnwrapObject()).Invoke(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Data.Linq.ModifiedMemberInfo>)match.UnwrapObject()).Invoke(a));
        }
        #endregion // Methods
    }

    /// <summary>
    /// Table mapping abstraction interface
    /// </summary>
    public class ITable
#if !Framework20
        : IClrObject
#endif // !Framework20
    {
        #region Data Members
        private System.Data.Linq.ITable _ITable;        // Linq Table
        #endregion // Data Members

        #region Constructors
        public ITable(System.Data.Linq.ITable iTable)
        {
            _ITable = iTable;
        }
        #endregion // Constructors

        #region Object Conversion
        public static implicit operator ITable(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? null : new ITable(
                (System.Data.Linq.ITable)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ITable iTable)
        {
            return iTable == null ? null : iTable._ITable.AsClrObject();
        }

        internal System.Data.Linq.ITable AsObject { get { return _ITable; } }

        #endregion // Object Conversion

        #region Properties

        [DispId(0)]
        public DataContext Context { get { return (DataContext)_ITable.Context; } }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _ITable.IsReadOnly;
            }
        }

        #endregion // Properties

        #region Methods

        [DispId(2)]
        public void InsertOnSubmit(object entity)
        {
            _ITable.InsertOnSubmit(entity.UnwrapObject());
        }

        [DispId(3)]
        public void InsertOnSubmit(ClrObject entity)
        {
            _ITable.InsertOnSubmit(entity.UnwrapObject());
        }

        [DispId(4)]
        public void InsertAllOnSubmit(IEnumerable entities)
        {
            _ITable.InsertAllOnSubmit(entities.UnWrap<System.Collections.IEnumerable>());
        }

        [DispId(5)]
        public void Attach(object entity)
        {
            _ITable.Attach(entity.UnwrapObject());
        }

        [DispId(6)]
        public void Attach(ClrObject entity)
        {
            _ITable.Attach(entity.UnwrapObject());
        }

        [DispId(7)]
        public void Attach(object entity, bool asModified)
        {
            _ITable.Attach(entity.UnwrapObject(), asModified);
        }

        [DispId(8)]
        public void Attach(ClrObject entity, bool asModified)
        {
            _ITable.Attach(entity.UnwrapObject(), asModified);
        }

        [DispId(9)]
        public void Attach(object entity, object original)
        {
            _ITable.Attach(entity.UnwrapObject(), original.UnwrapObject());
        }

        [DispId(10)]
        public void Attach(ClrObject entity, ClrObject original)
        {
            _ITable.Attach(entity.UnwrapObject(), original.UnwrapObject());
        }

        [DispId(11)]
        public void AttachAll(IEnumerable entities)
        {
            _ITable.AttachAll(entities.UnWrap<System.Collections.IEnumerable>());
        }

        [DispId(12)]
        public void AttachAll(IEnumerable entities, bool asModified)
        {
            _ITable.AttachAll(entities.UnWrap<System.Collections.IEnumerable>(), asModified);
        }

        [DispId(13)]
        public void DeleteOnSubmit(object entity)
        {
            _ITable.DeleteOnSubmit(entity.UnwrapObject());
        }

        [DispId(14)]
        public void DeleteOnSubmit(ClrObject entity)
        {
            _ITable.DeleteOnSubmit(entity.UnwrapObject());
        }

        [DispId(15)]
        public void DeleteAllOnSubmit(IEnumerable entities)
        {
            _ITable.DeleteAllOnSubmit(entities.UnWrap<System.Collections.IEnumerable>());
        }

        [DispId(16)]
        public object GetOriginalEntityState(object entity)
        {
            return _ITable.GetOriginalEntityState(entity.UnwrapObject());
        }

        [DispId(17)]
        public ClrObject GetOriginalEntityState(ClrObject entity)
        {
            return _ITable.GetOriginalEntityState(entity.UnwrapObject()).AsClrObject();
        }

        [DispId(18)]
        public ModifiedMemberInfoArray GetModifiedMembers(object entity)
        {
            return (ModifiedMemberInfoArray) _ITable.GetModifiedMembers(entity.UnwrapObject());
        }

        [DispId(19)]
        public ModifiedMemberInfoArray GetModifiedMembers(ClrObject entity)
        {
            return (ModifiedMemberInfoArray)_ITable.GetModifiedMembers(entity.UnwrapObject());
        }

        [DispId(20)]
        public IQueryable AsIQueryable()
        {
            return _ITable.Wrap<IQueryable>();
        }

        [DispId(21)]
        public IEnumerable AsIEnumerable()
        {
            return _ITable.Wrap<IEnumerable>();
        }

        [DispId(22)]
        new public Type GetType()
        {
            return (Type)((object)_ITable).GetType();
        }

        [DispId(23)]
        new public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            return _ITable;
        }

        [DispId(25)]
        public VallaRel.IntPtr AsPointer()
        {
            return _ITable.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _ITable.AsClrObject();
        }
        #endregion // Methods
    }
}
