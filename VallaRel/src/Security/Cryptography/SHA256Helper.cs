/*
 * Creates platform SHA-256 objects and hands them back as VallaRel SHA256 wrappers.
 */
namespace VallaRel.Security.Cryptography
{
  using System.IO;
  using System.Security;
  using System.Security.Cryptography;
  using System.Runtime.InteropServices;
  using VallaRel.Common;

  public class SHA256Helper
  {
    
    [DispId(0)]
    public SHA256 Create()
    {
      return (SHA256) System.Security.Cryptography.SHA256.Create();
    }

    /// <summary>
    /// The platform call returns null for an unrecognized hashName.
    /// </summary>
    [DispId(1)]
    public SHA256 Create(string hashName)
    {
      return (SHA256) System.Security.Cryptography.SHA256.Create(hashName);
    }
  }
}
