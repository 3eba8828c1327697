using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.AccountManagement {
	/// <summary>
	/// Defines a class to represent AuthenticablePrincipalHelper class
	/// </summary>
	public class AuthenticablePrincipalHelper {

		/// <summary>
		/// the FindByLockoutTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(0)]
		public GenericPrincipalSearchResult/*<Principal>*/ FindByLockoutTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.AuthenticablePrincipal.FindByLockoutTime(context, time, type)); }

		/// <summary>
		/// the FindByLogonTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(1)]
		public GenericPrincipalSearchResult/*<Principal>*/ FindByLogonTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.AuthenticablePrincipal.FindByLogonTime(context, time, type)); }

		/// <summary>
		/// the FindByExpirationTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(2)]
		public GenericPrincipalSearchResult/*<Principal>*/ FindByExpirationTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.AuthenticablePrincipal.FindByExpirationTime(context, time, type)); }

		/// <summary>
		/// the FindByBadPasswordAttempt method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(3)]
		public GenericPrincipalSearchResult/*<Principal>*/ FindByBadPasswordAttempt(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.AuthenticablePrincipal.FindByBadPasswordAttempt(context, time, type)); }

		/// <summary>
		/// the FindByPasswordSetTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(4)]
		public GenericPrincipalSearchResult/*<Principal>*/ FindByPasswordSetTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.AuthenticablePrincipal.FindByPasswordSetTime(context, time, type)); }
		
	}
	
}
