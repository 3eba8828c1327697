/*
 * Wraps a System.Data.Sql.SqlDataSourceEnumerator so it can be passed around as a VallaRel object
 * whose members carry COM dispatch ids. One private field holds the wrapped enumerator, and the
 * methods forward to it, except GetWrappedType, which reports the wrapper's own type. The four
 * implicit operators convert between the wrapper, the System type and ClrObject, and each one maps
 * null to null.
 */
using System;
using System.Data;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.InteropServices;
using DISPID = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data.Sql
{
	public class SqlDataSourceEnumerator : IClrObject
	{
		/// <summary>
		/// Set by a constructor and read by the members, none of which checks it for null, so a
		/// wrapper built around null throws on its first member call.
		/// </summary>
		private System.Data.Sql.SqlDataSourceEnumerator _SqlDataSourceEnumerator;

		public SqlDataSourceEnumerator(System.Data.Sql.SqlDataSourceEnumerator sqlDataSourceEnumerator)
		{
			_SqlDataSourceEnumerator = sqlDataSourceEnumerator;
		}

		/// <summary>
		/// Narrows a base-class wrapper: ClrUtils.UnWrap pulls out the typed enumerator, then the
		/// first constructor stores it.
		/// </summary>
		public SqlDataSourceEnumerator(DbDataSourceEnumerator dbdatasourceenumerator) : this(ClrUtils.UnWrap<System.Data.Sql.SqlDataSourceEnumerator>(dbdatasourceenumerator))
		{
		}

		public static implicit operator SqlDataSourceEnumerator(System.Data.Sql.SqlDataSourceEnumerator sqlDataSourceEnumerator)
		{
			// Casting to object keeps this a plain reference test, so a null System enumerator
			// gives a null wrapper rather than a wrapper around null.
			if ((object)sqlDataSourceEnumerator != null)
			{
				return new SqlDataSourceEnumerator(sqlDataSourceEnumerator);
			}
			return null;
		}

		public static implicit operator System.Data.Sql.SqlDataSourceEnumerator(SqlDataSourceEnumerator sqlDataSourceEnumerator)
		{
			if (sqlDataSourceEnumerator != null)
			{
				// Hands back the stored reference itself, so converting to the wrapper and back
				// leaves one underlying enumerator.
				return sqlDataSourceEnumerator._SqlDataSourceEnumerator;
			}
			return null;
		}

		public static implicit operator SqlDataSourceEnumerator(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new SqlDataSourceEnumerator((System.Data.Sql.SqlDataSourceEnumerator)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SqlDataSourceEnumerator sqlDataSourceEnumerator)
		{
			if (sqlDataSourceEnumerator != null)
			{
				return ClrUtils.AsClrObject(sqlDataSourceEnumerator._SqlDataSourceEnumerator);
			}
			return null;
		}

		//--- Methods ---
		#region Methods
		[DISPID(0)]
		public DataTable GetDataSources()
		{
			return (DataTable)_SqlDataSourceEnumerator.GetDataSources();
		}

		[DISPID(1)]
		public override string ToString()
		{
			return _SqlDataSourceEnumerator.ToString();
		}

		[DISPID(2)]
		public override bool Equals(object obj)
		{
			return _SqlDataSourceEnumerator.Equals(obj.UnwrapObject());
		}

		[DISPID(3)]
		public bool Equals(ClrObject obj)
		{
			return _SqlDataSourceEnumerator.Equals(obj.UnwrapObject());
		}

		[DISPID(4)]
		public override int GetHashCode()
		{
			return _SqlDataSourceEnumerator.GetHashCode();
		}

		[DISPID(5)]
		public DbDataSourceEnumerator AsDbDataSourceEnumerator()
		{
			return _SqlDataSourceEnumerator.Wrap<DbDataSourceEnumerator>();
		}

		[DISPID(6)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped enumerator's type, while GetWrappedType
			// below returns this wrapper's own runtime type.
			return _SqlDataSourceEnumerator.GetType();
		}

		[DISPID(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DISPID(8)]
		public object Unwrap()
		{
			return _SqlDataSourceEnumerator;
		}

		[DISPID(9)]
		public IntPtr AsPointer()
		{
			return _SqlDataSourceEnumerator.AsPointer();
		}

		[DISPID(10)]
		public ClrObject AsClrObject()
		{
			return _SqlDataSourceEnumerator.AsClrObject();
		}
		#endregion
	}
}
