/*
 * Exposes the static System.Reflection.MethodBase lookups as instance methods on a COM-visible
 * class, casting each framework result to the VallaRel MethodBase type.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Dynamic;
using VallaRel.Reflection;

#pragma warning disable 108 // <new> Keyword hiding base class in wrapped class
namespace VallaRel.Reflection
{
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("3b0eb348-66d6-4ec6-bc3a-937b785c26dd"),  ProgId("VallaRel.Reflection.MethodBase")]
    public class MethodBaseHelper
    {
        [DispId(0)]
        public MethodBase GetMethodFromHandle(RuntimeMethodHandle handle)
        {
            return (MethodBase)System.Reflection.MethodBase.GetMethodFromHandle(handle);
        }

        /// <summary>
        /// The declaring-type handle lets the framework resolve a method handle that belongs to a
        /// generic type, which the one-argument overload rejects with ArgumentException.
        /// </summary>
        [DispId(1)]
        public MethodBase GetMethodFromHandle(RuntimeMethodHandle handle, RuntimeTypeHandle declaringType)
        {
            return (MethodBase)System.Reflection.MethodBase.GetMethodFromHandle(handle, declaringType);
        }

        [DispId(2)]
        public MethodBase GetCurrentMethod()
        {
            return (MethodBase)System.Reflection.MethodBase.GetCurrentMethod();
        }

    }
}
