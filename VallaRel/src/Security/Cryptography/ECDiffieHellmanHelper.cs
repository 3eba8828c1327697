/*
 * Gives COM clients instance entry points to the static ECDiffieHellman.Create factories and
 * converts the framework object implicitly to the ECDiffieHellman wrapper.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Security.Cryptography
{
    [ComVisible(true)]
    [Guid("BC708D77-BC7B-40C9-826C-B9E52B8F78D4")]
    public class ECDiffieHellmanHelper
    {
        [DispId(0)]
        public ECDiffieHellman Create()
        {
            return System.Security.Cryptography.ECDiffieHellman.Create();
        }

        [DispId(1)]
        public ECDiffieHellman Create(string algorithm)
        {
            return System.Security.Cryptography.ECDiffieHellman.Create(algorithm);
        }
    }
}
