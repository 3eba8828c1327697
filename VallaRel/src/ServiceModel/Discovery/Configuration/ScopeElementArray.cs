using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

#if !FORMATTED
using VallaRel.ServiceModel.Discovery;
#endif

namespace VallaRel.ServiceModel.Discovery.Configuration
{
	public class
	ScopeElementArray :
		IClrObject
	{
        #region Wrapped entity
		private System.ServiceModel.Discovery.Configuration.ScopeElement[]
		_array;
		#endregion
		#region Constructors
		public
		ScopeElementArray(
		System.Array
		array)
		{
			_array = (System.ServiceModel.Discovery.Configuration.ScopeElement[])array;
		}
		public
		ScopeElementArray(
        System.ServiceModel.Discovery.Configuration.ScopeElement[]
		array)
		{
			_array = array;
        }
        public
        ScopeElementArray(
        Int32
        Capacity
        )
        {
            _array =
            new System.ServiceModel.Discovery.Configuration.ScopeElement[
            Capacity]
            ;
        }
        #endregion
        #region Constructors from CLR Objects
        public
        ScopeElementArray(
        ClrObject
        array)
        {
            if (array.Unwrap() is ScopeElementArray)
            {
                _array = (array.Unwrap() as ScopeElementArray)._array;
                return;
            }
            if(array.IsArray)
            {
                _array =
                (System.ServiceModel.Discovery.Configuration.ScopeElement[])
                ClrUtils.UnWrapArray(
                array)
                ;
                return;
            }
            _array =
            new System.ServiceModel.Discovery.Configuration.ScopeElement[]
            {
                (System.ServiceModel.Discovery.Configuration.ScopeElement)
				array.Unwrap(
				)
            };
        }
        #endregion
        #region Destructor
        ~ScopeElementArray()
		{
			_array = null;
		}
        #endregion
		#region Implicit Conversions
		public static implicit
		operator ScopeElementArray(
        System.ServiceModel.Discovery.Configuration.ScopeElement[]
		array
		)
		{
			if (array == null)
			{ return null; }
			return new ScopeElementArray(array);
		}
		public static implicit
		operator System.ServiceModel.Discovery.Configuration.ScopeElement[](
			ScopeElementArray
			array
		)
		{
			if (array == null)
			{ return null; }
			return array._array;
		}
        #endregion
        #region CLR Object Converters
        public static implicit
        operator ScopeElementArray(
            ClrObject
            array
        )
        {
            if (array == null)
            { return null; }
            return new
            ScopeElementArray(
            array);
        }
        public static implicit
        operator ClrObject(
            ScopeElementArray
            array
        )
        {
            if (array == null)
            { return null; }
            return
			new ClrObject(
			array);
        }
        #endregion
        #region Properties
		[DispId(0)]
		public Boolean
		IsFixedSize
		{
			get
			{ return _array.IsFixedSize; }
		}
		[DispId(1)]
		public Boolean
		IsReadOnly
		{
			get
			{ return _array.IsReadOnly; }
		}
		[DispId(2)]
		public Boolean
		IsSynchronized
		{
			get
			{ return _array.IsSynchronized; }
		}
		[DispId(3)]
		public Int32
		Length
		{
			get
			{ return _array.Length; }
		}
		[DispId(4)]
		public Int64
		LongLength
		{
			get
			{ return _array.Length; }
		}
		[DispId(5)]
		public Int32
		Rank
		{
			get
			{ return _array.Rank; }
		}
		[DispId(6)]
		public Object
		SyncRoot
		{
			get
			{ return _array.SyncRoot; }
		}
		[DispId(7)]
        public ClrObject
        SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(
				_array.SyncRoot);
			}
        }
        [DispId(8)]
public ScopeElement this[Int32 Index]
		{
			get
			{ return GetValue(Index
				); }
			set
			{
                SetValue(
                    value,
                    Index
                );
            }
        }
		#endregion
		#region Methods
        [DispId(9)]
        public Int32
        BinarySearch(
        ScopeElement
		value)
		{
			return System.Array.BinarySearch(
			_array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
			value);
        }
        [DispId(10)]
public Int32
        BinarySearch(
        ScopeElement
        value,
        IComparer
        comparer)
        {
            return System.Array.BinarySearch(
            _array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            comparer ==  null ? null : comparer.AsObject);
        }
        [DispId(11)]
