/*
 * Exposes the static helpers of System.Runtime.CompilerServices.RuntimeHelpers as instance members
 * marked with DispId attributes, so a caller that binds by dispatch id can reach them through an
 * object. Each member forwards to the framework method of the same name. Arguments typed object or
 * ClrObject first pass through ClrUtils.UnwrapObject, and ClrObject overloads wrap their result
 * again with AsClrObject. The class keeps no state, so its members can be called in any order and
 * any instance behaves like another.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{

    /// <summary>
    /// Holds no fields; an instance exists only to carry the dispatch-numbered members, whose ids
    /// run from 0 to 17 with overloads numbered separately.
    /// </summary>
    public class RuntimeHelpers
    {

        [System.Runtime.InteropServices.DispId(0)]
        public int OffsetToStringData
        {
            get => System.Runtime.CompilerServices.RuntimeHelpers.OffsetToStringData;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void InitializeArray(Array array, RuntimeFieldHandle fldHandle)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.InitializeArray(array, fldHandle);
        }

        /// <summary>
        /// For a boxed value type the framework returns a boxed copy, otherwise the same reference;
        /// the copy is made of whatever ClrUtils.UnwrapObject returns, not of the argument itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object GetObjectValue(object obj)
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same path as the object overload, but the framework result is wrapped again so the
        /// caller receives a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject GetObjectValue(ClrObject obj)
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(ClrUtils.UnwrapObject(obj)).AsClrObject();
        }

        /// <summary>
        /// The framework runs a type's static constructor at most once, so calls after the first
        /// have no further effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void RunClassConstructor(RuntimeTypeHandle type)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void RunModuleConstructor(ModuleHandle module)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(module);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void PrepareMethod(RuntimeMethodHandle method)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareMethod(method);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void PrepareMethod(RuntimeMethodHandle method, RuntimeTypeHandleArray instantiation)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareMethod(method, instantiation);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void PrepareDelegate(Delegate d)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(d);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void PrepareContractedDelegate(Delegate d)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareContractedDelegate(d);
        }

        /// <summary>
        /// The framework hash is the identity hash and ignores any GetHashCode override; because it
        /// is taken after unwrapping, it belongs to the unwrapped object rather than to the
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int GetHashCode(object o)
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int GetHashCode(ClrObject o)
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(ClrUtils.UnwrapObject(o));
        }

        /// <summary>
        /// Throws InsufficientExecutionStackException when too little stack remains, so deeply
        /// recursive callers can check before going further.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void EnsureSufficientExecutionStack()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void ProbeForSufficientStack()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.ProbeForSufficientStack();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void PrepareConstrainedRegions()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void PrepareConstrainedRegionsNoOP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegionsNoOP();
        }

        /// <summary>
        /// The framework accepts only its own TryCode and CleanupCode delegate types, so the given
        /// delegates are adapted through lambdas. Both callbacks receive
        /// ClrUtils.UnwrapObject(userData) rather than userData itself, and backoutCode also gets a
        /// flag telling whether the try code threw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void ExecuteCodeWithGuaranteedCleanup(RuntimeHelpers_TryCode code, RuntimeHelpers_CleanupCode backoutCode, object userData)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.ExecuteCodeWithGuaranteedCleanup(
                    userData_ => code(userData_), 
                    (userData_, exceptionThrown) => backoutCode(userData_, exceptionThrown),
                    ClrUtils.UnwrapObject(userData)
                );
        }

        /// <summary>
        /// Same adaptation as the object overload; only the declared type of userData differs, and
        /// it likewise reaches both callbacks unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void ExecuteCodeWithGuaranteedCleanup(RuntimeHelpers_TryCode code, RuntimeHelpers_CleanupCode backoutCode, ClrObject userData)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.ExecuteCodeWithGuaranteedCleanup(
                    userData_ => code(userData_),
                    (userData_, exceptionThrown) => backoutCode(userData_, exceptionThrown),
                    ClrUtils.UnwrapObject(userData)
                );
        }
    }
}
