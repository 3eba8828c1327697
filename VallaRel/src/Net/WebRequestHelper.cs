/*
 * Exposes the static members of System.Net.WebRequest as instance members, converting arguments to
 * framework types and results to VallaRel wrappers. It keeps no state of its own. The two
 * properties read and write static shared defaults, so a value set through one instance is seen by
 * every other instance and by any code using WebRequest directly.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using Cache = System.Net.Cache;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Net
{
    /// <summary>
    /// Class WebRequestHelper
    /// </summary>
    public class WebRequestHelper
    {
        /// <summary>
        /// Property DefaultCachePolicy.
        /// </summary>
        [DispId(0)]
        public VallaRel.Net.Cache.RequestCachePolicy DefaultCachePolicy
        {
            get
            {
                return ((VallaRel.Net.Cache.RequestCachePolicy)(System.Net.WebRequest.DefaultCachePolicy));
            }
            set
            {
                // The assignment replaces the shared default, which applies to requests that set
                // no cache policy of their own.
                System.Net.WebRequest.DefaultCachePolicy = (System.Net.Cache.RequestCachePolicy)value;
            }
        }

        /// <summary>
        /// Property DefaultWebProxy.
        /// </summary>
        [DispId(1)]
        public IWebProxy DefaultWebProxy
        {
            get
            {
                return ClrUtils.Wrap<IWebProxy>(System.Net.WebRequest.DefaultWebProxy);
            }
            set
            {
                // value is unwrapped to the framework IWebProxy before it replaces the shared
                // default proxy.
                System.Net.WebRequest.DefaultWebProxy = ClrUtils.UnWrap<System.Net.IWebProxy>(value);
            }
        }

        /// <summary>
        /// Method Create.
        /// </summary>
        /// <param name="requestUriString"></param>
        [DispId(2)]
        public WebRequest Create(string requestUriString)
        {
            // The framework picks the request type from the registered prefix that best matches
            // the URI, so prefixes added by RegisterPrefix change what Create returns.
            return ((WebRequest)(System.Net.WebRequest.Create(requestUriString)));
        }

        /// <summary>
        /// Method Create.
        /// </summary>
        /// <param name="requestUri"></param>
        [DispId(3)]
        public WebRequest Create(Uri requestUri)
        {
            return ((WebRequest)(System.Net.WebRequest.Create((System.Uri)requestUri)));
        }

        /// <summary>
        /// Method CreateDefault.
        /// </summary>
        /// <param name="requestUri"></param>
        [DispId(4)]
        public WebRequest CreateDefault(Uri requestUri)
        {
            // CreateDefault uses only the URI scheme and ignores longer prefixes registered for
            // it.
            return ((WebRequest)(System.Net.WebRequest.CreateDefault((System.Uri)requestUri)));
        }

        /// <summary>
        /// Method CreateHttp.
        /// </summary>
        /// <param name="requestUriString"></param>
        [DispId(5)]
        public HttpWebRequest CreateHttp(string requestUriString)
        {
            // CreateHttp accepts only http and https URIs, and other schemes raise
            // NotSupportedException from the framework.
            return ((HttpWebRequest)(System.Net.WebRequest.CreateHttp(requestUriString)));
        }

        /// <summary>
        /// Method CreateHttp.
        /// </summary>
        /// <param name="requestUri"></param>
        [DispId(6)]
        public HttpWebRequest CreateHttp(Uri requestUri)
        {
            return ((HttpWebRequest)(System.Net.WebRequest.CreateHttp((System.Uri)requestUri)));
        }

        /// <summary>
        /// Method RegisterPrefix.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="creator"></param>
        [DispId(7)]
        public bool RegisterPrefix(string prefix, IWebRequestCreate creator)
        {
            // The creator is unwrapped to its framework interface, and the result is false when
            // the prefix is already registered.
            return System.Net.WebRequest.RegisterPrefix(prefix, ClrUtils.UnWrap<System.Net.IWebRequestCreate>(creator));
        }

        /// <summary>
        /// Method GetSystemWebProxy.
        /// </summary>
        [DispId(8)]
        public IWebProxy GetSystemWebProxy()
        {
            return ClrUtils.Wrap<IWebProxy>(System.Net.WebRequest.GetSystemWebProxy());
        }

    }
}
