/*
 * Exposes WCF's shared WSSecurityTokenSerializer.DefaultInstance through a dispatch-numbered
 * instance property, cast to this library's serializer wrapper.
 */
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    public class WSSecurityTokenSerializerHelper
    {
        [DispId(0)]
        public WSSecurityTokenSerializer DefaultInstance
        {
            get
            {
                return (WSSecurityTokenSerializer)System.ServiceModel.Security.WSSecurityTokenSerializer.DefaultInstance;
            }
        }
    }
}
