/*
 * Exposes the static DbType and TypeCode conversions of the web Parameter class as instance
 * methods a COM client can call on a created object.
 */
using System;
using System.Web.UI.WebControls;
using System.Runtime.InteropServices;
using Process = System.Diagnostics.Process;
using System.Data;
namespace VallaRel.Web.UI.WebControls
{
	[Guid("8DB3BDF9-348D-4A6A-9F9A-FDA4FB952818"),  ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public class ParameterHelper
	{
		/// <summary>
		/// Both methods forward directly, so DbType.Int32 maps to TypeCode.Int32 and back.
		/// </summary>
		[DispId(0)]public System.TypeCode ConvertDbTypeToTypeCode(System.Data.DbType dbType) { return System.Web.UI.WebControls.Parameter.ConvertDbTypeToTypeCode(dbType); }
		[DispId(1)]public System.Data.DbType ConvertTypeCodeToDbType(System.TypeCode typeCode) { return System.Web.UI.WebControls.Parameter.ConvertTypeCodeToDbType(typeCode); }

	}
}
