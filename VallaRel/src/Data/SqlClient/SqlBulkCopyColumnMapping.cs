/*
 * Wraps a System.Data.SqlClient.SqlBulkCopyColumnMapping so it can be passed across the ClrObject
 * bridge and to late-bound callers, forwarding every property and Object member to the single
 * inner instance held in a readonly field. Implicit operators convert between the wrapper, the
 * System type and ClrObject, mapping null to null in each direction. The IClrObject members hand
 * out that inner object in raw, pointer or ClrObject form.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using VallaRel.Common;

namespace VallaRel.Data.SqlClient;

public class SqlBulkCopyColumnMapping(System.Data.SqlClient.SqlBulkCopyColumnMapping sqlBulkCopyColumnMapping) : IClrObject
{
    /// <summary>
    /// This field is the wrapper's only state, and every member reads or writes through it, so a
    /// change made through this wrapper or through the unwrapped object is seen by both.
    /// </summary>
    private readonly System.Data.SqlClient.SqlBulkCopyColumnMapping _SqlBulkCopyColumnMapping = sqlBulkCopyColumnMapping;

    /// <summary>
    /// Each convenience constructor builds a new inner mapping with the matching System constructor
    /// and then chains to the primary constructor, so names and ordinals follow the System type's
    /// rules.
    /// </summary>
    public SqlBulkCopyColumnMapping() : this(new System.Data.SqlClient.SqlBulkCopyColumnMapping()) {}

    public SqlBulkCopyColumnMapping(string sourceColumn, string destinationColumn) : this(new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceColumn, destinationColumn)) {}

    public SqlBulkCopyColumnMapping(int sourceColumnOrdinal, string destinationColumn) : this(new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceColumnOrdinal, destinationColumn)) {}

    public SqlBulkCopyColumnMapping(string sourceColumn, int destinationOrdinal) : this(new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceColumn, destinationOrdinal)) { }

    public SqlBulkCopyColumnMapping(int sourceColumnOrdinal, int destinationOrdinal) : this(new System.Data.SqlClient.SqlBulkCopyColumnMapping(sourceColumnOrdinal, destinationOrdinal)) { }

    public static implicit operator SqlBulkCopyColumnMapping(System.Data.SqlClient.SqlBulkCopyColumnMapping sqlBulkCopyColumnMapping)
    {
        // A fresh wrapper is created on every conversion, so two wrappers can share one inner
        // mapping; compare them with Equals, not by reference.
        return sqlBulkCopyColumnMapping != null ? new SqlBulkCopyColumnMapping(sqlBulkCopyColumnMapping) : null;
    }

    public static implicit operator System.Data.SqlClient.SqlBulkCopyColumnMapping(SqlBulkCopyColumnMapping sqlBulkCopyColumnMapping)
    {
        // Returns the stored inner instance itself, not a new mapping.
        return sqlBulkCopyColumnMapping != null ? sqlBulkCopyColumnMapping._SqlBulkCopyColumnMapping : null;
    }

    public static implicit operator SqlBulkCopyColumnMapping(ClrObject rObject)
    {
        return rObject != null ? new SqlBulkCopyColumnMapping((System.Data.SqlClient.SqlBulkCopyColumnMapping)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(SqlBulkCopyColumnMapping sqlBulkCopyColumnMapping)
    {
        return (sqlBulkCopyColumnMapping != null) ? ClrUtils.AsClrObject(sqlBulkCopyColumnMapping._SqlBulkCopyColumnMapping) : null;
    }

    [DispId(0)]
    public string DestinationColumn
    {
        get { return _SqlBulkCopyColumnMapping.DestinationColumn; }
        set { _SqlBulkCopyColumnMapping.DestinationColumn = value; }
    }

    [DispId(1)]
    public int DestinationOrdinal
    {
        get { return _SqlBulkCopyColumnMapping.DestinationOrdinal; }
        set { _SqlBulkCopyColumnMapping.DestinationOrdinal = value; }
    }

    [DispId(2)]
    public string SourceColumn
    {
        get { return _SqlBulkCopyColumnMapping.SourceColumn; }
        set { _SqlBulkCopyColumnMapping.SourceColumn = value; }
    }

    [DispId(3)]
    public int SourceOrdinal
    {
        get { return _SqlBulkCopyColumnMapping.SourceOrdinal; }
        set { _SqlBulkCopyColumnMapping.SourceOrdinal = value; }
    }

    #region Object

    [DispId(4)]
    public override string ToString() => _SqlBulkCopyColumnMapping.ToString();

    /// <summary>
    /// The argument is unwrapped first, so comparing against another wrapper or a ClrObject over
    /// the same inner mapping returns true; GetHashCode below delegates to the same object, which
    /// keeps it consistent with Equals.
    /// </summary>
    [DispId(5)]
    public override bool Equals(object obj) => _SqlBulkCopyColumnMapping.Equals(ClrUtils.UnwrapObject(obj));

    [DispId(6)]
    public bool Equals(ClrObject obj) => _SqlBulkCopyColumnMapping.Equals(ClrUtils.UnwrapObject(obj));

    [DispId(7)]
    public override int GetHashCode() => _SqlBulkCopyColumnMapping.GetHashCode();

    /// <summary>
    /// Hides Object.GetType and reports the inner System type, while GetWrappedType below returns
    /// this wrapper's own type through base.GetType.
    /// </summary>
    [DispId(8)]
    new public Type GetType() => (Type)_SqlBulkCopyColumnMapping.GetType();

    #endregion

    #region IClrObject

    [DispId(9)]
    public Type GetWrappedType() => (Type)base.GetType();

    [DispId(10)]
    public object Unwrap() => _SqlBulkCopyColumnMapping;

    [DispId(11)]
    public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlBulkCopyColumnMapping);

    [DispId(12)]
    public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlBulkCopyColumnMapping);

    #endregion

}
