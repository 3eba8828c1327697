/*
 * Exposes the platform's DebugInfoGenerator.CreatePdbGenerator factory as an instance method,
 * returning its result as the VallaRel DebugInfoGenerator through a conversion.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Linq.Expressions;

namespace VallaRel.Runtime.CompilerServices
{
    public class DebugInfoGeneratorHelper
    {
        [DispId(0)]
        public DebugInfoGenerator CreatePdbGenerator()
        {
            return System.Runtime.CompilerServices.DebugInfoGenerator.CreatePdbGenerator();
        }
    }
}
