/*
 * Wraps the framework DataSourceGroupCollection behind members carrying DispId numbers, and most
 * of them forward to that one wrapped collection. Values cross the boundary through casts and
 * implicit conversions. For example, CopyTo receives a DataSourceGroupArray, which converts to its
 * inner array. Equality and hashing also delegate to the inner collection.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DataSourceGroupCollection : IClrObject 
	{
		/// <summary>
		/// The only state. It is set only by the constructors and never reassigned afterward.
		/// </summary>
		private System.ComponentModel.Design.Data.DataSourceGroupCollection _DataSourceGroupCollection;

		public DataSourceGroupCollection(System.ComponentModel.Design.Data.DataSourceGroupCollection dataSourceGroupCollection)
		{
			this._DataSourceGroupCollection = dataSourceGroupCollection;
		}

		public DataSourceGroupCollection()
		{
			this._DataSourceGroupCollection = new System.ComponentModel.Design.Data.DataSourceGroupCollection();
		}

        /// <summary>
        /// Unwraps a CollectionBase wrapper through ClrUtils.UnWrap and chains to the first
        /// constructor, which shares what comes back rather than copying it.
        /// </summary>
        public DataSourceGroupCollection(VallaRel.Collections.CollectionBase collectionbase)
             : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.Data.DataSourceGroupCollection>(collectionbase))
        {
             
        }

		/// <summary>
		/// Null maps to null. A non-null collection is wrapped, not copied, so changes made through
		/// either are seen by both.
		/// </summary>
		public static implicit operator DataSourceGroupCollection(System.ComponentModel.Design.Data.DataSourceGroupCollection dataSourceGroupCollection)
		{
			if (dataSourceGroupCollection == null) return null;
			return new DataSourceGroupCollection(dataSourceGroupCollection);
		}

		public static implicit operator System.ComponentModel.Design.Data.DataSourceGroupCollection(DataSourceGroupCollection dataSourceGroupCollection)
		{
			if (dataSourceGroupCollection == null) return null;
			return dataSourceGroupCollection._DataSourceGroupCollection;
		}

		/// <summary>
		/// The unwrapped object must be a framework DataSourceGroupCollection, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator DataSourceGroupCollection(ClrObject rObject)
		{
			if (rObject == null) return null;
			return new DataSourceGroupCollection((System.ComponentModel.Design.Data.DataSourceGroupCollection)Common.ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Unlike DataSourceGroupArray's conversion, this wraps the inner collection rather than
		/// the wrapper itself.
		/// </summary>
		public static implicit operator ClrObject(DataSourceGroupCollection dataSourceGroupCollection)
		{
			if (dataSourceGroupCollection == null) return null;
			return Common.ClrUtils.AsClrObject(dataSourceGroupCollection._DataSourceGroupCollection);
		}

		/// <summary>
		/// The getter casts the framework group to the DataSourceGroup type these signatures use,
		/// and the setter converts the other way. Indices outside 0..Count-1 throw.
		/// </summary>
		[DispId(0)]
		public DataSourceGroup this[int index]
		{
			get{return (DataSourceGroup)_DataSourceGroupCollection[index];}
			set{_DataSourceGroupCollection[index] = value;}
		}

		/// <summary>
		/// Capacity is the storage size, not Count. CollectionBase rejects a value below Count with
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(1)]
		public int Capacity
		{
			get{return _DataSourceGroupCollection.Capacity;}
			set{_DataSourceGroupCollection.Capacity = value;}
		}

		[DispId(2)]
		public int Count
		{
			get{return _DataSourceGroupCollection.Count;}
		}

		/// <summary>
		/// Returns the position of the new group, which is the old Count, e.g. 2 when the
		/// collection held two groups.
		/// </summary>
		[DispId(3)]
		public int  Add( DataSourceGroup value )
		{
			return _DataSourceGroupCollection.Add(value);
		}
		
		[DispId(4)]
		public int IndexOf( DataSourceGroup value )
		{
			return _DataSourceGroupCollection.IndexOf(value);
		}
		
		[DispId(5)]
		public void  Insert( int index, DataSourceGroup value )
		{
			_DataSourceGroupCollection.Insert(index, value);
		}
		
		[DispId(6)]
		public bool  Contains( DataSourceGroup value )
		{
			return _DataSourceGroupCollection.Contains(value);
		}
		
		/// <summary>
		/// The DataSourceGroupArray converts to its live inner array, so groups are written
		/// straight into that wrapper's storage starting at index. The array needs room for Count
		/// entries from that point.
		/// </summary>
		[DispId(7)]
		public void  CopyTo( DataSourceGroupArray array, int index )
		{
			_DataSourceGroupCollection.CopyTo(array, index);
		}

		[DispId(8)]
		public void Remove( DataSourceGroup value )
		{
			_DataSourceGroupCollection.Remove(value);
		}
		
		[DispId(9)]
		public void Clear()
		{
			_DataSourceGroupCollection.Clear();
		}
		
		[DispId(10)]
		public void  RemoveAt( int index )
		{
			_DataSourceGroupCollection.RemoveAt(index);
		}

		[DispId(11)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataSourceGroupCollection.GetEnumerator());
		}

		[DispId(12)]
		public override string ToString()
		{
			return _DataSourceGroupCollection.ToString();
		}

		/// <summary>
		/// obj goes through ClrUtils.UnwrapObject before the inner collection's Equals compares it.
		/// GetHashCode below delegates too, which keeps the two consistent.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return _DataSourceGroupCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _DataSourceGroupCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
			return _DataSourceGroupCollection.GetHashCode();
		}

		[DispId(16)]
		public VallaRel.Collections.CollectionBase AsCollectionBase()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_DataSourceGroupCollection);
		}

		[DispId(17)]
		public VallaRel.Collections.IList AsIList()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DataSourceGroupCollection);
		}

		[DispId(18)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataSourceGroupCollection);
		}

		[DispId(19)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataSourceGroupCollection);
		}

		/// <summary>
		/// Hides object.GetType to report the framework collection's type. GetWrappedType gives
		/// this wrapper's own type.
		/// </summary>
		[DispId(20)]
		public new Type GetType()
		{
			return (Type)_DataSourceGroupCollection.GetType();
		}

		[DispId(21)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(22)]
		public object Unwrap()
		{
			return _DataSourceGroupCollection;
		}

		[DispId(23)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(this._DataSourceGroupCollection);
		}

		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(this._DataSourceGroupCollection);
		}
	}
}
