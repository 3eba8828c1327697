using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.AccountManagement {
	/// <summary>
	/// Defines a class to represent ComputerPrincipalHelper class
	/// </summary>
	public class ComputerPrincipalHelper {

		/// <summary>
		/// the FindByLockoutTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(0)]
		public GenericPrincipalSearchResult/*<ComputerPrincipal>*/ FindByLockoutTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.ComputerPrincipal.FindByLockoutTime(context, time, type)); }

		/// <summary>
		/// the FindByLogonTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(1)]
		public GenericPrincipalSearchResult/*<ComputerPrincipal>*/ FindByLogonTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.ComputerPrincipal.FindByLogonTime(context, time, type)); }

		/// <summary>
		/// the FindByExpirationTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(2)]
		public GenericPrincipalSearchResult/*<ComputerPrincipal>*/ FindByExpirationTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.ComputerPrincipal.FindByExpirationTime(context, time, type)); }

		/// <summary>
		/// the FindByBadPasswordAttempt method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(3)]
		public GenericPrincipalSearchResult/*<ComputerPrincipal>*/ FindByBadPasswordAttempt(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.ComputerPrincipal.FindByBadPasswordAttempt(context, time, type)); }

		/// <summary>
		/// the FindByPasswordSetTime method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="time">The time.</param>
		/// <param name="type">The type.</param>
		[DispId(4)]
		public GenericPrincipalSearchResult/*<ComputerPrincipal>*/ FindByPasswordSetTime(PrincipalContext context, DateTime time, System.DirectoryServices.AccountManagement.MatchType type) { return ClrUtils.Wrap<GenericPrincipalSearchResult>(System.DirectoryServices.AccountManagement.ComputerPrincipal.FindByPasswordSetTime(context, time, type)); }

		/// <summary>
		/// the FindByIdentity method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="identityValue">The identity value.</param>
		[DispId(5)]
		public ComputerPrincipal FindByIdentity(PrincipalContext context, string identityValue) { return (ComputerPrincipal) System.DirectoryServices.AccountManagement.ComputerPrincipal.FindByIdentity(context, identityValue); }

		/// <summary>
		/// the FindByIdentity method.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="identityType">Type of the identity.</param>
		/// <param name="identityValue">The identity value.</param>
		[DispId(6)]
		public ComputerPrincipal FindByIdentity(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType, string identityValue) { return (ComputerPrincipal) System.DirectoryServices.AccountManagement.ComputerPrincipal.FindByIdentity(context, identityType, identityValue); }
		
	}
	
}
