/*
 * Wraps a System.Data.DataRelation, which links parent columns to child columns across two tables,
 * and forwards most members to the single wrapped relation. The constructors either adopt an
 * existing relation or build a new one from this library's column, column-array and string-array
 * types, which are passed where System.Data types are expected. Read-only properties return the
 * related tables, columns and key constraints as wrapper types, while RelationName and Nested
 * write straight through to the relation. Each implicit conversion to or from the raw type and
 * ClrObject maps null to null.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Data {

	public class DataRelation : IClrObject {

		private System.Data.DataRelation _DataRelation;

		/// <summary>
		/// Stores the argument without a null check. The implicit conversion checks for null before
		/// calling this constructor, so it never wraps null.
		/// </summary>
		public DataRelation(System.Data.DataRelation dataRelation) {
			_DataRelation = dataRelation;
		}

		/// <summary>
		/// Parent and child columns must have matching data types. Without a createConstraints
		/// argument, a unique and a foreign-key constraint are created once the relation is added
		/// to a DataSet.
		/// </summary>
		public DataRelation(string relationName, DataColumn parentColumn, DataColumn childColumn) {
			_DataRelation = new System.Data.DataRelation(relationName, parentColumn, childColumn);
		}

		public DataRelation(string relationName, DataColumn parentColumn, DataColumn childColumn, bool createConstraints) {
			_DataRelation = new System.Data.DataRelation(relationName, parentColumn, childColumn, createConstraints);
		}

		public DataRelation(string relationName, DataColumnArray parentColumns, DataColumnArray childColumns) {
			_DataRelation = new System.Data.DataRelation(relationName, parentColumns, childColumns);
		}

		public DataRelation(string relationName, DataColumnArray parentColumns, DataColumnArray childColumns, bool createConstraints) {
			_DataRelation = new System.Data.DataRelation(relationName, parentColumns, childColumns, createConstraints);
		}

		/// <summary>
		/// Tables and columns are named only as strings here, so they are resolved later and not
		/// checked when this constructor runs.
		/// </summary>
		public DataRelation(string relationName, string parentTableName, string childTableName, StringArray parentColumnNames, StringArray childColumnNames, bool nested) {
			_DataRelation = new System.Data.DataRelation(relationName, parentTableName, childTableName, parentColumnNames, childColumnNames, nested);
		}

		public DataRelation(string relationName, string parentTableName, string parentTableNamespace, string childTableName, string childTableNamespace, StringArray parentColumnNames, StringArray childColumnNames, bool nested) {
			_DataRelation = new System.Data.DataRelation(relationName, parentTableName, parentTableNamespace, childTableName, childTableNamespace, parentColumnNames, childColumnNames, nested);
		}

		public static implicit operator DataRelation(System.Data.DataRelation dataRelation) => dataRelation is null ? null : new DataRelation(dataRelation);
		public static implicit operator System.Data.DataRelation(DataRelation dataRelation) => dataRelation?._DataRelation;
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds something other than a
		/// DataRelation.
		/// </summary>
		public static implicit operator DataRelation(ClrObject rObject) => rObject == null ? null : new DataRelation((System.Data.DataRelation) ClrUtils.UnwrapObject(rObject));
		public static implicit operator ClrObject(DataRelation dataRelation) => dataRelation is null ? null : ClrUtils.AsClrObject(dataRelation._DataRelation);

		[DispId(0)]
		public DataColumnArray ChildColumns => _DataRelation.ChildColumns;

		[DispId(1)]
		public DataTable ChildTable => _DataRelation.ChildTable;

		/// <summary>
		/// Holds null until the relation has been added to a DataSet's Relations collection.
		/// </summary>
		[DispId(2)]
		public DataSet DataSet => _DataRelation.DataSet;

		[DispId(3)]
		public DataColumnArray ParentColumns => _DataRelation.ParentColumns;

		[DispId(4)]
		public DataTable ParentTable => _DataRelation.ParentTable;

		[DispId(5)]
		public string RelationName {
			get { return _DataRelation.RelationName; }
			set { _DataRelation.RelationName = value; }
		}

		[DispId(6)]
		public bool Nested {
			get { return _DataRelation.Nested; }
			set { _DataRelation.Nested = value; }
		}

		/// <summary>
		/// Null when the relation was built without constraints, for example with createConstraints
		/// set to false.
		/// </summary>
		[DispId(7)]
		public UniqueConstraint ParentKeyConstraint => _DataRelation.ParentKeyConstraint;

		[DispId(8)]
		public ForeignKeyConstraint ChildKeyConstraint => _DataRelation.ChildKeyConstraint;

		[DispId(9)]
		public PropertyCollection ExtendedProperties => _DataRelation.ExtendedProperties;

		[DispId(10)]
		public override string ToString() => _DataRelation.ToString();

		/// <summary>
		/// Unwraps the argument first, so it is compared with the wrapped relation rather than with
		/// this wrapper.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj) => _DataRelation.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(12)]
		public bool Equals(ClrObject obj) => _DataRelation.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(13)]
		public override int GetHashCode() => _DataRelation.GetHashCode();

		/// <summary>
		/// Returns System.Data.DataRelation's type and hides object.GetType only for calls made
		/// through this class. GetWrappedType returns the wrapper's own type.
		/// </summary>
		[DispId(14)]
		public new Type GetType() => _DataRelation.GetType();

		[DispId(15)]
		public Type GetWrappedType() => base.GetType();

		[DispId(16)]
		public object Unwrap() => _DataRelation;

		[DispId(17)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_DataRelation);

		[DispId(18)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DataRelation);
	}
}
