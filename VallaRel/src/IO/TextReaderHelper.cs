/*
 * Makes System.IO.TextReader's static Null reader, which has no input, and its Synchronized
 * factory reachable as instance members with dispatch ids.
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
    public class TextReaderHelper
    {
        [DispId(0)]
        public TextReader Null => System.IO.TextReader.Null;

        /// <summary>
        /// Returns a wrapper around the given reader that serializes calls, so several threads can
        /// share it.
        /// </summary>
        [DispId(1)]
        public TextReader Synchronized(TextReader reader) =>
            System.IO.TextReader.Synchronized(reader);
    }
}
