/*
 * Wraps a System.Security.ISecurityEncodable for COM callers. It converts only to and from
 * ClrObject and gives code in this assembly the raw interface through AsObject.
 */
using System.Runtime.InteropServices;
using System.Security;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ISecurityEncodable : IClrObject
    {
        System.Security.ISecurityEncodable _ISecurityEncodable;

        public ISecurityEncodable(System.Security.ISecurityEncodable iSecurityEncodable) => _ISecurityEncodable = iSecurityEncodable;

        /// <summary>
        /// A null ClrObject yields null, and an unwrapped object that does not implement
        /// ISecurityEncodable makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ISecurityEncodable(ClrObject rObject) => (rObject != null) ? new ISecurityEncodable((System.Security.ISecurityEncodable)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(ISecurityEncodable iSecurityEncodable) => (iSecurityEncodable != null) ? iSecurityEncodable._ISecurityEncodable.AsClrObject() : null;
        internal System.Security.ISecurityEncodable AsObject => _ISecurityEncodable;
    }
}
