/*
 * Wraps a System.Globalization.SortKey, the byte form of a string made by CompareInfo.GetSortKey.
 * It forwards the properties, equality, hashing and text form to the one instance it holds.
 * Implicit conversions link the wrapper, the System type and ClrObject, and map null to null. Each
 * conversion from the System type allocates a new wrapper, so identity between wrappers says
 * nothing about the keys.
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
	
	
	public class SortKey : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructor, which does not check for null. OriginalString,
		/// KeyData, Equals, GetHashCode and ToString dereference it.
		/// </summary>
		private System.Globalization.SortKey _SortKey;
		
		public SortKey(System.Globalization.SortKey sortKey)
		{
			_SortKey = sortKey;
		}
		
		public static implicit operator SortKey(System.Globalization.SortKey sortKey)
		{
			if (sortKey != null)
			{
				return new SortKey(sortKey);
			} // if
			return null;
		} // operator
		
		public static implicit operator System.Globalization.SortKey(SortKey sortKey)
		{
			if (sortKey != null)
			{
				return sortKey._SortKey;
			} // if
			return null;
		} // operator
		
		public static implicit operator SortKey(ClrObject rObject)
		{
			// Casts the value from ClrUtils.UnwrapObject, so anything other than a System SortKey
			// throws InvalidCastException.
			if (rObject != null)
			   return new SortKey((System.Globalization.SortKey) ClrUtils.UnwrapObject(rObject));
			else return null;
		} // operator
		
		public static implicit operator ClrObject(SortKey sortKey)
		{
			if (sortKey != null)
			{
				return ClrUtils.AsClrObject(sortKey._SortKey);
			} // if
			return null;
		} // operator
		
		[DispId(0 /*0x0*/)]
		public string OriginalString
		{
			get
			{
				// The string that was passed to GetSortKey to build this key.
				return _SortKey.OriginalString;
			} // get
		} // OriginalString
		
		[DispId(1 /*0x1*/)]
		public ByteArray KeyData
		{
			get
			{
				// The System property yields a byte array, which reaches callers as VallaRel
				// ByteArray through an implicit conversion. Comparing two such arrays byte by byte
				// orders the keys the same way their strings sort.
				return _SortKey.KeyData;
			} // get
		} // KeyData
		
		[DispId(2 /*0x2*/)]
		public override bool Equals(object value)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject, and the System SortKey then
			// decides equality by comparing key data rather than wrapper references.
			return _SortKey.Equals(ClrUtils.UnwrapObject(value));
		} // Equals
		
		[DispId(3 /*0x3*/)]
		public bool Equals(ClrObject value)
		{
			return _SortKey.Equals(ClrUtils.UnwrapObject(value));
		} // Equals
		
		[DispId(4 /*0x4*/)]
		public override int GetHashCode()
		{
			// Delegates, so hash codes agree with the delegated Equals.
			return _SortKey.GetHashCode();
		} // GetHashCode
		
		[DispId(5 /*0x5*/)]
		public override string ToString()
		{
			return _SortKey.ToString();
		} // ToString
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped System type, converted to VallaRel.Type. A
		/// call through an object reference reports the wrapper class instead.
		/// </summary>
		[DispId(6 /*0x6*/)]
		public VallaRel.Type GetType()
		{
			return _SortKey.GetType();
		} // GetType
		
		[DispId(7 /*0x7*/)]
		public Type GetWrappedType()
		{
			return base.GetType();
		} // GetWrappedType
		
		[DispId(8 /*0x8*/)]
		public object Unwrap()
		{
			return _SortKey;
		} // Unwrap
		
		[DispId(9 /*0x9*/)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SortKey);
		} // AsPointer
		
		[DispId(10 /*0xA*/)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SortKey);
		} // AsClrObject
	} // SortKey
} // VallaRel.Globalization
