/*
 * Wraps a System.ServiceModel.PeerResolver for callers that bind by COM dispatch identifier. Every
 * property and method forwards to the one framework object held in the field, and each DispId
 * fixes the identifier a late-bound caller uses. Values move between three forms: the framework
 * type, this wrapper and ClrObject. The four implicit operators convert among them and turn null
 * into null instead of wrapping it. Where a result can come back raw or as a ClrObject, paired
 * members such as Register and Register_ offer both, and ClrUtils does the wrapping and
 * unwrapping.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel
{
    public class PeerResolver: IClrObject
    {
        /// <summary>
        /// This is the only state. It is assigned only in a constructor, and every member reads or
        /// calls through it.
        /// </summary>
        private global::System.ServiceModel.PeerResolver _PeerResolver;

        /// <summary>
        /// Stores the reference as given, with no null check. The implicit operators below are the
        /// paths that map null to null rather than wrapping it.
        /// </summary>
        public PeerResolver(global::System.ServiceModel.PeerResolver peerResolver)
        {
            _PeerResolver = peerResolver;
        }

        /// <summary>
        /// Each conversion builds a new wrapper. Converting the same resolver twice gives two
        /// distinct wrapper instances over one framework object.
        /// </summary>
        public static implicit operator PeerResolver(global::System.ServiceModel.PeerResolver peerResolver)
        {
            if (peerResolver != null) return new PeerResolver(peerResolver);
            return null;
        }

        public static implicit operator global::System.ServiceModel.PeerResolver(PeerResolver peerResolver)
        {
            if (peerResolver != null) return peerResolver._PeerResolver;
            return null;
        }
        /// <summary>
        /// The explicit cast after unwrapping throws InvalidCastException when the ClrObject holds
        /// something other than a framework PeerResolver.
        /// </summary>
        public static implicit operator PeerResolver(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new PeerResolver((global::System.ServiceModel.PeerResolver)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(PeerResolver peerResolver)
        {
            if (peerResolver != null) return ClrUtils.AsClrObject(peerResolver._PeerResolver);
            return null;
        }

        /// <summary>
        /// DispIds here run from 0 to 17 in declaration order. Renumbering one changes which member
        /// a late-bound caller reaches with that identifier.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanShareReferrals
        {
            get
            {
                return _PeerResolver.CanShareReferrals;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Register(string meshId, PeerNodeAddress nodeAddress, TimeSpan timeout)
        {
            return _PeerResolver.Register(meshId, nodeAddress, timeout);
        }

        /// <summary>
        /// Makes the same framework call as Register at DispId 1, but hands the registration result
        /// back wrapped as a ClrObject instead of as a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Register_(string meshId, PeerNodeAddress nodeAddress, TimeSpan timeout)
        {
            return ClrUtils.AsClrObject(_PeerResolver.Register(meshId, nodeAddress, timeout));
        }

        /// <summary>
        /// meshId, maxAddresses and timeout go through unchanged. Only the framework result is
        /// wrapped, by ClrUtils.Wrap as a GenericReadOnlyCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public GenericReadOnlyCollection Resolve(string meshId, int maxAddresses, TimeSpan timeout)
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_PeerResolver.Resolve(meshId, maxAddresses, timeout));
        }

        /// <summary>
        /// Unregister and Update each have an object overload and a ClrObject overload, matching
        /// the two forms Register and Register_ return. Every overload passes the id through
        /// ClrUtils.UnwrapObject before the framework call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Unregister(object registrationId, TimeSpan timeout)
        {
            _PeerResolver.Unregister(ClrUtils.UnwrapObject(registrationId), timeout);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Unregister(ClrObject registrationId, TimeSpan timeout)
        {
            _PeerResolver.Unregister(ClrUtils.UnwrapObject(registrationId), timeout);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Update(object registrationId, PeerNodeAddress updatedNodeAddress, TimeSpan timeout)
        {
            _PeerResolver.Update(ClrUtils.UnwrapObject(registrationId), updatedNodeAddress, timeout);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Update(ClrObject registrationId, PeerNodeAddress updatedNodeAddress, TimeSpan timeout)
        {
            _PeerResolver.Update(ClrUtils.UnwrapObject(registrationId), updatedNodeAddress, timeout);
        }

        /// <summary>
        /// Channels.Binding and Description.ClientCredentials are looked up relative to
        /// VallaRel.ServiceModel. The referral policy names the framework enum through global:: and
        /// is passed as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Initialize(EndpointAddress address, Channels.Binding binding, Description.ClientCredentials credentials, global::System.ServiceModel.PeerResolvers.PeerReferralPolicy referralPolicy)
        {
            _PeerResolver.Initialize(address, binding, credentials, referralPolicy);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _PeerResolver.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the held object's own Equals
        /// decides. Equality therefore follows the framework object, not wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            return _PeerResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _PeerResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _PeerResolver.GetHashCode();
        }

        /// <summary>
        /// Returns the runtime type of the held framework object, not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return (Type)_PeerResolver.GetType();
        }

        /// <summary>
        /// base.GetType() yields this wrapper class's own type, the reverse of what GetType above
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands back the held reference itself, so changes made through it are seen by this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _PeerResolver;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerResolver);
        }

        /// <summary>
        /// Produces the same kind of value as the ClrObject conversion operator, since both pass
        /// the held object to ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerResolver);
        }
    }
}