public Int32
        BinarySearch(
        Int32
        index,
        Int32
        length,
        ScopeElement
		value)
		{
			return System.Array.BinarySearch(
			_array,
            index,
            length,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
			value);
        }
        [DispId(12)]
public Int32
        BinarySearch(
        Int32
        index,
        Int32
        length,
        ScopeElement
        value,
        IComparer
        comparer)
        {
            return System.Array.BinarySearch(
            _array,
            index,
            length,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            comparer ==  null ? null : comparer.AsObject);
        }
        [DispId(13)]
public void
        Clear(
        Int32
        index,
        Int32
        length
        )
        {
            System.Array.Clear(
            _array,
            index,
            length);
        }
        [DispId(14)]
public ScopeElementArray
		Clone(
		)
		{
			return
                new ScopeElementArray((System.ServiceModel.Discovery.Configuration.ScopeElement[])_array?.Clone());
        }
        [DispId(15)]
public void
        ConstrainedCopy(
        Int32
        sourceIndex,
        Array
        destinationArray,
        Int32
        destinationIndex,
        Int32
        length)
        {
            System.Array.ConstrainedCopy(
            _array,
            sourceIndex,
            destinationArray,
            destinationIndex,
            length);
        }
        [DispId(16)]
public void
        Copy(
        Array
        destinationArray,
        Int32
        length)
        {
            System.Array.Copy(
            _array,
            destinationArray,
            length);
        }
        [DispId(17)]
public void
        Copy(
        Array
        destinationArray,
        Int64
        length)
        {
            System.Array.Copy(
            _array,
            destinationArray,
            length);
        }
        [DispId(18)]
public void
        Copy(
        Int32
        sourceIndex,
        Array
        destinationArray,
        Int32
        destinationIndex,
        Int32
        length)
        {
            System.Array.Copy(
            _array,
            sourceIndex,
            destinationArray,
            destinationIndex,
            length);
        }
        [DispId(19)]
public void
        Copy(
        Int64
        sourceIndex,
        Array
        destinationArray,
        Int64
        destinationIndex,
        Int64
        length)
        {
            System.Array.Copy(
            _array,
            sourceIndex,
            destinationArray,
            destinationIndex,
            length);
        }
        [DispId(20)]
public void
        CopyTo(Array array, Int32 index)
		{
			_array.CopyTo(array, index);
        }
        [DispId(21)]
public void
        CopyTo(Array array, Int64 index)
		{
			_array.CopyTo(array, index);
        }
        [DispId(22)]
public IEnumerator
		AsIEnumerator(
		)
		{
			return
			ClrUtils.
			Wrap<IEnumerator>(
			_array.GetEnumerator(
			)
			);
        }
        [DispId(23)]
public ICloneable
        AsICloneable(
        )
        {
            return
            ClrUtils.
            Wrap<ICloneable>(
            _array
            );
        }
        [DispId(24)]
public IList
        AsIList(
        )
        {
            return
            ClrUtils.
            Wrap<IList>(
            _array
            );
        }
        [DispId(25)]
public ICollection
AsICollection(
)
{
	return
	ClrUtils.
	Wrap<ICollection>(
	_array
	);
}
        #endregion
        #region Method Wrappers
        [DispId(26)]
        public Int32
        GetLength(Int32 dimension)
		{
			return _array.GetLength(dimension);
        }
        [DispId(27)]
public Int64
        GetLongLength(Int32 dimension)
		{
			return _array.GetLongLength(dimension);
        }
        [DispId(28)]
