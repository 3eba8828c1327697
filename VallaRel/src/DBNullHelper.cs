/*
 * Exposes System.DBNull.Value; each read of Value builds a new wrapper through the implicit
 * conversion.
 */
using System;

namespace VallaRel
{
	public class DBNullHelper
	{	
		[System.Runtime.InteropServices.DispId(0)]
		public DBNull Value
		{ get { return System.DBNull.Value;} }
	}
}
