/*
 * Exposes the framework's static JavascriptCallbackResponseMessageProperty.Name value as an
 * instance property for dispatch clients.
 */
namespace VallaRel.ServiceModel.Channels
{
    public class JavascriptCallbackResponseMessagePropertyHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name => System.ServiceModel.Channels.JavascriptCallbackResponseMessageProperty.Name;
    }
}
