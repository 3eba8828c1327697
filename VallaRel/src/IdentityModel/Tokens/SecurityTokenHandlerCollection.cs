/*
 * Exposes a System.IdentityModel.Tokens.SecurityTokenHandlerCollection to the host through a
 * wrapper holding a single reference. Implicit conversions link the wrapper, the raw collection
 * and ClrObject; each passes null through as null, and those that return a wrapper always create a
 * new one. The DispId members 0 to 4 read from that one field, so every wrapper of a collection
 * reports and returns the same underlying object.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Wraps a System.IdentityModel.Tokens.SecurityTokenHandlerCollection; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class SecurityTokenHandlerCollection : IClrObject
    {
        /// <summary>
        /// Shares the collection rather than copying it; handlers added or removed through Unwrap
        /// change what every wrapper of this collection exposes.
        /// </summary>
        private System.IdentityModel.Tokens.SecurityTokenHandlerCollection _SecurityTokenHandlerCollection;

        public SecurityTokenHandlerCollection(System.IdentityModel.Tokens.SecurityTokenHandlerCollection securityTokenHandlerCollection)
        {
            _SecurityTokenHandlerCollection = securityTokenHandlerCollection;
        }

        public static implicit operator SecurityTokenHandlerCollection(System.IdentityModel.Tokens.SecurityTokenHandlerCollection securityTokenHandlerCollection)
        {
            if (securityTokenHandlerCollection != null)
                return new SecurityTokenHandlerCollection(securityTokenHandlerCollection);
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.SecurityTokenHandlerCollection(SecurityTokenHandlerCollection securityTokenHandlerCollection)
        {
            if (securityTokenHandlerCollection != null)
                return securityTokenHandlerCollection._SecurityTokenHandlerCollection;
            return null;
        }

        /// <summary>
        /// Casts the unwrapped object directly, so a ClrObject holding anything but this collection
        /// type throws InvalidCastException instead of converting.
        /// </summary>
        public static implicit operator SecurityTokenHandlerCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityTokenHandlerCollection((System.IdentityModel.Tokens.SecurityTokenHandlerCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SecurityTokenHandlerCollection securityTokenHandlerCollection)
        {
            if (securityTokenHandlerCollection != null)
                return ClrUtils.AsClrObject(securityTokenHandlerCollection._SecurityTokenHandlerCollection);
            return null;
        }

        /// <summary>
        /// The DispId values fix the dispatch ids that late-bound callers invoke; renumbering them
        /// changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _SecurityTokenHandlerCollection.ToString();
        }

        /// <summary>
        /// Hides object.GetType with new, so only calls made through this wrapper type reach it;
        /// the collection's System.Type is turned into VallaRel.Type by an implicit conversion.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _SecurityTokenHandlerCollection.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _SecurityTokenHandlerCollection;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenHandlerCollection);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenHandlerCollection);
        }
    }
}
