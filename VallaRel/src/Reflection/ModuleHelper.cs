/*
 * Republishes the two static type-name filters of System.Reflection.Module as TypeFilter delegates
 * whose parameters use VallaRel's Type. This lets them be passed wherever a VallaRel TypeFilter is
 * expected.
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
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("12626b3b-9f4f-4eeb-8f37-97fbe7b0d9ae"),  ProgId("VallaRel.Reflection.Module")]
    public class ModuleHelper
    {
        [DispId(0)]
        public TypeFilter FilterTypeName
        {
            get
            {
                if (System.Reflection.Module.FilterTypeName != null)
                {
                    // Each read builds a new adapter delegate that casts the incoming Type to
                    // System.Type and passes the filter criteria unchanged to the framework
                    // filter.
                    return new TypeFilter((Type m, object filterCriteria) =>
                    { return System.Reflection.Module.FilterTypeName((System.Type)m, filterCriteria); });
                }
                return null;
            }
        }

        [DispId(1)]
        public TypeFilter FilterTypeNameIgnoreCase
        {
            get
            {
                if (System.Reflection.Module.FilterTypeNameIgnoreCase != null)
                {
                    // Mirrors FilterTypeName but forwards to the case-insensitive framework
                    // filter.
                    return new TypeFilter((Type m, object filterCriteria) =>
                    { return System.Reflection.Module.FilterTypeNameIgnoreCase((System.Type)m, filterCriteria); });
                }
                return null;
            }
        }

    }
}
