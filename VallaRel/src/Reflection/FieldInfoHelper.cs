/*
 * Exposes the static FieldInfo.GetFieldFromHandle lookups as dispatch-numbered instance methods.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{

    public class FieldInfoHelper
    {
        [DispId(0)]
        public FieldInfo GetFieldFromHandle(RuntimeFieldHandle handle)
        {
            return System.Reflection.FieldInfo.GetFieldFromHandle(handle);
        }

        /// <summary>
        /// The framework needs declaringType to resolve handles for fields of generic types.
        /// </summary>
        [DispId(1)]
        public FieldInfo GetFieldFromHandle(RuntimeFieldHandle handle, RuntimeTypeHandle declaringType)
        {
            return System.Reflection.FieldInfo.GetFieldFromHandle(handle, declaringType);
        }
    }

}
