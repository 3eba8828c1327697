/*
 * A stateless helper that reports a fixed property name string and fetches the MSMQ property
 * attached to a framework message, returning it as the wrapper, or null via the conversion.
 */
using System.Web.Services;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class MsmqMessagePropertyHelper
    {
        [DispId(0)]
        public string Name
        {
            get
            {
               return "MsmqMessageProperty";
            }
        }

        [DispId(1)]
        public VallaRel.ServiceModel.Channels.MsmqMessageProperty Get(VallaRel.ServiceModel.Channels.Message message)
        {
            return System.ServiceModel.Channels.MsmqMessageProperty.Get((System.ServiceModel.Channels.Message)message);
        }
    }
}
