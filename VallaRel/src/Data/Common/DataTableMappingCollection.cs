/*
 * Wraps a framework System.Data.Common.DataTableMappingCollection in a COM-visible class so
 * late-bound clients can list, look up, add, insert and remove table mappings through numbered
 * dispatch members. Most members forward to the one inner collection held in the private field.
 * Arguments typed object or ClrObject pass through ClrUtils.UnwrapObject first, and framework
 * results leave through ClrUtils helpers or implicit conversions. The four implicit operators let
 * the wrapper, the framework collection and ClrObject stand in for one another, each turning null
 * into null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.Common
{
    [ComVisible(true)]
    public class DataTableMappingCollection : IClrObject
    {
        /// <summary>
        /// All state lives in this inner collection, which a constructor sets once. Nothing checks
        /// it for null, so a wrapper built around null throws NullReferenceException from every
        /// member that calls into it.
        /// </summary>
        System.Data.Common.DataTableMappingCollection _DataTableMappingCollection;

        /// <summary>
        /// Adopts the given collection rather than copying it, so mappings added through this
        /// wrapper are seen by anything else holding that collection, and the reverse.
        /// </summary>
        public DataTableMappingCollection(System.Data.Common.DataTableMappingCollection dataTableMappingCollection)
        {
            _DataTableMappingCollection = dataTableMappingCollection;
        }

        public DataTableMappingCollection()
        {
            _DataTableMappingCollection = new System.Data.Common.DataTableMappingCollection();
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so converting the same collection twice gives two
        /// distinct wrapper objects. Equals and GetHashCode below defer to the inner collection,
        /// not to wrapper identity.
        /// </summary>
        public static implicit operator DataTableMappingCollection(System.Data.Common.DataTableMappingCollection dataTableMappingCollection)
        {
            return dataTableMappingCollection != null ? new DataTableMappingCollection(dataTableMappingCollection) : null;
        }

        public static implicit operator System.Data.Common.DataTableMappingCollection(DataTableMappingCollection dataTableMappingCollection)
        {
            return dataTableMappingCollection != null ? dataTableMappingCollection._DataTableMappingCollection : null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding some other type throws
        /// InvalidCastException here. If unwrapping yields null, the cast passes and a wrapper
        /// around null results.
        /// </summary>
        public static implicit operator DataTableMappingCollection(ClrObject rObject)
        {
            return rObject != null ? new DataTableMappingCollection((System.Data.Common.DataTableMappingCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }
        
        public static implicit operator ClrObject(DataTableMappingCollection dataTableMappingCollection)
        {
            return dataTableMappingCollection != null ? ClrUtils.AsClrObject(dataTableMappingCollection._DataTableMappingCollection) : null;
        }

        /// <summary>
        /// DispId 0 is the COM default member, so a late-bound client reading the object's value
        /// gets Count.
        /// </summary>
        [ComVisible(true)]
        [DispId(0)]
        public  int Count { get { return _DataTableMappingCollection.Count; }  }

        /// <summary>
        /// The setter replaces the mapping at that position. Both directions rely on implicit
        /// conversions between the framework DataTableMapping and the DataTableMapping type in
        /// scope.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        public  DataTableMapping this[int index] 
        { 
            get { return _DataTableMappingCollection[index]; } 
            set { _DataTableMappingCollection[index] = value; } 
        }

        [ComVisible(true)]
        [DispId(2)]
        public DataTableMapping this[string sourceTable]
        {
            get { return _DataTableMappingCollection[sourceTable]; }
            set { _DataTableMappingCollection[sourceTable] = value; }
        }

        /// <summary>
        /// Returns the index the inner collection gives the new entry, after the argument is run
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [ComVisible(true)]
        [DispId(3)]
        public  int Add(object value)
        {
            return _DataTableMappingCollection.Add(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(4)]
        public int Add(ClrObject value)
        {
            return _DataTableMappingCollection.Add(ClrUtils.UnwrapObject(value));
        }
        
        [ComVisible(true)]
        [DispId(5)]
        public  void AddRange(DataTableMappingArray values)
        {
            _DataTableMappingCollection.AddRange(values);
        }

        /// <summary>
        /// Unlike the single-item Add overloads, elements of this array are not run through
        /// ClrUtils.UnwrapObject; the inner collection receives them as they are.
        /// </summary>
        [ComVisible(true)]
        [DispId(6)]
        public void AddRange(Array values)
        {
            _DataTableMappingCollection.AddRange(values);
        }

        /// <summary>
        /// Creates a mapping from a source table name to a dataset table name inside the inner
        /// collection and returns that new mapping.
        /// </summary>
        [ComVisible(true)]
        [DispId(7)]
        public  DataTableMapping Add(string sourceTable, string dataSetTable)
        {
            return _DataTableMappingCollection.Add(sourceTable, dataSetTable);
        }

        [ComVisible(true)]
        [DispId(8)]
        public  void Clear()
        {
            _DataTableMappingCollection.Clear();
        }

        /// <summary>
        /// Matches by source table name, whereas the object and ClrObject overloads look for the
        /// mapping object itself after unwrapping.
        /// </summary>
        [ComVisible(true)]
        [DispId(9)]
        public  bool Contains(string value)
        {
            return _DataTableMappingCollection.Contains(value);
        }

        [ComVisible(true)]
        [DispId(10)]
        public bool Contains(object value)
        {
            return _DataTableMappingCollection.Contains(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(11)]
        public bool Contains(ClrObject value)
        {
            return _DataTableMappingCollection.Contains(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(12)]
        public  void CopyTo(Array array, int index)
        {
            _DataTableMappingCollection.CopyTo(array, index);
        }

        [ComVisible(true)]
        [DispId(13)]
        public  void CopyTo(DataTableMappingArray array, int index)
        {
            _DataTableMappingCollection.CopyTo(array, index);
        }

        /// <summary>
        /// Searches by the dataset-side name, the second name given to Add(sourceTable,
        /// dataSetTable), not by the source name the string indexer uses.
        /// </summary>
        [ComVisible(true)]
        [DispId(14)]
        public  DataTableMapping GetByDataSetTable(string dataSetTable)
        {
            return _DataTableMappingCollection.GetByDataSetTable(dataSetTable);
        }

        [ComVisible(true)]
        [DispId(15)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataTableMappingCollection.GetEnumerator());
        }

        [ComVisible(true)]
        [DispId(16)]
        public int IndexOf(object value)
        {
            return _DataTableMappingCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(17)]
        public int IndexOf(ClrObject value)
        {
            return _DataTableMappingCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(18)]
        public int IndexOf(string sourceTable)
        {
            return _DataTableMappingCollection.IndexOf(sourceTable);
        }

        [ComVisible(true)]
        [DispId(19)]
        public int IndexOfDataSetTable(string dataSetTable)
        {
            return _DataTableMappingCollection.IndexOfDataSetTable(dataSetTable);
        }

        /// <summary>
        /// Inserts at index and shifts later entries up by one; inserting at 0 into a collection of
        /// two moves those two to positions 1 and 2.
        /// </summary>
        [ComVisible(true)]
        [DispId(20)]
        public void Insert(int index, object value)
        {
            _DataTableMappingCollection.Insert(index, ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(21)]
        public void Insert(int index, ClrObject value)
        {
            _DataTableMappingCollection.Insert(index, ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(22)]
        public void Insert(int index, DataTableMapping value)
        {
            _DataTableMappingCollection.Insert(index, value);
        }

        [ComVisible(true)]
        [DispId(23)]
        public  void RemoveAt(int index)
        {
            _DataTableMappingCollection.RemoveAt(index);
        }

        [ComVisible(true)]
        [DispId(24)]
        public void RemoveAt(string sourceTable)
        {
            _DataTableMappingCollection.RemoveAt(sourceTable);
        }

        [ComVisible(true)]
        [DispId(25)]
        public  void Remove(object value)
        {
            _DataTableMappingCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(26)]
        public void Remove(ClrObject value)
        {
            _DataTableMappingCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        [ComVisible(true)]
        [DispId(27)]
        public void Remove(DataTableMapping value)
        {
            _DataTableMappingCollection.Remove(value);
        }

        /// <summary>
        /// These lifetime methods come from MarshalByRefObject, the framework collection's base
        /// class. Each has an underscore twin that returns the same result converted by
        /// ClrUtils.AsClrObject.
        /// </summary>
        [ComVisible(true)]
        [DispId(28)]
        public  object GetLifetimeService()
        {
            return _DataTableMappingCollection.GetLifetimeService();
        }

        [ComVisible(true)]
        [DispId(29)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DataTableMappingCollection.GetLifetimeService());
        }

        [ComVisible(true)]
        [DispId(30)]
        public  object InitializeLifetimeService()
        {
            return _DataTableMappingCollection.InitializeLifetimeService();
        }

        [ComVisible(true)]
        [DispId(31)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DataTableMappingCollection.InitializeLifetimeService());
        }

        /// <summary>
        /// The framework's remoting reference is cast to the ObjRef type in scope, not to
        /// System.Runtime.Remoting.ObjRef, which this file does not import.
        /// </summary>
        [ComVisible(true)]
        [DispId(32)]
        public  ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)_DataTableMappingCollection.CreateObjRef(requestedType);
        }

        [ComVisible(true)]
        [DispId(33)]
        public override string ToString()
        {
            return _DataTableMappingCollection.ToString();
        }

        [ComVisible(true)]
        [DispId(34)]
        public override bool  Equals(object obj)
        {
            return _DataTableMappingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true)]
        [DispId(35)]
        public bool Equals(ClrObject obj)
        {
            return _DataTableMappingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner collection so that hashing agrees with Equals, which also defers to
        /// it.
        /// </summary>
        [ComVisible(true)]
        [DispId(36)]
        public override int GetHashCode()
        {
            return _DataTableMappingCollection.GetHashCode();
        }

        /// <summary>
        /// Each As... method passes the same inner collection to ClrUtils.Wrap. They differ only in
        /// the type they ask for.
        /// </summary>
        [ComVisible(true)]
        [DispId(37)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_DataTableMappingCollection);
        }

        [ComVisible(true)]
        [DispId(38)]
        public ITableMappingCollection AsITableMappingCollection()
        {
            return ClrUtils.Wrap<ITableMappingCollection>(_DataTableMappingCollection);
        }

        [ComVisible(true)]
        [DispId(39)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_DataTableMappingCollection);
        }

        [ComVisible(true)]
        [DispId(40)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataTableMappingCollection);
        }

        [ComVisible(true)]
        [DispId(41)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataTableMappingCollection);
        }

        /// <summary>
        /// Hides object.GetType with new, so it reports the framework collection's type.
        /// GetWrappedType below reports this wrapper's own type through base.GetType.
        /// </summary>
        [ComVisible(true)]
        [DispId(42)]
        public new Type GetType()
        {
            return _DataTableMappingCollection.GetType();
        }

        [ComVisible(true)]
        [DispId(43)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner reference itself, so changes made through it show up in this wrapper.
        /// </summary>
        [ComVisible(true)]
        [DispId(44)]
        public object Unwrap()
        {
            return _DataTableMappingCollection;
        }

        [ComVisible(true)]
        [DispId(45)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataTableMappingCollection);
        }

        [ComVisible(true)]
        [DispId(46)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataTableMappingCollection);
        }
    }
}
