/*
 * Wraps a System.IO.TextReader so it can travel as a VallaRel object. One private field holds the
 * inner reader, and the members forward to it, passing arguments through ClrUtils.UnwrapObject or
 * results through ClrUtils where the types differ. Implicit conversions move between the wrapper,
 * the raw reader and a ClrObject handle, each mapping null to null. The instance methods carry
 * fixed DispId values, which late-bound COM callers use to reach them.
 */
using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Threading.Tasks;
using System;

namespace VallaRel.IO
{
    public class TextReader: IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor, which stores null as given. Every forwarding member
        /// then dereferences it, so a wrapper over null throws NullReferenceException on use.
        /// </summary>
        private System.IO.TextReader _TextReader;

        public TextReader(System.IO.TextReader textReader)
        {
            _TextReader = textReader;
        }

        /// <summary>
        /// Builds a fresh wrapper on each conversion, so converting one reader twice yields two
        /// wrapper objects over the same inner reader.
        /// </summary>
        public static implicit operator TextReader(System.IO.TextReader textReader)
        {
            if (textReader != null)
            {
                return new TextReader(textReader);
            }

            return null;
        }

        public static implicit operator System.IO.TextReader(TextReader textReader)
        {
            if (textReader != null)
            {
                // Returns the held instance itself, not a copy, so reads through either reference
                // advance one shared position.
                return textReader._TextReader;
            }

            return null;
        }

        public static implicit operator TextReader(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.IO.TextReader.
                return new TextReader((System.IO.TextReader)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(TextReader textReader)
        {
            if (textReader != null)
            {
                return ClrUtils.AsClrObject(textReader._TextReader);
            }

            return null;
        }

        /// <summary>
        /// DispIds run 0 to 27 in declaration order. Late-bound callers bind by number, so
        /// renumbering one redirects their calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void Close()
        {
            // Closes the shared inner reader, so every other reference to it, raw or wrapped, sees
            // it closed.
            _TextReader.Close();
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Dispose()
        {
            _TextReader.Dispose();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int Peek()
        {
            // Returns the next character as an int without consuming it, or -1 when none is
            // available. The int range keeps -1 apart from every char value.
            return _TextReader.Peek();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Read()
        {
            return _TextReader.Read();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public int Read(CharArray buffer, int index, int count)
        {
            return _TextReader.Read(buffer, index, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string ReadToEnd()
        {
            return _TextReader.ReadToEnd();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int ReadBlock(CharArray buffer, int index, int count)
        {
            // Unlike Read, this loops until count characters arrive or the input ends, so a result
            // below count means the end was reached.
            return _TextReader.ReadBlock(buffer, index, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string ReadLine()
        {
            // Returns null rather than an empty string once the input is exhausted.
            return _TextReader.ReadLine();
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public GenericTask ReadLineAsync()
        {
            // The inner task is passed through ClrUtils.Wrap, so callers receive a GenericTask
            // rather than a System task.
            return ClrUtils.Wrap<GenericTask>(_TextReader.ReadLineAsync());
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public GenericTask ReadToEndAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_TextReader.ReadToEndAsync());
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public GenericTask ReadAsync(CharArray buffer, int index, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_TextReader.ReadAsync(buffer, index, count));
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public GenericTask ReadBlockAsync(CharArray buffer, int index, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_TextReader.ReadBlockAsync(buffer, index, count));
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object GetLifetimeService()
        {
            return _TextReader.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_TextReader.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object InitializeLifetimeService()
        {
            return _TextReader.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_TextReader.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _TextReader.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override string ToString()
        {
            return _TextReader.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the inner reader's Equals compares it. GetHashCode
            // below forwards the same way, which keeps the two consistent.
            return _TextReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public bool Equals(ClrObject obj)
        {
            return _TextReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public override int GetHashCode()
        {
            return _TextReader.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_TextReader);
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_TextReader);
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public Type GetType()
        {
            // Hides Object.GetType. Through a reference typed as this class it reports the inner
            // reader's runtime type, but through an object reference the call reaches
            // Object.GetType and reports the wrapper type.
            return _TextReader.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType on this wrapper, so this returns the wrapper's own
            // type, not the inner reader's.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public object Unwrap()
        {
            return _TextReader;
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TextReader);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TextReader);
        }
    }
}
