/*
 * Exposes the framework's AsymmetricAlgorithm.Create factories as stateless instance methods and
 * converts each result to the wrapper; an unrecognised algName makes the framework return null,
 * which the implicit operator passes through as null.
 */
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Security.Policy;

namespace VallaRel.Security.Cryptography
{
    public class AsymmetricAlgorithmHelper
    {
        #region Shared Methods

        [DispId(0)]
        public AsymmetricAlgorithm Create()
        {
            return (AsymmetricAlgorithm)System.Security.Cryptography.AsymmetricAlgorithm.Create();
        }

        [DispId(1)]
        public AsymmetricAlgorithm Create(string algName)
        {
            return (AsymmetricAlgorithm)System.Security.Cryptography.AsymmetricAlgorithm.Create(algName);
        }


        #endregion

    }
}
