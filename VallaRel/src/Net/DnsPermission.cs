/*
 * Wraps a System.Net.DnsPermission so it can be handled as a VallaRel object. Every member
 * forwards to the one held instance, unwrapping VallaRel arguments on the way in and wrapping
 * framework results on the way out through ClrUtils. The implicit operators let the wrapper, the
 * framework permission and a ClrObject stand in for one another, and each maps null to null
 * instead of building a wrapper. The As… methods pass the same inner instance to ClrUtils.Wrap
 * under one of its base types or interfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    public class DnsPermission : IClrObject
    {
        /// <summary>
        /// The single wrapped instance, set only by the constructors. Every member shares it, so
        /// state changed through one member, such as by FromXml, is seen by all the others.
        /// </summary>
        private System.Net.DnsPermission _DnsPermission;

        public DnsPermission(global::System.Net.DnsPermission dnsPermission)
        {
            _DnsPermission = dnsPermission;
        }

        /// <summary>
        /// Builds a fresh framework permission from the given state rather than wrapping an
        /// existing one.
        /// </summary>
        public DnsPermission(global::System.Security.Permissions.PermissionState state)
        {
            _DnsPermission = new global::System.Net.DnsPermission(state);
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts a System.Net.DnsPermission from the general code access
        /// permission wrapper before chaining to the first constructor.
        /// </summary>
        public DnsPermission(global::VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Net.DnsPermission>(codeaccesspermission))
        {

        }

        /// <summary>
        /// Null stays null, so converting a null System.Net.DnsPermission gives a null wrapper and
        /// not a wrapper around null.
        /// </summary>
        public static implicit operator DnsPermission(global::System.Net.DnsPermission dnsPermission)
        {
            if (dnsPermission != null)
            {
                return new DnsPermission(dnsPermission);
            }

            return null;
        }

        /// <summary>
        /// Hands back the held reference itself, so changes made through either side are seen by
        /// both.
        /// </summary>
        public static implicit operator global::System.Net.DnsPermission(DnsPermission dnsPermission)
        {
            if (dnsPermission != null)
            {
                return dnsPermission._DnsPermission;
            }

            return null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the object held in the ClrObject is of
        /// another type.
        /// </summary>
        public static implicit operator DnsPermission(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DnsPermission((global::System.Net.DnsPermission)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DnsPermission dnsPermission)
        {
            if (dnsPermission != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dnsPermission._DnsPermission);
            }

            return null;
        }



        #region DnsPermission
        /// <summary>
        /// Each DispId fixes the dispatch identifier that late-bound COM callers use for the
        /// member, so renumbering these values changes which member such callers invoke.
        /// </summary>
        [DispId(0)]
        public bool IsUnrestricted()
        {
            return _DnsPermission.IsUnrestricted();
        }

        [DispId(1)]
        public global::VallaRel.Security.IPermission Copy()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.IPermission>(_DnsPermission.Copy());
        }

        [DispId(2)]
        public global::VallaRel.Security.IPermission Union(global::VallaRel.Security.IPermission target)
        {
            // The target is unwrapped to the framework interface before the call, and the
            // framework result is wrapped back, so the union is computed between inner objects
            // only.
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.IPermission>(_DnsPermission.Union(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.IPermission>(target)));
        }

        [DispId(3)]
        public global::VallaRel.Security.IPermission Intersect(global::VallaRel.Security.IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.IPermission>(_DnsPermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.IPermission>(target)));
        }

        [DispId(4)]
        public bool IsSubsetOf(global::VallaRel.Security.IPermission target)
        {
            return _DnsPermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<global::System.Security.IPermission>(target));
        }

        [DispId(5)]
        public void FromXml(global::VallaRel.Security.SecurityElement securityElement)
        {
            // Relies on a conversion from the VallaRel SecurityElement to the framework type, and
            // updates the held permission in place.
            _DnsPermission.FromXml((global::System.Security.SecurityElement)securityElement);
        }

        [DispId(6)]
        public global::VallaRel.Security.SecurityElement ToXml()
        {
            return (global::VallaRel.Security.SecurityElement)_DnsPermission.ToXml();
        }

        [DispId(7)]
        public void Demand()
        {
            _DnsPermission.Demand();
        }

        [DispId(8)]
        public void Assert()
        {
            _DnsPermission.Assert();
        }

        [DispId(9)]
        public void PermitOnly()
        {
            _DnsPermission.PermitOnly();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _DnsPermission.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with another wrapper compares the
            // inner objects. GetHashCode also delegates, which keeps the two consistent.
            return _DnsPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _DnsPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _DnsPermission.GetHashCode();
        }

        [DispId(14)]
        public global::VallaRel.Security.CodeAccessPermission AsCodeAccessPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.CodeAccessPermission>(_DnsPermission);
        }

        [DispId(15)]
        public global::VallaRel.Security.IPermission AsIPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.IPermission>(_DnsPermission);
        }

        [DispId(16)]
        public global::VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.ISecurityEncodable>(_DnsPermission);
        }

        [DispId(17)]
        public global::VallaRel.Security.IStackWalk AsIStackWalk()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.IStackWalk>(_DnsPermission);
        }

        [DispId(18)]
        public global::VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Security.Permissions.IUnrestrictedPermission>(_DnsPermission);
        }

        [DispId(19)]
        public VallaRel.Type GetType()
        {
            // Reports the type of the inner framework object, which reaches VallaRel.Type through
            // the cast to System.Type.
            return (global::System.Type)_DnsPermission.GetType();
        }

        [DispId(20)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so this returns the wrapper's own
            // runtime type rather than the inner one.
            return (global::System.Type)base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _DnsPermission;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            // Like AsClrObject below, this hands ClrUtils the inner permission rather than this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_DnsPermission);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DnsPermission);
        }
        #endregion
    }
}
