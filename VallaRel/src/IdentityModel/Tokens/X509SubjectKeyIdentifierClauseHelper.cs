/*
 * Exposes the framework's two static X509SubjectKeyIdentifierClause checks as instance methods
 * with dispatch IDs. The class holds no state, so any instance gives the same result.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
  public class X509SubjectKeyIdentifierClauseHelper
  {
    #region Methods
    /// <summary>Id - 0(0x0)</summary>
    [DispId(0)]
    public bool TryCreateFrom(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate, out X509SubjectKeyIdentifierClause keyIdentifierClause)
    {
      // The out parameter gets a default first and is overwritten after the framework call.
      keyIdentifierClause = ClrUtils.GetDefault<X509SubjectKeyIdentifierClause>();
      System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause p1_out = ClrUtils.GetDefault<System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause>();
      // The framework fills p1_out. The implicit operator then wraps it, and a null clause comes
      // back as a null wrapper.
      bool result = System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause.TryCreateFrom(certificate, out p1_out);
      keyIdentifierClause = p1_out;
      return result;
    }
    /// <summary>Id - 1(0x1)</summary>
    [DispId(1)]
    public bool CanCreateFrom(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
    {
      return System.IdentityModel.Tokens.X509SubjectKeyIdentifierClause.CanCreateFrom(certificate);
    }

    #endregion
  }
}
