/*
 * Compares two values for equality after unwrapping each one, using the static Equals reached
 * through the System.Net PeerApplication type.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    public class PeerApplicationHelper
    {
        #region Public Methods

        [DispId(0)]
        public Boolean Equals(Object objA, Object objB)
        {
            // The static Equals is true for two nulls or the same instance; otherwise it defers to
            // the first object's Equals.
            return global::System.Net.PeerToPeer.Collaboration.PeerApplication.Equals(objA.UnwrapObject(), objB.UnwrapObject());
        }

        [DispId(1)]
        public Boolean Equals(ClrObject objA, ClrObject objB)
        {
            return global::System.Net.PeerToPeer.Collaboration.PeerApplication.Equals(objA.UnwrapObject(), objB.UnwrapObject());
        }

        #endregion /Public Methods
    }
}
