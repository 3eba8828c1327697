/*
 * Wraps a System.Data.UniqueConstraint, which requires the values in one or more columns of a
 * table to be distinct across its rows, and forwards most members to the single wrapped
 * constraint. The constructor overloads combine an optional name, a column, columns or column
 * names, and an optional primary-key flag. The implicit conversions to and from the raw type and
 * ClrObject map null to null, and AsConstraint together with the Constraint-taking constructor
 * convert to and from the base Constraint wrapper.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.Common;


namespace VallaRel.Data {
	public class UniqueConstraint : IClrObject {

		private System.Data.UniqueConstraint _UniqueConstraint;

		public UniqueConstraint(System.Data.UniqueConstraint uniqueConstraint) {
			_UniqueConstraint = uniqueConstraint;
		}

		public UniqueConstraint(string name, DataColumn column) {
			_UniqueConstraint = new System.Data.UniqueConstraint(name, column);
		}

		/// <summary>
		/// A constraint created without a name gets one when it is added to a table, so the first
		/// unnamed constraint in an empty collection becomes "Constraint1".
		/// </summary>
		public UniqueConstraint(DataColumn column) {
			_UniqueConstraint = new System.Data.UniqueConstraint(column);
		}

		/// <summary>
		/// All the columns must belong to the same table, and uniqueness applies to their combined
		/// values rather than to each column alone.
		/// </summary>
		public UniqueConstraint(string name, DataColumnArray columns) {
			_UniqueConstraint = new System.Data.UniqueConstraint(name, columns);
		}

		public UniqueConstraint(DataColumnArray columns) {
			_UniqueConstraint = new System.Data.UniqueConstraint(columns);
		}

		/// <summary>
		/// The columns are named only as strings and are resolved later. When isPrimaryKey is true,
		/// the columns become the table's primary key once the constraint is added.
		/// </summary>
		public UniqueConstraint(string name, StringArray columnNames, bool isPrimaryKey) {
			_UniqueConstraint = new System.Data.UniqueConstraint(name, columnNames, isPrimaryKey);
		}

		public UniqueConstraint(string name, DataColumn column, bool isPrimaryKey) {
			_UniqueConstraint = new System.Data.UniqueConstraint(name, column, isPrimaryKey);
		}

		public UniqueConstraint(DataColumn column, bool isPrimaryKey) {
			_UniqueConstraint = new System.Data.UniqueConstraint(column, isPrimaryKey);
		}

		public UniqueConstraint(string name, DataColumnArray columns, bool isPrimaryKey) {
			_UniqueConstraint = new System.Data.UniqueConstraint(name, columns, isPrimaryKey);
		}

		public UniqueConstraint(DataColumnArray columns, bool isPrimaryKey) {
			_UniqueConstraint = new System.Data.UniqueConstraint(columns, isPrimaryKey);
		}

		/// <summary>
		/// Recovers the concrete unique constraint from its base Constraint wrapper through
		/// ClrUtils.UnWrap.
		/// </summary>
		public UniqueConstraint(Constraint constraint) : this(ClrUtils.UnWrap<System.Data.UniqueConstraint>(constraint)) { }



		public static implicit operator UniqueConstraint(System.Data.UniqueConstraint uniqueConstraint) => uniqueConstraint is null ? null : new UniqueConstraint(uniqueConstraint);
		public static implicit operator System.Data.UniqueConstraint(UniqueConstraint uniqueConstraint) => uniqueConstraint?._UniqueConstraint;
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds a different constraint
		/// type.
		/// </summary>
		public static implicit operator UniqueConstraint(ClrObject rObject) => rObject == null ? null : new UniqueConstraint((System.Data.UniqueConstraint) ClrUtils.UnwrapObject(rObject));
		public static implicit operator ClrObject(UniqueConstraint uniqueConstraint) => uniqueConstraint is null ? null : ClrUtils.AsClrObject(uniqueConstraint._UniqueConstraint);

		[DispId(0)]
		public DataColumnArray Columns => _UniqueConstraint.Columns;

		/// <summary>
		/// Read-only because the primary-key flag is fixed by the constructor that built the
		/// constraint.
		/// </summary>
		[DispId(1)]
		public bool IsPrimaryKey => _UniqueConstraint.IsPrimaryKey;

		[DispId(2)]
		public DataTable Table => _UniqueConstraint.Table;

		[DispId(3)]
		public string ConstraintName {
			get { return _UniqueConstraint.ConstraintName; }
			set { _UniqueConstraint.ConstraintName = value; }
		}

		[DispId(4)]
		public PropertyCollection ExtendedProperties => _UniqueConstraint.ExtendedProperties;

		[DispId(5)]
		public override bool Equals(object key2) => _UniqueConstraint.Equals(ClrUtils.UnwrapObject(key2));

		[DispId(6)]
		public bool Equals(ClrObject key2) => _UniqueConstraint.Equals(ClrUtils.UnwrapObject(key2));

		[DispId(7)]
		public override int GetHashCode() => _UniqueConstraint.GetHashCode();

		[DispId(8)]
		public override string ToString() => _UniqueConstraint.ToString();

		[DispId(9)]
		public Constraint AsConstraint() => ClrUtils.Wrap<Constraint>(_UniqueConstraint);

		[DispId(10)]
		public new Type GetType() => _UniqueConstraint.GetType();

		[DispId(11)]
		public Type GetWrappedType() => base.GetType();

		[DispId(12)]
		public object Unwrap() => _UniqueConstraint;

		[DispId(13)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_UniqueConstraint);

		[DispId(14)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_UniqueConstraint);
	}
}
