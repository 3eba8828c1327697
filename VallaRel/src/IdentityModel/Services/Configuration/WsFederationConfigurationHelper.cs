using System.Runtime.InteropServices;
using VallaRel.IdentityModel.Configuration;

namespace VallaRel.IdentityModel.Services.Configuration {
	/// <summary>
	///  Helper class for <see cref="System.IdentityModel.Services.Configuration.WsFederationConfiguration"/> type
	/// </summary>
	public class WsFederationConfigurationHelper {
		/// <summary>
		/// The default value used to configure the maximum number of bytes used to encode 
		/// array structures in WS-Federation message. 
		/// </summary>
        [DispId(0)]
        public int DefaultMaxArrayLength {
			get {
				// 2097152 bytes is 2 × 1024 × 1024. The value is a literal and is not read from
				// the framework, so it stays fixed whatever the installed framework uses.
				return 2097152;
			}
		}

		/// <summary>
		/// The default value used to configure the maximum number of bytes used to encode string 
		/// structures in WS-Federation message. 
		/// </summary>
        [DispId(1)]
        public int DefaultMaxStringContentLength {
			get {
				// Same 2097152-byte limit as DefaultMaxArrayLength.
				return 2097152;
			}
		}

		/// <summary>
		/// The default value used to indicate whether passive redirect is enabled. 
		/// </summary>
        [DispId(2)]
        public bool DefaultPassiveRedirectEnabled {
			get {
				return true;
			}
		}

		/// <summary>
		/// The default value used to indicate whether to persist cookies on passive redirects. 
		/// </summary>
        [DispId(3)]
        public bool DefaultPersistentCookiesOnPassiveRedirects {
			get {
				return false;
			}
		}

		/// <summary>
		/// The default value used to indicate whether https is required for SignIn/SignOut requests.
		/// </summary>
        [DispId(4)]
        public bool DefaultRequireHttps {
			get {
				return true;
			}
		}

		/// <summary>
		/// The default value used to indicate the time for which a freshness token is valid.
		/// </summary>
        [DispId(5)]
        public string DefaultFreshness {
			get {
				// Returns null, so callers that parse this value must check for null first.
				return null;
			}
		}
    }
}
