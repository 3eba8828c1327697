/*
 * Wraps System.Security.SecurityElement, the element tree that permissions are encoded into, and
 * converts it to and from the framework type and ClrObject. The permission wrappers' ToXml and
 * FromXml members depend on these conversions.
 */
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using System.Security;
using VallaRel.Security;

namespace VallaRel.Security
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class SecurityElement : IClrObject
    {
        System.Security.SecurityElement _SecurityElement;

        public SecurityElement(System.Security.SecurityElement securityElement) => _SecurityElement = securityElement;
        /// <summary>
        /// The framework constructor validates the tag and throws on a null or malformed one, so a
        /// bad tag fails here.
        /// </summary>
        public SecurityElement(string tag) => _SecurityElement = new System.Security.SecurityElement(tag);
        /// <summary>
        /// The text is validated too, and characters that are not valid in element text make the
        /// constructor throw.
        /// </summary>
        public SecurityElement(string tag, string text) => _SecurityElement = new System.Security.SecurityElement(tag, text);

        /// <summary>
        /// Null converts to null in both directions, so a null element passed to a FromXml member
        /// reaches the framework as null.
        /// </summary>
        public static implicit operator SecurityElement(System.Security.SecurityElement securityElement) => (securityElement != null) ? new SecurityElement(securityElement) : null;
        public static implicit operator System.Security.SecurityElement(SecurityElement securityElement) => (securityElement != null) ? securityElement._SecurityElement : null;
        /// <summary>
        /// The cast throws InvalidCastException when the object behind rObject is not a framework
        /// SecurityElement.
        /// </summary>
        public static implicit operator SecurityElement(ClrObject rObject) => (rObject != null) ? new SecurityElement((System.Security.SecurityElement)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(SecurityElement securityElement) => (securityElement != null) ? securityElement._SecurityElement.AsClrObject() : null;
    }
}
