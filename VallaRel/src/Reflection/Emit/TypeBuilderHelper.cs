/*
 * Passes through TypeBuilder's UnspecifiedTypeSize constant and exposes its static generic-member
 * lookups as instance methods. Library wrappers are cast to framework types on the way in, and the
 * results are cast back on the way out.
 */
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573
using System;
using System.Reflection;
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
	public class TypeBuilderHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public int UnspecifiedTypeSize => global::System.Reflection.Emit.TypeBuilder.UnspecifiedTypeSize;

		/// <summary>
		/// Maps a member of a generic type definition onto a constructed type. For example, with
		/// type as Gen&lt;int&gt; built from a TypeBuilder for Gen&lt;T&gt; and method taken from
		/// Gen&lt;T&gt;, the result is that method on Gen&lt;int&gt;. GetConstructor and GetField
		/// below work the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public MethodInfo GetMethod(Type type, MethodInfo method) => (MethodInfo)System.Reflection.Emit.TypeBuilder.GetMethod((System.Type)type, (System.Reflection.MethodInfo)method);

		[System.Runtime.InteropServices.DispId(2)]
		public ConstructorInfo GetConstructor(Type type, ConstructorInfo constructor) => (ConstructorInfo)System.Reflection.Emit.TypeBuilder.GetConstructor((System.Type)type, (System.Reflection.ConstructorInfo)constructor);

		[System.Runtime.InteropServices.DispId(3)]
		public FieldInfo GetField(Type type, FieldInfo field) => (FieldInfo)System.Reflection.Emit.TypeBuilder.GetField((System.Type)type, (System.Reflection.FieldInfo)field);
	}
}
