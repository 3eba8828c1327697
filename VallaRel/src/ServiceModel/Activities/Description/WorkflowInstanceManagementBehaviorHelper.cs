/*
 * Gives DispId-numbered instance-property access to the control endpoint's address string and to
 * the two static bindings of WCF's WorkflowInstanceManagementBehavior; the class holds no state.
 */
using System.ServiceModel.Activities.Description;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Activities.Description
{
    public class WorkflowInstanceManagementBehaviorHelper
    {

        [System.Runtime.InteropServices.DispId(0)]
        public string ControlEndpointAddress
        {
            get
            {
                // A fixed string literal returned on every read, not read from the WCF class.
                return "System.ServiceModel.Activities_IWorkflowInstanceManagement";
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Binding HttpControlEndpointBinding
        {
            get
            {
                // Reads the WCF static property on each access and casts it to the VallaRel
                // Binding type; the named-pipe property below does the same.
                return (Binding)System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior.HttpControlEndpointBinding;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Binding NamedPipeControlEndpointBinding
        {
            get
            {
                return (Binding)System.ServiceModel.Activities.Description.WorkflowInstanceManagementBehavior.NamedPipeControlEndpointBinding;
            }
        }
    }
}
