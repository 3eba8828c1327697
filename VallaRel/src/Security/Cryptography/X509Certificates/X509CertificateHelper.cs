using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.X509Certificates
{
  /// <summary>
  /// Exposes the static certificate file loaders to COM clients as instance methods.
  /// </summary>
  [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We need help in these cases."),
  System.CLSCompliant(false)]
  public class X509CertificateHelper
  {
    /// <summary>
    /// Creates an X509Certificate using a certificate in a file.
    /// </summary>
    /// <param name="filename">The name of a certificate file represented in a string.</param>
    /// <exception cref="T:System.ArgumentException">
    /// <paramref name="filename"/> is null or a zero-length string.
    /// </exception>
    /// <exception cref="T:System.ArgumentNullException">
    /// <paramref name="filename"/> is null.
    /// </exception>
    /// <exception cref="T:System.IO.FileNotFoundException">
    /// The file cannot be found.
    /// </exception>
    /// <exception cref="T:System.Security.Cryptography.CryptographicException">
    /// There was an error with the certificate. 
    /// </exception>
    [DispId(0)]
    public X509Certificate CreateFromCertFile(string filename)
    {
      // Reads the certificate from a file by path and converts the result into the wrapper type.
      return (X509Certificate)System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromCertFile(filename);
    }

    /// <summary>
    /// Creates an X509Certificate using a PKCS#7 signed file.
    /// </summary>
    /// <param name="filename">The name of a certificate file represented in a string.</param>
    /// <exception cref="T:System.ArgumentException">
    /// <paramref name="filename"/> is null or a zero-length string.
    /// </exception>
    /// <exception cref="T:System.ArgumentNullException">
    /// <paramref name="filename"/> is null.
    /// </exception>
    /// <exception cref="T:System.IO.FileNotFoundException">
    /// The file cannot be found.
    /// </exception>
    /// <exception cref="T:System.Security.Cryptography.CryptographicException">
    /// There was an error with the certificate. 
    /// </exception>
    [DispId(1)]
    public X509Certificate CreateFromSignedFile(string filename)
    {
      // Returns the signer certificate taken from the signed file, converted into the wrapper
      // type.
      return (X509Certificate)System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromSignedFile(filename);
    }
  }
}
