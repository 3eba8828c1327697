using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VallaRel.Windows.Forms
{
    public class MenuItemArray : VallaRel.IClrObject
    {
        private System.Windows.Forms.MenuItem[] _array;

        public MenuItemArray(System.Array array)
        {
            _array = (System.Windows.Forms.MenuItem[])(object)array;
        }

        public MenuItemArray(System.Windows.Forms.MenuItem[] array)
        {
            _array = array;
        }

        public MenuItemArray(int Capacity)
        {
            _array = new System.Windows.Forms.MenuItem[Capacity];
        }

        public MenuItemArray(VallaRel.ClrObject array)
        {
            if (array.Unwrap() is Windows.Forms.MenuItemArray)
            {
                _array = (array.Unwrap() as Windows.Forms.MenuItemArray)._array;
            }
            else
            {
                if (array.IsArray)
                {
                    _array = (System.Windows.Forms.MenuItem[])Common.ClrUtils.UnWrapArray(array);
                }
                else
                {
                    _array = new System.Windows.Forms.MenuItem[] { (System.Windows.Forms.MenuItem)array.Unwrap() };
                }
            }
        }

        ~MenuItemArray()
        {
            _array = null;
        }

        public static implicit operator MenuItemArray(System.Windows.Forms.MenuItem[] array)
        {
            if (array == null)
                return null;
            return new MenuItemArray(array);
        }

        public static implicit operator System.Windows.Forms.MenuItem[](MenuItemArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator MenuItemArray(VallaRel.ClrObject array)
        {
            if (array == null)
                return null;
            return new MenuItemArray(array);
        }

        public static implicit operator VallaRel.ClrObject(MenuItemArray array)
        {
            if (array == null)
                return null;
            return new VallaRel.ClrObject(array);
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
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                return (Common.ClrUtils.AsClrObject(_array.SyncRoot));
            }
        }

        [DispId(8)]
        public VallaRel.Windows.Forms.MenuItem this[int Index]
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
        public int BinarySearch(VallaRel.Windows.Forms.MenuItem value)
        {
            return System.Array.BinarySearch(_array, (System.Windows.Forms.MenuItem)value);
        }


        [DispId(10)]
        public int BinarySearch(VallaRel.Windows.Forms.MenuItem value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Windows.Forms.MenuItem)value, comparer == null ? null : comparer.AsObject);
        }


        [DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.Windows.Forms.MenuItem value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.MenuItem)value);
        }


        [DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.Windows.Forms.MenuItem value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.MenuItem)value, comparer == null ? null : comparer.AsObject);
        }


        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }


        [DispId(14)]
        public VallaRel.Windows.Forms.MenuItemArray Clone()
        {
            return new MenuItemArray((System.Windows.Forms.MenuItem[])_array?.Clone());
        }


        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }


        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }


        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }


        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            _array.CopyTo(array, index);
        }


        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo(array, index);
        }


        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
        }


        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(_array as object);
        }


        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(_array as object);
        }


        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(_array as object);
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
        public VallaRel.Windows.Forms.MenuItem GetValue(int index)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue(index));
        }


        [DispId(31)]
        public VallaRel.Windows.Forms.MenuItem GetValue(long index)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue(index));
        }


        [DispId(32)]
        public VallaRel.Windows.Forms.MenuItem GetValue(VallaRel.Int32Array indices)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue((int[])(indices)));
        }


        [DispId(33)]
        public VallaRel.Windows.Forms.MenuItem GetValue(VallaRel.Int64Array indices)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue((long[])(indices)));
        }


        [DispId(34)]
        public VallaRel.Windows.Forms.MenuItem GetValue(int index1, int index2)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue(index1, index2));
        }


        [DispId(35)]
        public VallaRel.Windows.Forms.MenuItem GetValue(long index1, long index2)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue(index1, index2));
        }


        [DispId(36)]
        public VallaRel.Windows.Forms.MenuItem GetValue(int index1, int index2, int index3)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue(index1, index2, index3));
        }


        [DispId(37)]
        public VallaRel.Windows.Forms.MenuItem GetValue(long index1, long index2, long index3)
        {
            return (MenuItem)((System.Windows.Forms.MenuItem)_array.GetValue(index1, index2, index3));
        }


        [DispId(38)]
        public int IndexOf(VallaRel.Windows.Forms.MenuItem value)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.MenuItem)value);
        }


        [DispId(39)]
        public int IndexOf(VallaRel.Windows.Forms.MenuItem value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.MenuItem)value, startIndex);
        }


        [DispId(40)]
        public int IndexOf(VallaRel.Windows.Forms.MenuItem value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.MenuItem)value, startIndex, count);
        }


        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }


        [DispId(42)]
        public int LastIndexOf(VallaRel.Windows.Forms.MenuItem value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.MenuItem)value);
        }


        [DispId(43)]
        public int LastIndexOf(VallaRel.Windows.Forms.MenuItem value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.MenuItem)value, startIndex);
        }


        [DispId(44)]
        public int LastIndexOf(VallaRel.Windows.Forms.MenuItem value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.MenuItem)value, startIndex, count);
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
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, int index)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, index);
        }


        [DispId(48)]
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, long index)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, index);
        }


        [DispId(49)]
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, VallaRel.Int32Array indices)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, (int[])(indices));
        }


        [DispId(50)]
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, VallaRel.Int64Array indices)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, (long[])(indices));
        }


        [DispId(51)]
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, index1, index2);
        }


        [DispId(52)]
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, index1, index2);
        }


        [DispId(53)]
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, index1, index2, index3);
        }


        [DispId(54)]
        public void SetValue(VallaRel.Windows.Forms.MenuItem value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Forms.MenuItem)value, index1, index2, index3);
        }


        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }


        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            System.Array.Sort(keys, items);
        }


        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }


        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }


        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }


        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }


        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }


        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }


        [DispId(63)]
        public Type GetType()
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
            return (Common.ClrUtils.AsPointer(_array));
        }


        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_array);
        }


        [DispId(67)]
        public VallaRel.Array AsArray()
        {
            return (VallaRel.Array)(System.Array)_array;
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
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }


        [DispId(71)]
        public bool Exists(VallaRel.GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        [DispId(72)]
        public VallaRel.Windows.Forms.MenuItem Find(VallaRel.GenericPredicate match)
        {
            return (MenuItem)(System.Array.Find(_array, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }


        [DispId(73)]
        public VallaRel.Windows.Forms.MenuItemArray FindAll(VallaRel.GenericPredicate match)
        {
            return (MenuItemArray)(System.Array.FindAll(_array, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }


        [DispId(74)]
        public int FindIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        [DispId(75)]
        public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        [DispId(76)]
        public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        [DispId(77)]
        public VallaRel.Windows.Forms.MenuItem FindLast(VallaRel.GenericPredicate match)
        {
            return (MenuItem)(System.Array.FindLast(_array, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }


        [DispId(78)]
        public int FindLastIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        [DispId(79)]
        public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }


        [DispId(81)]
        public void ForEach(VallaRel.GenericAction action)
        {
            System.Array.ForEach(_array, (a) => { ((System.Action<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(action)).Invoke(a); });
        }


        [DispId(82)]
        public bool TrueForAll(VallaRel.GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Windows.Forms.MenuItem>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
