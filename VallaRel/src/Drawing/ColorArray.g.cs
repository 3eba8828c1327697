namespace VallaRel.Drawing
{
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using System.Runtime.InteropServices;

    using ArrayClass = System.Array;

	public class ColorArray : IClrObject
	{
			private System.Drawing.Color[] _array;

			public ColorArray (ArrayClass array)
			{
				_array =  (System.Drawing.Color[])array;
			}
			
			public ColorArray (System.Drawing.Color[] array)
			{
				_array =  array;
			}

			public ColorArray (int Capacity)
			{
				_array = new System.Drawing.Color[Capacity];
			}
			
			public ColorArray (ClrObject array)
			{
			    if (array.Unwrap() is ColorArray)
			    {
			        _array = (array.Unwrap() as ColorArray)._array;
                    return;
                }
                
                if (array.IsArray)
                {
					_array = (System.Drawing.Color[])ClrUtils.UnWrapArray(array);
                    return;
                }
                
                _array = new System.Drawing.Color[1] {(System.Drawing.Color)array.Unwrap() };
			}
			
			~ColorArray ()
			{
				_array = null;
			}

			public static implicit operator ColorArray(System.Drawing.Color[] array)
			{
				if (array == null) return null;
				return new ColorArray (array);
			}

			public static implicit operator System.Drawing.Color[] (ColorArray array)
			{
				if (array == null) return null;
				return array._array;
			}

			public static implicit operator ColorArray(ClrObject array)
			{
				if (array == null) return null;
				return new ColorArray (array);
			}

			public static implicit operator ClrObject (ColorArray array)
			{
				if (array == null) return null;
				return new ClrObject ((object)array);
			}


			[DispId(0)]
			public bool IsFixedSize
			{ get { return _array.IsFixedSize; } }

			[DispId(1)]
			public bool IsReadOnly
			{ get { return _array.IsReadOnly; } }

			[DispId(2)]
			public bool IsSynchronized
			{ get { return _array.IsSynchronized; } }

			[DispId(3)]
			public int Length
			{ get { return _array.Length; } }
			[DispId(4)]
			public long LongLength
			{ get { return _array.Length; } }

			[DispId(5)]
			public int Rank
			{ get { return _array.Rank; } }

			[DispId(6)]
			public object SyncRoot
			{ get { return _array.SyncRoot; } }
			[DispId(7)]
			public ClrObject SyncRoot_
			{ get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

			[DispId(8)]
			public Color this[int Index]
			{
				get { return GetValue(Index); }
				set { SetValue(value, Index); }
			}


			[DispId(9)]
			public int BinarySearch(Color value)
			{
				return ArrayClass.BinarySearch(_array, (System.Drawing.Color)value);
			}
			
			[DispId(10)]
			public int BinarySearch(Color value, IComparer comparer)
			{
				return ArrayClass.BinarySearch(_array, (System.Drawing.Color)value, comparer == null ? null : comparer.AsObject);
			}
			
			[DispId(11)]
			public int BinarySearch(int index, int length, Color value)
			{
				return ArrayClass.BinarySearch(_array, index, length, (System.Drawing.Color)value);
			}
			
			[DispId(12)]
			public int BinarySearch(int index, int length, Color value, IComparer comparer)
			{
				return ArrayClass.BinarySearch(_array, index, length, (System.Drawing.Color)value, comparer == null ? null : comparer.AsObject);
			}
			
			[DispId(13)]
			public void Clear(int index, int length)
			{
				ArrayClass.Clear(_array, index, length);
			}
			
			[DispId(14)]
			public ColorArray Clone()
			{
				return new ColorArray((System.Drawing.Color[])_array?.Clone());
			}
			
			[DispId(15)]
			public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{
				ArrayClass.ConstrainedCopy(_array, sourceIndex, (ArrayClass)destinationArray, destinationIndex, length);
			}
			
			[DispId(16)]
			public void Copy(Array destinationArray, int length)
			{
				ArrayClass.Copy(_array, (ArrayClass)destinationArray, length);
			}
			
			[DispId(17)]
			public void Copy(Array destinationArray, long length)
			{
				ArrayClass.Copy(_array, (ArrayClass)destinationArray, length);
			}
			
			[DispId(18)]
			public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{
				ArrayClass.Copy(_array, sourceIndex, (ArrayClass)destinationArray, destinationIndex, length);
			}
			
			[DispId(19)]
			public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
			{
				ArrayClass.Copy(_array, sourceIndex, (ArrayClass)destinationArray, destinationIndex, length);
			}
			
			[DispId(20)]
			public void CopyTo(Array array, int index)
			{
				_array.CopyTo((ArrayClass)array, index);
			}
			
			[DispId(21)]
			public void CopyTo(Array array, long index)
			{
				_array.CopyTo((ArrayClass)array, index);
			}
			
			[DispId(22)]
			public IEnumerator AsIEnumerator()
			{
				return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
			}

			[DispId(23)]
			public ICloneable AsICloneable()
			{
				return ClrUtils.Wrap<ICloneable>(_array);
			}

			[DispId(24)]
			public IList AsIList()
			{
				return ClrUtils.Wrap<IList>(_array);
			}

			[DispId(25)]
			public ICollection AsICollection()
			{
				return ClrUtils.Wrap<ICollection>(_array);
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
			public Color GetValue(int index)
			{
				return (Color)(System.Drawing.Color)_array.GetValue(index);
			}
			
			[DispId(31)]
			public Color GetValue(long index)
			{
				return (Color)(System.Drawing.Color)_array.GetValue(index);
			}
			
			[DispId(32)]
			public Color GetValue(Int32Array indices)
			{
				return (Color)(System.Drawing.Color)_array.GetValue((int[])indices);
			}
			
			[DispId(33)]
			public Color GetValue(Int64Array indices)
			{
				return (Color)(System.Drawing.Color)_array.GetValue((long[])indices);
			}
			
			[DispId(34)]
			public Color GetValue(int index1, int index2)
			{
				return (Color)(System.Drawing.Color)_array.GetValue(index1, index2);
			}

			[DispId(35)]
			public Color GetValue(long index1, long index2)
			{
				return (Color)(System.Drawing.Color)_array.GetValue(index1, index2);
			}
			
			[DispId(36)]
			public Color GetValue(int index1, int index2, int index3)
			{
				return (Color)(System.Drawing.Color)_array.GetValue(index1, index2, index3);
			}
			
			[DispId(37)]
			public Color GetValue(long index1, long index2, long index3)
			{
				return (Color)(System.Drawing.Color)_array.GetValue(index1, index2, index3);
			}
			
			[DispId(38)]
			public int IndexOf(Color value)
			{
				return ArrayClass.IndexOf(_array, (System.Drawing.Color)value);
			}
			
			[DispId(39)]
			public int IndexOf(Color value, int startIndex)
			{
				return ArrayClass.IndexOf(_array, (System.Drawing.Color)value, startIndex);
			}
			
			[DispId(40)]
			public int IndexOf(Color value, int startIndex, int count)
			{
				return ArrayClass.IndexOf(_array, (System.Drawing.Color)value, startIndex, count);
			}
			
			[DispId(41)]
			public void Initialize()
			{
				_array.Initialize();
			}
			
			[DispId(42)]
			public int LastIndexOf(Color value)
			{
				return ArrayClass.LastIndexOf(_array, (System.Drawing.Color)value);
			}
			
			[DispId(43)]
			public int LastIndexOf(Color value, int startIndex)
			{
				return ArrayClass.LastIndexOf(_array, (System.Drawing.Color)value, startIndex);
			}
			
			[DispId(44)]
			public int LastIndexOf(Color value, int startIndex, int count)
			{
				return ArrayClass.LastIndexOf(_array, (System.Drawing.Color)value, startIndex, count);
			}
			
			[DispId(45)]
			public void Reverse()
			{
				ArrayClass.Reverse(_array);
			}
			
			[DispId(46)]
			public void Reverse(int index, int length)
			{
				ArrayClass.Reverse(_array, index, length);
			}
			
			[DispId(47)]
			public void SetValue(Color value, int index)
			{
				_array.SetValue((System.Drawing.Color)value, index);
			}
			
			[DispId(48)]
			public void SetValue(Color value, long index)
			{
				_array.SetValue((System.Drawing.Color)value, index);
			}
			
			[DispId(49)]
			public void SetValue(Color value, Int32Array indices)
			{
				_array.SetValue((System.Drawing.Color)value, (int[])indices);
			}
			
			[DispId(50)]
			public void SetValue(Color value, Int64Array indices)
			{
				_array.SetValue((System.Drawing.Color)value, (long[])indices);
			}
			
			[DispId(51)]
			public void SetValue(Color value, int index1, int index2)
			{
				_array.SetValue((System.Drawing.Color)value, index1, index2);
			}
			
			[DispId(52)]
			public void SetValue(Color value, long index1, long index2)
			{
				_array.SetValue((System.Drawing.Color)value, index1, index2);
			}
			
			[DispId(53)]
			public void SetValue(Color value, int index1, int index2, int index3)
			{
				_array.SetValue((System.Drawing.Color)value, index1, index2, index3);
			}
			
			[DispId(54)]
			public void SetValue(Color value, long index1, long index2, long index3)
			{
				_array.SetValue((System.Drawing.Color)value, index1, index2, index3);
			}
			
			[DispId(55)]
			public void Sort()
			{
				ArrayClass.Sort(_array);
			}


			[DispId(56)]
			public void Sort(Array keys, Array items)
			{
				ArrayClass.Sort((ArrayClass)keys, (ArrayClass)items);
			}
			
			[DispId(57)]
			public void Sort(IComparer comparer)
			{
				ArrayClass.Sort(_array, comparer == null ? null : comparer.AsObject);
			}
			
			[DispId(58)]
			public void Sort(Array keys, Array items, IComparer comparer)
			{
				ArrayClass.Sort((ArrayClass)keys, (ArrayClass)items, comparer == null ? null : comparer.AsObject);
			}
			
			[DispId(59)]
			public void Sort(int index, int length)
			{
				ArrayClass.Sort(_array, index, length);
			}

			[DispId(60)]
			public void Sort(Array keys, Array items, int index, int length)
			{
				ArrayClass.Sort((ArrayClass)keys, (ArrayClass)items, index, length);
			}
			
			[DispId(61)]
			public void Sort(int index, int length, IComparer comparer)
			{
				ArrayClass.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
			}
			
			[DispId(62)]
			public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
			{
				ArrayClass.Sort((ArrayClass)keys, (ArrayClass)items, index, length, comparer == null ? null : comparer.AsObject);
			}

			[DispId(63)]
			public			Type GetType()
			{
				return (Type)_array.GetType();
			}
			
			[DispId(64)]
			public			object Unwrap()
			{
				return _array;
			}

			[DispId(65)]
			public VallaRel.IntPtr AsPointer()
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
				return (Array)(ArrayClass)_array;
			}

			[DispId(68)]
			public void Resize(int newSize)
			{
				ArrayClass.Resize(ref _array, newSize);
			}


			[DispId(69)]
			public			Type GetWrappedType()
			{
				return (Type)base.GetType ();
			}
			
			[DispId(70)]
			public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
			{
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(ArrayClass.AsReadOnly (_array));
			}
			
			[DispId(71)]
			public bool Exists(GenericPredicate match)
			{
				return ArrayClass.Exists(_array, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(72)]
			public Color Find(GenericPredicate match)
			{
				return (Color)ArrayClass.Find(_array, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(73)]
			public ColorArray FindAll(GenericPredicate match)
			{
				return ArrayClass.FindAll(_array, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(74)]
			public int FindIndex(GenericPredicate match)
			{
				return ArrayClass.FindIndex(_array, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(75)]
			public int FindIndex(int startIndex, GenericPredicate match)
			{
				return ArrayClass.FindIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(76)]
			public int FindIndex(int startIndex, int count, GenericPredicate match)
			{
				return ArrayClass.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(77)]
			public Color FindLast(GenericPredicate match)
			{
				return (Color)ArrayClass.FindLast(_array, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(78)]
			public int FindLastIndex(GenericPredicate match)
			{
				return ArrayClass.FindLastIndex(_array, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(79)]
			public int FindLastIndex(int startIndex, GenericPredicate match)
			{
				return ArrayClass.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(80)]
			public int FindLastIndex(int startIndex, int count, GenericPredicate match)
			{
				return ArrayClass.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
			
			[DispId(81)]
			public void ForEach(GenericAction action)
			{
				ArrayClass.ForEach(_array, a => ((System.Action<System.Drawing.Color>)ClrUtils.UnwrapObject(action)).Invoke (a));
			}
			
			[DispId(82)]
			public bool TrueForAll(GenericPredicate match)
			{
				return ArrayClass.TrueForAll(_array, a => ((System.Predicate<System.Drawing.Color>)ClrUtils.UnwrapObject(match)).Invoke (a));
			}
	}
}
