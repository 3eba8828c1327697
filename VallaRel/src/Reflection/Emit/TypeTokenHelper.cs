/*
 * Exposes the framework's static empty TypeToken as an instance property, converted to the library
 * TypeToken wrapper; the helper holds no state, so every instance gives an equal value.
 */
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573
using System.Security.AccessControl;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;


namespace VallaRel.Reflection.Emit
{
	public class TypeTokenHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public TypeToken Empty => System.Reflection.Emit.TypeToken.Empty;
	}
}
