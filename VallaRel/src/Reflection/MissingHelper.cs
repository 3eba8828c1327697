/*
 * Gives COM callers an instance for reading the framework's Missing.Value singleton, cast to the
 * VallaRel Missing type. Late-bound calls pass that value to mark an optional argument as omitted.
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
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("dee6c05f-d6e2-4bb1-a4a7-25e6566069a9"),  ProgId("VallaRel.Reflection.Missing")]
    public class MissingHelper
    {
        [DispId(0)]
        public Missing Value
        {
            get
            {
                return (Missing)System.Reflection.Missing.Value;
            }
        }
    }
}
