/*
 * Exposes the framework HashAlgorithm factory methods to late-bound callers, turning each result
 * into the HashAlgorithm return type by implicit conversion.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
   public class HashAlgorithmHelper
   {
      [DispId (0)]
      public HashAlgorithm Create()
      {
         return System.Security.Cryptography.HashAlgorithm.Create();
      }
      [DispId (1)]
      public HashAlgorithm Create(string hashName)
      {
         return System.Security.Cryptography.HashAlgorithm.Create(hashName);
      }
   }
}
