/*
 * Exposes static PeerContact members as instance methods: FromXml builds a contact from XML, and
 * each Equals unwraps both arguments before comparing.
 */
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Net.PeerToPeer.Collaboration;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
	public class PeerContactHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public PeerContact FromXml(string peerContactXml)
		{
	return (PeerContact)System.Net.PeerToPeer.Collaboration.PeerContact.FromXml(peerContactXml);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool Equals(object objA, object objB)
		{
	// The static object.Equals returns true for two nulls or the same reference, otherwise asks
	// objA.Equals(objB).
	return (bool)System.Net.PeerToPeer.Collaboration.PeerContact.Equals(ClrUtils.UnwrapObject(objA), ClrUtils.UnwrapObject(objB));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool Equals(ClrObject objA, ClrObject objB)
		{
	return (bool)System.Net.PeerToPeer.Collaboration.PeerContact.Equals(ClrUtils.UnwrapObject(objA), ClrUtils.UnwrapObject(objB));
		}
	}
}
