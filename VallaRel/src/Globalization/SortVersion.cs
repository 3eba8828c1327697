/*
 * Wraps a System.Globalization.SortVersion, a full version number paired with a sort identifier
 * GUID. Reads, equality and hashing are forwarded to the held instance. A wrapper can be built
 * around an existing System instance or from the two values directly. Implicit conversions link
 * the wrapper, the System type and ClrObject, mapping null to null. CompareInfo.Version hands out
 * this wrapper.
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
	
	
	public class SortVersion : IClrObject
	{
		/// <summary>
		/// Set once, by whichever constructor runs. The reads, equality and hashing below
		/// dereference it.
		/// </summary>
		private System.Globalization.SortVersion _SortVersion;
		
		public SortVersion(System.Globalization.SortVersion sortVersion)
		{
			_SortVersion = sortVersion;
		}
		
		/// <summary>
		/// Creates the System SortVersion here, so at construction no other code holds a reference
		/// to the instance this wrapper owns.
		/// </summary>
		public SortVersion(int fullVersion, Guid sortId)
		{
			_SortVersion = new System.Globalization.SortVersion(fullVersion, sortId);
		}
		
		public static implicit operator SortVersion(System.Globalization.SortVersion sortVersion)
		{
			if (sortVersion != null)
			{
				return new SortVersion(sortVersion);
			} // if
			return null;
		} // operator
		
		public static implicit operator System.Globalization.SortVersion(SortVersion sortVersion)
		{
			if (sortVersion != null)
			{
				return sortVersion._SortVersion;
			} // if
			return null;
		} // operator
		
		public static implicit operator SortVersion(ClrObject rObject)
		{
			// Anything other than a System SortVersion coming out of ClrUtils.UnwrapObject makes
			// the cast throw InvalidCastException.
			if (rObject != null)
			   return new SortVersion((System.Globalization.SortVersion) ClrUtils.UnwrapObject(rObject));
			else return null;
		} // operator
		
		public static implicit operator ClrObject(SortVersion sortVersion)
		{
			if (sortVersion != null)
			{
				return ClrUtils.AsClrObject(sortVersion._SortVersion);
			} // if
			return null;
		} // operator
		
		[DispId(0 /*0x0*/)]
		public int FullVersion
		{
			get
			{
				// FullVersion and SortId together identify the sort rules. Two SortVersion values
				// with equal FullVersion and SortId compare equal.
				return _SortVersion.FullVersion;
			} // get
		} // FullVersion
		
		[DispId(1 /*0x1*/)]
		public Guid SortId
		{
			get
			{
				return _SortVersion.SortId;
			} // get
		} // SortId
		
		[DispId(2 /*0x2*/)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so the System SortVersion's Equals decides the
			// result.
			return _SortVersion.Equals(ClrUtils.UnwrapObject(obj));
		} // Equals
		
		[DispId(3 /*0x3*/)]
		public bool Equals(ClrObject obj)
		{
			return _SortVersion.Equals(ClrUtils.UnwrapObject(obj));
		} // Equals
		
		[DispId(4 /*0x4*/)]
		public bool Equals(SortVersion other)
		{
			// The cast runs the implicit conversion declared above, which turns a null wrapper
			// into a null System SortVersion. Overload resolution picks this overload whenever the
			// argument's static type is this wrapper class.
			return _SortVersion.Equals((System.Globalization.SortVersion) other);
		} // Equals
		
		[DispId(5 /*0x5*/)]
		public override int GetHashCode()
		{
			// Delegates, keeping hash codes consistent with all three Equals overloads.
			return _SortVersion.GetHashCode();
		} // GetHashCode
		
		[DispId(6 /*0x6*/)]
		public override string ToString()
		{
			return _SortVersion.ToString();
		} // ToString
		
		[DispId(7 /*0x7*/)]
		public VallaRel.Type GetType()
		{
			return _SortVersion.GetType();
		} // GetType
		
		[DispId(8 /*0x8*/)]
		public Type GetWrappedType()
		{
			// Reports the wrapper's own class, unlike GetType, which reports the wrapped System
			// type.
			return base.GetType();
		} // GetWrappedType
		
		[DispId(9 /*0x9*/)]
		public object Unwrap()
		{
			return _SortVersion;
		} // Unwrap
		
		[DispId(10 /*0xA*/)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SortVersion);
		} // AsPointer
		
		[DispId(11 /*0xB*/)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SortVersion);
		} // AsClrObject
	} // SortVersion
} // VallaRel.Globalization
