/*
 * Wraps a System.IO.TextWriter so it can travel as a VallaRel object, with one private field
 * holding the inner writer and the members forwarding to it. Single arguments typed object or
 * ClrObject go through ClrUtils.UnwrapObject before the inner writer formats them. Results whose
 * types differ are wrapped by ClrUtils or converted implicitly to the declared types. Implicit
 * conversions move between the wrapper, the raw writer and a ClrObject handle, each mapping null
 * to null. The instance members carry fixed DispId values for late-bound COM callers.
 */
using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Threading.Tasks;
using System;

namespace VallaRel.IO
{
    /// <summary>
    /// Holds no state of its own. Buffering, encoding, NewLine and disposal belong to the inner
    /// writer, so every wrapper and raw reference over one writer sees the same changes.
    /// </summary>
    public class TextWriter: IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which accepts null as given. A wrapper over null throws
        /// NullReferenceException from any forwarding member.
        /// </summary>
        private System.IO.TextWriter _TextWriter;

        public TextWriter(System.IO.TextWriter textWriter)
        {
            _TextWriter = textWriter;
        }

        /// <summary>
        /// Creates a new wrapper on each conversion, and distinct wrappers over one writer still
        /// share all of its state.
        /// </summary>
        public static implicit operator TextWriter(System.IO.TextWriter textWriter)
        {
            if (textWriter != null)
            {
                return new TextWriter(textWriter);
            }

            return null;
        }

        public static implicit operator System.IO.TextWriter(TextWriter textWriter)
        {
            if (textWriter != null)
            {
                // Returns the held writer itself, not a copy.
                return textWriter._TextWriter;
            }

            return null;
        }

