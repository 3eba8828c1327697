/*
 * Lets late-bound and COM callers write binary data through a wrapper that owns one
 * System.IO.BinaryWriter and forwards its members to it. Values go out in call order in the
 * little-endian layout that the matching BinaryReader wrapper reads back, so a reader has to call
 * its Read methods in the same order and with the same types. Flush pushes buffered bytes to the
 * stream, and Close or Dispose finish with it. Implicit conversions move between the wrapper, the
 * framework writer and ClrObject handles, mapping null to null.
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
    /// The one field is all the state, so writes through this object and through the unwrapped
    /// writer land in the same stream at the same position.
    /// </summary>
    public class BinaryWriter : IClrObject
    {
        /* private member variables. */
        private System.IO.BinaryWriter _BinaryWriter;
        /* constructors... */ 
        public BinaryWriter (System.IO.BinaryWriter binaryWriter)
        {
            // Keeps the writer as given; with null, member calls that use the field throw
            // NullReferenceException.
            _BinaryWriter = binaryWriter;
        }
        public BinaryWriter (VallaRel.IO.Stream output)
        {
            // Creates a writer with UTF-8 encoding that also closes the stream when it is closed
            // or disposed.
            _BinaryWriter = (new System.IO.BinaryWriter ((System.IO.Stream) output));
        }
        public BinaryWriter (VallaRel.IO.Stream output, VallaRel.Text.Encoding encoding)
        {
            // The encoding applies to Write(char), Write(char[]) and Write(string), and a reader
            // needs the same one to get the text back.
            _BinaryWriter = (new System.IO.BinaryWriter ((System.IO.Stream) output, (System.Text.Encoding) encoding));
        }
        public BinaryWriter (VallaRel.IO.Stream output, VallaRel.Text.Encoding encoding, bool leaveOpen)
        {
            // With leaveOpen true, Close and Dispose leave the stream open, so it can still be
            // read or written afterwards.
            _BinaryWriter = (new System.IO.BinaryWriter ((System.IO.Stream) output, (System.Text.Encoding) encoding, leaveOpen));
        }
        /* Object to Object conversion for implicit. */ 
        public static implicit operator BinaryWriter (System.IO.BinaryWriter binaryWriter)
        {
            // Every conversion creates a new wrapper, so two conversions of one writer give two
            // wrapper objects over the same stream.
            if (binaryWriter != null) {
                return (new BinaryWriter (binaryWriter));
            }
            return null;
        }
        public static implicit operator System.IO.BinaryWriter (BinaryWriter binaryWriter)
        {
            if (binaryWriter != null) {
                // Returns the stored reference itself.
                return binaryWriter._BinaryWriter;
            }
            return null;
        }
        /* Object to ClrObject conversion for implicit. */ 
        public static implicit operator BinaryWriter (ClrObject rObject)
        {
            // Casting null to ClrObject makes the comparison use ClrObject's own == operator if it
            // declares one.
            if (!(rObject == (ClrObject)null)) {
                // If the unwrapped object is not a BinaryWriter, the cast throws
                // InvalidCastException rather than yielding null.
                return (new BinaryWriter ((System.IO.BinaryWriter) VallaRel.Common.ClrUtils.UnwrapObject (rObject)));
            }
            return null;
        }
        public static implicit operator ClrObject (BinaryWriter binaryWriter)
        {
            if (binaryWriter != null) {
                // ClrUtils gets the inner writer, not this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject (binaryWriter._BinaryWriter);
            }
            return null;
        }

        /* (Stream)BaseStream (get).*/ 
        [System.Runtime.InteropServices.DispId(0)]
        public Stream BaseStream
        {
            get {
                // The framework writer flushes before handing out its stream, so the stream's
                // length and position reflect every earlier Write.
                return ((Stream) (_BinaryWriter.BaseStream));
            }
        }
        /* ()Close(). */ 
        [System.Runtime.InteropServices.DispId(1)]
        public void Close()

        {
            // Flushes, then releases the writer and, unless leaveOpen was true, the stream; later
            // writes throw ObjectDisposedException.
            _BinaryWriter.Close();
            return;
        }
        /* ()Dispose(). */ 
        [System.Runtime.InteropServices.DispId(2)]
        public void Dispose()

        {
            // Has the same effect as Close.
            _BinaryWriter.Dispose();
            return;
        }
        /* ()Flush(). */ 
        [System.Runtime.InteropServices.DispId(3)]
        public void Flush()

        {
            // Pushes buffered data into the stream and flushes the stream itself; do this before
            // reading a stream kept open elsewhere.
            _BinaryWriter.Flush();
            return;
        }
        /* (long)Seek(int offset, SeekOrigin origin). */ 
        [System.Runtime.InteropServices.DispId(4)]
        public long Seek(int offset, System.IO.SeekOrigin origin)

        {
            // Moves the stream position and returns the new one: on a 10-byte stream, Seek(4,
            // Begin) gives 4 and Seek(-2, End) gives 8; the offset is an int, so one call moves at
            // most about 2 GB.
            return _BinaryWriter.Seek(offset, origin);
        }
        /* ()Write(bool value). */ 
        [System.Runtime.InteropServices.DispId(5)]
        public void Write(bool value)

        {
            // Writes one byte, 1 for true and 0 for false.
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(byte value). */ 
        [System.Runtime.InteropServices.DispId(6)]
        public void Write(byte value)

        {
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(sbyte value). */ 
        [System.Runtime.InteropServices.DispId(7)]
        public void Write(sbyte value)

        {
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(byte[] buffer). */ 
        [System.Runtime.InteropServices.DispId(8)]
        public void Write(ByteArray buffer)

        {
            // Writes the whole array with no length prefix, so the reader must know the count
            // ahead of time for ReadBytes; a null array throws ArgumentNullException.
            _BinaryWriter.Write((byte[]) buffer);
            return;
        }
        /* ()Write(byte[] buffer, int index, int count). */ 
        [System.Runtime.InteropServices.DispId(9)]
        public void Write(ByteArray buffer, int index, int count)

        {
            // Writes count bytes starting at index; index + count past the end throws
            // ArgumentException.
            _BinaryWriter.Write((byte[]) buffer , index, count);
            return;
        }
        /* ()Write(char ch). */ 
        [System.Runtime.InteropServices.DispId(10)]
        public void Write(Char ch)

        {
            // Encodes the character with the writer's encoding, so its size varies: with UTF-8,
            // 'A' takes 1 byte and 'é' takes 2.
            _BinaryWriter.Write((char) ch);
            return;
        }
        /* ()Write(char[] chars). */ 
        [System.Runtime.InteropServices.DispId(11)]
        public void Write(CharArray chars)

        {
            // Unlike Write(string), this writes no length prefix, so the reader needs the count
            // for ReadChars.
            _BinaryWriter.Write((char[]) chars);
            return;
        }
        /* ()Write(char[] chars, int index, int count). */ 
        [System.Runtime.InteropServices.DispId(12)]
        public void Write(CharArray chars, int index, int count)

        {
            _BinaryWriter.Write((char[]) chars , index, count);
            return;
        }
        /* ()Write(double value). */ 
        [System.Runtime.InteropServices.DispId(13)]
        public void Write(double value)

        {
            // Writes eight bytes, little-endian IEEE 754.
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(decimal value). */ 
        [System.Runtime.InteropServices.DispId(14)]
        public void Write(Decimal value)

        {
            // Writes 16 bytes, which ReadDecimal reads back.
            _BinaryWriter.Write((decimal) value);
            return;
        }
        /* ()Write(short value). */ 
        [System.Runtime.InteropServices.DispId(15)]
        public void Write(short value)

        {
            // Writes two bytes, little-endian: 0x1234 goes out as 34 12.
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(ushort value). */ 
        [System.Runtime.InteropServices.DispId(16)]
        public void Write(ushort value)

        {
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(int value). */ 
        [System.Runtime.InteropServices.DispId(17)]
        public void Write(int value)

        {
            // Writes four bytes, little-endian: 1 goes out as 01 00 00 00 and -1 as FF FF FF FF.
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(uint value). */ 
        [System.Runtime.InteropServices.DispId(18)]
        public void Write(uint value)

        {
            // Writes four bytes, so 4294967295 goes out as FF FF FF FF, the same bytes as the int
            // -1.
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(long value). */ 
        [System.Runtime.InteropServices.DispId(19)]
        public void Write(long value)

        {
            // Writes eight bytes, little-endian.
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(ulong value). */ 
        [System.Runtime.InteropServices.DispId(20)]
        public void Write(ulong value)

        {
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(float value). */ 
        [System.Runtime.InteropServices.DispId(21)]
        public void Write(float value)

        {
            // Writes four bytes as an IEEE 754 single.
            _BinaryWriter.Write(value);
            return;
        }
        /* ()Write(string value). */ 
        [System.Runtime.InteropServices.DispId(22)]
        public void Write(string value)

        {
            // Writes a 7-bit encoded byte length and then the encoded text, the form ReadString
            // expects: "hi" in UTF-8 becomes 02 68 69; a null string throws ArgumentNullException.
            _BinaryWriter.Write(value);
            return;
        }
        /* (string)ToString(). */ 
        [System.Runtime.InteropServices.DispId(23)]
        public override string ToString()

        {
            // Reports the inner writer's text.
            return _BinaryWriter.ToString();
        }
        /* (bool)Equals(object obj). */ 
        [System.Runtime.InteropServices.DispId(24)]
        public override bool Equals(object obj)

        {
            // The inner writer decides equality against whatever UnwrapObject yields; a plain
            // System.IO.BinaryWriter compares by reference.
            return _BinaryWriter.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        /* (bool)Equals(ClrObject obj). */ 
        [System.Runtime.InteropServices.DispId(25)]
        public bool Equals(ClrObject obj)

        {
            // Applies the same test for ClrObject handles.
            return _BinaryWriter.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        /* (int)GetHashCode(). */ 
        [System.Runtime.InteropServices.DispId(26)]
        public override int GetHashCode()

        {
            // Uses the inner writer's hash so that it agrees with Equals.
            return _BinaryWriter.GetHashCode();
        }

        /* Object.AsIDisposable*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)27)]
        public IDisposable AsIDisposable()
        {
            // ClrUtils builds the IDisposable view from the inner writer, not from this wrapper.
            return (IDisposable) (VallaRel.Common.ClrUtils.Wrap<IDisposable> (_BinaryWriter));
        }
        /* Object.GetType*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)28)]
        public new Type GetType()
        {
            // Hides object.GetType only for calls through this class, where it reports the inner
            // writer's type; calls through object still report the wrapper.
            return (Type) _BinaryWriter.GetType();
        }
        /* Object.GetWrappedType*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)29)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class via object.GetType on this instance.
            return (Type) base.GetType();
        }
        /* Object.Unwrap*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)30)]
        public object Unwrap()
        {
            // Returns the live writer, so writes through it go to the same stream and position as
            // this wrapper's.
            return _BinaryWriter;
        }
        /* Object.AsPointer*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)31)]
        public IntPtr AsPointer()
        {
            // ClrUtils gets the inner writer.
            return VallaRel.Common.ClrUtils.AsPointer (_BinaryWriter);
        }
        /* Object.AsClrObject*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)32)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject (_BinaryWriter);
        }
    }
}
