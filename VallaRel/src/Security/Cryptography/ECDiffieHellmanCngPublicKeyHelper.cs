/*
 * Gives COM clients an instance through which to call the static ECDiffieHellmanCngPublicKey
 * factories, since COM reaches only instance members, and converts each result to its VallaRel
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Security.Cryptography
{
    [ComVisible(true)]
    [Guid("F0F2F461-8D3C-4F79-85F9-300523EEAD70")]
    public class ECDiffieHellmanCngPublicKeyHelper
    {
        [DispId(0)]
        public ECDiffieHellmanPublicKey FromByteArray(ByteArray publicKeyBlob, CngKeyBlobFormat format)
        {
            return System.Security.Cryptography.ECDiffieHellmanCngPublicKey.FromByteArray(publicKeyBlob, format);
        }

        [DispId(1)]
        public ECDiffieHellmanCngPublicKey FromXmlString(string xml)
        {
            return System.Security.Cryptography.ECDiffieHellmanCngPublicKey.FromXmlString(xml);
        }
    }
}
