/*
 * Lets late-bound and COM callers read binary data through a thin wrapper that owns one
 * System.IO.BinaryReader and forwards its members to it. A caller builds the wrapper around an
 * existing framework reader or around a stream, reads typed values in the same order and with the
 * same types the data was written in, and then closes or disposes it. Implicit conversions move
 * between the wrapper, the framework reader and ClrObject handles, and null always maps to null.
 * The DispId values give each member a fixed dispatch number for COM clients, so changing one
 * changes what those clients call.
 */
using VallaRel;
using System;
/* Aliasing. */
using _C = System.Collections;
using _IO = System.IO;
using _S = System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using _T = System.Text;

namespace VallaRel.IO
{
    /// <summary>
    /// The single field is all the state; the wrapper keeps no position or buffer of its own, so
    /// reads through it and through the unwrapped reader advance the same stream position.
    /// </summary>
    public class BinaryReader : IClrObject
    {
        /* private member variables. */
        private System.IO.BinaryReader _BinaryReader;
        /* constructors... */ 
        public BinaryReader (System.IO.BinaryReader binaryReader)
        {
            // Stores the reader as given; null is accepted here, and member calls that use the
            // field then throw NullReferenceException.
            _BinaryReader = binaryReader;
        }
        public BinaryReader (VallaRel.IO.Stream input)
        {
            // Builds a new framework reader over the stream with the library's default UTF-8
            // encoding; closing or disposing that reader also closes the stream.
            _BinaryReader = (new System.IO.BinaryReader ((System.IO.Stream) input));
        }
        public BinaryReader (VallaRel.IO.Stream input, VallaRel.Text.Encoding encoding)
        {
            // The encoding decides how Read, PeekChar, ReadChar, ReadChars and ReadString turn
            // bytes into characters, and it must match the one used when the data was written.
            _BinaryReader = (new System.IO.BinaryReader ((System.IO.Stream) input, (System.Text.Encoding) encoding));
        }
        public BinaryReader (VallaRel.IO.Stream input, VallaRel.Text.Encoding encoding, bool leaveOpen)
        {
            // With leaveOpen true, Close and Dispose release only the reader and leave the stream
            // usable, for example for another reader.
            _BinaryReader = (new System.IO.BinaryReader ((System.IO.Stream) input, (System.Text.Encoding) encoding, leaveOpen));
        }
        /* Object to Object conversion for implicit. */ 
        public static implicit operator BinaryReader (System.IO.BinaryReader binaryReader)
        {
            // Each conversion makes a new wrapper, so converting the same reader twice gives two
            // distinct wrapper objects around one reader.
            if (binaryReader != null) {
                return (new BinaryReader (binaryReader));
            }
            return null;
        }
        public static implicit operator System.IO.BinaryReader (BinaryReader binaryReader)
        {
            if (binaryReader != null) {
                // Returns the stored reference itself.
                return binaryReader._BinaryReader;
            }
            return null;
        }
        /* Object to ClrObject conversion for implicit. */ 
        public static implicit operator BinaryReader (ClrObject rObject)
        {
            // Casting null to ClrObject makes both operands ClrObject, so the comparison uses
            // ClrObject's own == operator if that type declares one.
            if (!(rObject == (ClrObject)null)) {
                // When the unwrapped object is of another type the cast throws
                // InvalidCastException instead of yielding null.
                return (new BinaryReader ((System.IO.BinaryReader) VallaRel.Common.ClrUtils.UnwrapObject (rObject)));
            }
            return null;
        }
        public static implicit operator ClrObject (BinaryReader binaryReader)
        {
            if (binaryReader != null) {
                // ClrUtils gets the inner reader, not this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject (binaryReader._BinaryReader);
            }
            return null;
        }

        /* (Stream)BaseStream (get).*/ 
        [System.Runtime.InteropServices.DispId(0)]
        public Stream BaseStream
        {
            get {
                // The underlying stream is converted to the Stream type named here on each get;
                // seeking it directly moves the position the next read starts from.
                return ((Stream) (_BinaryReader.BaseStream));
            }
        }
        /* ()Close(). */ 
        [System.Runtime.InteropServices.DispId(1)]
        public void Close()

