/*
 * Gives late-bound callers the framework ECDsa factory methods, converting each result implicitly
 * to the ECDsa return type.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
   public class ECDsaHelper
   {
      [DispId (0)]
      public ECDsa Create()
      {
         return System.Security.Cryptography.ECDsa.Create();
      }
      [DispId (1)]
      public ECDsa Create(string algorithm)
      {
         return System.Security.Cryptography.ECDsa.Create(algorithm);
      }
   }
}
