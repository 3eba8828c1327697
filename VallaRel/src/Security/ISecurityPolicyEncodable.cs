/*
 * Wraps an object that implements the framework ISecurityPolicyEncodable interface and forwards
 * its XML encoding and decoding to it. SecurityElement and PolicyLevel arguments and results are
 * converted by cast. C# allows no user-defined conversion to or from an interface type, so there
 * is no implicit conversion from the framework object. Instead it is reached through the
 * constructor, AsObject and Unwrap, and only ClrObject conversions are offered.
 */
using System;
using System.Security;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Security.Policy;

namespace VallaRel.Security
{

    public class ISecurityPolicyEncodable : IClrObject
    {
        private System.Security.ISecurityPolicyEncodable _ISecurityPolicyEncodable;
        public ISecurityPolicyEncodable(System.Security.ISecurityPolicyEncodable iSecurityPolicyEncodable)
        {
            _ISecurityPolicyEncodable = iSecurityPolicyEncodable;
        }
        /// <summary>
        /// The cast fails at runtime if the ClrObject holds an object that does not implement the
        /// framework interface.
        /// </summary>
        public static implicit operator ISecurityPolicyEncodable(ClrObject rObject)
        {
            if (rObject != null) return new ISecurityPolicyEncodable((System.Security.ISecurityPolicyEncodable)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(ISecurityPolicyEncodable iSecurityPolicyEncodable)
        {
            if (iSecurityPolicyEncodable != null) return ClrUtils.AsClrObject(iSecurityPolicyEncodable._ISecurityPolicyEncodable); else return null;
        }
        internal System.Security.ISecurityPolicyEncodable AsObject => _ISecurityPolicyEncodable;

        [DispId(0)]
        public SecurityElement ToXml(PolicyLevel level)
        {
            return (SecurityElement)_ISecurityPolicyEncodable.ToXml((System.Security.Policy.PolicyLevel)level);
        }

        /// <summary>
        /// Rebuilds the wrapped object's state from e within the given policy level. Nothing is
        /// returned.
        /// </summary>
        [DispId(1)]
        public void FromXml(SecurityElement e, PolicyLevel level)
        {
            _ISecurityPolicyEncodable.FromXml((System.Security.SecurityElement)e, (System.Security.Policy.PolicyLevel)level);
        }

        [DispId(2)]
        public new Type GetType()
        {
            return _ISecurityPolicyEncodable.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return typeof(ISecurityPolicyEncodable);
        }

        [DispId(4)]
        public Object Unwrap()
        {
            return _ISecurityPolicyEncodable;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISecurityPolicyEncodable);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISecurityPolicyEncodable);
        }

    }

}