        {
            // Releases the reader and, unless it was built with leaveOpen true, the stream too;
            // later reads throw ObjectDisposedException.
            _BinaryReader.Close();
            return;
        }
        /* ()Dispose(). */ 
        [System.Runtime.InteropServices.DispId(2)]
        public void Dispose()

        {
            // Has the same effect as Close, and calling one after the other is harmless for the
            // framework reader.
            _BinaryReader.Dispose();
            return;
        }
        /* (int)PeekChar(). */ 
        [System.Runtime.InteropServices.DispId(3)]
        public int PeekChar()

        {
            // Returns the next character without consuming it, or -1 at end of stream; it also
            // returns -1 when the stream cannot seek, because the reader has to move back after
            // decoding.
            return _BinaryReader.PeekChar();
        }
        /* (int)Read(). */ 
        [System.Runtime.InteropServices.DispId(4)]
        public int Read()

        {
            // Consumes one character and returns its code, or -1 at end of stream; with UTF-8 one
            // character may span several bytes, as 'é' spans 2.
            return _BinaryReader.Read();
        }
        /* (bool)ReadBoolean(). */ 
        [System.Runtime.InteropServices.DispId(5)]
        public bool ReadBoolean()

        {
            // Consumes one byte, 0 giving false and any other value true; like the fixed-size
            // reads below, it throws EndOfStreamException when too few bytes remain.
            return _BinaryReader.ReadBoolean();
        }
        /* (byte)ReadByte(). */ 
        [System.Runtime.InteropServices.DispId(6)]
        public byte ReadByte()

        {
            return _BinaryReader.ReadByte();
        }
        /* (sbyte)ReadSByte(). */ 
        [System.Runtime.InteropServices.DispId(7)]
        public sbyte ReadSByte()

        {
            // Reads one byte as signed, so 0xFF gives -1.
            return _BinaryReader.ReadSByte();
        }
        /* (Char)ReadChar(). */ 
        [System.Runtime.InteropServices.DispId(8)]
        public Char ReadChar()

        {
            // Decodes one character with the reader's encoding; unlike Read, it throws at end of
            // stream instead of returning -1.
            return (Char) (_BinaryReader.ReadChar());
        }
        /* (short)ReadInt16(). */ 
        [System.Runtime.InteropServices.DispId(9)]
        public short ReadInt16()

        {
            // Consumes two bytes, little-endian: 34 12 gives 0x1234.
            return _BinaryReader.ReadInt16();
        }
        /* (ushort)ReadUInt16(). */ 
        [System.Runtime.InteropServices.DispId(10)]
        public ushort ReadUInt16()

        {
            return _BinaryReader.ReadUInt16();
        }
        /* (int)ReadInt32(). */ 
        [System.Runtime.InteropServices.DispId(11)]
        public int ReadInt32()

        {
            // Consumes four bytes, little-endian: 01 00 00 00 gives 1 and FF FF FF FF gives -1.
            return _BinaryReader.ReadInt32();
        }
        /* (uint)ReadUInt32(). */ 
        [System.Runtime.InteropServices.DispId(12)]
        public uint ReadUInt32()

        {
            // Reads the same four bytes unsigned, so FF FF FF FF gives 4294967295.
            return _BinaryReader.ReadUInt32();
        }
        /* (long)ReadInt64(). */ 
        [System.Runtime.InteropServices.DispId(13)]
        public long ReadInt64()

        {
            // Consumes eight bytes, little-endian.
            return _BinaryReader.ReadInt64();
        }
        /* (ulong)ReadUInt64(). */ 
        [System.Runtime.InteropServices.DispId(14)]
        public ulong ReadUInt64()

        {
            return _BinaryReader.ReadUInt64();
        }
        /* (float)ReadSingle(). */ 
        [System.Runtime.InteropServices.DispId(15)]
        public float ReadSingle()

        {
            // Consumes four bytes as an IEEE 754 single.
            return _BinaryReader.ReadSingle();
        }
        /* (double)ReadDouble(). */ 
        [System.Runtime.InteropServices.DispId(16)]
        public double ReadDouble()

        {
            // Consumes eight bytes as an IEEE 754 double.
            return _BinaryReader.ReadDouble();
        }
        /* (Decimal)ReadDecimal(). */ 
        [System.Runtime.InteropServices.DispId(17)]
        public Decimal ReadDecimal()

