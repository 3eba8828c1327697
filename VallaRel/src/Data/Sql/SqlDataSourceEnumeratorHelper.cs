/*
 * Exposes the framework's shared SqlDataSourceEnumerator.Instance singleton as a property with
 * DispId 0.
 */
using System.Data.Sql;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Common;

namespace VallaRel.Data.Sql
{
	public class SqlDataSourceEnumeratorHelper
	{
		[DispId(0)]
		public SqlDataSourceEnumerator Instance
		{
			get	{ return System.Data.Sql.SqlDataSourceEnumerator.Instance; }
		}
	}
}
