/*
 * Exposes the library's DbSpatialServices.Default through an instance property, cast to the
 * DbSpatialServices type named in its signature.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Web;
using System.Windows;

using VallaRel.Common;

namespace VallaRel.Data.Spatial
{
    using System.Data.Spatial;

    public class DbSpatialServicesHelper
    {
        // Properties
        [DispId(0)]
        public DbSpatialServices Default
        {
            get
            {
                return (DbSpatialServices)(System.Data.Spatial.DbSpatialServices.Default);
            }
        }
    }
}
