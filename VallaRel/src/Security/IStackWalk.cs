/*
 * Wraps a System.Security.IStackWalk for COM callers, converting to and from ClrObject and
 * exposing the raw interface inside the assembly through AsObject.
 */
using System.Runtime.InteropServices;
using System.Security;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class IStackWalk : IClrObject
    {
        System.Security.IStackWalk _IStackWalk;

        public IStackWalk(System.Security.IStackWalk iStackWalk) => _IStackWalk = iStackWalk;

        /// <summary>
        /// Null stays null, and an object behind rObject that is not an IStackWalk makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator IStackWalk(ClrObject rObject) => (rObject != null) ? new IStackWalk((System.Security.IStackWalk)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(IStackWalk iStackWalk) => (iStackWalk != null) ? iStackWalk._IStackWalk.AsClrObject() : null;
        internal System.Security.IStackWalk AsObject => _IStackWalk;
    }
}
