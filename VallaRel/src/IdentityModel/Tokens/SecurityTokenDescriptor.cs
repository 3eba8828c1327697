/*
 * Carries a System.IdentityModel.Tokens.SecurityTokenDescriptor between the host and .NET by
 * wrapping one reference to it. The implicit operators convert among the wrapper, the bare
 * descriptor and ClrObject, returning null for null input. The members with DispId 0 to 4 are the
 * late-bound surface and act on the stored descriptor.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Wraps a System.IdentityModel.Tokens.SecurityTokenDescriptor; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class SecurityTokenDescriptor : IClrObject
    {
        private System.IdentityModel.Tokens.SecurityTokenDescriptor _SecurityTokenDescriptor;

        public SecurityTokenDescriptor(System.IdentityModel.Tokens.SecurityTokenDescriptor securityTokenDescriptor)
        {
            _SecurityTokenDescriptor = securityTokenDescriptor;
        }

        /// <summary>
        /// Builds a fresh wrapper on each conversion, so converting one descriptor twice gives two
        /// wrappers that differ by reference yet share the same descriptor.
        /// </summary>
        public static implicit operator SecurityTokenDescriptor(System.IdentityModel.Tokens.SecurityTokenDescriptor securityTokenDescriptor)
        {
            if (securityTokenDescriptor != null)
                return new SecurityTokenDescriptor(securityTokenDescriptor);
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.SecurityTokenDescriptor(SecurityTokenDescriptor securityTokenDescriptor)
        {
            if (securityTokenDescriptor != null)
                return securityTokenDescriptor._SecurityTokenDescriptor;
            return null;
        }

        /// <summary>
        /// UnwrapObject's result is cast straight to the descriptor type; a ClrObject wrapping
        /// anything else throws InvalidCastException.
        /// </summary>
        public static implicit operator SecurityTokenDescriptor(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityTokenDescriptor((System.IdentityModel.Tokens.SecurityTokenDescriptor)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Gives the same result as AsClrObject for a live wrapper, but a null wrapper yields null
        /// here, whereas calling AsClrObject on null throws NullReferenceException.
        /// </summary>
        public static implicit operator ClrObject(SecurityTokenDescriptor securityTokenDescriptor)
        {
            if (securityTokenDescriptor != null)
                return ClrUtils.AsClrObject(securityTokenDescriptor._SecurityTokenDescriptor);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _SecurityTokenDescriptor.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _SecurityTokenDescriptor.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _SecurityTokenDescriptor;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenDescriptor);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenDescriptor);
        }
    }
}
