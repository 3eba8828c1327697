/*
 * Exposes the framework's static certificate content-type detection as instance methods, so
 * late-bound callers can classify either raw certificate bytes or a certificate file.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.X509Certificates
{
  [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We need help in these cases."),
  System.CLSCompliant(false)]
  public class X509Certificate2Helper
  {

    [DispId(0)]
    public X509ContentType GetCertContentType(ByteArray rawData)
    {
      // The ByteArray wrapper is cast to a plain byte array before the framework inspects it.
      return System.Security.Cryptography.X509Certificates.X509Certificate2.GetCertContentType((byte[]) rawData);
    }

    [DispId(1)]
    public X509ContentType GetCertContentType(string fileName)
    {
      return System.Security.Cryptography.X509Certificates.X509Certificate2.GetCertContentType(fileName);
    }
  }
}
