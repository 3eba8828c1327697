/*
 * Exposes the static GetTypeInfo extension as a dispatch-numbered instance method.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Reflection
{

    public class IntrospectionExtensions
    {
        [DispId(0)]
        public TypeInfo GetTypeInfo(Type type)
        {
            return System.Reflection.IntrospectionExtensions.GetTypeInfo(type);
        }

    }
}
