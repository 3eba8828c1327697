/*
 * Exposes a framework ZoneMembershipCondition, which tests evidence against one security zone,
 * through DispId-numbered members in the same pattern as the permission wrappers. One inner
 * reference is held and each member forwards to it. Wrapper arguments such as the XML element and
 * policy level reach the framework through conversions, and framework results come back wrapped.
 * Implicit operators convert to and from the framework type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel.Common;

namespace VallaRel.Security.Policy
{
    public class ZoneMembershipCondition : IClrObject
    {
        /// <summary>
        /// Shared with whoever supplied it, so a SecurityZone write is seen by every holder.
        /// </summary>
        private readonly System.Security.Policy.ZoneMembershipCondition _ZoneMembershipCondition;

        public ZoneMembershipCondition(System.Security.Policy.ZoneMembershipCondition zoneMembershipCondition) =>
            _ZoneMembershipCondition = zoneMembershipCondition;

        /// <summary>
        /// Creates a new framework condition for the zone, held only by this wrapper.
        /// </summary>
        public ZoneMembershipCondition(System.Security.SecurityZone zone) =>
            _ZoneMembershipCondition = new System.Security.Policy.ZoneMembershipCondition(zone);

        public static implicit operator ZoneMembershipCondition(System.Security.Policy.ZoneMembershipCondition zoneMembershipCondition)
        {
            if (zoneMembershipCondition != null)
            {
                return new ZoneMembershipCondition(zoneMembershipCondition);
            }
            return null;
        }

        public static implicit operator System.Security.Policy.ZoneMembershipCondition(ZoneMembershipCondition zoneMembershipCondition)
        {
            if (zoneMembershipCondition != null)
            {
                return zoneMembershipCondition._ZoneMembershipCondition;
            }
            return null;
        }

        public static implicit operator ZoneMembershipCondition(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // framework ZoneMembershipCondition.
                return new ZoneMembershipCondition((System.Security.Policy.ZoneMembershipCondition)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ZoneMembershipCondition zoneMembershipCondition)
        {
            if (zoneMembershipCondition != null)
            {
                return ClrUtils.AsClrObject(zoneMembershipCondition._ZoneMembershipCondition);
            }
            return null;
        }

        [DispId(0)]
        public System.Security.SecurityZone SecurityZone
        {
            get => _ZoneMembershipCondition.SecurityZone;
            set => _ZoneMembershipCondition.SecurityZone = value;
        }

        [DispId(1)]
        public bool Check(Evidence evidence) =>
            _ZoneMembershipCondition.Check(evidence);

        [DispId(2)]
        public IMembershipCondition Copy() =>
            _ZoneMembershipCondition.Copy().Wrap<IMembershipCondition>();

        /// <summary>
        /// Without a using for that namespace, the bare name SecurityElement resolves to the
        /// VallaRel wrapper type here. The explicit cast converts the framework element the inner
        /// object returns.
        /// </summary>
        [DispId(3)]
        public SecurityElement ToXml() =>
            (VallaRel.Security.SecurityElement)_ZoneMembershipCondition.ToXml();

        [DispId(4)]
        public void FromXml(SecurityElement e) =>
            _ZoneMembershipCondition.FromXml(e);

        [DispId(5)]
        public SecurityElement ToXml(PolicyLevel level) =>
            (VallaRel.Security.SecurityElement)_ZoneMembershipCondition.ToXml(level);

        [DispId(6)]
        public void FromXml(SecurityElement e, PolicyLevel level) =>
            _ZoneMembershipCondition.FromXml(e, level);

        [DispId(7)]
        public override bool Equals(object o) =>
            _ZoneMembershipCondition.Equals(o.UnwrapObject());

        [DispId(8)]
        public bool Equals(ClrObject o) =>
            _ZoneMembershipCondition.Equals(o.UnwrapObject());

        [DispId(9)]
        public override int GetHashCode() =>
            _ZoneMembershipCondition.GetHashCode();
        
        [DispId(10)]
        public override string ToString() =>
            _ZoneMembershipCondition.ToString();

        [DispId(11)]
        public IMembershipCondition AsIMembershipCondition() =>
            _ZoneMembershipCondition.Wrap<IMembershipCondition>();
        
        [DispId(12)]
        public ISecurityEncodable AsISecurityEncodable() =>
            _ZoneMembershipCondition.Wrap<ISecurityEncodable>();
        
        [DispId(13)]
        public ISecurityPolicyEncodable AsISecurityPolicyEncodable() =>
            _ZoneMembershipCondition.Wrap<ISecurityPolicyEncodable>();
        
        [DispId(14)]
        public new Type GetType() =>
            _ZoneMembershipCondition.GetType();

        [DispId(15)]
        public Type GetWrappedType() =>
            (Type)base.GetType();

        [DispId(16)]
        public object Unwrap() =>
            _ZoneMembershipCondition;

        [DispId(17)]
        public IntPtr AsPointer() =>
            ClrUtils.AsPointer(_ZoneMembershipCondition);

        [DispId(18)]
        public ClrObject AsClrObject() =>
            ClrUtils.AsClrObject(_ZoneMembershipCondition);
    }
}
