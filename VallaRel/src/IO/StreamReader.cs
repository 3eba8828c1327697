/*
 * Wraps a System.IO.StreamReader in a class whose members carry fixed DispId numbers, so
 * late-bound callers can read text through it. Every member forwards to the one inner reader held
 * in _StreamReader, and there is no other state. Constructors either adopt an existing reader or
 * build a new one over a stream or file path. Implicit conversions move between the wrapper, the
 * inner reader and ClrObject, mapping null to null. Asynchronous reads hand back the inner task
 * through ClrUtils.Wrap<GenericTask>, and the As and Unwrap members expose the inner reader in
 * other forms.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Remoting;

namespace VallaRel.IO
{
   public class StreamReader : IClrObject
   {
      /// <summary>
      /// The only state. A constructor sets it once and nothing replaces it, so every member acts
      /// on the same reader and shares its buffer and position.
      /// </summary>
      private System.IO.StreamReader _StreamReader;

      /// <summary>
      /// Adopts the given reader without copying it, so the caller and this wrapper share one
      /// reader, and closing either closes both. The reader must not be null, because members use
      /// it without a check.
      /// </summary>
      public StreamReader(System.IO.StreamReader streamReader)
      {
         _StreamReader = streamReader;
      }

      /// <summary>
      /// Builds a new inner reader over the stream. With no encoding argument it reads UTF-8 and
      /// detects byte order marks.
      /// </summary>
      public StreamReader(Stream stream)
      {
         _StreamReader = new System.IO.StreamReader(stream);
      }

      public StreamReader(Stream stream, bool detectEncodingFromByteOrderMarks)
      {
         _StreamReader = new System.IO.StreamReader(stream, detectEncodingFromByteOrderMarks);
      }

      public StreamReader(Stream stream, Encoding encoding)
      {
         _StreamReader = new System.IO.StreamReader(stream, encoding);
      }

      /// <summary>
      /// The given encoding is used unless detectEncodingFromByteOrderMarks is true and the stream
      /// starts with a byte order mark, in which case the mark decides.
      /// </summary>
      public StreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks)
      {
         _StreamReader = new System.IO.StreamReader(stream, encoding, detectEncodingFromByteOrderMarks);
      }

      public StreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
      {
         _StreamReader = new System.IO.StreamReader(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize);
      }

      /// <summary>
      /// With leaveOpen true, closing or disposing this reader leaves stream open. The shorter
      /// overloads close it.
      /// </summary>
      public StreamReader(Stream stream, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize, bool leaveOpen)
      {
         _StreamReader = new System.IO.StreamReader(stream, encoding, detectEncodingFromByteOrderMarks, bufferSize, leaveOpen);
      }

      /// <summary>
      /// Opens the file at path for reading. A missing file throws FileNotFoundException here,
      /// before any wrapper exists.
      /// </summary>
      public StreamReader(String path)
      {
         _StreamReader = new System.IO.StreamReader(path);
      }

      public StreamReader(String path, bool detectEncodingFromByteOrderMarks)
      {
         _StreamReader = new System.IO.StreamReader(path, detectEncodingFromByteOrderMarks);
      }

      public StreamReader(String path, Encoding encoding)
      {
         _StreamReader = new System.IO.StreamReader(path, encoding);
      }

      public StreamReader(String path, Encoding encoding, bool detectEncodingFromByteOrderMarks)
      {
         _StreamReader = new System.IO.StreamReader(path, encoding, detectEncodingFromByteOrderMarks);
      }

      public StreamReader(String path, Encoding encoding, bool detectEncodingFromByteOrderMarks, int bufferSize)
      {
         _StreamReader = new System.IO.StreamReader(path, encoding, detectEncodingFromByteOrderMarks, bufferSize);
      }

      /// <summary>
      /// Chains to the adopting constructor with whatever
      /// ClrUtils.UnWrap&lt;System.IO.StreamReader&gt; returns for textreader, so no new stream or
      /// file is opened here.
      /// </summary>
      public StreamReader(TextReader textreader) : this(ClrUtils.UnWrap<System.IO.StreamReader>(textreader))
      {
      }


      /// <summary>
      /// Null maps to null in every conversion, so a missing reader stays null instead of becoming
      /// a wrapper around null.
      /// </summary>
      public static implicit operator StreamReader(System.IO.StreamReader streamReader)
      {
         if (streamReader != null)
         {
            return new StreamReader(streamReader);
         }
         return null;
      }

      public static implicit operator System.IO.StreamReader(StreamReader streamReader)
      {
         if (streamReader != null)
         {
            return streamReader._StreamReader;
         }
         return null;
      }

      /// <summary>
      /// The unwrapped object is cast, so a ClrObject holding anything other than a
      /// System.IO.StreamReader throws InvalidCastException.
      /// </summary>
      public static implicit operator StreamReader(ClrObject rObject)
      {
         if (rObject != null)
         {
            return new StreamReader((System.IO.StreamReader)ClrUtils.UnwrapObject(rObject));
         }
         return null;
      }

      public static implicit operator ClrObject(StreamReader streamReader)
      {
         if (streamReader != null)
         {
            return ClrUtils.AsClrObject(streamReader._StreamReader);
         }
         return null;
      }

      /// <summary>
      /// DispId numbers are unique within the class, and renumbering changes which member a
      /// late-bound call by number reaches. CurrentEncoding can change after the first read when
      /// byte order mark detection picks a different encoding.
      /// </summary>
      [DispId(0)]
      public Encoding CurrentEncoding
      {
         get { return _StreamReader.CurrentEncoding; }
      }

      [DispId(1)]
      public Stream BaseStream
      {
         get
         {
            return _StreamReader.BaseStream;
         }
      }

      /// <summary>
      /// Can block, because the inner reader refills its buffer from the stream to answer when the
      /// buffer is empty.
      /// </summary>
      [DispId(2)]
      public Boolean EndOfStream
      {
         get
         {
            return _StreamReader.EndOfStream;
         }
      }

      [DispId(3)]
      public void Close()
      {
         _StreamReader.Close();
      }

      /// <summary>
      /// Drops the chars already buffered. Call this after moving BaseStream's position, or later
      /// reads return stale buffered text.
      /// </summary>
      [DispId(4)]
      public void DiscardBufferedData()
      {
         _StreamReader.DiscardBufferedData();
      }

      /// <summary>
      /// Returns the next char without consuming it, or -1 when nothing more can be read.
      /// </summary>
      [DispId(5)]
      public int Peek()
      {
         return _StreamReader.Peek();
      }

      [DispId(6)]
      public int Read()
      {
         return _StreamReader.Read();
      }

      /// <summary>
      /// May return fewer than count chars, and returns 0 at end of stream.
      /// </summary>
      [DispId(7)]
      public int Read(CharArray buffer, int index, int count)
      {
         return _StreamReader.Read(buffer, index, count);
      }

      [DispId(8)]
      public String ReadToEnd()
      {
         return _StreamReader.ReadToEnd();
      }

      /// <summary>
      /// Unlike Read, keeps reading until count chars are filled or the stream ends, so a short
      /// result means the end was reached.
      /// </summary>
      [DispId(9)]
      public int ReadBlock(CharArray buffer, int index, int count)
      {
         return _StreamReader.ReadBlock(buffer, index, count);
      }

      /// <summary>
      /// Returns null at end of stream. The returned text excludes the line ending.
      /// </summary>
      [DispId(10)]
      public String ReadLine()
      {
         return _StreamReader.ReadLine();
      }

      /// <summary>
      /// Returns at once with the inner task wrapped in a GenericTask. Start no other read on this
      /// reader until it completes, because the inner reader throws InvalidOperationException while
      /// an async read is in progress.
      /// </summary>
      [DispId(11)]
      public GenericTask ReadLineAsync()
      {
         return ClrUtils.Wrap<GenericTask>(_StreamReader.ReadLineAsync());
      }

      [DispId(12)]
      public GenericTask ReadToEndAsync()
      {
         return ClrUtils.Wrap<GenericTask>(_StreamReader.ReadToEndAsync());
      }

      [DispId(13)]
      public GenericTask ReadAsync(CharArray buffer, int index, int count)
      {
         return ClrUtils.Wrap<GenericTask>(_StreamReader.ReadAsync(buffer, index, count));
      }

      [DispId(14)]
      public GenericTask ReadBlockAsync(CharArray buffer, int index, int count)
      {
         return ClrUtils.Wrap<GenericTask>(_StreamReader.ReadBlockAsync(buffer, index, count));
      }

      [DispId(15)]
      public void Dispose()
      {
         _StreamReader.Dispose();
      }

      /// <summary>
      /// The lifetime-service members come in pairs. The plain member returns the inner result as
      /// is, and the underscore member passes it through ClrUtils.AsClrObject for callers that need
      /// a ClrObject.
      /// </summary>
      [DispId(16)]
      public Object GetLifetimeService()
      {
         return _StreamReader.GetLifetimeService();
      }

      [DispId(17)]
      public ClrObject GetLifetimeService_()
      {
         return ClrUtils.AsClrObject(_StreamReader.GetLifetimeService());
      }

      [DispId(18)]
      public Object InitializeLifetimeService()
      {
         return _StreamReader.InitializeLifetimeService();
      }

      [DispId(19)]
      public ClrObject InitializeLifetimeService_()
      {
         return ClrUtils.AsClrObject(_StreamReader.InitializeLifetimeService());
      }

      [DispId(20)]
      public ObjRef CreateObjRef(Type requestedType)
      {
         return _StreamReader.CreateObjRef(requestedType);
      }

      [DispId(21)]
      public override String ToString()
      {
         return _StreamReader.ToString();
      }

      /// <summary>
      /// Equality and hash code both come from the inner reader, so two wrappers around one reader
      /// hash alike. The argument is unwrapped first.
      /// </summary>
      [DispId(22)]
      public override bool Equals(Object obj)
      {
         return _StreamReader.Equals(ClrUtils.UnwrapObject(obj));
      }

      [DispId(23)]
      public bool Equals(ClrObject obj)
      {
         return _StreamReader.Equals(ClrUtils.UnwrapObject(obj));
      }

      [DispId(24)]
      public override int GetHashCode()
      {
         return _StreamReader.GetHashCode();
      }

      [DispId(25)]
      public TextReader AsTextReader()
      {
         return ClrUtils.Wrap<TextReader>(_StreamReader);
      }

      [DispId(26)]
      public IDisposable AsIDisposable()
      {
         return ClrUtils.Wrap<IDisposable>(_StreamReader);
      }

      /// <summary>
      /// Hides object.GetType and reports the inner reader's type. GetWrappedType returns this
      /// wrapper's own type through base.GetType().
      /// </summary>
      [DispId(27)]
      public new Type GetType()
      {
         return _StreamReader.GetType();
      }

      [DispId(28)]
      public Type GetWrappedType()
      {
         return base.GetType();
      }

      /// <summary>
      /// Returns the inner reader itself. Calls on it bypass the wrapper but act on the same buffer
      /// and position.
      /// </summary>
      [DispId(29)]
      public Object Unwrap()
      {
         return _StreamReader;
      }

      [DispId(30)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_StreamReader);
      }
      [DispId(31)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_StreamReader);
      }
   }
}
