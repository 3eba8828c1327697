/*
 * Wraps a System.Data.SqlClient.SqlBulkCopyColumnMappingCollection for the ClrObject bridge,
 * forwarding indexing, capacity, count and list edits to one inner collection. Element arguments
 * and results pass through the SqlBulkCopyColumnMapping implicit operators. Callers therefore add
 * wrappers while the inner collection stores the System mappings those wrappers hold, and each
 * read builds a new wrapper around the stored element. The As* methods expose the same inner
 * collection under different collection views, and implicit operators convert to and from the
 * System type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Data.SqlClient;

public class SqlBulkCopyColumnMappingCollection(System.Data.SqlClient.SqlBulkCopyColumnMappingCollection sqlBulkCopyColumnMappingCollection) : IClrObject
{
    private readonly System.Data.SqlClient.SqlBulkCopyColumnMappingCollection _SqlBulkCopyColumnMappingCollection = sqlBulkCopyColumnMappingCollection;

    /// <summary>
    /// Takes the System collection out of a CollectionBase wrapper through ClrUtils.UnWrap and
    /// wraps it.
    /// </summary>
    public SqlBulkCopyColumnMappingCollection(CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.Data.SqlClient.SqlBulkCopyColumnMappingCollection>(collectionbase)) { }

    public static implicit operator SqlBulkCopyColumnMappingCollection(System.Data.SqlClient.SqlBulkCopyColumnMappingCollection sqlBulkCopyColumnMappingCollection)
    {
        return sqlBulkCopyColumnMappingCollection != null ? new SqlBulkCopyColumnMappingCollection(sqlBulkCopyColumnMappingCollection) : null;
    }

    public static implicit operator System.Data.SqlClient.SqlBulkCopyColumnMappingCollection(SqlBulkCopyColumnMappingCollection sqlBulkCopyColumnMappingCollection)
    {
        return sqlBulkCopyColumnMappingCollection != null ? sqlBulkCopyColumnMappingCollection._SqlBulkCopyColumnMappingCollection : null;
    }

    public static implicit operator SqlBulkCopyColumnMappingCollection(ClrObject rObject)
    {
        return rObject != null ? new SqlBulkCopyColumnMappingCollection((System.Data.SqlClient.SqlBulkCopyColumnMappingCollection)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(SqlBulkCopyColumnMappingCollection sqlBulkCopyColumnMappingCollection)
    {
        return (sqlBulkCopyColumnMappingCollection != null) ? ClrUtils.AsClrObject(sqlBulkCopyColumnMappingCollection._SqlBulkCopyColumnMappingCollection) : null;
    }

    [DispId(0)]
    public SqlBulkCopyColumnMapping this[int index] => (SqlBulkCopyColumnMapping)this._SqlBulkCopyColumnMappingCollection[index];

    [DispId(1)]
    public int Capacity
    {
        get { return _SqlBulkCopyColumnMappingCollection.Capacity; }
        set { _SqlBulkCopyColumnMappingCollection.Capacity = value; }
    }

    [DispId(2)]
    public int Count => _SqlBulkCopyColumnMappingCollection.Count;

    /// <summary>
    /// The wrapper argument converts to its inner mapping, which is what gets stored, and the
    /// result converts back into a new wrapper; later edits made through the argument wrapper
    /// therefore change the stored element.
    /// </summary>
    [DispId(3)]
    public SqlBulkCopyColumnMapping Add(SqlBulkCopyColumnMapping bulkCopyColumnMapping) => _SqlBulkCopyColumnMappingCollection.Add(bulkCopyColumnMapping);

    /// <summary>
    /// These overloads let the System collection build the mapping from names or ordinals, then
    /// wrap the mapping it returns.
    /// </summary>
    [DispId(4)]
    public SqlBulkCopyColumnMapping Add(string sourceColumn, string destinationColumn) => _SqlBulkCopyColumnMappingCollection.Add(sourceColumn, destinationColumn);

    [DispId(5)]
    public SqlBulkCopyColumnMapping Add(int sourceColumnIndex, string destinationColumn) => _SqlBulkCopyColumnMappingCollection.Add(sourceColumnIndex, destinationColumn);

    [DispId(6)]
    public SqlBulkCopyColumnMapping Add(string sourceColumn, int destinationColumnIndex) => _SqlBulkCopyColumnMappingCollection.Add(sourceColumn, destinationColumnIndex);

    [DispId(7)]
    public SqlBulkCopyColumnMapping Add(int sourceColumnIndex, int destinationColumnIndex) => _SqlBulkCopyColumnMappingCollection.Add(sourceColumnIndex, destinationColumnIndex);

    [DispId(8)]
    public void Clear() => _SqlBulkCopyColumnMappingCollection.Clear();

    /// <summary>
    /// Contains, IndexOf and Remove pass the inner mapping, so a wrapper taken from the indexer
    /// finds the same stored element as the wrapper that was originally added.
    /// </summary>
    [DispId(9)]
    public bool Contains(SqlBulkCopyColumnMapping value) => _SqlBulkCopyColumnMappingCollection.Contains(value);

    /// <summary>
    /// The wrapper array is turned into a System mapping array by an explicit conversion before
    /// copying; index is the first destination slot.
    /// </summary>
    [DispId(10)]
    public void CopyTo(SqlBulkCopyColumnMappingArray array, int index) => _SqlBulkCopyColumnMappingCollection.CopyTo((System.Data.SqlClient.SqlBulkCopyColumnMapping[])array, index);

    [DispId(11)]
    public int IndexOf(SqlBulkCopyColumnMapping value) => _SqlBulkCopyColumnMappingCollection.IndexOf(value);

    [DispId(12)]
    public void Insert(int index, SqlBulkCopyColumnMapping value) => _SqlBulkCopyColumnMappingCollection.Insert(index, value);

    [DispId(13)]
    public void Remove(SqlBulkCopyColumnMapping value) => _SqlBulkCopyColumnMappingCollection.Remove(value);

    [DispId(14)]
    public void RemoveAt(int index) => _SqlBulkCopyColumnMappingCollection.RemoveAt(index);

    #region Object

    [DispId(15)]
    public IEnumerator GetEnumerator() => ClrUtils.Wrap<IEnumerator>(((System.Collections.CollectionBase)_SqlBulkCopyColumnMappingCollection).GetEnumerator());

    [DispId(16)]
    public override string ToString() => _SqlBulkCopyColumnMappingCollection.ToString();

    [DispId(17)]
    public override bool Equals(object obj) => _SqlBulkCopyColumnMappingCollection.Equals(ClrUtils.UnwrapObject(obj));

    [DispId(18)]
    public bool Equals(ClrObject obj) => _SqlBulkCopyColumnMappingCollection.Equals(ClrUtils.UnwrapObject(obj));

    [DispId(19)]
    public override int GetHashCode() => _SqlBulkCopyColumnMappingCollection.GetHashCode();

    /// <summary>
    /// This member carries DispId 24, out of sequence with its neighbours, and each DispId here is
    /// distinct because late-bound callers dispatch by these numbers; it reports the inner type,
    /// while GetWrappedType returns this wrapper's own type.
    /// </summary>
    [DispId(24)]
    new public Type GetType() => (Type)_SqlBulkCopyColumnMappingCollection.GetType();

    #endregion

    #region IClrObject

    [DispId(20)]
    public CollectionBase AsCollectionBase() => ClrUtils.Wrap<CollectionBase>(_SqlBulkCopyColumnMappingCollection);

    [DispId(21)]
    public IList AsIList() => ClrUtils.Wrap<IList>(_SqlBulkCopyColumnMappingCollection);

    [DispId(22)]
    public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_SqlBulkCopyColumnMappingCollection);

    [DispId(23)]
    public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_SqlBulkCopyColumnMappingCollection);

    [DispId(25)]
    public Type GetWrappedType() => (Type)base.GetType();

    [DispId(26)]
    public object Unwrap() => _SqlBulkCopyColumnMappingCollection;

    [DispId(27)]
    public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlBulkCopyColumnMappingCollection);

    [DispId(28)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlBulkCopyColumnMappingCollection);

    #endregion

}
