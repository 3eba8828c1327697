/*
 * Makes System.IO.StreamReader.Null, a shared reader over no data whose reads report end of input
 * at once, reachable as an instance property under dispatch id 0.
 */
using System.Text;
using System.IO;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using Encoding = VallaRel.Text.Encoding;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Permissions;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class StreamReaderHelper
    {
        [DispId(0)]
        public StreamReader Null => System.IO.StreamReader.Null;
    }
}
