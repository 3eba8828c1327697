/*
 * Gives COM clients the library's static OracleLob.Null as an instance property, since COM has no
 * static members, and converts the result through the VallaRel OracleLob wrapper.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Data.OracleClient
{
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("CA248372-5BE3-4758-8BBE-8624A4C64F41")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class OracleLobHelper
	{
		[DispId(0)]
        public VallaRel.Data.OracleClient.OracleLob Null { get { return System.Data.OracleClient.OracleLob.Null; } }
	}
}
