/*
 * Wraps a System.Data.ForeignKeyConstraint, which ties child columns to the parent columns they
 * reference, and forwards most members to the single wrapped constraint. The constructors build a
 * new constraint from columns, column arrays or names, adopt an existing one, or recover one from
 * its Constraint wrapper. The delete, update and accept/reject rules are read and written straight
 * through, and they decide what happens to child rows when parent rows change. The implicit
 * conversions to and from the raw type and ClrObject map null to null, and AsConstraint gives the
 * reverse of the Constraint-taking constructor.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.Common;


namespace VallaRel.Data {

	public class ForeignKeyConstraint : IClrObject {

		private System.Data.ForeignKeyConstraint _ForeignKeyConstraint;

		public ForeignKeyConstraint(System.Data.ForeignKeyConstraint foreignKeyConstraint) {
			_ForeignKeyConstraint = foreignKeyConstraint;
		}

		/// <summary>
		/// The parent and child column sets must have matching data types. New constraints start
		/// with DeleteRule and UpdateRule set to Cascade and AcceptRejectRule set to None.
		/// </summary>
		public ForeignKeyConstraint(DataColumn parentColumn, DataColumn childColumn) {
			_ForeignKeyConstraint = new System.Data.ForeignKeyConstraint(parentColumn, childColumn);
		}

		public ForeignKeyConstraint(string constraintName, DataColumn parentColumn, DataColumn childColumn) {
			_ForeignKeyConstraint = new System.Data.ForeignKeyConstraint(constraintName, parentColumn, childColumn);
		}

		public ForeignKeyConstraint(DataColumnArray parentColumns, DataColumnArray childColumns) {
			_ForeignKeyConstraint = new System.Data.ForeignKeyConstraint(parentColumns, childColumns);
		}

		public ForeignKeyConstraint(string constraintName, DataColumnArray parentColumns, DataColumnArray childColumns) {
			_ForeignKeyConstraint = new System.Data.ForeignKeyConstraint(constraintName, parentColumns, childColumns);
		}

		/// <summary>
		/// The parent table and its columns are named only as strings, so they are resolved later
		/// and not checked when this constructor runs. The three rules are taken as given instead
		/// of the defaults.
		/// </summary>
		public ForeignKeyConstraint(string constraintName, string parentTableName, StringArray parentColumnNames, StringArray childColumnNames, System.Data.AcceptRejectRule acceptRejectRule, System.Data.Rule deleteRule, System.Data.Rule updateRule) {
			_ForeignKeyConstraint = new System.Data.ForeignKeyConstraint(constraintName, parentTableName, parentColumnNames, childColumnNames, acceptRejectRule, deleteRule, updateRule);
		}

		public ForeignKeyConstraint(string constraintName, string parentTableName, string parentTableNamespace, StringArray parentColumnNames, StringArray childColumnNames, System.Data.AcceptRejectRule acceptRejectRule, System.Data.Rule deleteRule, System.Data.Rule updateRule) {
			_ForeignKeyConstraint = new System.Data.ForeignKeyConstraint(constraintName, parentTableName, parentTableNamespace, parentColumnNames, childColumnNames, acceptRejectRule, deleteRule, updateRule);
		}

		/// <summary>
		/// Accepts the constraint in its base Constraint wrapper form and recovers the concrete
		/// foreign-key constraint through ClrUtils.UnWrap before chaining to the main constructor.
		/// </summary>
		public ForeignKeyConstraint(Constraint constraint) : this(ClrUtils.UnWrap<System.Data.ForeignKeyConstraint>(constraint)) { }

		
		public static implicit operator ForeignKeyConstraint(System.Data.ForeignKeyConstraint foreignKeyConstraint) => foreignKeyConstraint is null ? null : new ForeignKeyConstraint(foreignKeyConstraint);
		public static implicit operator System.Data.ForeignKeyConstraint(ForeignKeyConstraint foreignKeyConstraint) => foreignKeyConstraint?._ForeignKeyConstraint;
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds another kind of
		/// constraint, such as a unique constraint.
		/// </summary>
		public static implicit operator ForeignKeyConstraint(ClrObject rObject) => rObject == null ? null : new ForeignKeyConstraint((System.Data.ForeignKeyConstraint) ClrUtils.UnwrapObject(rObject));
		public static implicit operator ClrObject(ForeignKeyConstraint foreignKeyConstraint) => foreignKeyConstraint is null ? null : ClrUtils.AsClrObject(foreignKeyConstraint._ForeignKeyConstraint);

		/// <summary>
		/// These are the child columns, and Table is the child table that holds the constraint.
		/// </summary>
		[DispId(0)]
		public DataColumnArray Columns => _ForeignKeyConstraint.Columns;

		[DispId(1)]
		public DataTable Table => _ForeignKeyConstraint.Table;

		[DispId(2)]
		public System.Data.AcceptRejectRule AcceptRejectRule {
			get { return _ForeignKeyConstraint.AcceptRejectRule; }
			set { _ForeignKeyConstraint.AcceptRejectRule = value; }
		}

		/// <summary>
		/// For example, with Cascade, deleting a parent row also deletes its child rows, and with
		/// SetNull the child key columns are set to DBNull instead.
		/// </summary>
		[DispId(3)]
		public System.Data.Rule DeleteRule {
			get { return _ForeignKeyConstraint.DeleteRule; }
			set { _ForeignKeyConstraint.DeleteRule = value; }
		}

		/// <summary>
		/// These are the parent columns the child columns point at, and RelatedTable is the parent
		/// table.
		/// </summary>
		[DispId(4)]
		public DataColumnArray RelatedColumns => _ForeignKeyConstraint.RelatedColumns;

		[DispId(5)]
		public DataTable RelatedTable => _ForeignKeyConstraint.RelatedTable;

		[DispId(6)]
		public System.Data.Rule UpdateRule {
			get { return _ForeignKeyConstraint.UpdateRule; }
			set { _ForeignKeyConstraint.UpdateRule = value; }
		}

		[DispId(7)]
		public string ConstraintName {
			get { return _ForeignKeyConstraint.ConstraintName; }
			set { _ForeignKeyConstraint.ConstraintName = value; }
		}

		[DispId(8)]
		public PropertyCollection ExtendedProperties => _ForeignKeyConstraint.ExtendedProperties;

		/// <summary>
		/// The argument is unwrapped before the comparison, so a wrapper or ClrObject is compared
		/// with the wrapped constraint and not with this instance.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object key) => _ForeignKeyConstraint.Equals(ClrUtils.UnwrapObject(key));

		[DispId(10)]
		public bool Equals(ClrObject key) => _ForeignKeyConstraint.Equals(ClrUtils.UnwrapObject(key));

		[DispId(11)]
		public override int GetHashCode() => _ForeignKeyConstraint.GetHashCode();

		[DispId(12)]
		public override string ToString() => _ForeignKeyConstraint.ToString();

		/// <summary>
		/// Gives the same underlying constraint seen through the Constraint wrapper, which the
		/// Constraint-taking constructor turns back into this type.
		/// </summary>
		[DispId(13)]
		public Constraint AsConstraint() => ClrUtils.Wrap<Constraint>(_ForeignKeyConstraint);

		[DispId(14)]
		public new Type GetType() => _ForeignKeyConstraint.GetType();

		[DispId(15)]
		public Type GetWrappedType() => base.GetType();

		[DispId(16)]
		public object Unwrap() => _ForeignKeyConstraint;

		[DispId(17)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ForeignKeyConstraint);

		[DispId(18)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ForeignKeyConstraint);
	}
}
