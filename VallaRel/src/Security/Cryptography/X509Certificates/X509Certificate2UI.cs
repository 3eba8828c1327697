using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.X509Certificates
{
  /// <summary>
  /// Gives COM clients instance methods for the framework's static certificate dialogs. These
  /// dialogs need an interactive desktop session.
  /// </summary>
  [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We need help in these cases."),
  SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "We need help in these cases."),
  System.CLSCompliant(false)]
  public class X509Certificate2UI
  {
    /// <summary>
    /// Displays a dialog box where you can view information about an X.509 certificate.
    /// </summary>
    /// <param name="certificate">X509Certificate2 certificate that you want to view.</param>
    [DispId(0)]
    public void DisplayCertificate(X509Certificate2 certificate)
    {
      System.Security.Cryptography.X509Certificates.X509Certificate2UI.DisplayCertificate((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);
    }

    /// <summary>
    /// Displays a dialog box where you can view information about an X.509 certificate. This method allows you to specify the parent window in Win32 applications.
    /// </summary>
    /// <param name="certificate">X509Certificate2 certificate that you want to view.</param>
    /// <param name="hwndParent">Handle to the parent window. If this parameter is NULL, the parent window will have no association to the dialog box.</param>
    [DispId(1)]
    public void DisplayCertificate(X509Certificate2 certificate, IntPtr hwndParent)
    {
      // Passing IntPtr.Zero shows the dialog with no owner window.
      System.Security.Cryptography.X509Certificates.X509Certificate2UI.DisplayCertificate((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate, (System.IntPtr)hwndParent);
    }

    /// <summary>
    /// Displays a dialog box for selecting one certificate or multiple certificates.
    /// </summary>
    /// <param name="certificates">Certificates from which to select.</param>
    /// <param name="title">Title displayed in the dialog box.</param>
    /// <param name="message">Window message displayed in the dialog box.</param>
    /// <param name="selectionFlag">Flag that specifies if single or multiple certificates are selected.</param>
    [DispId(2)]
    public X509Certificate2Collection SelectFromCollection(
      X509Certificate2Collection certificates,
      string title,
      string message,
      X509SelectionFlag selectionFlag)
    {
      // The wrapper collection is converted to the framework type, and the framework result is
      // converted back. Cancelling the dialog yields an empty collection.
      return (X509Certificate2Collection)System.Security.Cryptography.X509Certificates.X509Certificate2UI.SelectFromCollection((System.Security.Cryptography.X509Certificates.X509Certificate2Collection)certificates, title, message, selectionFlag);
    }

    /// <summary>
    /// Displays a dialog box for selecting one certificate or multiple certificates. This method allows you to specify the parent window in Win32 applications.
    /// </summary>
    /// <param name="certificates">Certificates from which to select.</param>
    /// <param name="title">Title displayed in the dialog box.</param>
    /// <param name="message">Window message displayed in the dialog box.</param>
    /// <param name="selectionFlag">Flag that specifies if single or multiple certificates are selected.</param>
    /// <param name="hwndParent">The handle of the parent window. If this parameter is NULL, the parent window will have no association to the dialog box.</param>
    [DispId(3)]
    public X509Certificate2Collection SelectFromCollection(
      X509Certificate2Collection certificates,
      string title,
      string message,
      X509SelectionFlag selectionFlag,
      IntPtr hwndParent)
    {
      return (X509Certificate2Collection)System.Security.Cryptography.X509Certificates.X509Certificate2UI.SelectFromCollection((System.Security.Cryptography.X509Certificates.X509Certificate2Collection)certificates, title, message, selectionFlag, (System.IntPtr)hwndParent);
    }
  }
}
