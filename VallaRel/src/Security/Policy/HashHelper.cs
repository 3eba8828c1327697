/*
 * Exposes the static digest factories of .NET Hash as instance methods. Each converts the byte
 * array to byte[] and wraps the resulting evidence in a Hash through that type's implicit
 * conversion, which turns a null result into null.
 */
using System.Runtime.InteropServices;
using System.Security.Policy;

namespace VallaRel.Security.Policy
{
    public class HashHelper
    {
        [DispId(0)]
        public VallaRel.Security.Policy.Hash CreateSHA1(VallaRel.ByteArray sha1)
        {
            return (Hash)System.Security.Policy.Hash.CreateSHA1((byte[])sha1);
        }

        [DispId(1)]
        public VallaRel.Security.Policy.Hash CreateSHA256(VallaRel.ByteArray sha256)
        {
            return (Hash)System.Security.Policy.Hash.CreateSHA256((byte[])sha256);
        }

        [DispId(2)]
        public VallaRel.Security.Policy.Hash CreateMD5(VallaRel.ByteArray md5)
        {
            return (Hash)System.Security.Policy.Hash.CreateMD5((byte[])md5);
        }
    }
}
