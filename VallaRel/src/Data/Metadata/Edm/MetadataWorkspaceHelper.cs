/*
 * Exposes two static MetadataWorkspace members as numbered instance members, so a dispatch caller
 * holding an instance of this class can read the highest supported EDM version and clear the
 * metadata cache.
 */
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class MetadataWorkspaceHelper
    {
        #region Public Properties

        [DispId(0)]
        public double MaximumEdmVersionSupported { get { return global::System.Data.Metadata.Edm.MetadataWorkspace.MaximumEdmVersionSupported; } }

        #endregion

        #region Public Methods
        
        [DispId(1)]
        public void ClearCache()
        {
            global::System.Data.Metadata.Edm.MetadataWorkspace.ClearCache();
        }


        #endregion
    }
}
