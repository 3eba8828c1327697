/*
 * Exposes the location library's Unknown coordinate as a GeoCoordinate wrapper. Each read builds a
 * new wrapper through the implicit conversion from the library type.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    public class GeoCoordinateHelper
    {
        [DispId(0)]
        public GeoCoordinate Unknown
        {
            get => System.Device.Location.GeoCoordinate.Unknown;
        }
    } // GeoCoordinateHelper
    
} // namespace VallaRel.Device.Location
