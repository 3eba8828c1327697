/*
 * Exposes the static members of the framework CorrelationCallbackMessageProperty as instance
 * members. Both TryGet overloads default the out value and call the framework's static TryGet with
 * a framework-typed local. They then convert the local through the wrapper's implicit operator, so
 * a null result stays null and a found property gets a new wrapper on every call.
 */
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    public class CorrelationCallbackMessagePropertyHelper
    {
        [System.Runtime.InteropServices.DispId(0)]

        public string Name
        {
            get { return System.ServiceModel.Channels.CorrelationCallbackMessageProperty.Name; }
        }	

    
        [System.Runtime.InteropServices.DispId(1)]
        public bool TryGet(VallaRel.ServiceModel.Channels.Message message, out VallaRel.ServiceModel.Channels.CorrelationCallbackMessageProperty property)
        {
            property = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.CorrelationCallbackMessageProperty>();
            System.ServiceModel.Channels.CorrelationCallbackMessageProperty outProperty = ClrUtils.GetDefault<System.ServiceModel.Channels.CorrelationCallbackMessageProperty>();
            // Searches through the message; the other overload searches a MessageProperties
            // collection directly. The bool result is returned as the framework gives it.
            bool ret = System.ServiceModel.Channels.CorrelationCallbackMessageProperty.TryGet(message, out outProperty);
            property = (VallaRel.ServiceModel.Channels.CorrelationCallbackMessageProperty)outProperty;
            return ret;
        }	

    
        [System.Runtime.InteropServices.DispId(2)]
        public bool TryGet(VallaRel.ServiceModel.Channels.MessageProperties properties, out VallaRel.ServiceModel.Channels.CorrelationCallbackMessageProperty property)
        {
            property = ClrUtils.GetDefault<VallaRel.ServiceModel.Channels.CorrelationCallbackMessageProperty>();
            System.ServiceModel.Channels.CorrelationCallbackMessageProperty outProperty = ClrUtils.GetDefault<System.ServiceModel.Channels.CorrelationCallbackMessageProperty>();
            bool ret = System.ServiceModel.Channels.CorrelationCallbackMessageProperty.TryGet(properties, out outProperty);
            property = (VallaRel.ServiceModel.Channels.CorrelationCallbackMessageProperty)outProperty;
            return ret;
        }	
    }
}
