/*
 * Exposes the static members of the framework MethodRental as instance members, so a late-bound
 * caller holding an instance can read the two JIT flag constants and call SwapMethodBody.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class MethodRental
    {

        [DispId(0)]
        public System.Int32 JitOnDemand
        {
            get { return System.Reflection.Emit.MethodRental.JitOnDemand; }
        }

        [DispId(1)]
        public System.Int32 JitImmediate
        {
            get { return System.Reflection.Emit.MethodRental.JitImmediate; }
        }

        /// <summary>
        /// Passes every argument through unchanged; flags takes the JitOnDemand or JitImmediate
        /// values above.
        /// </summary>
        [DispId(2)]
        public void SwapMethodBody(Type cls, System.Int32 methodtoken, IntPtr rgIL, System.Int32 methodSize, System.Int32 flags)
        {
            System.Reflection.Emit.MethodRental.SwapMethodBody(cls, methodtoken, rgIL, methodSize, flags);
        }
    }
}
