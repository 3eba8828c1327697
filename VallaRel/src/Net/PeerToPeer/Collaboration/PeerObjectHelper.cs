/*
 * Unwraps both arguments and compares the underlying objects with the static two-argument Equals
 * reached through the framework PeerObject type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net.PeerToPeer.Collaboration
{

    public class PeerObjectHelper
    {
        [DispId(0)]
        public bool Equals(object objA, object objB)
        {
            return System.Net.PeerToPeer.Collaboration.PeerObject.Equals(objA.UnwrapObject(), objB.UnwrapObject());
        }

        [DispId(1)]
        public bool Equals(ClrObject objA, ClrObject objB)
        {
            return System.Net.PeerToPeer.Collaboration.PeerObject.Equals(objA.UnwrapObject(), objB.UnwrapObject());
        }

    }

}
