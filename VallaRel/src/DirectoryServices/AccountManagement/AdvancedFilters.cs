/*
 * Wraps one System.DirectoryServices.AccountManagement.AdvancedFilters instance so that it can be
 * passed around as an IClrObject and called through fixed DispId numbers. Implicit conversions
 * move between the wrapper, the library type and ClrObject, and each of the four maps null to
 * null. The instance methods forward straight to the wrapped object, which the constructor sets
 * once and nothing replaces afterwards.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.VisualBasic;

namespace VallaRel.DirectoryServices.AccountManagement
{
	
	public class AdvancedFilters : IClrObject
	{
		/// <summary>
		/// The wrapped library object. Every instance member reads it, and only the constructor
		/// assigns it.
		/// </summary>
		private System.DirectoryServices.AccountManagement.AdvancedFilters _AdvancedFilters;
		
		/// <summary>
		/// Stores the argument without a null check, so a wrapper built from null fails on its
		/// first forwarded call. The implicit operators avoid this by returning null instead of
		/// constructing a wrapper.
		/// </summary>
		public AdvancedFilters(System.DirectoryServices.AccountManagement.AdvancedFilters advancedFilters)
		{
			this._AdvancedFilters = advancedFilters;
		}

		public static implicit operator AdvancedFilters(System.DirectoryServices.AccountManagement.AdvancedFilters advancedFilters)
		{
			if (advancedFilters != null)
			{
				return new AdvancedFilters(advancedFilters);
			}
			return null;
		}

		public static implicit operator System.DirectoryServices.AccountManagement.AdvancedFilters(AdvancedFilters advancedFilters)
		{
			if (advancedFilters != null)
			{
				return advancedFilters._AdvancedFilters;
			}
			return null;
		}

		/// <summary>
		/// A null handle yields null. Otherwise the unwrapped value is cast to the library type,
		/// and a non-null value of any other type makes that cast throw InvalidCastException.
		/// </summary>
		public static implicit operator AdvancedFilters(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				return new AdvancedFilters((System.DirectoryServices.AccountManagement.AdvancedFilters)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// The returned ClrObject wraps the inner library object, not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(AdvancedFilters advancedFilters)
		{
			if (advancedFilters != null)
			{
				return ClrUtils.AsClrObject(advancedFilters._AdvancedFilters);
			}
			return null;
		}
		
		/// <summary>
		/// The DispId numbers are what late-bound callers bind to, so renumbering a member changes
		/// which call a client reaches.
		/// </summary>
		[DispId(0)]
		public void LastBadPasswordAttempt(System.DateTime lastAttempt, System.DirectoryServices.AccountManagement.MatchType match)
		{
			_AdvancedFilters.LastBadPasswordAttempt(lastAttempt, match);
		}
		
		[DispId(1)]
		public void AccountExpirationDate(System.DateTime expirationTime, System.DirectoryServices.AccountManagement.MatchType match)
		{
			_AdvancedFilters.AccountExpirationDate(expirationTime, match);
		}
		
		[DispId(2)]
		public void AccountLockoutTime(System.DateTime lockoutTime, System.DirectoryServices.AccountManagement.MatchType match)
		{
			_AdvancedFilters.AccountLockoutTime(lockoutTime, match);
		}
		
		[DispId(3)]
		public void BadLogonCount(int badLogonCount, System.DirectoryServices.AccountManagement.MatchType match)
		{
			_AdvancedFilters.BadLogonCount(badLogonCount, match);
		}
		
		[DispId(4)]
		public void LastLogonTime(System.DateTime logonTime, System.DirectoryServices.AccountManagement.MatchType match)
		{
			_AdvancedFilters.LastLogonTime(logonTime, match);
		}
		
		[DispId(5)]
		public void LastPasswordSetTime(System.DateTime passwordSetTime, System.DirectoryServices.AccountManagement.MatchType match)
		{
			_AdvancedFilters.LastPasswordSetTime(passwordSetTime, match);
		}
		
		[DispId(6)]
		public override string ToString()
		{
			return _AdvancedFilters.ToString();
		}
		
		[DispId(7)]
		public override bool Equals(Object obj)
		{
			return _AdvancedFilters.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _AdvancedFilters.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public override int GetHashCode()
		{
			return _AdvancedFilters.GetHashCode();
		}
		
		[DispId(10)]
		public Type GetType()
		{
			return _AdvancedFilters.GetType();
		}
		
		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[DispId(12)]
		public object Unwrap()
		{
			return _AdvancedFilters;
		}
		
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_AdvancedFilters);
		}
		
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_AdvancedFilters);
		}
	}
}
