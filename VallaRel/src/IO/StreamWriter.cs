/*
 * Wraps a System.IO.StreamWriter so late-bound callers can write text through members with fixed
 * DispId numbers. Every member forwards to the one inner writer in _StreamWriter. Constructors
 * either adopt an existing writer or create one over a stream or file path, and implicit
 * conversions move between the wrapper, the inner writer and ClrObject, mapping null to null.
 * Object and ClrObject arguments go through ClrUtils.UnwrapObject before reaching the inner
 * writer, so the inner writer formats the unwrapped values. The inner writer buffers text, which
 * reaches the stream only on Flush, Close or Dispose, or at once when AutoFlush is set.
 */
using System;
using VallaRel.Common;
using VallaRel.Text;
using System.IO;
using System.Runtime.InteropServices;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Remoting;

namespace VallaRel.IO
{
   public class StreamWriter : IClrObject
   {
      /// <summary>
      /// The only state. A constructor assigns it and nothing replaces it, so every member shares
      /// one buffer, one encoding and one NewLine setting.
      /// </summary>
      private System.IO.StreamWriter _StreamWriter;

      /// <summary>
      /// Adopts the writer without copying it, so the caller and this wrapper write into one
      /// buffer, and closing either closes both. The writer must not be null, because members use
      /// it without a check.
      /// </summary>
      public StreamWriter(System.IO.StreamWriter streamWriter)
      {
         _StreamWriter = streamWriter;
      }

      /// <summary>
      /// Builds a new inner writer over the stream. With no encoding argument it writes UTF-8
      /// without a byte order mark.
      /// </summary>
      public StreamWriter(Stream stream)
      {
         _StreamWriter = new System.IO.StreamWriter(stream);
      }

      public StreamWriter(Stream stream, Encoding encoding)
      {
         _StreamWriter = new System.IO.StreamWriter(stream, encoding);
      }

      /// <summary>
      /// bufferSize is passed through unchanged, and the inner writer validates it.
      /// </summary>
      public StreamWriter(Stream stream, Encoding encoding, int bufferSize)
      {
         _StreamWriter = new System.IO.StreamWriter(stream, encoding, bufferSize);
      }

      /// <summary>
      /// With leaveOpen true, closing or disposing this writer flushes but leaves stream open. The
      /// shorter overloads close it.
      /// </summary>
      public StreamWriter(Stream stream, Encoding encoding, int bufferSize, bool leaveOpen)
      {
         _StreamWriter = new System.IO.StreamWriter(stream, encoding, bufferSize, leaveOpen);
      }

      /// <summary>
      /// Creates the file, or overwrites it if it already exists.
      /// </summary>
      public StreamWriter(String path)
      {
         _StreamWriter = new System.IO.StreamWriter(path);
      }

      /// <summary>
      /// With append true, text goes after the existing content. Either way, a missing file is
      /// created.
      /// </summary>
      public StreamWriter(String path, bool append)
      {
         _StreamWriter = new System.IO.StreamWriter(path, append);
      }

      public StreamWriter(String path, bool append, Encoding encoding)
      {
         _StreamWriter = new System.IO.StreamWriter(path, append, encoding);
      }

      public StreamWriter(String path, bool append, Encoding encoding, int bufferSize)
      {
         _StreamWriter = new System.IO.StreamWriter(path, append, encoding, bufferSize);
      }

      /// <summary>
      /// Chains to the adopting constructor with whatever
      /// ClrUtils.UnWrap&lt;System.IO.StreamWriter&gt; returns for textwriter, so no new stream or
      /// file is opened here.
      /// </summary>
      public StreamWriter(TextWriter textwriter) : this(ClrUtils.UnWrap<System.IO.StreamWriter>(textwriter))
      {
      }

      public static implicit operator StreamWriter(System.IO.StreamWriter streamWriter)
      {
         if (streamWriter != null)
         {
            return new StreamWriter(streamWriter);
         }
         return null;
      }

      public static implicit operator System.IO.StreamWriter(StreamWriter streamWriter)
      {
         if (streamWriter != null)
         {
            return streamWriter._StreamWriter;
         }
         return null;
      }

