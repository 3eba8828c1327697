/*
 * Exposes the two static property-name constants of the framework WebHttpDispatchOperationSelector
 * as instance properties, so a caller that holds only an instance of this helper can read them.
 */
using System.Security;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.PeerResolvers;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class WebHttpDispatchOperationSelectorHelper
    {

        [DispId(0)]
        public string HttpOperationSelectorUriMatchedPropertyName
        {
            get
            {
                // The name is read from the framework static on every access.
                return System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector.HttpOperationSelectorUriMatchedPropertyName;
            }
        }

        [DispId(1)]
        public string HttpOperationNamePropertyName
        {
            get
            {
                return System.ServiceModel.Dispatcher.WebHttpDispatchOperationSelector.HttpOperationNamePropertyName;
            }
        }
    }
}
