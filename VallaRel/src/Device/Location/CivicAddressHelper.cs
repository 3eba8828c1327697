/*
 * Exposes the location library's Unknown civic address through a single dispatchable property,
 * converted to this namespace's CivicAddress type.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    public class CivicAddressHelper
    {
        [DispId(0)]
        public CivicAddress Unknown
        {
            get => System.Device.Location.CivicAddress.Unknown;
        }
    } // CivicAddressHelper
    
} // namespace VallaRel.Device.Location
