/*
 * Wraps a System.IO.StringReader that reads characters from one string, forwarding each read,
 * async read and lifetime call to the single stored reader. All reads share that reader's
 * position, so mixing ReadLine, Read and ReadToEnd consumes the text in order. Async results are
 * passed through ClrUtils.Wrap as GenericTask. The implicit conversions map null to null, and they
 * turn a ClrObject into a wrapper by casting its unwrapped object.
 */
using System;
using System.Linq;
using System.IO;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using VallaRel.Common;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class StringReader : IClrObject
    {
        private System.IO.StringReader _StringReader;

        // Constructor for internal use
        public StringReader(System.IO.StringReader stringReader)
        {
            _StringReader = stringReader;
        }

        // Create a new instance of StringReader
        public StringReader(string s)
        {
            // The reader starts at the first character of s; a null s makes the framework
            // constructor throw ArgumentNullException.
            _StringReader = new System.IO.StringReader(s);
        }

        // Create a new instance of StringReader
        public StringReader(TextReader textreader) :
            this(ClrUtils.UnWrap<System.IO.StringReader>(textreader))
        { }

        // Allow cast from "nullptr"
        public static implicit operator StringReader(System.IO.StringReader stringReader)
        {
            if (stringReader != null)
                return new StringReader(stringReader);
            else
                return null;
        }

        // Allow cast to "nullptr"
        public static implicit operator System.IO.StringReader(StringReader stringReader)
        {
            if (stringReader != null)
                return stringReader._StringReader;
            else
                return null;
        }

        // Convert from ClrObject
        public static implicit operator StringReader(ClrObject rObject)
        {
            if (rObject != null)
                return new StringReader((System.IO.StringReader)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        // Convert to ClrObject
        public static implicit operator ClrObject(StringReader stringReader)
        {
            if (stringReader != null)
                return ClrUtils.AsClrObject(stringReader._StringReader);
            else
                return null;
        }

        //
        // Public wrapper methods
        //

        [DispId(0)]
        public void Close() => _StringReader.Close();

        /// <summary>
        /// Returns the next character as an int without advancing, or -1 at the end; over "ab" two
        /// calls both give 97.
        /// </summary>
        [DispId(1)]
        public int Peek() => _StringReader.Peek();

        [DispId(2)]
        public int Read() => _StringReader.Read();

        /// <summary>
        /// Copies up to count characters into buffer starting at index and returns how many it
        /// copied, or 0 at the end; over "abc" a request for 10 gives 3.
        /// </summary>
        [DispId(3)]
        public int Read(CharArray buffer, int index, int count) =>
            _StringReader.Read(buffer, index, count);

        /// <summary>
        /// Returns the rest of the string from the current position and leaves the reader at the
        /// end, so a second call gives an empty string.
        /// </summary>
        [DispId(4)]
        public string ReadToEnd() => _StringReader.ReadToEnd();

        /// <summary>
        /// Ends a line at "\n", "\r" or "\r\n" and drops the terminator; over "ab\r\ncd" successive
        /// calls give "ab", then "cd", then null.
        /// </summary>
        [DispId(5)]
        public string ReadLine() => _StringReader.ReadLine();

        [DispId(6)]
        public GenericTask ReadLineAsync() =>
            ClrUtils.Wrap<GenericTask>(_StringReader.ReadLineAsync());

        [DispId(7)]
        public GenericTask ReadToEndAsync() =>
            ClrUtils.Wrap<GenericTask>(_StringReader.ReadToEndAsync());

        [DispId(8)]
        public GenericTask ReadBlockAsync(CharArray buffer, int index, int count) =>
            ClrUtils.Wrap<GenericTask>(_StringReader.ReadBlockAsync(buffer, index, count));

        [DispId(9)]
        public GenericTask ReadAsync(CharArray buffer, int index, int count) =>
            ClrUtils.Wrap<GenericTask>(_StringReader.ReadAsync(buffer, index, count));

        /// <summary>
        /// After Dispose or Close, reads through this wrapper throw ObjectDisposedException.
        /// </summary>
        [DispId(10)]
        public void Dispose() => _StringReader.Dispose();

        /// <summary>
        /// Keeps reading until it has count characters or reaches the end; over a string its result
        /// matches Read with the same arguments.
        /// </summary>
        [DispId(11)]
        public int ReadBlock(CharArray buffer, int index, int count) =>
            _StringReader.ReadBlock(buffer, index, count);

        [DispId(12)]
        public object GetLifetimeService() =>
            _StringReader.GetLifetimeService();

        /// <summary>
        /// Calls the same lifetime method as above but returns the result through
        /// ClrUtils.AsClrObject instead of as object.
        /// </summary>
        [DispId(13)]
        public ClrObject GetLifetimeService_() =>
            ClrUtils.AsClrObject(_StringReader.GetLifetimeService());

        [DispId(14)]
        public object InitializeLifetimeService() =>
            _StringReader.InitializeLifetimeService();

        [DispId(15)]
        public ClrObject InitializeLifetimeService_() =>
            ClrUtils.AsClrObject(_StringReader.InitializeLifetimeService());

        [DispId(16)]
        public ObjRef CreateObjRef(Type requestedType) =>
            _StringReader.CreateObjRef(requestedType);

        [DispId(17)]
        public override string ToString() => _StringReader.ToString();

        /// <summary>
        /// The argument is unwrapped first; the reader's Equals is inherited, so this is reference
        /// equality with the unwrapped object.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj) =>
            _StringReader.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(19)]
        public bool Equals(ClrObject obj) =>
            _StringReader.Equals(ClrUtils.UnwrapObject(obj));

        [DispIdAttribute(20)]
        public override int GetHashCode() => _StringReader.GetHashCode();

        //
        // Interface cast methods
        //
        [DispId(21)]
        public TextReader AsTextReader() => ClrUtils.Wrap<TextReader>(_StringReader);

        [DispId(22)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_StringReader);

        //
        // Wrapper class methods
        //
        [DispId(23)]
        public Type GetType() => _StringReader.GetType();

        [DispId(24)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the raw reader itself; reading through it moves the same position this wrapper
        /// reads from.
        /// </summary>
        [DispId(25)]
        public object Unwrap() => _StringReader;

        [DispId(26)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_StringReader);

        [DispId(27)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_StringReader);
    }
}
