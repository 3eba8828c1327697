/*
 * Exposes the framework's static GetSectionGroup as an instance method. The VallaRel Configuration
 * is cast to the framework one, and the framework result becomes a wrapper through the implicit
 * conversion in ServiceModelActivationSectionGroup, so a null result stays null.
 */
using System.ServiceModel.Activation.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Configuration;
using System.ServiceModel.Activation.Configuration;

namespace VallaRel.ServiceModel.Activation.Configuration
{
    public class ServiceModelActivationSectionGroupHelper
    {
        [DispId(0)]
        public ServiceModelActivationSectionGroup GetSectionGroup(VallaRel.Configuration.Configuration config)
        {
            return (ServiceModelActivationSectionGroup)System.ServiceModel.Activation.Configuration.ServiceModelActivationSectionGroup.GetSectionGroup((System.Configuration.Configuration)config);
        }
    }

}
