/*
 * Exposes System.Guid construction, parsing, comparison and formatting as instance methods of one
 * stateless object, so calls need no particular order. Each member carries a DispId, so a
 * late-bound COM caller can reach every overload by a fixed number even though several share a
 * name. Ids run from 0 to 19 in declaration order, and renumbering them would change what callers
 * that bind by id reach. Each method forwards its arguments to a System.Guid constructor or member
 * and casts the result to the returned Guid type.
 */
using System;


namespace VallaRel
{

    public class GuidHelper
    {
        public GuidHelper()
        {
        }

        /// <summary>
        /// The array must hold exactly 16 bytes, or the System.Guid constructor throws. The first
        /// four bytes are read little-endian, so an array starting 00 11 22 33 gives a Guid whose
        /// text starts 33221100.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Guid GetGuid(ByteArray b)
        {
            return (Guid)new System.Guid((byte[])b);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Guid GetGuid(string g)
        {
            return (Guid)new System.Guid(g);
        }

        /// <summary>
        /// d must hold exactly eight bytes, which become the last eight bytes of the Guid after the
        /// three numeric fields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Guid GetGuid(int a, short b, short c, ByteArray d)
        {
            return (Guid)new System.Guid(a, b, c, (byte[])d);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Guid GetGuid(int a, short b, short c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
        {
            return (Guid)new System.Guid(a, b, c, d, e, f, g, h, i, j, k);
        }

        /// <summary>
        /// Same layout as id 3, but the unsigned fields take values such as 0xFFFFFFFF directly.
        /// Passing -1 for a in id 3 yields the same first group, ffffffff.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Guid GetGuid(uint a, ushort b, ushort c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
        {
            return (Guid)new System.Guid(a, b, c, d, e, f, g, h, i, j, k);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Guid Empty { get { return (Guid)System.Guid.Empty; } }

        [System.Runtime.InteropServices.DispId(6)]
        public int CompareTo(Guid x, Guid y)
        { return x.CompareTo(y); }

        [System.Runtime.InteropServices.DispId(7)]
        public int CompareTo(Guid x, object y)
        { return x.CompareTo(y); }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(Guid x, Guid y)
        {
            return x.Equals(y);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(Guid x, object o)
        {
            return ((object)x).Equals(o);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int GetHashCode(Guid g)
        {
            return g.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Guid NewGuid()
        { return (Guid)System.Guid.NewGuid(); }

        /// <summary>
        /// Throws FormatException when input matches none of the accepted layouts; TryParse (id 18)
        /// reports the same failure through its return value instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Guid Parse(string input)
        { return (Guid)System.Guid.Parse(input); }

        /// <summary>
        /// format is one of the single-letter specifiers N, D, B, P or X, and input must match that
        /// layout exactly. For example, N needs 32 hex digits with no hyphens or braces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Guid ParseExact(string input, string format)
        { return (Guid)System.Guid.ParseExact(input, format); }

        [System.Runtime.InteropServices.DispId(14)]
        public ByteArray ToByteArray(Guid g)
        { return g.ToByteArray(); }

        [System.Runtime.InteropServices.DispId(15)]
        public string ToString(Guid g)
        { return g.ToString(); }

        [System.Runtime.InteropServices.DispId(16)]
        public string ToString(Guid g, string format)
        { return g.ToString(format); }

        [System.Runtime.InteropServices.DispId(17)]
        public string ToString(Guid g, string format, IFormatProvider provider)
        { return g.ToString(format, provider); }

        [System.Runtime.InteropServices.DispId(18)]
        public bool TryParse(string input, out Guid result)
        {
            // Parsing goes through a System.Guid local because the out parameter has the returned
            // Guid type, so the value is cast only after the framework call.
            System.Guid local = System.Guid.Empty;
            bool ret = System.Guid.TryParse(input, out local);
            // System.Guid.TryParse leaves local as Guid.Empty on failure, so result is the empty
            // Guid whenever ret is false.
            result = (Guid)local;
            return ret;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool TryParseExact(string input, string format, out Guid result)
        {
            // Same pattern as TryParse; the format letters follow the rules given for ParseExact.
            System.Guid local = System.Guid.Empty;
            bool ret = System.Guid.TryParseExact(input, format, out local);
            result = (Guid)local;
            return ret;
        }
    }
}
