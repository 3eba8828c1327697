/*
 * Exposes the framework's static ExtendedProtectionPolicy.OSSupportsExtendedProtection flag as an
 * instance property with a dispatch ID, so callers holding only an object can read it. The value
 * is fetched again from the framework on every read.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Policy;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Authentication.ExtendedProtection {
    public class ExtendedProtectionPolicyHelper {
        public ExtendedProtectionPolicyHelper() { }

        [DispId(0)]
        public bool OSSupportsExtendedProtection {
            get { return System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy.OSSupportsExtendedProtection; }
        }
    }
}
