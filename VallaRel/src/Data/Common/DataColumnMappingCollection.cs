/*
 * Exposes a System.Data.Common.DataColumnMappingCollection through the IClrObject surface and
 * numbered dispatch ids. Every member forwards to one inner collection held in a single field, so
 * all wrappers of that collection see the same mappings. Arguments typed object or ClrObject go
 * through ClrUtils.UnwrapObject before reaching the inner collection. Enumerators, interface
 * views, pointers and ClrObject results are produced through ClrUtils. Implicit conversions let
 * the wrapper, the framework collection and ClrObject stand in for one another, with null always
 * mapping to null.
 */
using System;
using System.Data;
using System.Data.Common;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Data.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.Common
{
	public class DataColumnMappingCollection :
		IClrObject
	{
		/// <summary>
		/// The single source of truth for every member below; the wrapper keeps no state of its own
		/// besides this reference.
		/// </summary>
		private System.Data.Common.DataColumnMappingCollection _DataColumnMappingCollection;

		/// <summary>
		/// Stores the given collection by reference without a null check, and members dereference
		/// it directly, so a null argument only surfaces on first use.
		/// </summary>
		public DataColumnMappingCollection(System.Data.Common.DataColumnMappingCollection dataColumnMappingCollection)
		{
			_DataColumnMappingCollection = dataColumnMappingCollection;
		}
	
		/// <summary>
		/// Starts with a new, empty framework collection owned by this wrapper.
		/// </summary>
		public DataColumnMappingCollection()
		{
			_DataColumnMappingCollection = new System.Data.Common.DataColumnMappingCollection();
		}

		/// <summary>
		/// Builds a fresh wrapper on each conversion, so converting the same collection twice gives
		/// two distinct wrapper objects over one shared inner collection.
		/// </summary>
		public static implicit operator DataColumnMappingCollection(System.Data.Common.DataColumnMappingCollection dataColumnMappingCollection)
			=>	dataColumnMappingCollection == null ? null :
				new DataColumnMappingCollection(dataColumnMappingCollection);
	
		/// <summary>
		/// Hands back the inner reference itself, which is what lets the helper classes pass a
		/// wrapper straight to the framework's static methods.
		/// </summary>
		public static implicit operator System.Data.Common.DataColumnMappingCollection(DataColumnMappingCollection dataColumnMappingCollection)
			=>	dataColumnMappingCollection?._DataColumnMappingCollection;

		/// <summary>
		/// Casts whatever ClrUtils.UnwrapObject returns to the framework collection type, so a
		/// ClrObject holding anything else fails with an InvalidCastException.
		/// </summary>
		public static implicit operator DataColumnMappingCollection(ClrObject rObject)
			=>	rObject == null ? null :
				new DataColumnMappingCollection((System.Data.Common.DataColumnMappingCollection)ClrUtils.UnwrapObject(rObject));

		public static implicit operator ClrObject(DataColumnMappingCollection dataColumnMappingCollection)
			=>	dataColumnMappingCollection == null ? null :
				ClrUtils.AsClrObject(dataColumnMappingCollection._DataColumnMappingCollection);

		/// <summary>
		/// The DispId values run from 0 to 46 in declaration order; late-bound callers bind to
		/// these numbers, so renumbering or reordering changes which member they reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count
			=>	_DataColumnMappingCollection.Count;
	
		[System.Runtime.InteropServices.DispId(1)]
		public DataColumnMapping this[int index]
		{
			get => (DataColumnMapping)_DataColumnMappingCollection[index];
		
			set => _DataColumnMappingCollection[index] = value;
		}
	
		[System.Runtime.InteropServices.DispId(2)]
		public DataColumnMapping this[string sourceColumn]
		{
			get => (DataColumnMapping)_DataColumnMappingCollection[sourceColumn];
		
			set => _DataColumnMappingCollection[sourceColumn] = value;
		}
	
		/// <summary>
		/// The object and ClrObject overloads share one body; the compiler picks the ClrObject one
		/// when the argument's static type is ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int Add(object value)
			=>	_DataColumnMappingCollection.Add(ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(4)]
		public int Add(ClrObject value)
			=>	_DataColumnMappingCollection.Add(ClrUtils.UnwrapObject(value));
	
		/// <summary>
		/// Returns the mapping the inner collection creates from the two names, cast to
		/// DataColumnMapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public DataColumnMapping Add(string sourceColumn,
			string dataSetColumn)
			=>	(DataColumnMapping)_DataColumnMappingCollection.Add(sourceColumn, dataSetColumn);
	
		[System.Runtime.InteropServices.DispId(6)]
		public void AddRange(DataColumnMappingArray values)
			=>	_DataColumnMappingCollection.AddRange(values);
	
		[System.Runtime.InteropServices.DispId(7)]
		public void AddRange(Array values)
			=>	_DataColumnMappingCollection.AddRange(values);
	
		[System.Runtime.InteropServices.DispId(8)]
		public void Clear()
			=>	_DataColumnMappingCollection.Clear();
	
		[System.Runtime.InteropServices.DispId(9)]
		public bool Contains(string value)
			=>	_DataColumnMappingCollection.Contains(value);
	
		[System.Runtime.InteropServices.DispId(10)]
		public bool Contains(object value)
			=>	_DataColumnMappingCollection.Contains(ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(11)]
		public bool Contains(ClrObject value)
			=>	_DataColumnMappingCollection.Contains(ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(12)]
		public void CopyTo(Array array,
			int index)
			=>	_DataColumnMappingCollection.CopyTo(array, index);
	
		[System.Runtime.InteropServices.DispId(13)]
		public void CopyTo(DataColumnMappingArray array,
			int index)
			=>	_DataColumnMappingCollection.CopyTo(array, index);
	
		[System.Runtime.InteropServices.DispId(14)]
		public DataColumnMapping GetByDataSetColumn(string value)
			=>	(DataColumnMapping)_DataColumnMappingCollection.GetByDataSetColumn(value);
	
		/// <summary>
		/// Wraps the inner collection's enumerator, so iteration walks the live inner collection
		/// rather than a copy taken here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public IEnumerator GetEnumerator()
			=>	ClrUtils.Wrap<IEnumerator>(_DataColumnMappingCollection.GetEnumerator());
	
		[System.Runtime.InteropServices.DispId(16)]
		public int IndexOf(object value)
			=>	_DataColumnMappingCollection.IndexOf(ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(17)]
		public int IndexOf(ClrObject value)
			=>	_DataColumnMappingCollection.IndexOf(ClrUtils.UnwrapObject(value));
	
		/// <summary>
		/// Looks up by source column name, while IndexOfDataSetColumn below matches on the data set
		/// column name instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public int IndexOf(string sourceColumn)
			=>	_DataColumnMappingCollection.IndexOf(sourceColumn);
	
		[System.Runtime.InteropServices.DispId(19)]
		public int IndexOfDataSetColumn(string dataSetColumn)
			=>	_DataColumnMappingCollection.IndexOfDataSetColumn(dataSetColumn);
	
		[System.Runtime.InteropServices.DispId(20)]
		public void Insert(int index,
			object value)
			=>	_DataColumnMappingCollection.Insert(index, ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(21)]
		public void Insert(int index,
			ClrObject value)
			=>	_DataColumnMappingCollection.Insert(index, ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(22)]
		public void Insert(int index,
			DataColumnMapping value)
			=>	_DataColumnMappingCollection.Insert(index, value);
	
		[System.Runtime.InteropServices.DispId(23)]
		public void RemoveAt(int index)
			=>	_DataColumnMappingCollection.RemoveAt(index);
	
		[System.Runtime.InteropServices.DispId(24)]
		public void RemoveAt(string sourceColumn)
			=>	_DataColumnMappingCollection.RemoveAt(sourceColumn);
	
		[System.Runtime.InteropServices.DispId(25)]
		public void Remove(object value)
			=>	_DataColumnMappingCollection.Remove(ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(26)]
		public void Remove(ClrObject value)
			=>	_DataColumnMappingCollection.Remove(ClrUtils.UnwrapObject(value));
	
		[System.Runtime.InteropServices.DispId(27)]
		public void Remove(DataColumnMapping value)
			=>	_DataColumnMappingCollection.Remove(value);
	
		/// <summary>
		/// Each lifetime method comes in an object form and an underscore-suffixed ClrObject form,
		/// because C# cannot overload methods by return type alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public object GetLifetimeService()
			=>	_DataColumnMappingCollection.GetLifetimeService();
	
		[System.Runtime.InteropServices.DispId(29)]
		public ClrObject GetLifetimeService_()
			=>	ClrUtils.AsClrObject(_DataColumnMappingCollection.GetLifetimeService());
	
		[System.Runtime.InteropServices.DispId(30)]
		public object InitializeLifetimeService()
			=>	_DataColumnMappingCollection.InitializeLifetimeService();
	
		[System.Runtime.InteropServices.DispId(31)]
		public ClrObject InitializeLifetimeService_()
			=>	ClrUtils.AsClrObject(_DataColumnMappingCollection.InitializeLifetimeService());
	
		[System.Runtime.InteropServices.DispId(32)]
		public ObjRef CreateObjRef(Type requestedType)
			=>	_DataColumnMappingCollection.CreateObjRef(requestedType);
	
		[System.Runtime.InteropServices.DispId(33)]
		public override string ToString()
			=>	_DataColumnMappingCollection.ToString();
	
		/// <summary>
		/// Compares the inner collection with the unwrapped argument, so equality follows the inner
		/// object rather than wrapper identity.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public override bool Equals(object obj)
			=>	_DataColumnMappingCollection.Equals(ClrUtils.UnwrapObject(obj));
	
		[System.Runtime.InteropServices.DispId(35)]
		public bool Equals(ClrObject obj)
			=>	_DataColumnMappingCollection.Equals(ClrUtils.UnwrapObject(obj));
	
		/// <summary>
		/// Uses the inner collection's hash so it stays consistent with the forwarded Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public override int GetHashCode()
			=>	_DataColumnMappingCollection.GetHashCode();
	
		[System.Runtime.InteropServices.DispId(37)]
		public MarshalByRefObject AsMarshalByRefObject()
			=>	ClrUtils.Wrap<MarshalByRefObject>(_DataColumnMappingCollection);
	
		[System.Runtime.InteropServices.DispId(38)]
		public IColumnMappingCollection AsIColumnMappingCollection()
			=>	ClrUtils.Wrap<IColumnMappingCollection>(_DataColumnMappingCollection);
	
		[System.Runtime.InteropServices.DispId(39)]
		public IList AsIList()
			=>	ClrUtils.Wrap<IList>(_DataColumnMappingCollection);
	
		[System.Runtime.InteropServices.DispId(40)]
		public ICollection AsICollection()
			=>	ClrUtils.Wrap<ICollection>(_DataColumnMappingCollection);
	
		[System.Runtime.InteropServices.DispId(41)]
		public IEnumerable AsIEnumerable()
			=>	ClrUtils.Wrap<IEnumerable>(_DataColumnMappingCollection);
	
		/// <summary>
		/// Hides object.GetType with new, so a caller reports the inner collection's runtime type
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public new Type GetType()
			=>	_DataColumnMappingCollection.GetType();
	
		/// <summary>
		/// Calls base.GetType(), which returns this wrapper class's own type rather than the inner
		/// collection's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public Type GetWrappedType()
			=>	base.GetType();
	
		/// <summary>
		/// Returns the inner reference unchanged, the same value the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public object Unwrap()
			=>	_DataColumnMappingCollection;
	
		[System.Runtime.InteropServices.DispId(45)]
		public IntPtr AsPointer()
			=>	ClrUtils.AsPointer(_DataColumnMappingCollection);
	
		[System.Runtime.InteropServices.DispId(46)]
		public ClrObject AsClrObject()
			=>	ClrUtils.AsClrObject(_DataColumnMappingCollection);
	}
}
