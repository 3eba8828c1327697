/*
 * Wraps one System.DirectoryServices.Protocols.SortKey, which holds the attribute, the matching
 * rule and the direction for a server-side sort, for late-bound callers. The properties read and
 * write through to the held key. The implicit operators convert among the wrapper, the inner key
 * and ClrObject, and null maps to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.DirectoryServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	public class SortKey : IClrObject
	{
#region var SortKey

		#region Declare

			private System.DirectoryServices.Protocols.SortKey _SortKey;

		#endregion

#endregion

#region Construct

		/// <summary>
		/// Initializes a new instance of the SortKey class using a SortKey.
		/// </summary>
		/// <param name="sortKey">The SortKey that should be wrapped.</param>
		public SortKey(System.DirectoryServices.Protocols.SortKey sortKey) { _SortKey = sortKey; }

		/// <summary>
		/// Initializes a new instance of the SortKey class.
		/// </summary>
		public SortKey() { _SortKey = new System.DirectoryServices.Protocols.SortKey(); }

		/// <summary>
		/// Builds a new inner key from the three values. A reverseOrder of true asks for descending
		/// order on the attribute.
		/// </summary>
		public SortKey(string attributeName, string matchingRule, bool reverseOrder) { _SortKey = new System.DirectoryServices.Protocols.SortKey(attributeName, matchingRule, reverseOrder); }

		/// <summary>
		/// Wraps a SortKey.
		/// </summary>
		/// <returns>The wrapped SortKey.</returns>
		public static implicit operator SortKey(System.DirectoryServices.Protocols.SortKey sortKey) { return sortKey == null ? null : new SortKey(sortKey); }
		/// <summary>
		/// Returns the held key itself. The opposite conversion creates a new wrapper each time, so
		/// wrappers made from one key are distinct objects sharing that key.
		/// </summary>
		public static implicit operator System.DirectoryServices.Protocols.SortKey(SortKey sortKey) { return sortKey == null ? null : sortKey._SortKey; }
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding something other than a
		/// SortKey throws InvalidCastException here.
		/// </summary>
		public static implicit operator SortKey(ClrObject rObject) { return rObject == null ? null : new SortKey((System.DirectoryServices.Protocols.SortKey)ClrUtils.UnwrapObject(rObject)); }
		public static implicit operator ClrObject(SortKey sortKey) { return sortKey == null ? null : sortKey._SortKey.AsClrObject(); }

#endregion

#region Prop

		/// <summary>
		/// These setters write into the inner key, so edits reach every other holder of the same
		/// key, including any SortKeyArray slot that stores it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string AttributeName { get { return _SortKey.AttributeName; } set { _SortKey.AttributeName = value; } }

		[System.Runtime.InteropServices.DispId(1)]
		public string MatchingRule { get { return _SortKey.MatchingRule; } set { _SortKey.MatchingRule = value; } }

		[System.Runtime.InteropServices.DispId(2)]
		public bool ReverseOrder { get { return _SortKey.ReverseOrder; } set { _SortKey.ReverseOrder = value; } }

#endregion

#region Func

		[System.Runtime.InteropServices.DispId(3)]
		public override string ToString() { return _SortKey.ToString(); } // System.Object | Obj: DirectoryServices.Protocols.SortKey | Prop

		/// <summary>
		/// ClrUtils.UnwrapObject turns the argument into the object that the inner key is compared
		/// with. GetHashCode below also defers to the inner key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals(object obj) { return _SortKey.Equals(ClrUtils.UnwrapObject(obj)); } // System.Object | System.DirectoryServices.Protocols.SortKey | Prop

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(ClrObject obj) { return _SortKey.Equals(ClrUtils.UnwrapObject(obj)); } // System.DirectoryServices.Protocols.SortKey | System.Object | System.Object | Prop

		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode() { return _SortKey.GetHashCode(); } // System.Object | Obj: DirectoryServices.Protocols.SortKey | Prop

		/// <summary>
		/// Hides object.GetType to report the inner key's type. GetWrappedType uses base.GetType to
		/// give the wrapper's own runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public new Type GetType() { return _SortKey.GetType(); } // System.DirectoryServices.Protocols.SortKey | Prop

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType() { return base.GetType(); }

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap() { return _SortKey; }

		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_SortKey); }

		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SortKey); }

#endregion

	}
}
