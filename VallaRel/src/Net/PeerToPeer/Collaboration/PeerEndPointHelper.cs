/*
 * Compares two values after unwrapping each, using the static object Equals reached through
 * SystemPeerEndPoint, which covers nulls before calling the first value's Equals.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using SystemPeerEndPoint = System.Net.PeerToPeer.Collaboration.PeerEndPoint;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
	public class PeerEndPointHelper
	{
		[DispId(0)]
		public bool Equals(object objA, object objB) { return SystemPeerEndPoint.Equals(objA.UnwrapObject(), objB.UnwrapObject()); }

		[DispId(1)]
		public bool Equals(ClrObject objA, ClrObject objB) { return SystemPeerEndPoint.Equals(objA.UnwrapObject(), objB.UnwrapObject()); }
	}
}
