/*
 * Wraps a System.StringComparer so it can be used as an IClrObject, with implicit conversions to
 * and from both System.StringComparer and ClrObject. StringComparerHelper uses the first
 * conversion to hand out the framework comparers as wrappers. Each comparison passes strings
 * straight through, or unwraps object and ClrObject arguments with ClrUtils.UnwrapObject before
 * delegating. AsIComparer and AsIEqualityComparer present the same inner comparer through the
 * collection wrappers.
 */
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel
{
	/// <summary>
	/// Represents a string comparison operation that uses specific case and culture-based or ordinal comparison rules.
	/// </summary>
	public class StringComparer : IClrObject
	{
		#region Private Fields
		private System.StringComparer _StringComparer;

		public StringComparer(System.StringComparer stringComparer)
		{
			this._StringComparer = stringComparer;
		}

		#endregion

		#region Operators
		public static implicit operator StringComparer(System.StringComparer stringComparer)
		{
			if (stringComparer != null)
			{
				return new StringComparer(stringComparer);
			}
			return null;
		}

		public static implicit operator System.StringComparer(StringComparer stringComparer)
		{
			if (stringComparer != null)
			{
				return stringComparer._StringComparer;
			}
			return null;
		}

		/// <summary>
		/// Casts the unwrapped value, so a ClrObject holding anything other than a
		/// System.StringComparer throws InvalidCastException; null gives null.
		/// </summary>
		public static implicit operator StringComparer(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new StringComparer((System.StringComparer)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(StringComparer stringComparer)
		{
			if (stringComparer != null)
			{
				return ClrUtils.AsClrObject(stringComparer._StringComparer);
			}
			return null;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Arguments are unwrapped first. System.StringComparer's object overload then orders null
		/// before any other value and compares two strings by its own rules.
		/// </summary>
		[DispId(0)]
		public Int32 Compare(object x, object y)
		{
			return this._StringComparer.Compare(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
		}

		[DispId(1)]
		public Int32 Compare(ClrObject x, ClrObject y)
		{
			return this._StringComparer.Compare(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
		}

		[DispId(2)]
		public Boolean Equals(object x, object y)
		{
			return this._StringComparer.Equals(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
		}

		[DispId(3)]
		public Boolean Equals(ClrObject x, ClrObject y)
		{
			return this._StringComparer.Equals(ClrUtils.UnwrapObject(x), ClrUtils.UnwrapObject(y));
		}

		[DispId(4)]
		public Int32 GetHashCode(object obj)
		{
			return this._StringComparer.GetHashCode(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public Int32 GetHashCode(ClrObject obj)
		{
			return this._StringComparer.GetHashCode(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// The typed overloads skip unwrapping. For example, with the ordinal comparer Compare("a",
		/// "B") is positive because the code unit 'a' (97) is greater than 'B' (66).
		/// </summary>
		[DispId(6)]
		public int Compare(string x, string y)
		{
			return this._StringComparer.Compare(x, y);
		}

		[DispId(7)]
		public bool Equals(string x, string y)
		{
			return this._StringComparer.Equals(x, y);
		}

		[DispId(8)]
		public int GetHashCode(string obj)
		{
			return this._StringComparer.GetHashCode(obj);
		}

		[DispId(9)]
		public override string ToString()
		{
			return this._StringComparer.ToString();
		}

		/// <summary>
		/// Compares the inner comparer, not this wrapper, with the unwrapped argument, so the
		/// answer is whatever System.StringComparer.Equals gives for that object.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object obj)
		{
			return this._StringComparer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return this._StringComparer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return this._StringComparer.GetHashCode();
		}

		/// <summary>
		/// Both views are built by ClrUtils.Wrap from the same inner comparer, not from this
		/// wrapper.
		/// </summary>
		[DispId(13)]
		public VallaRel.Collections.IComparer AsIComparer()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IComparer>(this._StringComparer);
		}

		[DispId(14)]
		public VallaRel.Collections.IEqualityComparer AsIEqualityComparer()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEqualityComparer>(this._StringComparer);
		}
		#endregion

		#region IClrObject Members
		[DispId(15)]
		public Type GetType()
		{
			return this._StringComparer.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own type; GetType above reports the type of the wrapped comparer.
		/// </summary>
		[DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return this._StringComparer;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._StringComparer);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._StringComparer);
		}
		#endregion
	}
}
