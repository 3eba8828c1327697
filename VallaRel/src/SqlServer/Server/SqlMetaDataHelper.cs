/*
 * Exposes the static SqlMetaData.Max value and SqlMetaData.InferFromValue as instance members, so
 * a caller holding any instance can reach them. The class holds no state, so every instance
 * behaves the same.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Diagnostics;
using VallaRel.Text;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.SqlServer.Server
{
	public class SqlMetaDataHelper
	{
		#region Properties (1)
		
		[DispId(0)]
		public long Max { get { return Microsoft.SqlServer.Server.SqlMetaData.Max; } }
		
		#endregion Properties
		
		#region Methods (2)
		
		// Public Methods (2) 
		
		[DispId(1)]
		public SqlMetaData InferFromValue(object value, string name)
		{
			// Unwraps the value first, so the library infers the SQL type from the underlying .NET
			// object rather than from its wrapper. The library's result is returned as the
			// declared SqlMetaData type.
			return Microsoft.SqlServer.Server.SqlMetaData.InferFromValue(ClrUtils.UnwrapObject(value), name);
		}
		
		[DispId(2)]
		public SqlMetaData InferFromValue(ClrObject value, string name)
		{
			return Microsoft.SqlServer.Server.SqlMetaData.InferFromValue(ClrUtils.UnwrapObject(value), name);
		}
		
		#endregion Methods
	}
}
