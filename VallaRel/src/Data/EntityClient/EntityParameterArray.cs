using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Linq;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

namespace VallaRel.Data.EntityClient
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("6AB24EC2-8721-406E-8122-96745B88D101")]
    [ComVisible(
#if DEBUG
        true
#else
        false
#endif
        )]
    [ComDefaultInterface(typeof(IClrObject))]
    public class EntityParameterArray : IClrObject
    {
        System.Data.EntityClient.EntityParameter[] _array;
        public EntityParameterArray
            (System.Array array)
        {
            _array = (System.Data.EntityClient.EntityParameter[])array;
        }
        public EntityParameterArray
            (System.Data.EntityClient.EntityParameter[] array)
        {
            _array = array;
        }
        public EntityParameterArray
            (int Capacity)
        {
            _array = new System.Data.EntityClient.EntityParameter[Capacity];
        }
        public EntityParameterArray
            (ClrObject array)
        {
            if (array.Unwrap() is EntityParameterArray)
            {
                _array = (array.Unwrap() as EntityParameterArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Data.EntityClient.EntityParameter[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Data.EntityClient.EntityParameter[] { (System.Data.EntityClient.EntityParameter)array.Unwrap() };
            }
        }
        ~EntityParameterArray()
        {
            _array = null;
        }
        public static implicit operator EntityParameterArray(System.Data.EntityClient.EntityParameter[] array)
        {
            return array == null ? null : new EntityParameterArray(array);
        }
        public static implicit operator System.Data.EntityClient.EntityParameter[](EntityParameterArray array)
        {
            return array == null ? null : array._array;
        }
        public static implicit operator EntityParameterArray(ClrObject array)
        {
            return array == null ? null : new EntityParameterArray(array);
        }
        public static implicit operator ClrObject(EntityParameterArray array)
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

        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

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


        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        [DispId(8)]
        public EntityParameter this[int Index]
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

        [DispId(9)]
        public int BinarySearch(EntityParameter value)
        {
            return System.Array.BinarySearch(_array, (System.Data.EntityClient.EntityParameter)value);
        }

        [DispId(10)]
        public int BinarySearch(EntityParameter value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Data.EntityClient.EntityParameter)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, EntityParameter value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.EntityClient.EntityParameter)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, EntityParameter value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.EntityClient.EntityParameter)value, comparer != null ? comparer.AsObject : null);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public EntityParameterArray Clone()
        {
            return new EntityParameterArray((System.Data.EntityClient.EntityParameter[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.IList>(_array);
        }

        [DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.ICollection>(_array);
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
        public EntityParameter GetValue(int index)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue(index);
        }

        [DispId(31)]
        public EntityParameter GetValue(long index)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue(index);
        }

        [DispId(32)]
        public EntityParameter GetValue(Int32Array indices)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public EntityParameter GetValue(Int64Array indices)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public EntityParameter GetValue(int index1, int index2)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public EntityParameter GetValue(long index1, long index2)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public EntityParameter GetValue(int index1, int index2, int index3)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public EntityParameter GetValue(long index1, long index2, long index3)
        {
            return (EntityParameter)(System.Data.EntityClient.EntityParameter)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(EntityParameter value)
        {
            return System.Array.IndexOf(_array, (System.Data.EntityClient.EntityParameter)value);
        }

        [DispId(39)]
        public int IndexOf(EntityParameter value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.EntityClient.EntityParameter)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(EntityParameter value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Data.EntityClient.EntityParameter)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(EntityParameter value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.EntityClient.EntityParameter)value);
        }

        [DispId(43)]
        public int LastIndexOf(EntityParameter value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.EntityClient.EntityParameter)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(EntityParameter value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Data.EntityClient.EntityParameter)value, startIndex, count);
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
        public void SetValue(EntityParameter value, int index)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, index);
        }

        [DispId(48)]
        public void SetValue(EntityParameter value, long index)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, index);
        }

        [DispId(49)]
        public void SetValue(EntityParameter value, Int32Array indices)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(EntityParameter value, Int64Array indices)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(EntityParameter value, int index1, int index2)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(EntityParameter value, long index1, long index2)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(EntityParameter value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(EntityParameter value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Data.EntityClient.EntityParameter)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer != null ? comparer.AsObject : null);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer != null ? comparer.AsObject : null);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer != null ? comparer.AsObject : null);
        }

        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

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
            return _array;
        }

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

        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(72)]
        public EntityParameter Find(GenericPredicate match)
        {
            return (EntityParameter)System.Array.Find(_array, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(73)]
        public EntityParameterArray FindAll(GenericPredicate match)
        {
            return (EntityParameterArray)System.Array.FindAll(_array, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(77)]
        public EntityParameter FindLast(GenericPredicate match)
        {
            return (EntityParameter)System.Array.FindLast(_array, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => { ((System.Action<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => { return ((System.Predicate<System.Data.EntityClient.EntityParameter>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); });
        }
    }
}
