/*
 * Wraps a framework security identifier (SID) so it can be used through the VallaRel object model,
 * with every member forwarding to the single instance held in _SecurityIdentifier. The implicit
 * operators convert in both directions between the wrapper, the framework type and ClrObject, and
 * map null to null, so members that take or return a wrapper can pass framework values straight
 * through. DispId attributes give each exposed member a fixed COM dispatch number, from 0 to 20 in
 * declaration order.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace VallaRel.Security.Principal
{
    public class SecurityIdentifier : IClrObject
    {
        /// <summary>
        /// The wrapped framework instance that every member reads; it is assigned only in the
        /// constructors.
        /// </summary>
        private System.Security.Principal.SecurityIdentifier _SecurityIdentifier;

        /// <summary>
        /// Stores the given instance as is; a null argument is not checked here, so later member
        /// calls would dereference null.
        /// </summary>
        public SecurityIdentifier(System.Security.Principal.SecurityIdentifier securityIdentifier)
        {
            _SecurityIdentifier = securityIdentifier;
        }

        public SecurityIdentifier(String sddlForm)
        {
            _SecurityIdentifier = new System.Security.Principal.SecurityIdentifier(sddlForm);
        }

        public SecurityIdentifier(ByteArray binaryForm, Int32 offset)
        {
            _SecurityIdentifier = new System.Security.Principal.SecurityIdentifier(binaryForm, offset);
        }

        public SecurityIdentifier(IntPtr binaryForm)
        {
            _SecurityIdentifier = new System.Security.Principal.SecurityIdentifier(binaryForm);
        }

        /// <summary>
        /// domainSid goes through the implicit conversion to the framework type, so a null wrapper
        /// becomes a null domain SID.
        /// </summary>
        public SecurityIdentifier(System.Security.Principal.WellKnownSidType sidType, SecurityIdentifier domainSid)
        {
            _SecurityIdentifier = new System.Security.Principal.SecurityIdentifier(sidType, domainSid);
        }
        /// <summary>
        /// Unwraps the reference to the framework type with ClrUtils, then delegates to the first
        /// constructor.
        /// </summary>
        public SecurityIdentifier(IdentityReference dentityreference) : this(ClrUtils.UnWrap<System.Security.Principal.SecurityIdentifier>(dentityreference))
        {
        }

        public static implicit operator SecurityIdentifier(System.Security.Principal.SecurityIdentifier securityIdentifier)
        {
            if (securityIdentifier != null)
                return new SecurityIdentifier(securityIdentifier);
            return null;
        }

        public static implicit operator System.Security.Principal.SecurityIdentifier(SecurityIdentifier securityIdentifier)
        {
            if (securityIdentifier != null)
                return securityIdentifier._SecurityIdentifier;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework SID type, so a non-null
        /// result of any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator SecurityIdentifier(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityIdentifier((System.Security.Principal.SecurityIdentifier)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SecurityIdentifier securityIdentifier)
        {
            if (securityIdentifier != null)
                return ClrUtils.AsClrObject(securityIdentifier._SecurityIdentifier);
            return null;
        }

        [DispId(0)]
        public Int32 BinaryLength
        {
            get { return _SecurityIdentifier.BinaryLength; }
            
        }

        [DispId(1)]
        public SecurityIdentifier AccountDomainSid
        {
            // The framework value passes through the implicit operator above, so a null domain SID
            // comes back as null rather than as an empty wrapper.
            get { return _SecurityIdentifier.AccountDomainSid; }
            
        }

        [DispId(2)]
        public String Value
        {
            get { return _SecurityIdentifier.Value; }
            
        }

        /// <summary>
        /// Passes o through ClrUtils.UnwrapObject before comparing, so the framework type compares
        /// its own value against the unwrapped argument.
        /// </summary>
        [DispId(3)]
        public override Boolean Equals(Object o)
        {
            return _SecurityIdentifier.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject o)
        {
            return _SecurityIdentifier.Equals(ClrUtils.UnwrapObject( o));
        }

        [DispId(5)]
        public Boolean Equals(SecurityIdentifier sid)
        {
            // The wrapper is converted to the framework type first; a null sid converts to null
            // before the comparison.
            return _SecurityIdentifier.Equals((System.Security.Principal.SecurityIdentifier)sid);
        }

        /// <summary>
        /// Delegates to the wrapped instance so hash codes agree with the Equals overloads, which
        /// also compare wrapped values.
        /// </summary>
        [DispId(6)]
        public override Int32 GetHashCode()
        {
            return _SecurityIdentifier.GetHashCode();
        }

        [DispId(7)]
        public override String ToString()
        {
            return _SecurityIdentifier.ToString();
        }

        [DispId(8)]
        public Boolean IsValidTargetType(Type targetType)
        {
            return _SecurityIdentifier.IsValidTargetType(targetType);
        }

        [DispId(9)]
        public Boolean IsAccountSid()
        {
            return _SecurityIdentifier.IsAccountSid();
        }
            
        [DispId(10)]
        public IdentityReference Translate(Type targetType)
        {
            return (IdentityReference)_SecurityIdentifier.Translate(targetType);
        }

        [DispId(11)]
        public Int32 CompareTo(SecurityIdentifier sid)
        {
            return _SecurityIdentifier.CompareTo((System.Security.Principal.SecurityIdentifier)sid);
        }

        [DispId(12)]
        public Boolean IsWellKnown(System.Security.Principal.WellKnownSidType type)
        {
            return _SecurityIdentifier.IsWellKnown(type);
        }

        /// <summary>
        /// Writes the binary SID into binaryForm starting at offset; the buffer must hold at least
        /// BinaryLength bytes from that position.
        /// </summary>
        [DispId(13)]
        public void GetBinaryForm(ByteArray binaryForm, Int32 offset)
        {
            _SecurityIdentifier.GetBinaryForm(binaryForm, offset);
        }

        [DispId(14)]
        public Boolean IsEqualDomainSid(SecurityIdentifier sid)
        {
            return _SecurityIdentifier.IsEqualDomainSid((System.Security.Principal.SecurityIdentifier)sid);
        }

        [DispId(15)]
        public IdentityReference AsIdentityReference()
        {
            return ClrUtils.Wrap<IdentityReference>(_SecurityIdentifier);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type, whereas GetWrappedType
        /// reports this wrapper's own type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return _SecurityIdentifier.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(18)]
        public Object Unwrap()
        {
            return _SecurityIdentifier;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityIdentifier);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityIdentifier);
        }
    }
}