      /// <summary>
      /// The unwrapped object is cast, so a ClrObject holding anything other than a
      /// System.IO.StreamWriter throws InvalidCastException.
      /// </summary>
      public static implicit operator StreamWriter(ClrObject rObject)
      {
         if (rObject != null)
         {
            return new StreamWriter((System.IO.StreamWriter)ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }

      public static implicit operator ClrObject(StreamWriter streamWriter)
      {
         if (streamWriter != null)
         {
            return ClrUtils.AsClrObject(streamWriter._StreamWriter);
         }
         return null;
      }

      /// <summary>
      /// When true, each Write or WriteLine call is followed by a flush to BaseStream, so text
      /// reaches the stream at once at the cost of throughput.
      /// </summary>
      [DispId(0)]
      public Boolean AutoFlush
      {
         get
         {
            return _StreamWriter.AutoFlush;
         }
         set
         {
            _StreamWriter.AutoFlush = value;
         }
      }

      [DispId(1)]
      public Stream BaseStream
      {
         get
         {
            return _StreamWriter.BaseStream;
         }
      }

      [DispId(2)]
      public Encoding Encoding
      {
         get
         {
            return _StreamWriter.Encoding;
         }
      }

      /// <summary>
      /// The provider that the numeric and format overloads use for culture-specific formatting. It
      /// is returned through ClrUtils.Wrap&lt;IFormatProvider&gt; rather than as the inner object.
      /// </summary>
      [DispId(3)]
      public IFormatProvider FormatProvider
      {
         get
         {
            return ClrUtils.Wrap<IFormatProvider>(_StreamWriter.FormatProvider);
         }
      }

      /// <summary>
      /// The text that each WriteLine appends. It defaults to Environment.NewLine, so it changes
      /// every later line ending.
      /// </summary>
      [DispId(4)]
      public String NewLine
      {
         get
         {
            return _StreamWriter.NewLine;
         }
         set
         {
            _StreamWriter.NewLine = value;
         }
      }

      /// <summary>
      /// Flushes buffered text and closes the writer and, unless leaveOpen was set, its stream.
      /// Later writes throw ObjectDisposedException.
      /// </summary>
      [DispId(5)]
      public void Close()
      {
         _StreamWriter.Close();
      }

      /// <summary>
      /// Encodes the buffered chars, writes them to BaseStream and flushes that stream. Without
      /// this, Close or AutoFlush, written text can stay in memory.
      /// </summary>
      [DispId(6)]
      public void Flush()
      {
         _StreamWriter.Flush();
      }

      /// <summary>
      /// The cast selects the char overload on the inner writer.
      /// </summary>
      [DispId(7)]
      public void Write(Char value)
      {
         _StreamWriter.Write((char)value);
      }

      [DispId(8)]
      public void Write(CharArray buffer)
      {
         _StreamWriter.Write(buffer);
      }

      [DispId(9)]
      public void Write(CharArray buffer, int index, int count)
      {
         _StreamWriter.Write(buffer, index, count);
      }

      [DispId(10)]
      public void Write(String value)
      {
         _StreamWriter.Write(value);
      }

      /// <summary>
      /// Starts the write and returns the inner task. Let it finish before the next write, because
      /// the inner writer throws InvalidOperationException while an async operation is pending.
      /// </summary>
      [DispId(11)]
      public Task WriteAsync(Char value)
      {
         return _StreamWriter.WriteAsync((char)value);
      }

      [DispId(12)]
      public Task WriteAsync(String value)
      {
         return _StreamWriter.WriteAsync(value);
      }

      [DispId(13)]
      public Task WriteAsync(CharArray buffer, int index, int count)
      {
         return _StreamWriter.WriteAsync(buffer, index, count);
      }

      /// <summary>
      /// Writes only NewLine, asynchronously.
      /// </summary>
      [DispId(14)]
      public Task WriteLineAsync()
      {
         return _StreamWriter.WriteLineAsync();
      }

      [DispId(15)]
      public Task WriteLineAsync(Char value)
      {
         return _StreamWriter.WriteLineAsync((char)value);
      }

      [DispId(16)]
      public Task WriteLineAsync(String value)
      {
         return _StreamWriter.WriteLineAsync(value);
      }

      [DispId(17)]
      public Task WriteLineAsync(CharArray buffer, int index, int count)
      {
         return _StreamWriter.WriteLineAsync(buffer, index, count);
      }

      /// <summary>
      /// Flushes asynchronously, and the same one-operation-at-a-time rule applies as for the async
      /// writes.
      /// </summary>
      [DispId(18)]
      public Task FlushAsync()
      {
         return _StreamWriter.FlushAsync();
      }

      /// <summary>
      /// Has the same effect as Close: it flushes, then releases the writer and its stream.
      /// </summary>
      [DispId(19)]
      public void Dispose()
      {
         _StreamWriter.Dispose();
      }

      /// <summary>
      /// Writes True or False.
      /// </summary>
      [DispId(20)]
      public void Write(bool value)
      {
         _StreamWriter.Write(value);
      }

      [DispId(21)]
      public void Write(int value)
      {
         _StreamWriter.Write(value);
      }

      [DispId(22)]
      public void Write(uint value)
      {
         _StreamWriter.Write(value);
      }

      [DispId(23)]
      public void Write(long value)
      {
         _StreamWriter.Write(value);
      }

      [DispId(24)]
      public void Write(ulong value)
      {
         _StreamWriter.Write(value);
      }

      [DispId(25)]
      public void Write(float value)
      {
         _StreamWriter.Write(value);
      }

      /// <summary>
      /// Numbers are formatted with FormatProvider, so with a culture that uses a comma as decimal
      /// separator, Write(1.5) writes 1,5.
      /// </summary>
      [DispId(26)]
      public void Write(double value)
      {
         _StreamWriter.Write(value);
      }

      /// <summary>
      /// The cast selects the decimal overload on the inner writer.
      /// </summary>
      [DispId(27)]
      public void Write(Decimal value)
      {
         _StreamWriter.Write((decimal)value);
      }

      /// <summary>
      /// The argument is unwrapped first. The inner writer writes the unwrapped object's text,
      /// using FormatProvider when the object is IFormattable, and writes nothing for null.
      /// </summary>
      [DispId(28)]
      public void Write(Object value)
      {
         _StreamWriter.Write(ClrUtils.UnwrapObject(value));
      }

      [DispId(29)]
      public void Write(ClrObject value)
      {
         _StreamWriter.Write(ClrUtils.UnwrapObject(value));
      }

      [DispId(30)]
      public void Write(String format, Object arg0)
      {
         _StreamWriter.Write(format, ClrUtils.UnwrapObject(arg0));
      }

      [DispId(31)]
      public void Write(String format, ClrObject arg0)
      {
         _StreamWriter.Write(format, ClrUtils.UnwrapObject(arg0));
      }

      /// <summary>
      /// Composite formatting: each {n} in format takes unwrapped argument n, so Write("{0}-{1}",
      /// 3, 4) writes 3-4. A placeholder index beyond the given arguments throws FormatException.
      /// </summary>
      [DispId(32)]
      public void Write(String format, Object arg0, Object arg1)
      {
         _StreamWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
      }

      [DispId(33)]
      public void Write(String format, ClrObject arg0, ClrObject arg1)
      {
         _StreamWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
      }

      [DispId(34)]
      public void Write(String format, Object arg0, Object arg1, Object arg2)
      {
         _StreamWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
      }

      [DispId(35)]
      public void Write(String format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
      {
         _StreamWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
      }

      /// <summary>
      /// Unlike the other format overloads, this one passes arg to the inner writer without running
      /// its elements through ClrUtils.UnwrapObject.
      /// </summary>
      [DispId(36)]
      public void Write(String format, ObjectArray arg)
      {
         _StreamWriter.Write(format, arg);
      }

      /// <summary>
      /// Writes only NewLine.
      /// </summary>
      [DispId(37)]
      public void WriteLine()
      {
         _StreamWriter.WriteLine();
      }

      [DispId(38)]
      public void WriteLine(Char value)
      {
         _StreamWriter.WriteLine((char)value);
      }

      [DispId(39)]
      public void WriteLine(CharArray buffer)
      {
         _StreamWriter.WriteLine(buffer);
      }

      /// <summary>
      /// Writes count chars starting at index, then NewLine.
      /// </summary>
      [DispId(40)]
      public void WriteLine(CharArray buffer, int index, int count)
      {
         _StreamWriter.WriteLine(buffer, index, count);
      }

      [DispId(41)]
      public void WriteLine(bool value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(42)]
      public void WriteLine(int value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(43)]
      public void WriteLine(uint value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(44)]
      public void WriteLine(long value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(45)]
      public void WriteLine(ulong value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(46)]
      public void WriteLine(float value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(47)]
      public void WriteLine(double value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(48)]
      public void WriteLine(Decimal value)
      {
         _StreamWriter.WriteLine((decimal)value);
      }

      [DispId(49)]
      public void WriteLine(String value)
      {
         _StreamWriter.WriteLine(value);
      }

      [DispId(50)]
      public void WriteLine(Object value)
      {
         _StreamWriter.WriteLine(ClrUtils.UnwrapObject(value));
      }

      [DispId(51)]
      public void WriteLine(ClrObject value)
      {
         _StreamWriter.WriteLine(ClrUtils.UnwrapObject(value));
      }

      /// <summary>
      /// Formats like the matching Write overload, then appends NewLine.
      /// </summary>
      [DispId(52)]
      public void WriteLine(String format, Object arg0)
      {
         _StreamWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));
      }

      [DispId(53)]
      public void WriteLine(String format, ClrObject arg0)
      {
         _StreamWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));
      }

