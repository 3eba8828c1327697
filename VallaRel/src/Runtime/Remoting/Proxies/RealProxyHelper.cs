/*
 * Exposes the static RealProxy.SetStubData and GetStubData calls as instance methods with dispatch
 * ids. The proxy argument is handed to the static call as is, while stub data is unwrapped with
 * ClrUtils.UnwrapObject on the way in.
 */
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Remoting.Metadata;
using VallaRel.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;

using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Proxies;

namespace VallaRel.Runtime.Remoting.Proxies {
	public class RealProxyHelper {
		[DispId(0)]
		public void SetStubData(RealProxy rp, object stubData) {
			System.Runtime.Remoting.Proxies.RealProxy.SetStubData(rp, ClrUtils.UnwrapObject(stubData));
		}
		[DispId(1)]
		public void SetStubData(RealProxy rp, ClrObject stubData) {
			System.Runtime.Remoting.Proxies.RealProxy.SetStubData(rp, ClrUtils.UnwrapObject(stubData));
		}
		[DispId(2)]
		public object GetStubData(RealProxy rp) {
			return System.Runtime.Remoting.Proxies.RealProxy.GetStubData(rp);
		}
		[DispId(3)]
		public ClrObject GetStubData_(RealProxy rp) {
			return ClrUtils.AsClrObject(System.Runtime.Remoting.Proxies.RealProxy.GetStubData(rp));
		}
	}
}