        public static implicit operator TextWriter(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.IO.TextWriter.
                return new TextWriter((System.IO.TextWriter)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(TextWriter textWriter)
        {
            if (textWriter != null)
            {
                return ClrUtils.AsClrObject(textWriter._TextWriter);
            }

            return null;
        }

        /// <summary>
        /// DispIds run 0 to 74 in declaration order across properties and methods. Late-bound
        /// callers bind by number, so inserting a member mid-list and renumbering redirects their
        /// existing calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public IFormatProvider FormatProvider
        {
            get
            {
                // The provider comes from the inner writer and is passed through ClrUtils.Wrap,
                // while Encoding below is converted implicitly to its declared type.
                return ClrUtils.Wrap<IFormatProvider>(_TextWriter.FormatProvider);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Encoding Encoding
        {
            get
            {
                return _TextWriter.Encoding;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string NewLine
        {
            get
            {
                return _TextWriter.NewLine;
            }
            set
            {
                // Sets the terminator on the shared inner writer, so later WriteLine calls through
                // any reference to it use the new value. After NewLine = "\n", WriteLine("ab")
                // writes a, b and one line feed.
                _TextWriter.NewLine = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Close()
        {
            // Closes the shared inner writer, not just this wrapper, so other references obtained
            // through the conversions see it closed as well.
            _TextWriter.Close();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Dispose()
        {
            _TextWriter.Dispose();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Flush()
        {
            // Pushes text the inner writer has buffered to its destination. Until this call or
            // until closing, buffered writes may not have reached it.
            _TextWriter.Flush();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Write(Char value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Write(CharArray buffer)
        {
            _TextWriter.Write(buffer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Write(CharArray buffer, int index, int count)
        {
            // Writes count characters starting at index, and the pair must fit in the array or the
            // inner writer throws. For a 5-character array, index 1 with count 3 writes the
            // characters at positions 1, 2 and 3.
            _TextWriter.Write(buffer, index, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Write(bool value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Write(int value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Write(uint value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Write(long value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Write(ulong value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Write(float value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Write(double value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Write(Decimal value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Write(string value)
        {
            _TextWriter.Write(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Write(object value)
        {
            // The value is unwrapped through ClrUtils.UnwrapObject before the inner writer formats
            // it, and the ClrObject overload below takes the same path.
            _TextWriter.Write(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Write(ClrObject value)
        {
            _TextWriter.Write(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Write(string format, object arg0)
        {
            // The format is a composite format string filled from the unwrapped argument. A
            // placeholder index past the supplied arguments makes the inner writer throw
            // FormatException.
            _TextWriter.Write(format, ClrUtils.UnwrapObject(arg0));
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void Write(string format, ClrObject arg0)
        {
            _TextWriter.Write(format, ClrUtils.UnwrapObject(arg0));
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Write(string format, object arg0, object arg1)
        {
            // Each argument is unwrapped on its own before formatting. With format "{0}-{1}" and
            // arguments 3 and 4, the text written is "3-4".
            _TextWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void Write(string format, ClrObject arg0, ClrObject arg1)
        {
            _TextWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Write(string format, object arg0, object arg1, object arg2)
        {
            _TextWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void Write(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            _TextWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public void Write(string format, ObjectArray arg)
        {
            // The ObjectArray is cast to object[] and passed as the whole argument list, so {0},
            // {1} and so on index its elements. Unlike the fixed-count overloads, no element goes
            // through UnwrapObject here.
            _TextWriter.Write(format, (object[])arg);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void WriteLine()
        {
            // Writes only the current NewLine value. Every other WriteLine overload writes what
            // the matching Write overload writes, then that same terminator.
            _TextWriter.WriteLine();
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void WriteLine(Char value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void WriteLine(CharArray buffer)
        {
            _TextWriter.WriteLine(buffer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void WriteLine(CharArray buffer, int index, int count)
        {
            // Follows the same range rule as Write with index and count, then writes the
            // terminator.
            _TextWriter.WriteLine(buffer, index, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void WriteLine(bool value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void WriteLine(int value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void WriteLine(uint value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void WriteLine(long value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void WriteLine(ulong value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public void WriteLine(float value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public void WriteLine(double value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public void WriteLine(Decimal value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public void WriteLine(string value)
        {
            _TextWriter.WriteLine(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public void WriteLine(object value)
        {
            _TextWriter.WriteLine(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void WriteLine(ClrObject value)
        {
            _TextWriter.WriteLine(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public void WriteLine(string format, object arg0)
        {
            _TextWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public void WriteLine(string format, ClrObject arg0)
        {
            _TextWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));
        }

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public void WriteLine(string format, object arg0, object arg1)
        {
            _TextWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void WriteLine(string format, ClrObject arg0, ClrObject arg1)
        {
            _TextWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            _TextWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void WriteLine(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            _TextWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void WriteLine(string format, ObjectArray arg)
        {
            // Handles the whole array the same way as the matching Write overload, with the
            // terminator appended after the formatted text.
            _TextWriter.WriteLine(format, (object[])arg);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public Task WriteAsync(Char value)
        {
            // The inner System.Threading.Tasks.Task is converted implicitly to the Task type
            // declared here, whereas the reader's async methods go through ClrUtils.Wrap.
            return _TextWriter.WriteAsync(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public Task WriteAsync(string value)
        {
            return _TextWriter.WriteAsync(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public Task WriteAsync(CharArray buffer)
        {
            return _TextWriter.WriteAsync(buffer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public Task WriteAsync(CharArray buffer, int index, int count)
        {
            return _TextWriter.WriteAsync(buffer, index, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public Task WriteLineAsync(Char value)
        {
            return _TextWriter.WriteLineAsync(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public Task WriteLineAsync(string value)
        {
            return _TextWriter.WriteLineAsync(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public Task WriteLineAsync(CharArray buffer)
        {
            return _TextWriter.WriteLineAsync(buffer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public Task WriteLineAsync(CharArray buffer, int index, int count)
        {
            return _TextWriter.WriteLineAsync(buffer, index, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public Task WriteLineAsync()
        {
            return _TextWriter.WriteLineAsync();
        }

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public Task FlushAsync()
        {
            // The inner writer's buffer is flushed by the time the returned task completes.
            return _TextWriter.FlushAsync();
        }

        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public object GetLifetimeService()
        {
            return _TextWriter.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public ClrObject GetLifetimeService_()
        {
            // Makes the same call as GetLifetimeService, but the result comes back as a ClrObject
            // handle instead of a raw object.
            return ClrUtils.AsClrObject(_TextWriter.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public object InitializeLifetimeService()
        {
            return _TextWriter.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_TextWriter.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The ObjRef from the inner writer is converted implicitly to the VallaRel ObjRef
            // return type.
            return _TextWriter.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public override string ToString()
        {
            return _TextWriter.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the inner writer's Equals compares it. GetHashCode
            // below forwards the same way, so the two stay consistent.
            return _TextWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public bool Equals(ClrObject obj)
        {
            return _TextWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public override int GetHashCode()
        {
            return _TextWriter.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // Both As methods pass the inner writer, not this wrapper, through ClrUtils.Wrap to
            // expose it under the named type.
            return ClrUtils.Wrap<MarshalByRefObject>(_TextWriter);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_TextWriter);
        }

        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public Type GetType()
        {
            // Hides Object.GetType. Through a reference of this class it reports the inner
            // writer's runtime type, but through an object reference the call reaches
            // Object.GetType and reports the wrapper type.
            return _TextWriter.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public Type GetWrappedType()
        {
            // base.GetType() runs Object.GetType on this wrapper, so this returns the wrapper's
            // own type rather than the inner writer's.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public object Unwrap()
        {
            // Returns the inner writer itself, the same instance the implicit conversion to
            // System.IO.TextWriter yields.
            return _TextWriter;
        }

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner writer through ClrUtils, not for this wrapper.
            return ClrUtils.AsPointer(_TextWriter);
        }

        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TextWriter);
        }
    }
}
