/*
 * Exposes the framework's discard-all BinaryWriter.Null, cast to the BinaryWriter type this
 * namespace resolves.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class BinaryWriterHelper
    {
        #region Members

        [DispId(0)]
        public BinaryWriter Null => (BinaryWriter)System.IO.BinaryWriter.Null;

        #endregion
    }
}
