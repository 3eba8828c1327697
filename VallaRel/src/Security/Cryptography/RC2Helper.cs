namespace VallaRel.Security.Cryptography
{

    /// <summary>
    /// Provides a mechanism to get RC2 implementations.
    /// </summary>
    public class RC2Helper
    {
        /// <summary>
        /// Creates an instance of the default implementation of the RC2 algorithm.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public RC2 Create()
        {
            // The platform result is converted to this library's RC2 wrapper by the cast, so a
            // null result gives null.
            return (RC2)global::System.Security.Cryptography.RC2.Create();
        }

        /// <summary>
        /// Creates an instance of a specified implementation of RC2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public RC2 Create(string AlgName)
        {
            // Resolves the name through the platform's crypto configuration; an unknown name gives
            // null rather than an exception.
            return (RC2)global::System.Security.Cryptography.RC2.Create(AlgName);
        }
    }
}