      [DispId(54)]
      public void WriteLine(String format, Object arg0, Object arg1)
      {
         _StreamWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
      }

      [DispId(55)]
      public void WriteLine(String format, ClrObject arg0, ClrObject arg1)
      {
         _StreamWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
      }

      [DispId(56)]
      public void WriteLine(String format, Object arg0, Object arg1, Object arg2)
      {
         _StreamWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
      }

      [DispId(57)]
      public void WriteLine(String format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
      {
         _StreamWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
      }

      /// <summary>
      /// As in the Write overload with ObjectArray, the elements of arg are not unwrapped.
      /// </summary>
      [DispId(58)]
      public void WriteLine(String format, ObjectArray arg)
      {
         _StreamWriter.WriteLine(format, arg);
      }

      /// <summary>
      /// Writes the whole buffer asynchronously, under the same one-operation-at-a-time rule.
      /// </summary>
      [DispId(59)]
      public Task WriteAsync(CharArray buffer)
      {
         return _StreamWriter.WriteAsync(buffer);
      }

      [DispId(60)]
      public Task WriteLineAsync(CharArray buffer)
      {
         return _StreamWriter.WriteLineAsync(buffer);
      }

      /// <summary>
      /// The lifetime-service members come in pairs. The plain member returns the inner result as
      /// is, and the underscore member passes it through ClrUtils.AsClrObject.
      /// </summary>
      [DispId(61)]
      public Object GetLifetimeService()
      {
         return _StreamWriter.GetLifetimeService();
      }

      [DispId(62)]
      public ClrObject GetLifetimeService_()
      {
         return ClrUtils.AsClrObject(_StreamWriter.GetLifetimeService());
      }

      [DispId(63)]
      public Object InitializeLifetimeService()
      {
         return _StreamWriter.InitializeLifetimeService();
      }

      [DispId(64)]
      public ClrObject InitializeLifetimeService_()
      {
         return ClrUtils.AsClrObject(_StreamWriter.InitializeLifetimeService());
      }

      [DispId(65)]
      public ObjRef CreateObjRef(Type requestedType)
      {
         return _StreamWriter.CreateObjRef(requestedType);
      }

      [DispId(66)]
      public override String ToString()
      {
         return _StreamWriter.ToString();
      }

      /// <summary>
      /// Equality and hash code both come from the inner writer, so two wrappers around one writer
      /// hash alike. The argument is unwrapped first.
      /// </summary>
      [DispId(67)]
      public override bool Equals(Object obj)
      {
         return _StreamWriter.Equals(ClrUtils.UnwrapObject(obj));
      }

      [DispId(68)]
      public bool Equals(ClrObject obj)
      {
         return _StreamWriter.Equals(ClrUtils.UnwrapObject(obj));
      }

      [DispId(69)]
      public override int GetHashCode()
      {
         return _StreamWriter.GetHashCode();
      }

      [DispId(70)]
      public TextWriter AsTextWriter()
      {
         return ClrUtils.Wrap<TextWriter>(_StreamWriter);
      }

      [DispId(71)]
      public IDisposable AsIDisposable()
      {
         return ClrUtils.Wrap<IDisposable>(_StreamWriter);
      }

      /// <summary>
      /// Hides object.GetType and reports the inner writer's type. GetWrappedType returns this
      /// wrapper's own type through base.GetType().
      /// </summary>
      [DispId(72)]
      public new Type GetType()
      {
         return _StreamWriter.GetType();
      }
      [DispId(73)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Returns the inner writer itself. Writes through it bypass the wrapper but share its
      /// buffer, so the same flushing rules apply.
      /// </summary>
      [DispId(74)]
      public Object Unwrap()
      {
         return _StreamWriter;
      }

      [DispId(75)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_StreamWriter);
      }
      [DispId(76)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_StreamWriter);
      }
   }
}
