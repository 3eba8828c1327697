using System;
using VallaRel.Runtime;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Net.PeerToPeer
{
	/// <summary>
	/// Provides access to the methods in the System.Net.PeerToPeer.PeerName class.
	/// </summary>
    [
	ClassInterface(ClassInterfaceType.None),
	ProgId("VallaRel.Net.PeerToPeer.PeerNameHelper"),
    Guid("1276f9c4-3f66-11de-9a4a-002421116e8a"),
	ComVisible(true)
    ]
    public class PeerNameHelper
    {





		/// <summary>
		/// CreateFromPeerHostName
		/// </summary>
		/// <param name="peerHostName"></param>
        [DispId(0)]
		public PeerName CreateFromPeerHostName(string peerHostName)
		{			
            // The framework result is turned into a wrapper by the cast, which yields null only if
            // that result is null.
            return (PeerName)System.Net.PeerToPeer.PeerName.CreateFromPeerHostName(peerHostName);
		}





		/// <summary>
		/// CreateRelativePeerName
		/// </summary>
		/// <param name="peerName"></param>
		/// <param name="classifier"></param>
        [DispId(1)]
		public PeerName CreateRelativePeerName(PeerName peerName, string classifier)
		{
            // The PeerName argument is unwrapped by its implicit operator before the framework
            // call, and the result is wrapped again on the way back.
            return (PeerName)System.Net.PeerToPeer.PeerName.CreateRelativePeerName(peerName, classifier);
		}
    }
}
