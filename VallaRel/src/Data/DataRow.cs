/*
 * Wraps System.Data.DataColumnChangeEventArgs and System.Data.DataRow so that late-bound callers
 * can inspect and edit table rows through dispatch ids. Each wrapper holds one framework object
 * and forwards every member to it. Implicit conversions turn the VallaRel DataRow, DataColumn,
 * DataTable, DataRelation and array wrappers into framework arguments, and turn framework results
 * back into wrappers. Row editing follows the framework's rules: BeginEdit, EndEdit and
 * AcceptChanges decide which row version a written value lands in, and per-column errors feed
 * HasErrors and GetColumnsInError.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

// ReSharper disable once InconsistentNaming
// ReSharper disable once CheckNamespace
namespace VallaRel.Data
{
    /// <summary>
    /// Describes one column change on one row, together with the value that is about to be stored
    /// or has just been stored.
    /// </summary>
    public class DataColumnChangeEventArgs : IClrObject
    {
        private System.Data.DataColumnChangeEventArgs _DataColumnChangeEventArgs;

        public DataColumnChangeEventArgs(System.Data.DataColumnChangeEventArgs dataColumnChangeEventArgs)
        {
            this._DataColumnChangeEventArgs = dataColumnChangeEventArgs;
        }

        public DataColumnChangeEventArgs(DataRow row, DataColumn column, object value)
        {
            // The row and column wrappers are converted implicitly to their framework types. A
            // null DataRow wrapper becomes a null framework row rather than failing at this point.
            this._DataColumnChangeEventArgs = new System.Data.DataColumnChangeEventArgs(row, column, value);
        }

        public DataColumnChangeEventArgs(DataRow row, DataColumn column, VallaRel.ClrObject value)
        {
            // The ClrObject value is unwrapped first so that the event args hold the framework
            // object, not its ClrObject wrapper.
            this._DataColumnChangeEventArgs = new System.Data.DataColumnChangeEventArgs(row, column, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Recovers the framework args from an EventArgs wrapper through ClrUtils.UnWrap and chains
        /// to the adopting constructor.
        /// </summary>
        public DataColumnChangeEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataColumnChangeEventArgs>(eventargs)) { }

        public static implicit operator DataColumnChangeEventArgs(System.Data.DataColumnChangeEventArgs dataColumnChangeEventArgs)
        {
            return dataColumnChangeEventArgs != null ? new DataColumnChangeEventArgs(dataColumnChangeEventArgs) : null;
        }

        public static implicit operator System.Data.DataColumnChangeEventArgs(DataColumnChangeEventArgs dataColumnChangeEventArgs)
        {
            return dataColumnChangeEventArgs?._DataColumnChangeEventArgs;
        }

        public static implicit operator DataColumnChangeEventArgs(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds some other type.
            return rObject != null ? new DataColumnChangeEventArgs(
                (System.Data.DataColumnChangeEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(DataColumnChangeEventArgs dataColumnChangeEventArgs)
        {
            return dataColumnChangeEventArgs != null ? VallaRel.Common.ClrUtils.AsClrObject(dataColumnChangeEventArgs._DataColumnChangeEventArgs) : null;
        }

        [DispId(0)]
        public DataColumn Column
        {
            get { return this._DataColumnChangeEventArgs.Column; }
        }

        [DispId(1)]
        public DataRow Row
        {
            get { return this._DataColumnChangeEventArgs.Row; }
        }

        [DispId(2)]
        public object ProposedValue
        {
            get { return this._DataColumnChangeEventArgs.ProposedValue; }
            // Setting this inside a ColumnChanging handler replaces the value that the framework
            // goes on to store in the row.
            set { this._DataColumnChangeEventArgs.ProposedValue = value; }
        }

        [DispId(3)]
        public VallaRel.ClrObject ProposedValue_
        {
            // Reads and writes the same value as ProposedValue, through ClrUtils.AsClrObject on
            // read and ClrUtils.UnwrapObject on write. Both properties therefore change the one
            // underlying value.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._DataColumnChangeEventArgs.ProposedValue); }
            set { this._DataColumnChangeEventArgs.ProposedValue = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [DispId(4)]
        // ReSharper disable once RedundantOverridenMember
        public override string ToString()
        {
            return this._DataColumnChangeEventArgs.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so wrappers around the same args object compare equal.
            return this._DataColumnChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._DataColumnChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        // ReSharper disable once RedundantOverridenMember
        public override int GetHashCode()
        {
            return this._DataColumnChangeEventArgs.GetHashCode();
        }

        [DispId(8)]
        public EventArgs AsEventArgs()
        {
            // Wraps the same args object under its EventArgs base type.
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(this._DataColumnChangeEventArgs);
        }

        [DispId(9)]
        public new Type GetType()
        {
            return this._DataColumnChangeEventArgs.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return this._DataColumnChangeEventArgs;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataColumnChangeEventArgs);
        }

        [DispId(13)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataColumnChangeEventArgs);
        }
    }

    /// <summary>
    /// Adopts an existing framework row; nothing here creates a row. Framework rows come from a
    /// DataTable, so a wrapper is obtained from the adopting constructor or an implicit conversion.
    /// </summary>
    public class DataRow : IClrObject
    {
        /// <summary>
        /// RowState, the row versions and the errors all live in this framework row. Two wrappers
        /// around the same row therefore see each other's edits.
        /// </summary>
        private System.Data.DataRow _DataRow;

        public DataRow(System.Data.DataRow dataRow)
        {
            this._DataRow = dataRow;
        }

        public static implicit operator DataRow(System.Data.DataRow dataRow)
        {
            // Null stays null, so lookups such as GetParentRow that return no framework row yield
            // a null wrapper, not a wrapper around null.
            return dataRow != null ? new DataRow(dataRow) : null;
        }

        public static implicit operator System.Data.DataRow(DataRow dataRow)
        {
            return dataRow?._DataRow;
        }

        public static implicit operator DataRow(VallaRel.ClrObject rObject)
        {
            return rObject != null ? new DataRow((System.Data.DataRow)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(DataRow dataRow)
        {
            return dataRow != null ? VallaRel.Common.ClrUtils.AsClrObject(dataRow._DataRow) : null;
        }

        [DispId(0)]
        public string RowError
        {
            get { return this._DataRow.RowError; }
            // A non-empty RowError makes HasErrors true even when no column has an error.
            // ClearErrors resets it together with the column errors.
            set { this._DataRow.RowError = value; }
        }

        [DispId(1)]
        public System.Data.DataRowState RowState
        {
            // Changes only through the editing methods. For example, an Unchanged row becomes
            // Modified after a value is written and returns to Unchanged after AcceptChanges.
            get { return this._DataRow.RowState; }
        }

        [DispId(2)]
        public DataTable Table
        {
            get { return this._DataRow.Table; }
        }

        [DispId(3)]
        public object this[int columnIndex]
        {
            get { return this._DataRow[columnIndex]; }
            // Outside BeginEdit/EndEdit a write is committed at once; inside an edit it is held as
            // the Proposed version until EndEdit. An index outside 0 to Columns.Count - 1 throws
            // IndexOutOfRangeException.
            set { this._DataRow[columnIndex] = value; }
        }

        [DispId(4)]
        public object this[string columnName]
        {
            get { return this._DataRow[columnName]; }
            // The framework throws ArgumentException for a column name that the table lacks.
            set { this._DataRow[columnName] = value; }
        }

        [DispId(5)]
        public object this[DataColumn column]
        {
            get { return this._DataRow[column]; }
            set { this._DataRow[column] = value; }
        }

        [DispId(6)]
        public object this[int columnIndex, System.Data.DataRowVersion version]
        {
            // These version lookups are read-only. Asking for a version the row lacks, such as
            // Original on an Added row, throws VersionNotFoundException, so check HasVersion
            // first.
            get { return this._DataRow[columnIndex, version]; }
        }

        [DispId(7)]
        public object this[string columnName, System.Data.DataRowVersion version]
        {
            get { return this._DataRow[columnName, version]; }
        }

        [DispId(8)]
        public object this[DataColumn column, System.Data.DataRowVersion version]
        {
            get { return this._DataRow[column, version]; }
        }

        [DispId(9)]
        public ObjectArray ItemArray
        {
            // Converts implicitly between the VallaRel ObjectArray and object[]. On set, values
            // are assigned by position: a two-element array on a three-column row writes only the
            // first two columns, and an array longer than the column count throws.
            get { return this._DataRow.ItemArray; }
            set { this._DataRow.ItemArray = value; }
        }

        [DispId(10)]
        public bool HasErrors
        {
            // True when RowError or any column error is non-empty.
            get { return this._DataRow.HasErrors; }
        }

        [DispId(11)]
        public void AcceptChanges()
        {
            // Ends any pending edit and makes Current the new Original. A Deleted row is removed
            // from its table at this point.
            this._DataRow.AcceptChanges();
        }

        [DispId(12)]
        public void BeginEdit()
        {
            // Pair this call with EndEdit or CancelEdit. Between them, writes go to the Proposed
            // version and row-level validation waits until EndEdit, while CancelEdit discards the
            // Proposed values.
            this._DataRow.BeginEdit();
        }

        [DispId(13)]
        public void CancelEdit()
        {
            this._DataRow.CancelEdit();
        }

        [DispId(14)]
        public void Delete()
        {
            // An Added row is removed from the table at once. Any other row is only marked Deleted
            // until AcceptChanges, and RejectChanges can restore it.
            this._DataRow.Delete();
        }

        [DispId(15)]
        public void EndEdit()
        {
            this._DataRow.EndEdit();
        }

        [DispId(16)]
        public void SetColumnError(int columnIndex, string error)
        {
            // Errors are stored per column on the framework row. A non-empty error makes HasErrors
            // true and adds the column to GetColumnsInError.
            this._DataRow.SetColumnError(columnIndex, error);
        }

        [DispId(17)]
        public void SetColumnError(string columnName, string error)
        {
            this._DataRow.SetColumnError(columnName, error);
        }

        [DispId(18)]
        public void SetColumnError(DataColumn column, string error)
        {
            this._DataRow.SetColumnError(column, error);
        }

        [DispId(19)]
        public string GetColumnError(int columnIndex)
        {
            return this._DataRow.GetColumnError(columnIndex);
        }

        [DispId(20)]
        public string GetColumnError(string columnName)
        {
            return this._DataRow.GetColumnError(columnName);
        }

        [DispId(21)]
        public string GetColumnError(DataColumn column)
        {
            return this._DataRow.GetColumnError(column);
        }

        [DispId(22)]
        public void ClearErrors()
        {
            this._DataRow.ClearErrors();
        }

        [DispId(23)]
        public DataColumnArray GetColumnsInError()
        {
            // The framework DataColumn[] is converted implicitly to DataColumnArray, which is
            // empty when no column has an error.
            return this._DataRow.GetColumnsInError();
        }

        [DispId(24)]
        public DataRowArray GetChildRows(string relationName)
        {
            // The framework throws ArgumentException when no relation with this name exists.
            return this._DataRow.GetChildRows(relationName);
        }

        [DispId(25)]
        public DataRowArray GetChildRows(string relationName, System.Data.DataRowVersion version)
        {
            // The version picks which value set supplies the key, so Original finds the children
            // that matched before an uncommitted key change.
            return this._DataRow.GetChildRows(relationName, version);
        }

        [DispId(26)]
        public DataRowArray GetChildRows(DataRelation relation)
        {
            return this._DataRow.GetChildRows(relation);
        }

        [DispId(27)]
        public DataRowArray GetChildRows(DataRelation relation, System.Data.DataRowVersion version)
        {
            return this._DataRow.GetChildRows(relation, version);
        }

        [DispId(28)]
        public DataRow GetParentRow(string relationName)
        {
            // Returns null when the row has no parent, and the implicit conversion keeps that
            // null.
            return this._DataRow.GetParentRow(relationName);
        }

        [DispId(29)]
        public DataRow GetParentRow(string relationName, System.Data.DataRowVersion version)
        {
            return this._DataRow.GetParentRow(relationName, version);
        }

        [DispId(30)]
        public DataRow GetParentRow(DataRelation relation)
        {
            return this._DataRow.GetParentRow(relation);
        }

        [DispId(31)]
        public DataRow GetParentRow(DataRelation relation, System.Data.DataRowVersion version)
        {
            return this._DataRow.GetParentRow(relation, version);
        }

        [DispId(32)]
        public DataRowArray GetParentRows(string relationName)
        {
            // Returns every matching parent row as an array, which is empty when there is none.
            return this._DataRow.GetParentRows(relationName);
        }

        [DispId(33)]
        public DataRowArray GetParentRows(string relationName, System.Data.DataRowVersion version)
        {
            return this._DataRow.GetParentRows(relationName, version);
        }

        [DispId(34)]
        public DataRowArray GetParentRows(DataRelation relation)
        {
            return this._DataRow.GetParentRows(relation);
        }

        [DispId(35)]
        public DataRowArray GetParentRows(DataRelation relation, System.Data.DataRowVersion version)
        {
            return this._DataRow.GetParentRows(relation, version);
        }

        [DispId(36)]
        public bool HasVersion(System.Data.DataRowVersion version)
        {
            // Proposed exists only during an edit, Original is absent for Added rows, and Current
            // is absent for Deleted rows.
            return this._DataRow.HasVersion(version);
        }

        [DispId(37)]
        public bool IsNull(int columnIndex)
        {
            // True when the stored value is DBNull.Value. An index out of range throws, just as
            // the indexer does.
            return this._DataRow.IsNull(columnIndex);
        }

        [DispId(38)]
        public bool IsNull(string columnName)
        {
            return this._DataRow.IsNull(columnName);
        }

        [DispId(39)]
        public bool IsNull(DataColumn column)
        {
            return this._DataRow.IsNull(column);
        }

        [DispId(40)]
        public bool IsNull(DataColumn column, System.Data.DataRowVersion version)
        {
            return this._DataRow.IsNull(column, version);
        }

        [DispId(41)]
        public void RejectChanges()
        {
            // Cancels any pending edit and restores the Original values, which also reverts a
            // Deleted row. An Added row is removed from the table.
            this._DataRow.RejectChanges();
        }

        [DispId(42)]
        public void SetParentRow(DataRow parentRow)
        {
            // Without a relation argument the framework must find the relation between the two
            // tables itself. Pass the relation explicitly when the tables have several.
            this._DataRow.SetParentRow(parentRow);
        }

        [DispId(43)]
        public void SetParentRow(DataRow parentRow, DataRelation relation)
        {
            this._DataRow.SetParentRow(parentRow, relation);
        }

        [DispId(44)]
        public void SetAdded()
        {
            // Valid only on an Unchanged row; the framework throws InvalidOperationException for
            // any other state.
            this._DataRow.SetAdded();
        }

        [DispId(45)]
        public void SetModified()
        {
            // Like SetAdded, this works only on an Unchanged row and throws
            // InvalidOperationException otherwise.
            this._DataRow.SetModified();
        }

        [DispId(46)]
        // ReSharper disable once RedundantOverridenMember
        public override string ToString()
        {
            return this._DataRow.ToString();
        }

        [DispId(47)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so two wrappers around the same framework row compare
            // equal.
            return this._DataRow.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(48)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._DataRow.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(49)]
        public override int GetHashCode()
        {
            // Forwarded to the framework row so that the hash agrees with the unwrapping Equals
            // overloads.
            return this._DataRow.GetHashCode();
        }

        [DispId(50)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the framework row's type. GetWrappedType returns
            // this wrapper's own type instead.
            return this._DataRow.GetType();
        }

        [DispId(51)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(52)]
        public object Unwrap()
        {
            return this._DataRow;
        }

        [DispId(53)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataRow);
        }

        [DispId(54)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataRow);
        }
    }
}
