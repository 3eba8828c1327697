/*
 * Exposes the library's static local contact through an instance property, converting the returned
 * PeerContact into the wrapper type by explicit cast.
 */
namespace VallaRel.Net.PeerToPeer.Collaboration {
    using VallaRel.Common;
    using VallaRel.Net.PeerToPeer;
    using VallaRel.Net.PeerToPeer.Collaboration;
    using P2P = System.Net.PeerToPeer.Collaboration;
	
	
    public class ContactManagerHelper {

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public PeerContact LocalContact { 
            get {
                return ((PeerContact)(P2P.ContactManager.LocalContact));
            }
        }
    }
}
