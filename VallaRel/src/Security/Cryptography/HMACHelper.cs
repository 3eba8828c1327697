/*
 * Gives late-bound callers the framework HMAC factory methods; a framework null result stays null
 * through the HMAC conversion.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
   public class HMACHelper
   {
      [DispId (0)]
      public HMAC Create()
      {
         return System.Security.Cryptography.HMAC.Create();
      }
      [DispId (1)]
      public HMAC Create(string algorithmName)
      {
         return System.Security.Cryptography.HMAC.Create(algorithmName);
      }
   }
}
