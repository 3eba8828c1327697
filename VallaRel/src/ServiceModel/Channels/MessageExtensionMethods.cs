/*
 * Exposes the framework's static Message-to-HTTP conversion methods as instance methods. The
 * Message argument converts implicitly to the framework type, and each result converts implicitly
 * to a VallaRel HTTP message wrapper.
 */
using VallaRel.Net.Http;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageExtensionMethods
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public HttpRequestMessage ToHttpRequestMessage(Message message) => System.ServiceModel.Channels.MessageExtensionMethods.ToHttpRequestMessage(message);
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public HttpResponseMessage ToHttpResponseMessage(Message message) => System.ServiceModel.Channels.MessageExtensionMethods.ToHttpResponseMessage(message);
    }
}
