namespace VallaRel.Security.Cryptography
{

    /// <summary>
    /// Provides a mechanism to get Rijndael implementations.
    /// </summary>
    public class RijndaelHelper
    {
        /// <summary>
        /// Creates an instance of the default implementation of the Rijndael algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Rijndael Create()
        {
            // The cast wraps the platform's default implementation; a null result gives null.
            return (Rijndael)global::System.Security.Cryptography.Rijndael.Create();
        }

        /// <summary>
        /// Creates an instance of a specified implementation of the Rijndael algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Rijndael Create(string algName)
        {
            // The name is resolved by the platform's crypto configuration; an unknown name yields
            // null.
            return (Rijndael)global::System.Security.Cryptography.Rijndael.Create(algName);
        }
    }
}
