/*
 * Exposes System.IO.Stream's static Null stream, which discards writes and reads nothing, and its
 * Synchronized factory, which returns a wrapper that serializes calls from several threads, as
 * instance members with dispatch ids.
 */
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Permissions;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class StreamHelper
    {
        [DispId(0)]
        public Stream Null => System.IO.Stream.Null;

        [DispId(1)]
        public Stream Synchronized(Stream stream) =>
            System.IO.Stream.Synchronized(stream);
    }
}
