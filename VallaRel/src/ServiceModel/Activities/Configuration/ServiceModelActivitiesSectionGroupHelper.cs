/*
 * Looks up the ServiceModelActivitiesSectionGroup of a given VallaRel Configuration through the
 * framework's static GetSectionGroup and returns it wrapped by the implicit operator, which keeps
 * null as null.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Activities.Configuration;

namespace VallaRel.ServiceModel.Activities.Configuration
{
    public class ServiceModelActivitiesSectionGroupHelper
    {
        [DispId(0)]
        public ServiceModelActivitiesSectionGroup GetSectionGroup(VallaRel.Configuration.Configuration config)
        { return (ServiceModelActivitiesSectionGroup)(System.ServiceModel.Activities.Configuration.ServiceModelActivitiesSectionGroup.GetSectionGroup((System.Configuration.Configuration)config));}

    }
}
