using System;
using System.Runtime.InteropServices;
using System.IdentityModel.Tokens;
using ArgumentNullException = VallaRel.ArgumentNullException;

namespace VallaRel.IdentityModel.Tokens
{
	/// <summary>
	/// Helper method for the class Saml2AssertionKeyIdentifierClause.
	/// </summary>
	public class Saml2AssertionKeyIdentifierClauseHelper
	{

		/// <summary>
		/// Returns a value that indicates whether the subject and target match.
		/// </summary>
        [DispId(0)] 
        public Boolean Matches(String assertionId, SecurityKeyIdentifierClause keyIdentifierClause) { return System.IdentityModel.Tokens.Saml2AssertionKeyIdentifierClause.Matches(assertionId, (System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause); }

	}
}
