/*
 * Wraps a System.IO.StringWriter, which appends everything written to it into a StringBuilder, and
 * forwards each write, property and lifetime call to the one stored writer. Constructors either
 * take an existing writer or build one, unwrapping a given IFormatProvider first with
 * ClrUtils.UnWrap. Overloads taking object or ClrObject arguments pass each argument through
 * ClrUtils.UnwrapObject before formatting. GetStringBuilder and ToString read the result back. The
 * conversion operators map null to null and turn a ClrObject into a wrapper by casting its
 * unwrapped object.
 */
using System;
using System.Linq;
using System.Text;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using Encoding = VallaRel.Text.Encoding;
using StringBuilder = VallaRel.Text.StringBuilder;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Security.Permissions;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.IO
{
    /// <summary>
    /// Dispatch ids run from 0 to 75 and each is used once. ToString carries 15 although it sits
    /// between 4 and 5, so the order of members in the source does not follow the numbers.
    /// </summary>
    public class StringWriter : IClrObject
    {
        /// <summary>
        /// Holds the writer and, through it, the builder with all text written so far; it is never
        /// reassigned after construction.
        /// </summary>
        private System.IO.StringWriter _StringWriter;

        // Constructor for internal use
        public StringWriter(System.IO.StringWriter stringWriter)
        {
            _StringWriter = stringWriter;
        }

        // Create a new instance of StringWriter
        public StringWriter()
        {
            // Creates its own empty builder and formats numbers with the current culture.
            _StringWriter = new System.IO.StringWriter();
        }

        // Create a new instance of StringWriter
        public StringWriter(IFormatProvider formatProvider)
        {
            // The provider decides how numbers are written: with an invariant culture Write(1.5)
            // appends "1.5", and with a culture whose decimal separator is a comma it appends
            // "1,5".
            _StringWriter = new System.IO.StringWriter(ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
        }

        // Create a new instance of StringWriter
        public StringWriter(StringBuilder sb)
        {
            // Text goes into the builder handed to the framework constructor instead of a new one;
            // a null builder reaching that constructor makes it throw ArgumentNullException.
            _StringWriter = new System.IO.StringWriter(sb);
        }

        // Create a new instance of StringWriter
        public StringWriter(StringBuilder sb, IFormatProvider formatProvider)
        {
            _StringWriter = new System.IO.StringWriter(sb, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
        }

        // Create a new instance of StringWriter
        public StringWriter(TextWriter textwriter) :
            this(ClrUtils.UnWrap<System.IO.StringWriter>(textwriter))
        { }

        // Allow cast from "nullptr"
        public static implicit operator StringWriter(System.IO.StringWriter stringWriter)
        {
            if (stringWriter != null)
                return new StringWriter(stringWriter);
            else
                return null;
        }

        // Allow cast to "nullptr"
        public static implicit operator System.IO.StringWriter(StringWriter stringWriter)
        {
            if (stringWriter != null)
                return stringWriter._StringWriter;
            else
                return null;
        }

        // Convert from ClrObject
        public static implicit operator StringWriter(ClrObject rObject)
        {
            // A ClrObject holding anything other than a System.IO.StringWriter makes this cast
            // throw InvalidCastException.
            if (rObject != null)
                return new StringWriter((System.IO.StringWriter)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        // Convert to ClrObject
        public static implicit operator ClrObject(StringWriter stringWriter)
        {
            if (stringWriter != null)
                return ClrUtils.AsClrObject(stringWriter._StringWriter);
            else
                return null;
        }

        //
        // Public wrapper properties
        //

        [DispIdAttribute(0)]
        public Encoding Encoding =>
            _StringWriter.Encoding;

        /// <summary>
        /// Without a provider at construction, this is the current culture.
        /// </summary>
        [DispIdAttribute(1)]
        public IFormatProvider FormatProvider =>
            ClrUtils.Wrap<IFormatProvider>(_StringWriter.FormatProvider);

        /// <summary>
        /// NewLine is the text each WriteLine appends; after setting it to "\n", WriteLine("x")
        /// appends "x\n". It starts as Environment.NewLine.
        /// </summary>
        [DispIdAttribute(2)]
        public string NewLine
        {
            get => _StringWriter.NewLine;
            set => _StringWriter.NewLine = value;
        }

        //
        // Public wrapper methods
        //

        [DispId(3)]
        public void Close() => _StringWriter.Close();

        /// <summary>
        /// Gives the builder holding all text written so far, while ToString returns that text as a
        /// string; both keep working after Close or Dispose.
        /// </summary>
        [DispId(4)]
        public StringBuilder GetStringBuilder() =>
            _StringWriter.GetStringBuilder();

        /// <summary>
        /// After Write("a") and then WriteLine(1) with NewLine set to "\n", the result is "a1\n".
        /// </summary>
        [DispIdAttribute(15)]
        public override string ToString() => _StringWriter.ToString();

        /// <summary>
        /// The cast picks the char overload, so the character is written as itself and not as a
        /// number.
        /// </summary>
        [DispId(5)]
        public void Write(Char value) =>
            _StringWriter.Write((char)value);

        /// <summary>
        /// Writes count characters of buffer starting at index; if index plus count passes the end
        /// of the buffer, the wrapped writer throws ArgumentException.
        /// </summary>
        [DispId(6)]
        public void Write(CharArray buffer, int index, int count) =>
            _StringWriter.Write(buffer, index, count);

        /// <summary>
        /// A null string appends nothing.
        /// </summary>
        [DispId(7)]
        public void Write(string value) =>
            _StringWriter.Write(value);

        /// <summary>
        /// Async writes return the wrapped writer's Task without ClrUtils.Wrap, unlike the reader's
        /// GenericTask results; a string writer has already appended the text by the time the task
        /// comes back.
        /// </summary>
        [DispId(8)]
        public Task WriteAsync(Char value) =>
            _StringWriter.WriteAsync((char)value);

        [DispId(9)]
        public Task WriteAsync(string value) =>
            _StringWriter.WriteAsync(value);

        [DispId(10)]
        public Task WriteAsync(CharArray buffer, int index, int count) =>
            _StringWriter.WriteAsync(buffer, index, count);

        [DispId(11)]
        public Task WriteLineAsync(Char value) =>
            _StringWriter.WriteLineAsync((char)value);

        [DispId(12)]
        public Task WriteLineAsync(string value) =>
            _StringWriter.WriteLineAsync(value);

        [DispId(13)]
        public Task WriteLineAsync(CharArray buffer, int index, int count) =>
            _StringWriter.WriteLineAsync(buffer, index, count);

        /// <summary>
        /// The builder is the only store, so flushing leaves the text as it is.
        /// </summary>
        [DispId(14)]
        public Task FlushAsync() => _StringWriter.FlushAsync();

        /// <summary>
        /// After Dispose or Close, writes throw ObjectDisposedException, while ToString and
        /// GetStringBuilder still return the earlier text.
        /// </summary>
        [DispId(16)]
        public void Dispose() => _StringWriter.Dispose();

        [DispId(17)]
        public void Flush() => _StringWriter.Flush();

        [DispId(18)]
        public void Write(CharArray buffer) =>
            _StringWriter.Write(buffer);

        /// <summary>
        /// Scalars are written as text under the format provider: Write(true) appends "True" and
        /// Write(42) appends "42".
        /// </summary>
        [DispId(19)]
        public void Write(bool value) =>
            _StringWriter.Write(value);

        [DispId(20)]
        public void Write(int value) =>
            _StringWriter.Write(value);

        [DispId(21)]
        public void Write(uint value) =>
            _StringWriter.Write(value);

        [DispId(22)]
        public void Write(long value) =>
            _StringWriter.Write(value);

        [DispId(23)]
        public void Write(ulong value) =>
            _StringWriter.Write(value);

        [DispId(24)]
        public void Write(float value) =>
            _StringWriter.Write(value);

        [DispId(25)]
        public void Write(double value) =>
            _StringWriter.Write(value);

        [DispId(26)]
        public void Write(Decimal value) =>
            _StringWriter.Write((decimal)value);

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first and the wrapped writer formats
        /// whatever that returns; the ClrObject overload below does the same.
        /// </summary>
        [DispId(27)]
        public void Write(object value) =>
            _StringWriter.Write(ClrUtils.UnwrapObject(value));

        [DispId(28)]
        public void Write(ClrObject value) =>
            _StringWriter.Write(ClrUtils.UnwrapObject(value));

        [DispId(29)]
        public void Write(string format, object arg0) =>
            _StringWriter.Write(format, ClrUtils.UnwrapObject(arg0));

        [DispId(30)]
        public void Write(string format, ClrObject arg0) =>
            _StringWriter.Write(format, ClrUtils.UnwrapObject(arg0));

        /// <summary>
        /// Uses composite formatting under the provider: Write("{0}-{1}", "a", "b") appends "a-b",
        /// and a format naming a missing argument such as "{2}" here throws FormatException.
        /// </summary>
        [DispId(31)]
        public void Write(string format, object arg0, object arg1) =>
            _StringWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));

        [DispId(32)]
        public void Write(string format, ClrObject arg0, ClrObject arg1) =>
            _StringWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));

        [DispId(33)]
        public void Write(string format, object arg0, object arg1, object arg2) =>
            _StringWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));

        [DispId(34)]
        public void Write(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2) =>
            _StringWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));

        /// <summary>
        /// The ObjectArray is cast to object[] and its elements reach the formatter as they are,
        /// without the UnwrapObject call the fixed-arity overloads make for each argument.
        /// </summary>
        [DispId(35)]
        public void Write(string format, ObjectArray arg) =>
            _StringWriter.Write(format, (object[])arg);

        /// <summary>
        /// Appends only NewLine; each WriteLine overload below writes its value as the matching
        /// Write does and then appends NewLine.
        /// </summary>
        [DispId(36)]
        public void WriteLine() => _StringWriter.WriteLine();

        [DispId(37)]
        public void WriteLine(Char value) =>
            _StringWriter.WriteLine((char)value);

        [DispId(38)]
        public void WriteLine(CharArray buffer) =>
            _StringWriter.WriteLine(buffer);

        [DispId(39)]
        public void WriteLine(CharArray buffer, int index, int count) =>
            _StringWriter.WriteLine(buffer, index, count);

        [DispId(40)]
        public void WriteLine(bool value) =>
            _StringWriter.WriteLine(value);

        [DispId(41)]
        public void WriteLine(int value) =>
            _StringWriter.WriteLine(value);

        [DispId(42)]
        public void WriteLine(uint value) =>
            _StringWriter.WriteLine(value);

        [DispId(43)]
        public void WriteLine(long value) =>
            _StringWriter.WriteLine(value);

        [DispId(44)]
        public void WriteLine(ulong value) =>
            _StringWriter.WriteLine(value);

        [DispId(45)]
        public void WriteLine(float value) =>
            _StringWriter.WriteLine(value);

        [DispId(46)]
        public void WriteLine(double value) =>
            _StringWriter.WriteLine(value);

        [DispId(47)]
        public void WriteLine(Decimal value) =>
            _StringWriter.WriteLine((decimal)value);

        [DispId(48)]
        public void WriteLine(string value) =>
            _StringWriter.WriteLine(value);

        [DispId(49)]
        public void WriteLine(object value) =>
            _StringWriter.WriteLine(ClrUtils.UnwrapObject(value));

        [DispId(50)]
        public void WriteLine(ClrObject value) =>
            _StringWriter.WriteLine(ClrUtils.UnwrapObject(value));

        [DispId(51)]
        public void WriteLine(string format, object arg0) =>
            _StringWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));

        [DispId(52)]
        public void WriteLine(string format, ClrObject arg0) =>
            _StringWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));

        [DispId(53)]
        public void WriteLine(string format, object arg0, object arg1) =>
            _StringWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));

        [DispId(54)]
        public void WriteLine(string format, ClrObject arg0, ClrObject arg1) =>
            _StringWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));

        [DispId(55)]
        public void WriteLine(string format, object arg0, object arg1, object arg2) =>
            _StringWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));

        [DispId(56)]
        public void WriteLine(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2) =>
            _StringWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));

        /// <summary>
        /// As with Write, the array's elements are not unwrapped one by one.
        /// </summary>
        [DispId(57)]
        public void WriteLine(string format, ObjectArray arg) =>
            _StringWriter.WriteLine(format, (object[])arg);

        [DispId(58)]
        public Task WriteAsync(CharArray buffer) =>
            _StringWriter.WriteAsync(buffer);

        [DispId(59)]
        public Task WriteLineAsync(CharArray buffer) =>
            _StringWriter.WriteLineAsync(buffer);

        /// <summary>
        /// Appends NewLine alone, like WriteLine().
        /// </summary>
        [DispId(60)]
        public Task WriteLineAsync() => _StringWriter.WriteLineAsync();

        [DispId(61)]
        public object GetLifetimeService() =>
            _StringWriter.GetLifetimeService();

        /// <summary>
        /// Makes the same lifetime call as above and returns the result through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(62)]
        public ClrObject GetLifetimeService_() =>
            ClrUtils.AsClrObject(_StringWriter.GetLifetimeService());

        [DispId(63)]
        public object InitializeLifetimeService() =>
            _StringWriter.InitializeLifetimeService();

        [DispId(64)]
        public ClrObject InitializeLifetimeService_() =>
            ClrUtils.AsClrObject(_StringWriter.InitializeLifetimeService());

        [DispId(65)]
        public ObjRef CreateObjRef(Type requestedType) =>
            _StringWriter.CreateObjRef(requestedType);

        /// <summary>
        /// The argument is unwrapped first, and the writer's inherited Equals compares by
        /// reference.
        /// </summary>
        [DispId(66)]
        public override bool Equals(object obj) =>
            _StringWriter.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(67)]
        public bool Equals(ClrObject obj) =>
            _StringWriter.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Comes from the same inner writer that Equals compares, so equal objects give equal hash
        /// codes.
        /// </summary>
        [DispIdAttribute(68)]
        public override int GetHashCode() => _StringWriter.GetHashCode();

        //
        // Interface cast methods
        //
        [DispId(69)]
        public TextWriter AsTextWriter() => ClrUtils.Wrap<TextWriter>(_StringWriter);

        /// <summary>
        /// Interface views wrap the raw writer, not this wrapper.
        /// </summary>
        [DispId(70)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_StringWriter);

        //
        // Wrapper class methods
        //
        [DispId(71)]
        public Type GetType() => _StringWriter.GetType();

        /// <summary>
        /// GetType reports the wrapped writer's runtime type; this reports the wrapper class's own
        /// type through object.GetType.
        /// </summary>
        [DispId(72)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the raw writer itself; anything written through it lands in the same builder
        /// this wrapper reads back.
        /// </summary>
        [DispId(73)]
        public object Unwrap() => _StringWriter;

        [DispId(74)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_StringWriter);

        /// <summary>
        /// Matches the implicit conversion to ClrObject, minus its null check.
        /// </summary>
        [DispId(75)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_StringWriter);
    }
}
