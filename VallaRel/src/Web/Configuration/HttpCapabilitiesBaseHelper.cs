/*
 * Exposes static members of HttpCapabilitiesBase through an instance. The process-wide browser
 * capabilities provider is read and written with conversion to and from the
 * HttpCapabilitiesProvider wrapper, and capabilities can be looked up for a request by
 * configuration key.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Web.Configuration {
    public class HttpCapabilitiesBaseHelper {
        [DispId(0)]
        public HttpCapabilitiesProvider BrowserCapabilitiesProvider {
            get {
                return (HttpCapabilitiesProvider)System.Web.Configuration.HttpCapabilitiesBase.BrowserCapabilitiesProvider;
            }
            // Replaces the provider for the whole application. A null value converts to a null
            // framework provider.
            set {
                System.Web.Configuration.HttpCapabilitiesBase.BrowserCapabilitiesProvider = 
                    (System.Web.Configuration.HttpCapabilitiesProvider)value;
            }
        }

        [DispId(1)]
        public HttpCapabilitiesBase GetConfigCapabilities(string configKey, HttpRequest request) {
            return (HttpCapabilitiesBase)System.Web.Configuration.HttpCapabilitiesBase.GetConfigCapabilities(configKey, (System.Web.HttpRequest)request);
        }
    }
}