public Int32
        GetLowerBound(Int32 dimension)
		{
			return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
public Int32
        GetUpperBound(Int32 dimension)
		{
			return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
public ScopeElement
        GetValue(Int32 index)
		{
			return (ScopeElement)
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
                _array.GetValue(index);
        }
        [DispId(31)]
public ScopeElement
		GetValue(
		Int64
		index)
		{
			return (ScopeElement)
			(System.ServiceModel.Discovery.Configuration.ScopeElement)
				_array.GetValue(
				index);
        }
        [DispId(32)]
public ScopeElement
		GetValue(
		Int32Array
		indices)
		{
			return (ScopeElement)
			(System.ServiceModel.Discovery.Configuration.ScopeElement)
				_array.GetValue(
				indices);
		}
        [DispId(33)]
public ScopeElement
GetValue(
Int64Array
indices)
{
	return (ScopeElement)
	(System.ServiceModel.Discovery.Configuration.ScopeElement)
		_array.GetValue(
		indices);
}
        [DispId(34)]
public ScopeElement
        GetValue(
        Int32
        index1,
        Int32
        index2)
		{
			return (ScopeElement)
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
				_array.GetValue(
				index1,
                index2);
        }
        [DispId(35)]
public ScopeElement
        GetValue(
        Int64
        index1,
        Int64
        index2)
		{
			return (ScopeElement)
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
				_array.GetValue(
				index1,
                index2);
        }
        [DispId(36)]
public ScopeElement
        GetValue(
        Int32
        index1,
        Int32
        index2,
        Int32
        index3)
		{
			return (ScopeElement)
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
				_array.GetValue(
				index1,
                index2,
                index3);
        }
        [DispId(37)]
public ScopeElement
        GetValue(
        Int64
        index1,
        Int64
        index2,
        Int64
        index3)
		{
			return (ScopeElement)
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
				_array.GetValue(
				index1,
                index2,
                index3);
        }
        [DispId(38)]
public Int32
        IndexOf(
        ScopeElement
        value
        )
        {
            return System.Array.IndexOf(
            _array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value);
        }
        [DispId(39)]
public Int32
        IndexOf(
        ScopeElement
        value,
        Int32
        startIndex
        )
        {
            return System.Array.IndexOf(
            _array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            startIndex);
        }
        [DispId(40)]
public Int32
        IndexOf(
        ScopeElement
        value,
        Int32
        startIndex,
        int count
        )
        {
            return System.Array.IndexOf(
            _array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            startIndex,
			count);
        }
        [DispId(41)]
public void
		Initialize(
		)
		{
            _array.Initialize();
        }
        [DispId(42)]
public Int32
		LastIndexOf(
		ScopeElement
		value)
		{
			return System.Array.LastIndexOf(
			_array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
			value);
        }
        [DispId(43)]
public Int32
        LastIndexOf(
        ScopeElement
        value,
        Int32
        startIndex
        )
        {
            return System.Array.LastIndexOf(
            _array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            startIndex);
        }
        [DispId(44)]
public Int32
        LastIndexOf(
        ScopeElement
        value,
        Int32
        startIndex,
        Int32
        count)
        {
            return System.Array.LastIndexOf(
            _array,
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            startIndex,
			count);
        }
        [DispId(45)]
public void
        Reverse()
		{
			System.Array.Reverse(_array);
        }
        [DispId(46)]
public void
        Reverse(
		Int32
		index,
		Int32
		length)
		{
			System.Array.Reverse(
			_array,
			index,
            length);
        }
        [DispId(47)]
public void
        SetValue(
        ScopeElement
        value,
        Int32
        index)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            index);
        }
        [DispId(48)]
public void
        SetValue(
        ScopeElement
        value,
        Int64
        index)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            index);
        }
        [DispId(51)]
public void
        SetValue(
        ScopeElement
        value,
        Int32
		index1,
		Int32
        index2)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            index1,
            index2);
        }
        [DispId(52)]
public void
        SetValue(
        ScopeElement
        value,
        Int64
		index1,
		Int64
        index2)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            index1,
            index2);
        }
        [DispId(53)]
public void
        SetValue(
        ScopeElement
        value,
        Int32
		index1,
        Int32
        index2,
		Int32
        index3)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            index1,
            index2,
            index3);
        }
        [DispId(54)]
public void
        SetValue(
        ScopeElement
        value,
        Int64
        index1,
		Int64
        index2,
		Int64
        index3)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            index1,
            index2,
            index3);
        }

        [DispId(49)]
public void
        SetValue(
        ScopeElement
        value,
        Int32Array
        indices)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            indices);
        }

        [DispId(50)]
public void
        SetValue(
        ScopeElement
        value,
        Int64Array
        indices)
        {
            _array.SetValue(
            (System.ServiceModel.Discovery.Configuration.ScopeElement)
            value,
            indices);
        }
        [DispId(55)]
public void
		Sort(
		)
		{
			System.Array.Sort(_array);
        }
        [DispId(56)]
public void
        Sort(
        Array
        keys,
        Array
        items)
        {
            System.Array.Sort(
            keys,
            items);
        }
        [DispId(57)]
