/*
 * Exposes the framework's static empty ParameterToken through an instance property; each read
 * builds a new wrapper through the implicit conversion, so results are equal by Equals but are not
 * the same reference.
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
	public class ParameterTokenHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public ParameterToken Empty => System.Reflection.Emit.ParameterToken.Empty;
	}
}
