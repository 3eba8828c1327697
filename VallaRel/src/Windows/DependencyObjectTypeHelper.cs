/*
 * Exposes WPF's DependencyObjectType.FromSystemType to late-bound callers. It converts the Type
 * argument to System.Type and casts the WPF result back to the wrapper DependencyObjectType.
 */
using VallaRel.Common;
using VallaRel.Windows;
using System;

namespace VallaRel.Windows
{
    public class DependencyObjectTypeHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public DependencyObjectType FromSystemType(Type systemType)
        {
            var result=System.Windows.DependencyObjectType.FromSystemType((System.Type)systemType);
            return (DependencyObjectType)result;
        }

    }
}
