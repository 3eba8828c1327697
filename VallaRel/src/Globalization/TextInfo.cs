/*
 * Wraps a System.Globalization.TextInfo, covering culture casing rules, code pages and the list
 * separator. Every read, every casing call and the one writable property go to the held instance.
 * Implicit conversions link the wrapper, the System type and ClrObject, map null to null, and
 * allocate a new wrapper per conversion from the System type. Setting ListSeparator changes the
 * shared System instance, so every wrapper around that instance sees the change. Cloning is
 * offered twice: once returning the raw System copy, and once returning it as ClrObject.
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
	
	
	public class TextInfo : IClrObject
	{
		/// <summary>
		/// Assigned only in the constructor, which does not check for null. All properties and the
		/// casing, cloning, equality and text methods dereference it.
		/// </summary>
		private System.Globalization.TextInfo _TextInfo;
		
		public TextInfo(System.Globalization.TextInfo textInfo)
		{
			_TextInfo = textInfo;
		}
		
		public static implicit operator TextInfo(System.Globalization.TextInfo textInfo)
		{
			if (textInfo != null)
			{
				return new TextInfo(textInfo);
			} // if
			return null;
		} // operator
		
		public static implicit operator System.Globalization.TextInfo(TextInfo textInfo)
		{
			if (textInfo != null)
			{
				return textInfo._TextInfo;
			} // if
			return null;
		} // operator
		
		public static implicit operator TextInfo(ClrObject rObject)
		{
			// Anything other than a System TextInfo coming out of ClrUtils.UnwrapObject makes the
			// cast throw InvalidCastException.
			if (rObject != null)
			   return new TextInfo((System.Globalization.TextInfo) ClrUtils.UnwrapObject(rObject));
			else return null;
		} // operator
		
		public static implicit operator ClrObject(TextInfo textInfo)
		{
			if (textInfo != null)
			{
				return ClrUtils.AsClrObject(textInfo._TextInfo);
			} // if
			return null;
		} // operator
		
		[DispId(0 /*0x0*/)]
		public int ANSICodePage
		{
			get
			{
				// The four code page properties are read-only numeric code page identifiers taken
				// from the culture.
				return _TextInfo.ANSICodePage;
			} // get
		} // ANSICodePage
		
		[DispId(1 /*0x1*/)]
		public int OEMCodePage
		{
			get
			{
				return _TextInfo.OEMCodePage;
			} // get
		} // OEMCodePage
		
		[DispId(2 /*0x2*/)]
		public int MacCodePage
		{
			get
			{
				return _TextInfo.MacCodePage;
			} // get
		} // MacCodePage
		
		[DispId(3 /*0x3*/)]
		public int EBCDICCodePage
		{
			get
			{
				return _TextInfo.EBCDICCodePage;
			} // get
		} // EBCDICCodePage
		
		[DispId(4 /*0x4*/)]
		public int LCID
		{
			get
			{
				return _TextInfo.LCID;
			} // get
		} // LCID
		
		[DispId(5 /*0x5*/)]
		public string CultureName
		{
			get
			{
				return _TextInfo.CultureName;
			} // get
		} // CultureName
		
		[DispId(6 /*0x6*/)]
		public bool IsReadOnly
		{
			get
			{
				// While this is true, the ListSeparator setter below throws
				// InvalidOperationException.
				return _TextInfo.IsReadOnly;
			} // get
		} // IsReadOnly
		
		[DispId(7 /*0x7*/)]
		public string ListSeparator
		{
			get
			{
				return _TextInfo.ListSeparator;
			} // get
			set
			{
				// Writes straight through to the held instance. The System setter throws
				// ArgumentNullException for null and InvalidOperationException when IsReadOnly is
				// true. In that case, change a Clone instead.
				_TextInfo.ListSeparator = value;
			} // set
		} // ListSeparator
		
		[DispId(8 /*0x8*/)]
		public bool IsRightToLeft
		{
			get
			{
				return _TextInfo.IsRightToLeft;
			} // get
		} // IsRightToLeft
		
		[DispId(9 /*0x9*/)]
		public object Clone()
		{
			// Returns the raw System copy typed as object, not a wrapper. The copy is writable
			// even when this instance is read-only.
			return _TextInfo.Clone();
		} // Clone
		
		[DispId(10 /*0xA*/)]
		public ClrObject Clone_()
		{
			// Gives the same kind of copy as Clone, passed through ClrUtils.AsClrObject. The
			// trailing underscore is needed because C# cannot overload Clone by return type alone.
			return ClrUtils.AsClrObject(_TextInfo.Clone());
		} // Clone_
		
		[DispId(11 /*0xB*/)]
		public Char ToLower(Char c)
		{
			// Casing follows this culture's rules, so the same input can map differently between
			// cultures, for example 'i' upper-cased under a Turkish culture.
			return _TextInfo.ToLower(c);
		} // ToLower
		
		[DispId(12 /*0xC*/)]
		public string ToLower(string str)
		{
			return _TextInfo.ToLower(str);
		} // ToLower
		
		[DispId(13 /*0xD*/)]
		public Char ToUpper(Char c)
		{
			return _TextInfo.ToUpper(c);
		} // ToUpper
		
		[DispId(14 /*0xE*/)]
		public string ToUpper(string str)
		{
			return _TextInfo.ToUpper(str);
		} // ToUpper
		
		[DispId(15 /*0xF*/)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject, so the System TextInfo's
			// Equals decides, not wrapper identity.
			return _TextInfo.Equals(ClrUtils.UnwrapObject(obj));
		} // Equals
		
		[DispId(16 /*0x10*/)]
		public bool Equals(ClrObject obj)
		{
			return _TextInfo.Equals(ClrUtils.UnwrapObject(obj));
		} // Equals
		
		[DispId(17 /*0x11*/)]
		public override int GetHashCode()
		{
			// Delegates, keeping hash codes consistent with the delegated Equals.
			return _TextInfo.GetHashCode();
		} // GetHashCode
		
		[DispId(18 /*0x12*/)]
		public override string ToString()
		{
			return _TextInfo.ToString();
		} // ToString
		
		[DispId(19 /*0x13*/)]
		public string ToTitleCase(string str)
		{
			// Capitalises the first letter of each word and lowers the rest, but leaves words that
			// are entirely upper case unchanged. For example, "hello WORLD" becomes "Hello WORLD".
			return _TextInfo.ToTitleCase(str);
		} // ToTitleCase
		
		[DispId(20 /*0x14*/)]
		public ICloneable AsICloneable()
		{
			// Passes the held System instance, not the wrapper, to ClrUtils.Wrap.
			return ClrUtils.Wrap<ICloneable>(_TextInfo);
		} // ICloneable
		
		[DispId(21 /*0x15*/)]
		public VallaRel.Runtime.Serialization.IDeserializationCallback
			AsIDeserializationCallback()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(
				_TextInfo);
		} // IDeserializationCallback
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped System type as VallaRel.Type. A call
		/// through an object reference reports the wrapper class instead.
		/// </summary>
		[DispId(22 /*0x16*/)]
		public VallaRel.Type GetType()
		{
			return _TextInfo.GetType();
		} // GetType
		
		[DispId(23 /*0x17*/)]
		public Type GetWrappedType()
		{
			return base.GetType();
		} // GetWrappedType
		
		[DispId(24 /*0x18*/)]
		public object Unwrap()
		{
			return _TextInfo;
		} // Unwrap
		
		[DispId(25 /*0x19*/)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TextInfo);
		} // AsPointer
		
		[DispId(26 /*0x1A*/)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TextInfo);
		} // AsClrObject
	} // TextInfo
} // VallaRel.Globalization
