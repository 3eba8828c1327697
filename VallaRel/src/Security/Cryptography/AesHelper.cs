/*
 * Creates Aes instances through the framework's static Aes.Create factories and hands them back as
 * this namespace's Aes type.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    public class AesHelper
    {
        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.Aes.Create()"/>
        /// </summary>
        [DispId(0)]
        public Aes Create()
        {
            // The framework picks the default Aes implementation, and its object is converted to
            // this namespace's Aes type on return.
            return System.Security.Cryptography.Aes.Create();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.Aes.Create(string)"/>
        /// </summary>
        [DispId(1)]
        public Aes Create(string algorithmName)
        {
            // The framework's Aes.Create returns null when algorithmName matches no known
            // algorithm implementation.
            return System.Security.Cryptography.Aes.Create(algorithmName);
        }
    }
}
