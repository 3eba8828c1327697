/*
 * Exposes System.BitConverter to COM clients through a late-bound, dual-interface class whose
 * methods each forward one call and return its result unchanged. Byte arrays cross the boundary as
 * ByteArray, which the code relies on converting implicitly to and from byte[]. The GetBytes
 * overloads and the To* readers form matching pairs. Both use the machine's byte order reported by
 * IsLittleEndian, so bytes written on hardware of one endianness read back wrongly on the other.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace VallaRel
{
    /// <summary>
    /// AutoDual generates a class interface whose layout follows the order of the public members,
    /// so adding or reordering members changes it for early-bound clients.
    /// </summary>
    [Guid("1AB3C8AC-8663-465B-8308-EA191AB20454")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class BitConverter
    {
        /// <summary>
        /// Late-bound callers dispatch on the DispId numbers 0 through 25, so renumbering them
        /// breaks clients bound to the old numbers.
        /// </summary>
        [DispId(0)]
        public bool IsLittleEndian
        {
            get
            {
                // True on little-endian hardware, where GetBytes(1) yields 01 00 00 00; callers
                // exchanging bytes in a fixed order must reverse them when this differs.
                return System.BitConverter.IsLittleEndian;
            }
        }
        [DispId(1)]
        public ByteArray GetBytes(bool value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(2)]
        public ByteArray GetBytes(Char value)
        {
            return System.BitConverter.GetBytes((char)value);
        }
        [DispId(3)]
        public ByteArray GetBytes(short value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(4)]
        public ByteArray GetBytes(int value)
        {
            // Produces four bytes in machine order; on little-endian hardware 258 becomes 02 01 00
            // 00.
            return System.BitConverter.GetBytes(value);
        }
        [DispId(5)]
        public ByteArray GetBytes(long value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(6)]
        public ByteArray GetBytes(ushort value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(7)]
        public ByteArray GetBytes(uint value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(8)]
        public ByteArray GetBytes(ulong value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(9)]
        public ByteArray GetBytes(float value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(10)]
        public ByteArray GetBytes(double value)
        {
            return System.BitConverter.GetBytes(value);
        }
        [DispId(11)]
        public Char ToChar(ByteArray value, int startIndex)
        {
            // Reads two bytes at startIndex. The library throws when startIndex is outside the
            // array or fewer bytes remain than the type needs, and the To* readers below behave
            // alike.
            return (Char)System.BitConverter.ToChar(value, startIndex);
        }

        [DispId(12)]
        public short ToInt16(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToInt16(value, startIndex);
        }
        [DispId(13)]
        public int ToInt32(ByteArray value, int startIndex)
        {
            // Example: the bytes 02 01 00 00 at index 0 give 258 on little-endian hardware.
            return System.BitConverter.ToInt32(value, startIndex);
        }
        [DispId(14)]
        public long ToInt64(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToInt64(value, startIndex);
        }
        [DispId(15)]
        public ushort ToUInt16(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToUInt16(value, startIndex);
        }
        [DispId(16)]
        public uint ToUInt32(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToUInt32(value, startIndex);
        }
        [DispId(17)]
        public ulong ToUInt64(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToUInt64(value,startIndex);
        }
        [DispId(18)]
        public float ToSingle(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToSingle(value, startIndex);
        }
        [DispId(19)]
        public double ToDouble(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToDouble(value, startIndex);
        }
        [DispId(20)]
        public string ToString(ByteArray value, int startIndex, int length)
        {
            // Formats length bytes from startIndex as upper-case hex pairs joined by hyphens, so
            // 01 00 00 00 gives "01-00-00-00".
            return System.BitConverter.ToString(value, startIndex, length);
        }
        [DispId(21)]
        public string ToString(ByteArray value)
        {
            return System.BitConverter.ToString(value);
        }
        [DispId(22)]
        public string ToString(ByteArray value, int startIndex)
        {
            return System.BitConverter.ToString(value, startIndex);
        }
        [DispId(23)]
        public bool ToBoolean(ByteArray value, int startIndex)
        {
            // True for any nonzero byte at startIndex, false only for zero.
            return System.BitConverter.ToBoolean(value, startIndex);
        }
        [DispId(24)]
        public long DoubleToInt64Bits(double value)
        {
           // Reinterprets the IEEE 754 bits without numeric conversion, so 1.0 gives
           // 0x3FF0000000000000; Int64BitsToDouble reverses this exactly.
           return System.BitConverter.DoubleToInt64Bits(value);
        }
        [DispId(25)]
        public double Int64BitsToDouble(long value)
        {
            return System.BitConverter.Int64BitsToDouble(value);
        }
    }
}
