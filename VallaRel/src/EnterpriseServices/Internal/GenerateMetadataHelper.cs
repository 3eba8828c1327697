using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET class wraps the CLR class System.EnterpriseServices.Internal.GenerateMetadata. CLR classes will often expose other CLR classes (via parameters, return values, exceptions, and fields). For each CLR class exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that class is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.GenerateMetadata"/>.</remarks>
    /// This .NET class exposes the statics of the CLR class System.EnterpriseServices.Internal.GenerateMetadata with the same members as the corresponding CLR class.
    public class GenerateMetadataHelper
    {
        #region Public

        #region Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.GenerateMetadata.SearchPath...
        /// </summary>
        /// <param name="path">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="fileName">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="extension">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="numBufferChars">Parameter 3 of type System.Int32 used in the corresponding member in RObject.NET.</param>
        /// <param name="buffer">Parameter 4 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="filePart">Parameter 5 of type System.Int32[] used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public int SearchPath(string path, string fileName, string extension, int numBufferChars, string buffer, Int32Array filePart)
        {
            // The Int32Array converts to int[] before the call, so the CLR method writes into that
            // array; the buffer string goes in by value and receives no result.
            return System.EnterpriseServices.Internal.GenerateMetadata.SearchPath(path, fileName, extension, numBufferChars, buffer, (int[])filePart);
        }
        #endregion
        #endregion
    }
}