        {
            // Consumes 16 bytes.
            return (Decimal) (_BinaryReader.ReadDecimal());
        }
        /* (string)ReadString(). */ 
        [System.Runtime.InteropServices.DispId(18)]
        public string ReadString()

        {
            // Reads a length prefix in 7-bit groups, then that many encoded bytes: "hi" in UTF-8
            // is stored as 02 68 69, and a 200-byte string starts with C8 01.
            return _BinaryReader.ReadString();
        }
        /* (int)Read(char[] buffer, int index, int count). */ 
        [System.Runtime.InteropServices.DispId(19)]
        public int Read(CharArray buffer, int index, int count)

        {
            // Fills buffer from index with up to count decoded characters and returns how many it
            // got, 0 at end of stream; index + count past the buffer length throws
            // ArgumentException.
            return _BinaryReader.Read((char[]) buffer, index, count);
        }
        /* (char[])ReadChars(int count). */ 
        [System.Runtime.InteropServices.DispId(20)]
        public CharArray ReadChars(int count)

        {
            // Returns fewer than count characters when the stream ends first, and an empty array
            // if none remain; a negative count throws.
            return (CharArray) (_BinaryReader.ReadChars(count));
        }
        /* (int)Read(byte[] buffer, int index, int count). */ 
        [System.Runtime.InteropServices.DispId(21)]
        public int Read(ByteArray buffer, int index, int count)

        {
            // Returns the number of bytes actually placed, which can be less than count before the
            // end, so callers loop until it returns 0 to fill a block.
            return _BinaryReader.Read((byte[]) buffer, index, count);
        }
        /* (byte[])ReadBytes(int count). */ 
        [System.Runtime.InteropServices.DispId(22)]
        public ByteArray ReadBytes(int count)

        {
            // Returns fewer bytes when the stream ends first: asking for 10 with 4 left gives 4,
            // so callers check the length.
            return (ByteArray) (_BinaryReader.ReadBytes(count));
        }
        /* (string)ToString(). */ 
        [System.Runtime.InteropServices.DispId(23)]
        public override string ToString()

        {
            // Reports the inner reader's text, not the wrapper's.
            return _BinaryReader.ToString();
        }
        /* (bool)Equals(object obj). */ 
        [System.Runtime.InteropServices.DispId(24)]
        public override bool Equals(object obj)

        {
            // The inner reader decides equality against whatever UnwrapObject yields for obj; a
            // plain System.IO.BinaryReader compares by reference, so this is true only for that
            // same reader instance.
            return _BinaryReader.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        /* (bool)Equals(ClrObject obj). */ 
        [System.Runtime.InteropServices.DispId(25)]
        public bool Equals(ClrObject obj)

        {
            // Applies the same test for callers holding a ClrObject handle.
            return _BinaryReader.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        /* (int)GetHashCode(). */ 
        [System.Runtime.InteropServices.DispId(26)]
        public override int GetHashCode()

        {
            // Uses the inner reader's hash so that it agrees with Equals above.
            return _BinaryReader.GetHashCode();
        }

        /* Object.AsIDisposable*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)27)]
        public IDisposable AsIDisposable()
        {
            // ClrUtils builds the IDisposable view from the inner reader, not from this wrapper.
            return (IDisposable) (VallaRel.Common.ClrUtils.Wrap<IDisposable> (_BinaryReader));
        }
        /* Object.GetType*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)28)]
        public new Type GetType()
        {
            // Hides object.GetType: a call through this class reports the inner reader's type,
            // while a call through an object or interface reference still reports the wrapper
            // class.
            return (Type) _BinaryReader.GetType();
        }
        /* Object.GetWrappedType*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)29)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so it reports the wrapper class
            // itself.
            return (Type) base.GetType();
        }
        /* Object.Unwrap*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)30)]
        public object Unwrap()
        {
            // Hands out the live reader; reading through it shares the position with this wrapper,
            // and closing it closes this wrapper's reader.
            return _BinaryReader;
        }
        /* Object.AsPointer*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)31)]
        public IntPtr AsPointer()
        {
            // ClrUtils gets the inner reader.
            return VallaRel.Common.ClrUtils.AsPointer (_BinaryReader);
        }
        /* Object.AsClrObject*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)32)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject (_BinaryReader);
        }
    }
}