public void
        Sort(
        IComparer
        comparer)
        {
            System.Array.Sort(
            _array,
            comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
public void
        Sort(
        Array
        keys,
        Array
        items,
        IComparer
        comparer)
        {
            System.Array.Sort(
            keys,
            items,
            comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
public void
        Sort(
        Int32
        index,
        Int32
        length)
        {
            System.Array.Sort(
			_array,
			index,
			length);
        }
        [DispId(60)]
public void
        Sort(
        Array
        keys,
        Array
        items,
        Int32
        index,
        Int32
        length)
        {
            System.Array.Sort(
            keys,
            items,
            index,
			length);
        }
        [DispId(61)]
public void
        Sort(
        Int32
        index,
        Int32
        length,
        IComparer
        comparer)
        {
            System.Array.Sort(
            _array,
            index,
            length,
            comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
public void
        Sort(
        Array
        keys,
        Array
        items,
        Int32
        index,
        Int32
        length,
        IComparer
        comparer)
        {
            System.Array.Sort(
            keys,
            items,
            index,
            length,
            comparer == null ? null : comparer.AsObject);
        }
        #endregion
        #region IClrObject methods
        [DispId(63)]
public Type
        GetType()
		{ return _array.GetType(); }
        [DispId(64)]
public Object
        Unwrap()
		{ return _array; }
        [DispId(65)]
public IntPtr
        AsPointer()
		{ return
			ClrUtils.AsPointer(
				_array);
        }
        [DispId(66)]
public ClrObject
        AsClrObject()
		{ return
			ClrUtils.AsClrObject(
				_array);
        }
        #endregion
        #region Inherited Methods from array
        [DispId(67)]
        public Array
        AsArray(
        )
        {
            return
            (Array)
            _array;
        }
        [DispId(68)]
public void
        Resize(
        Int32
        newSize
        )
        {
            System.Array.Resize(
                ref _array,
                newSize);
        }
        [DispId(69)]
public new
		Type
		GetWrappedType(
		)
		{
			return
				base.GetType(
				);
        }
        #endregion
        #region Inherited Methods from List
        [DispId(70)]
        public
        GenericReadOnlyCollection
        AsReadOnly(
        )
        {
            return
            ClrUtils.Wrap<GenericReadOnlyCollection>(
            System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
public Boolean
        Exists(
        GenericPredicate
        match
        )
        {
            return System.Array.Exists(
            _array,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(72)]
public ScopeElement
Find(
GenericPredicate
match
)
{
	return
	(ScopeElement)
	System.Array.Find(
	_array,
	a =>
	{
		return
		((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
		ClrUtils.UnwrapObject(match))(a);
	});
}
        [DispId(73)]
public ScopeElementArray
        FindAll(
        GenericPredicate
        match
        )
        {
            return
            (ScopeElementArray)
            System.Array.FindAll(
            _array,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(74)]
public Int32
        FindIndex(
        GenericPredicate
        match
        )
        {
            return
            System.Array.FindIndex(
            _array,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(75)]
public Int32
        FindIndex(
        Int32
        startIndex,
        GenericPredicate
        match
        )
        {
            return
            System.Array.FindIndex(
            _array,
            startIndex,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(76)]
public Int32
        FindIndex(
        Int32
        startIndex,
        Int32
        count,
        GenericPredicate
        match
        )
        {
            return
            System.Array.FindIndex(
            _array,
            startIndex,
            count,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(77)]
public ScopeElement
FindLast(
GenericPredicate
match
)
{
	return
	(ScopeElement)
	System.Array.FindLast(
	_array,
	a =>
	{
		return
		((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
		ClrUtils.UnwrapObject(match))(a);
	});
}
        [DispId(78)]
public Int32
        FindLastIndex(
        GenericPredicate
        match
        )
        {
            return
            System.Array.FindLastIndex(
            _array,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(79)]
public Int32
        FindLastIndex(
        Int32
        startIndex,
        GenericPredicate
        match
        )
        {
            return
            System.Array.FindLastIndex(
            _array,
            startIndex,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(80)]
public Int32
        FindLastIndex(
        Int32
        startIndex,
        Int32
        count,
        GenericPredicate
        match
        )
        {
            return
            System.Array.FindLastIndex(
            _array,
            startIndex,
            count,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        [DispId(81)]
public void
        ForEach(
        GenericAction
        action
        )
        {
            System.Array.ForEach(
            _array,
            a =>
            {
                ((System.Action<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(action))(a);
            });
        }
        [DispId(82)]
public Boolean
        TrueForAll(
        GenericPredicate
        match
        )
        {
            return
            System.Array.TrueForAll(
            _array,
            a =>
            {
                return
                ((System.Predicate<System.ServiceModel.Discovery.Configuration.ScopeElement>)
                ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
    }
}
