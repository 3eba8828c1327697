/*
 * Makes the static factory and check methods of System.Globalization.CompareInfo callable through
 * an instance. The class holds no fields, so any instance behaves the same. Each GetCompareInfo
 * result becomes a VallaRel CompareInfo through that class's implicit conversion. The VallaRel
 * Assembly arguments are converted implicitly to the System type on the way in.
 */
#pragma warning disable 1591

namespace VallaRel.Globalization
{
	using System;
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Security.Cryptography.X509Certificates;
	using System.Reflection;
	using System.Resources;
	using System.Runtime.InteropServices;
	using System.Runtime.Versioning;
	using System.Security.Permissions;
	using System.Security.AccessControl;
	using System.Xml.Schema;
	using VallaRel.Common;
	using VallaRel.ComponentModel;
	using VallaRel.Diagnostics;
	using VallaRel.Diagnostics.CodeAnalysis;
	using VallaRel.Globalization;
	using VallaRel.IO;
	using VallaRel.Net;
	using VallaRel.Numerics;
	using VallaRel.Reflection;
	using VallaRel.Reflection.Context;
	using VallaRel.Resources;
	using VallaRel.Runtime.CompilerServices;
	using VallaRel.Runtime.ConstrainedExecution;
	using VallaRel.Runtime.InteropServices;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Runtime.Versioning;
	using VallaRel.Security.AccessControl;
	using VallaRel.Security.Cryptography.X509Certificates;
	using VallaRel.Security.Permissions;
	using VallaRel.Text;
	using VallaRel.Text.RegularExpressions;
	using VallaRel.Threading;
	using VallaRel.Xml;
	using VallaRel.Xml.Schema;
	
	
	public class CompareInfoHelper
	{
		[DispId(0 /*0x0*/)]
		public VallaRel.Globalization.CompareInfo GetCompareInfo(
			int culture, 
			VallaRel.Reflection.Assembly assembly)
		{
			// The implicit conversion allocates a new wrapper on each call, so repeated calls give
			// distinct wrapper objects even when the System method returns the same CompareInfo.
			return System.Globalization.CompareInfo.GetCompareInfo(culture, assembly);
		} // GetCompareInfo
		
		[DispId(1 /*0x1*/)]
		public VallaRel.Globalization.CompareInfo GetCompareInfo(
			string name, 
			VallaRel.Reflection.Assembly assembly)
		{
			return System.Globalization.CompareInfo.GetCompareInfo(name, assembly);
		} // GetCompareInfo
		
		[DispId(2 /*0x2*/)]
		public VallaRel.Globalization.CompareInfo GetCompareInfo(int culture)
		{
			// culture is a numeric culture identifier. The string overloads take a culture name
			// instead.
			return System.Globalization.CompareInfo.GetCompareInfo(culture);
		} // GetCompareInfo
		
		[DispId(3 /*0x3*/)]
		public VallaRel.Globalization.CompareInfo GetCompareInfo(string name)
		{
			return System.Globalization.CompareInfo.GetCompareInfo(name);
		} // GetCompareInfo
		
		[DispId(4 /*0x4*/)]
		public bool IsSortable(Char ch)
		{
			// Forwards to the static System check without any wrapping, because a bool needs no
			// conversion.
			return System.Globalization.CompareInfo.IsSortable(ch);
		} // IsSortable
		
		[DispId(5 /*0x5*/)]
		public bool IsSortable(string text)
		{
			return System.Globalization.CompareInfo.IsSortable(text);
		} // IsSortable
	} // CompareInfoHelper
} // VallaRel.Globalization
