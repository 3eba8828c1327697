/*
 * Exposes the static System BerConverter Encode and Decode as stateless instance methods, casting
 * between VallaRel array types and System arrays.
 */
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class BerConverter
    {

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ByteArray Encode(string format, ObjectArray value) { return (ByteArray)System.DirectoryServices.Protocols.BerConverter.Encode(format, (object[])value); }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ObjectArray Decode(string format, ByteArray value) { return (ObjectArray)System.DirectoryServices.Protocols.BerConverter.Decode(format, (byte[])value); }
   }
}
