/*
 * Makes System.IO.StreamWriter.Null, a shared writer that discards whatever is written to it,
 * reachable as an instance property under dispatch id 0.
 */
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.Text;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Permissions;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class StreamWriterHelper
    {
        [DispId(0)]
        public StreamWriter Null => System.IO.StreamWriter.Null;
    }
}
