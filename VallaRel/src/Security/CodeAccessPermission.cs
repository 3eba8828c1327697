/*
 * Wraps a System.Security.CodeAccessPermission in a COM-visible object and converts between the
 * wrapper, the framework type and ClrObject. The delegating members are declared in the other part
 * of this partial class, and all of them act on the single wrapped instance.
 */
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Security;

namespace VallaRel.Security
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class CodeAccessPermission : IClrObject
    {
        /// <summary>
        /// The wrapped framework permission. The constructor is the only code that assigns it, and
        /// every delegating member reads it.
        /// </summary>
        System.Security.CodeAccessPermission _CodeAccessPermission;

        public CodeAccessPermission(System.Security.CodeAccessPermission codeAccessPermission) => _CodeAccessPermission = codeAccessPermission;

        /// <summary>
        /// Each conversion turns null into null instead of wrapping it, so no conversion ever
        /// builds a wrapper around null.
        /// </summary>
        public static implicit operator CodeAccessPermission(System.Security.CodeAccessPermission codeAccessPermission) => (codeAccessPermission != null) ? new CodeAccessPermission(codeAccessPermission) : null;
        public static implicit operator System.Security.CodeAccessPermission(CodeAccessPermission codeAccessPermission) => (codeAccessPermission != null) ? codeAccessPermission._CodeAccessPermission : null;
        /// <summary>
        /// The explicit cast throws InvalidCastException when the object behind rObject is not a
        /// CodeAccessPermission.
        /// </summary>
        public static implicit operator CodeAccessPermission(ClrObject rObject) => (rObject != null) ? new CodeAccessPermission((System.Security.CodeAccessPermission)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(CodeAccessPermission codeAccessPermission) => (codeAccessPermission != null) ? codeAccessPermission._CodeAccessPermission.AsClrObject() : null;
    }
}
