/*
 * Exposes the framework's static MethodToken.Empty as an instance property, converted implicitly
 * to the returned MethodToken type.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class MethodTokenHelper
    {

        [DispId(0)]
        public MethodToken Empty
        {
            get { return System.Reflection.Emit.MethodToken.Empty; }
        }

    }
}
