using System.Runtime.InteropServices;
using VallaRel.License;

namespace VallaRel
{
    /// <summary>
    /// Entry point a native host creates first: the licence of the calling product is validated
    /// here before the host uses the library.
    /// </summary>
    [ComVisible(true)]
    public class ClrHost
    {
        /// <summary>
        /// Runs the trial check of the product named by productKey; the trial dialog appears on
        /// first use of the importer, near the end of the trial and once it has ended. Only the
        /// trial licence can be validated, any other type is refused.
        /// </summary>
        public bool ValidateLicense(ClrLicenseType licenseType, string productKey, string productTitle)
        {
            return licenseType == ClrLicenseType.TryVersion && ClrLicense.CheckTrialVersion(productKey, productTitle);
        }
    }
}
