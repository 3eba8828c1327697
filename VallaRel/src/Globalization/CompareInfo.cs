/*
 * Exposes a System.Globalization.CompareInfo through a wrapper that forwards each comparison,
 * search and sort-key call to the one instance it holds. Four implicit conversions move values
 * between the wrapper, the raw System type and ClrObject, and each maps null to null. Members that
 * return SortKey or SortVersion hand back those types' own wrappers, built by their implicit
 * conversions. The wrapper keeps no state beyond the held reference. Each member carries its own
 * DispId, from 0 through 48.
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
	using System.Runtime.Serialization;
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
	
	
	public class CompareInfo : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructor, which does not check for null. The properties and the
		/// comparison and search methods dereference it, so a wrapper built around null throws
		/// NullReferenceException from them.
		/// </summary>
		private System.Globalization.CompareInfo _CompareInfo;
		
		public CompareInfo(System.Globalization.CompareInfo compareInfo)
		{
			_CompareInfo = compareInfo;
		}
		
		/// <summary>
		/// Allocates a new wrapper on every conversion. Two conversions of the same CompareInfo
		/// therefore give distinct wrappers that == (reference equality) tells apart.
		/// </summary>
		public static implicit operator CompareInfo(System.Globalization.CompareInfo compareInfo)
		{
			if (compareInfo != null)
			{
				return new CompareInfo(compareInfo);
			} // if
			return null;
		} // operator
		
		/// <summary>
		/// Returns the held reference itself, the very instance that was wrapped.
		/// </summary>
		public static implicit operator System.Globalization.CompareInfo(CompareInfo compareInfo)
		{
			if (compareInfo != null)
			{
				return compareInfo._CompareInfo;
			} // if
			return null;
		} // operator
		
		/// <summary>
		/// The value from ClrUtils.UnwrapObject is cast to the System type, so an object of any
		/// other type makes this conversion throw InvalidCastException.
		/// </summary>
		public static implicit operator CompareInfo(ClrObject rObject)
		{
			if (rObject != null)
			   return new CompareInfo((System.Globalization.CompareInfo) ClrUtils.UnwrapObject(rObject));
			else return null;
		} // operator
		
		public static implicit operator ClrObject(CompareInfo compareInfo)
		{
			if (compareInfo != null)
			{
				return ClrUtils.AsClrObject(compareInfo._CompareInfo);
			} // if
			return null;
		} // operator
		
		[DispId(0 /*0x0*/)]
		public string Name
		{
			get
			{
				return _CompareInfo.Name;
			} // get
		} // Name
		
		[DispId(1 /*0x1*/)]
		public int LCID
		{
			get
			{
				return _CompareInfo.LCID;
			} // get
		} // LCID
		
		[DispId(2 /*0x2*/)]
		public SortVersion Version
		{
			get
			{
				// The System SortVersion is turned into a new VallaRel SortVersion by that class's
				// implicit conversion.
				return _CompareInfo.Version;
			} // get
		} // Version
		
		[DispId(3 /*0x3*/)]
		public int Compare(string string1, string string2)
		{
			// Returns a negative value, zero or a positive value as string1 sorts before, equal to
			// or after string2 under this culture. A null string sorts before any non-null string.
			return _CompareInfo.Compare(string1, string2);
		} // Compare
		
		[DispId(4 /*0x4*/)]
		public int Compare(string string1, string string2, CompareOptions options)
		{
			return _CompareInfo.Compare(string1, string2, options);
		} // Compare
		
		[DispId(5 /*0x5*/)]
		public int Compare(
			string string1, 
			int offset1, 
			int length1, 
			string string2, 
			int offset2, 
			int length2)
		{
			// Compares only the slices given by each offset and length. For example, "xxabc" with
			// offset 2 and length 3 against "abcdef" with offset 0 and length 3 compares "abc"
			// with "abc" and returns zero.
			return _CompareInfo.Compare(string1, offset1, length1, string2, offset2, length2);
		} // Compare
		
		[DispId(6 /*0x6*/)]
		public int Compare(
			string string1, 
			int offset1, 
			string string2, 
			int offset2, 
			CompareOptions options)
		{
			// Without lengths, each string is compared from its offset through its end, so offset
			// 1 on "xabc" compares "abc".
			return _CompareInfo.Compare(string1, offset1, string2, offset2, options);
		} // Compare
		
		[DispId(7 /*0x7*/)]
		public int Compare(string string1, int offset1, string string2, int offset2)
		{
			return _CompareInfo.Compare(string1, offset1, string2, offset2);
		} // Compare
		
		[DispId(8 /*0x8*/)]
		public int Compare(
			string string1, 
			int offset1, 
			int length1, 
			string string2, 
			int offset2, 
			int length2, 
			CompareOptions options)
		{
			return _CompareInfo.Compare(
				string1, offset1, length1, string2, offset2, length2, options);
		} // Compare
		
		[DispId(9 /*0x9*/)]
		public bool IsPrefix(string source, string prefix, CompareOptions options)
		{
			// True when source starts with prefix under the given options. An empty prefix is a
			// prefix of any string.
			return _CompareInfo.IsPrefix(source, prefix, options);
		} // IsPrefix
		
		[DispId(10 /*0xA*/)]
		public bool IsPrefix(string source, string prefix)
		{
			return _CompareInfo.IsPrefix(source, prefix);
		} // IsPrefix
		
		[DispId(11 /*0xB*/)]
		public bool IsSuffix(string source, string suffix, CompareOptions options)
		{
			return _CompareInfo.IsSuffix(source, suffix, options);
		} // IsSuffix
		
		[DispId(12 /*0xC*/)]
		public bool IsSuffix(string source, string suffix)
		{
			return _CompareInfo.IsSuffix(source, suffix);
		} // IsSuffix
		
		[DispId(13 /*0xD*/)]
		public int IndexOf(string source, Char value)
		{
			// Returns the zero-based position of the first match, or -1 when there is none. The
			// char and string overloads differ only in the type of value.
			return _CompareInfo.IndexOf(source, value);
		} // IndexOf
		
		[DispId(14 /*0xE*/)]
		public int IndexOf(string source, string value)
		{
			return _CompareInfo.IndexOf(source, value);
		} // IndexOf
		
		[DispId(15 /*0xF*/)]
		public int IndexOf(string source, Char value, CompareOptions options)
		{
			return _CompareInfo.IndexOf(source, value, options);
		} // IndexOf
		
		[DispId(16 /*0x10*/)]
		public int IndexOf(string source, string value, CompareOptions options)
		{
			return _CompareInfo.IndexOf(source, value, options);
		} // IndexOf
		
		[DispId(17 /*0x11*/)]
		public int IndexOf(string source, Char value, int startIndex)
		{
			// The search starts at startIndex and runs to the end, so 'a' in "banana" from
			// startIndex 2 gives 3.
			return _CompareInfo.IndexOf(source, value, startIndex);
		} // IndexOf
		
		[DispId(18 /*0x12*/)]
		public int IndexOf(string source, string value, int startIndex)
		{
			return _CompareInfo.IndexOf(source, value, startIndex);
		} // IndexOf
		
		[DispId(19 /*0x13*/)]
		public int IndexOf(string source, Char value, int startIndex, CompareOptions options)
		{
			return _CompareInfo.IndexOf(source, value, startIndex, options);
		} // IndexOf
		
		[DispId(20 /*0x14*/)]
		public int IndexOf(string source, string value, int startIndex, CompareOptions options)
		{
			return _CompareInfo.IndexOf(source, value, startIndex, options);
		} // IndexOf
		
		[DispId(21 /*0x15*/)]
		public int IndexOf(string source, Char value, int startIndex, int count)
		{
			// Only count characters from startIndex are examined, so startIndex 2 with count 3
			// covers positions 2 to 4.
			return _CompareInfo.IndexOf(source, value, startIndex, count);
		} // IndexOf
		
		[DispId(22 /*0x16*/)]
		public int IndexOf(string source, string value, int startIndex, int count)
		{
			return _CompareInfo.IndexOf(source, value, startIndex, count);
		} // IndexOf
		
		[DispId(23 /*0x17*/)]
		public int IndexOf(
			string source, 
			Char value, 
			int startIndex, 
			int count, 
			CompareOptions options)
		{
			return _CompareInfo.IndexOf(source, value, startIndex, count, options);
		} // IndexOf
		
		[DispId(24 /*0x18*/)]
		public int IndexOf(
			string source, 
			string value, 
			int startIndex, 
			int count, 
			CompareOptions options)
		{
			return _CompareInfo.IndexOf(source, value, startIndex, count, options);
		} // IndexOf
		
		[DispId(25 /*0x19*/)]
		public int LastIndexOf(string source, Char value)
		{
			// The position is still counted from the start of source: 'a' in "banana" gives 5.
			return _CompareInfo.LastIndexOf(source, value);
		} // LastIndexOf
		
		[DispId(26 /*0x1A*/)]
		public int LastIndexOf(string source, string value)
		{
			return _CompareInfo.LastIndexOf(source, value);
		} // LastIndexOf
		
		[DispId(27 /*0x1B*/)]
		public int LastIndexOf(string source, Char value, CompareOptions options)
		{
			return _CompareInfo.LastIndexOf(source, value, options);
		} // LastIndexOf
		
		[DispId(28 /*0x1C*/)]
		public int LastIndexOf(string source, string value, CompareOptions options)
		{
			return _CompareInfo.LastIndexOf(source, value, options);
		} // LastIndexOf
		
		[DispId(29 /*0x1D*/)]
		public int LastIndexOf(string source, Char value, int startIndex)
		{
			// The search runs backward from startIndex toward 0, so 'a' in "banana" from
			// startIndex 4 gives 3.
			return _CompareInfo.LastIndexOf(source, value, startIndex);
		} // LastIndexOf
		
		[DispId(30 /*0x1E*/)]
		public int LastIndexOf(string source, string value, int startIndex)
		{
			return _CompareInfo.LastIndexOf(source, value, startIndex);
		} // LastIndexOf
		
		[DispId(31 /*0x1F*/)]
		public int LastIndexOf(string source, Char value, int startIndex, CompareOptions options)
		{
			return _CompareInfo.LastIndexOf(source, value, startIndex, options);
		} // LastIndexOf
		
		[DispId(32 /*0x20*/)]
		public int LastIndexOf(
			string source, 
			string value, 
			int startIndex, 
			CompareOptions options)
		{
			return _CompareInfo.LastIndexOf(source, value, startIndex, options);
		} // LastIndexOf
		
		[DispId(33 /*0x21*/)]
		public int LastIndexOf(string source, Char value, int startIndex, int count)
		{
			// Covers positions startIndex - count + 1 through startIndex. On "banana", startIndex
			// 5 with count 3 examines positions 3 to 5 and finds 'a' at 5.
			return _CompareInfo.LastIndexOf(source, value, startIndex, count);
		} // LastIndexOf
		
		[DispId(34 /*0x22*/)]
		public int LastIndexOf(string source, string value, int startIndex, int count)
		{
			return _CompareInfo.LastIndexOf(source, value, startIndex, count);
		} // LastIndexOf
		
		[DispId(35 /*0x23*/)]
		public int LastIndexOf(
			string source, 
			Char value, 
			int startIndex, 
			int count, 
			CompareOptions options)
		{
			return _CompareInfo.LastIndexOf(source, value, startIndex, count, options);
		} // LastIndexOf
		
		[DispId(36 /*0x24*/)]
		public int LastIndexOf(
			string source, 
			string value, 
			int startIndex, 
			int count, 
			CompareOptions options)
		{
			return _CompareInfo.LastIndexOf(source, value, startIndex, count, options);
		} // LastIndexOf
		
		[DispId(37 /*0x25*/)]
		public SortKey GetSortKey(string source, CompareOptions options)
		{
			// Comparing two keys byte by byte gives the same order as comparing their source
			// strings with this CompareInfo and options. The result arrives as a new VallaRel
			// SortKey wrapper.
			return _CompareInfo.GetSortKey(source, options);
		} // GetSortKey
		
		[DispId(38 /*0x26*/)]
		public SortKey GetSortKey(string source)
		{
			return _CompareInfo.GetSortKey(source);
		} // GetSortKey
		
		[DispId(39 /*0x27*/)]
		public override bool Equals(object value)
		{
			// The argument passes through ClrUtils.UnwrapObject first, so equality is decided by
			// the System CompareInfo's own Equals, not by wrapper identity.
			return _CompareInfo.Equals(ClrUtils.UnwrapObject(value));
		} // Equals
		
		[DispId(40 /*0x28*/)]
		public bool Equals(ClrObject value)
		{
			return _CompareInfo.Equals(ClrUtils.UnwrapObject(value));
		} // Equals
		
		[DispId(41 /*0x29*/)]
		public override int GetHashCode()
		{
			// Delegates like Equals does, which keeps hash codes consistent with equality.
			return _CompareInfo.GetHashCode();
		} // GetHashCode
		
		[DispId(42 /*0x2A*/)]
		public override string ToString()
		{
			return _CompareInfo.ToString();
		} // ToString
		
		[DispId(43 /*0x2B*/)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback
			AsIDeserializationCallback()
		{
			// Passes the held System instance, not the wrapper, to ClrUtils.Wrap.
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(
				_CompareInfo);
		} // IDeserializationCallback
		
		/// <summary>
		/// Hides object.GetType. A call on a variable typed as this class reports the wrapped
		/// System type, converted to VallaRel.Type, while a call through an object reference still
		/// reports the wrapper class.
		/// </summary>
		[DispId(44 /*0x2C*/)]
		public VallaRel.Type GetType()
		{
			return _CompareInfo.GetType();
		} // GetType
		
		[DispId(45 /*0x2D*/)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this reports the wrapper's own class, the
			// opposite of GetType above.
			return base.GetType();
		} // GetWrappedType
		
		[DispId(46 /*0x2E*/)]
		public object Unwrap()
		{
			return _CompareInfo;
		} // Unwrap
		
		[DispId(47 /*0x2F*/)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CompareInfo);
		} // AsPointer
		
		[DispId(48 /*0x30*/)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CompareInfo);
		} // AsClrObject
	} // CompareInfo
} // VallaRel.Globalization
