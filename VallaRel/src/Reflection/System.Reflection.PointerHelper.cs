/*
 * Exposes the static box and unbox operations of System.Reflection.Pointer as instance members,
 * converting the wrapper Type to System.Type on the way in.
 */
namespace VallaRel.Reflection
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using Type = VallaRel.Type;

    public class PointerHelper
    {
        [DispId(0)]
        public unsafe object Box(void* ptr, Type type)
        {
            return System.Reflection.Pointer.Box(ptr, (System.Type)type);
        }

        [DispId(1)]
        public unsafe ClrObject Box_(void* ptr, Type type)
        {
            return ClrUtils.AsClrObject(System.Reflection.Pointer.Box(ptr, (System.Type)type));
        }

        /// <summary>
        /// The argument is unwrapped before unboxing, so either a wrapper or the raw boxed pointer
        /// can be passed.
        /// </summary>
        [DispId(2)]
        public unsafe void* Unbox(object ptr)
        {
            return System.Reflection.Pointer.Unbox(ClrUtils.UnwrapObject(ptr));
        }

        [DispId(3)]
        public unsafe void* Unbox(ClrObject ptr)
        {
            return System.Reflection.Pointer.Unbox(ClrUtils.UnwrapObject(ptr));
        }
    }
}
