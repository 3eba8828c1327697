/*
 * Makes System.IO.TextWriter's static Null writer and its Synchronized factory, which returns a
 * wrapper that serializes calls from several threads, reachable as instance members with dispatch
 * ids.
 */
using System.Text;
using System.IO;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using Encoding = VallaRel.Text.Encoding;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Permissions;
using VallaRel.Threading;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class TextWriterHelper
    {
        /// <summary>
        /// Null is a shared writer that discards all output.
        /// </summary>
        [DispId(0)]
        public TextWriter Null => System.IO.TextWriter.Null;

        // Synchronized() wrapper function for TextWriter
        [DispId(1)]
        public TextWriter Synchronized(TextWriter writer) =>
            System.IO.TextWriter.Synchronized(writer);
    }
}
