/*
 * Gives instance access to the static CngKey methods that create, test for, import and open keys.
 * Each method forwards its arguments to the matching framework overload. Wrapper arguments become
 * framework values through implicit conversions, and the framework CngKey that comes back is
 * converted to this assembly's CngKey type. No state is kept between calls.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRelWin32Safe = VallaRel.Win32.SafeHandles;

namespace VallaRel.Security.Cryptography
{
    public class CngKeyHelper
    {
        [DispId(0)]
        public CngKey Create(CngAlgorithm algorithm)
        {
            return System.Security.Cryptography.CngKey.Create(algorithm);
        }
        [DispId(1)]
        public CngKey Create(CngAlgorithm algorithm, string keyName)
        {
            return System.Security.Cryptography.CngKey.Create(algorithm, keyName);
        }
        [DispId(2)]
        public CngKey Create(CngAlgorithm algorithm, string keyName, CngKeyCreationParameters creationParameters)
        {
            // creationParameters reaches the framework through the wrapper's implicit operator,
            // which keeps the same framework object. The settings made on the wrapper are
            // therefore the ones used, and a null wrapper passes null.
            return System.Security.Cryptography.CngKey.Create(algorithm, keyName, creationParameters);
        }
        [DispId(3)]
        public bool Exists(string keyName)
        {
            return System.Security.Cryptography.CngKey.Exists(keyName);
        }
        [DispId(4)]
        public bool Exists(string keyName, CngProvider provider)
        {
            return System.Security.Cryptography.CngKey.Exists(keyName, provider);
        }
        [DispId(5)]
        public bool Exists(string keyName, CngProvider provider, System.Security.Cryptography.CngKeyOpenOptions options)
        {
            return System.Security.Cryptography.CngKey.Exists(keyName, provider, options);
        }
        [DispId(6)]
        public CngKey Import(ByteArray keyBlob, CngKeyBlobFormat format)
        {
            // keyBlob is converted to the framework byte array, and format is converted to the
            // framework blob format through the operator in CngKeyBlobFormat.
            return System.Security.Cryptography.CngKey.Import(keyBlob, format);
        }
        [DispId(7)]
        public CngKey Import(ByteArray keyBlob, CngKeyBlobFormat format, CngProvider provider)
        {
            return System.Security.Cryptography.CngKey.Import(keyBlob, format, provider);
        }
        [DispId(8)]
        public CngKey Open(string keyName)
        {
            return System.Security.Cryptography.CngKey.Open(keyName);
        }
        [DispId(9)]
        public CngKey Open(string keyName, CngProvider provider)
        {
            return System.Security.Cryptography.CngKey.Open(keyName, provider);
        }
        /// <summary>
        /// openOptions is a framework enum and passes through without conversion.
        /// </summary>
        [DispId(10)]
        public CngKey Open(string keyName, CngProvider provider, System.Security.Cryptography.CngKeyOpenOptions openOptions)
        {
            return System.Security.Cryptography.CngKey.Open(keyName, provider, openOptions);
        }
        /// <summary>
        /// The key handle converts from the VallaRel SafeNCryptKeyHandle wrapper to the framework
        /// handle before the framework opens the key.
        /// </summary>
        [DispId(11)]
        public CngKey Open(VallaRelWin32Safe.SafeNCryptKeyHandle keyHandle, System.Security.Cryptography.CngKeyHandleOpenOptions keyHandleOpenOptions)
        {
            return System.Security.Cryptography.CngKey.Open(keyHandle, keyHandleOpenOptions);
        }
    }
}
