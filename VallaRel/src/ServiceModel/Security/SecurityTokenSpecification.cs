/*
 * Holds one SecurityTokenSpecification and lets it be converted implicitly to and from the
 * platform type and ClrObject, where null always becomes null. The DispId-numbered members then
 * describe or expose that same specification for callers that bind by dispatch id.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Wraps a System.ServiceModel.Security.SecurityTokenSpecification; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class SecurityTokenSpecification : IClrObject
    {
        /// <summary>
        /// Assigned in the constructor only; nothing in this class swaps the specification for
        /// another one.
        /// </summary>
        private System.ServiceModel.Security.SecurityTokenSpecification _SecurityTokenSpecification;

        /// <summary>
        /// Public, so callers can wrap an object directly; unlike the operators, it stores null as
        /// given, and the forwarding members would then throw NullReferenceException.
        /// </summary>
        public SecurityTokenSpecification(System.ServiceModel.Security.SecurityTokenSpecification securityTokenSpecification)
        {
            _SecurityTokenSpecification = securityTokenSpecification;
        }

        public static implicit operator SecurityTokenSpecification(System.ServiceModel.Security.SecurityTokenSpecification securityTokenSpecification)
        {
            if (securityTokenSpecification != null)
                return new SecurityTokenSpecification(securityTokenSpecification);
            return null;
        }

        public static implicit operator System.ServiceModel.Security.SecurityTokenSpecification(SecurityTokenSpecification securityTokenSpecification)
        {
            if (securityTokenSpecification != null)
                return securityTokenSpecification._SecurityTokenSpecification;
            return null;
        }

        /// <summary>
        /// A null handle returns null before ClrUtils is called; a handle for any other type fails
        /// the cast with InvalidCastException.
        /// </summary>
        public static implicit operator SecurityTokenSpecification(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityTokenSpecification((System.ServiceModel.Security.SecurityTokenSpecification)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SecurityTokenSpecification securityTokenSpecification)
        {
            if (securityTokenSpecification != null)
                return ClrUtils.AsClrObject(securityTokenSpecification._SecurityTokenSpecification);
            return null;
        }

        /// <summary>
        /// Dispatch id 0 is the COM default-member id, so a late-bound read of the object's value
        /// yields the specification's ToString text.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _SecurityTokenSpecification.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _SecurityTokenSpecification.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _SecurityTokenSpecification;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenSpecification);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenSpecification);
        }
    }
}
