/*
 * Wraps an ASP.NET System.Web.HttpWriter, the writer behind a response's text output, in a
 * dispatchable class that implements IClrObject. Each instance holds one underlying writer, set by
 * a constructor, and the members forward to it. Wrapper-typed arguments are cast or passed through
 * ClrUtils.UnwrapObject before each call, and results are cast or wrapped back into VallaRel
 * types. Implicit conversions move between the wrapper, the raw writer and ClrObject, each mapping
 * null to null. The final members expose the raw writer and other views of it. Nothing is buffered
 * in this class: each call goes to the writer as it is made.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Speech;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.CodeDom;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.Configuration;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;
using VallaRel.Security.AccessControl;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.EnterpriseServices;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel;
using VallaRel.ServiceProcess;
using VallaRel.Threading;
using VallaRel.Xml;
using VallaRel.Web.Services;

namespace VallaRel.Web
{
    public class HttpWriter: IClrObject
    {
        /// <summary>
        /// This field is the only state. The forwarding members call through it with no null check,
        /// so a wrapper built around null throws NullReferenceException on the first such call.
        /// </summary>
        private System.Web.HttpWriter _HttpWriter = null;

        //
        // Constructor
        // 
        public HttpWriter(System.Web.HttpWriter httpWriter)
        {
            // The reference is stored as given, so Close, Dispose and writes made through this
            // wrapper act on the very writer that was passed in.
            _HttpWriter = httpWriter; 
        }

        //
        // Constructor
        // 
        public HttpWriter(VallaRel.IO.TextWriter textwriter) : this(ClrUtils.UnWrap<System.Web.HttpWriter>(textwriter))
        {
        }

        //
        // implicit operator
        // 
        public static implicit operator HttpWriter(System.Web.HttpWriter httpWriter)
        {
            // Null maps to null, so a missing raw writer stays a null wrapper. Any other writer
            // gets a fresh wrapper, so converting the same writer twice gives two distinct wrapper
            // objects.
            if (httpWriter != null)
            {
                return new HttpWriter(httpWriter);
            }

            return null;
        }

        //
        // implicit operator
        // 
        public static implicit operator System.Web.HttpWriter(HttpWriter httpWriter)
        {
            // Hands back the stored raw writer itself, so converting a wrapper made from writer w
            // yields w again. A null wrapper yields null.
            if (httpWriter != null)
            {
                return httpWriter._HttpWriter;
            }

            return null;
        }

        //
        // implicit operator
        // 
        public static implicit operator HttpWriter(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast directly to System.Web.HttpWriter. A ClrObject that
                // holds any other type therefore throws InvalidCastException here instead of
                // producing a wrapper.
                return new HttpWriter((System.Web.HttpWriter)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        //
        // implicit operator
        // 
        public static implicit operator ClrObject(HttpWriter httpWriter)
        {
            if (httpWriter != null)
            {
                // The ClrObject is built from the stored raw writer rather than from this wrapper
                // object.
                return ClrUtils.AsClrObject(httpWriter._HttpWriter);
            }

            return null;
        }

        //
        // Encoding
        //
        [DispId(0)]
        public VallaRel.Text.Encoding Encoding
        {
            // The writer's encoding is read on each access and cast to the VallaRel wrapper type.
            // It governs how characters written through this class become bytes.
            get { return (VallaRel.Text.Encoding) _HttpWriter.Encoding; }
        }

        //
        // OutputStream
        //
        [DispId(1)]
        public VallaRel.IO.Stream OutputStream
        {
            // Gives the byte-level stream under the writer, cast to the VallaRel stream type.
            get { return (VallaRel.IO.Stream) _HttpWriter.OutputStream; }
        }

        //
        // FormatProvider
        //
        [DispId(2)]
        public IFormatProvider FormatProvider
        {
            // Unlike Encoding and OutputStream, which are converted by a cast, the format provider
            // is wrapped through ClrUtils.Wrap as the IFormatProvider interface type.
            get { return ClrUtils.Wrap<IFormatProvider>(_HttpWriter.FormatProvider); }
        }

        //
        // NewLine
        //
        [DispId(3)]
        public string NewLine
        {
            get { return _HttpWriter.NewLine; }
            // Setting this changes the terminator that every WriteLine overload in this class
            // appends, since they all forward to the same writer.
            set { _HttpWriter.NewLine = value; }
        }

        //
        // =======================================================
        //

        //
        // Close
        //
        [DispId(4)]
        public void Close()
        {
            _HttpWriter.Close();
        }

        //
        // Flush
        //
        [DispId(5)]
        public void Flush()
        {
            _HttpWriter.Flush();
        }

        //
        // Write
        //
        [DispId(6)]
        public void Write(Char ch)
        {
            _HttpWriter.Write((char) ch);
        }

        //
        // Write
        //
        [DispId(7)]
        public void Write(CharArray buffer, int index, int count)
        {
            // Writes count characters starting at index; for example, "abcdef" with index 2 and
            // count 3 writes "cde". The CharArray is cast to char[] first, and no bounds check is
            // made here.
            _HttpWriter.Write((char[]) buffer, index, count);
        }

        //
        // Write
        //
        [DispId(8)]
        public void Write(string s)
        {
            _HttpWriter.Write(s);
        }

        //
        // WriteString
        //
        [DispId(9)]
        public void WriteString(string s, int index, int count)
        {
            // Writes a slice of the string rather than the whole of it; for example,
            // WriteString("hello", 1, 3) writes "ell".
            _HttpWriter.WriteString(s, index, count);
        }

        //
        // Write
        //
        [DispId(10)]
        public void Write(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject, so the underlying writer receives
            // the unwrapped value rather than any wrapper around it. The text written is then
            // whatever that value's own formatting produces.
            _HttpWriter.Write(ClrUtils.UnwrapObject(obj));
        }

        //
        // Write
        //
        [DispId(11)]
        public void Write(ClrObject obj)
        {
            // Performs the same unwrapping as Write(object), reached under its own DispId for
            // ClrObject arguments.
            _HttpWriter.Write(ClrUtils.UnwrapObject(obj));
        }

        //
        // WriteBytes
        //
        [DispId(12)]
        public void WriteBytes(ByteArray buffer, int index, int count)
        {
            // Sends bytes straight to the response output instead of encoding characters, so
            // Encoding is not applied to them. As with the character range overload, index and
            // count select a slice of the array.
            _HttpWriter.WriteBytes((byte[]) buffer, index, count);
        }

        //
        // WriteLine
        //
        [DispId(13)]
        public void WriteLine()
        {
            _HttpWriter.WriteLine();
        }

        //
        // =======================================================
        //

        //
        // Dispose
        //
        [DispId(14)]
        public void Dispose()
        {
            // This wrapper holds no resources of its own, so disposing it disposes the underlying
            // writer, which every other holder of that writer shares.
            _HttpWriter.Dispose();
        }

        //
        // Write
        //
        [DispId(15)]
        public void Write(CharArray buffer)
        {
            _HttpWriter.Write((char[]) buffer);
        }

        //
        // Write
        //
        [DispId(16)]
        public void Write(bool value)
        {
            _HttpWriter.Write(value);
        }

        //
        // Write
        //
        [DispId(17)]
        public void Write(int value)
        {
            _HttpWriter.Write(value);
        }

        //
        // Write
        //
        [DispId(18)]
        public void Write(uint value)
        {
            _HttpWriter.Write(value);
        }

        //
        // Write
        //
        [DispId(19)]
        public void Write(long value)
        {
            _HttpWriter.Write(value);
        }

        //
        // Write
        //
        [DispId(20)]
        public void Write(ulong value)
        {
            _HttpWriter.Write(value);
        }

        //
        // Write
        //
        [DispId(21)]
        public void Write(float value)
        {
            _HttpWriter.Write(value);
        }

        //
        // Write
        //
        [DispId(22)]
        public void Write(double value)
        {
            _HttpWriter.Write(value);
        }

        //
        // Write
        //
        [DispId(23)]
        public void Write(Decimal value)
        {
            _HttpWriter.Write((decimal) value);
        }

        //
        // Write
        //
        [DispId(24)]
        public void Write(string format, object arg0)
        {
            // The single argument is unwrapped before formatting, so the {0} placeholder in format
            // is filled from the unwrapped value, not from the wrapper.
            _HttpWriter.Write(format, ClrUtils.UnwrapObject(arg0));
        }

        //
        // Write
        //
        [DispId(25)]
        public void Write(string format, ClrObject arg0)
        {
            _HttpWriter.Write(format, ClrUtils.UnwrapObject(arg0));
        }

        //
        // Write
        //
        [DispId(26)]
        public void Write(string format, object arg0, object arg1)
        {
            _HttpWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        //
        // Write
        //
        [DispId(27)]
        public void Write(string format, ClrObject arg0, ClrObject arg1)
        {
            _HttpWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        //
        // Write
        //
        [DispId(28)]
        public void Write(string format, object arg0, object arg1, object arg2)
        {
            _HttpWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        //
        // Write
        //
        [DispId(29)]
        public void Write(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            _HttpWriter.Write(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        //
        // Write
        //
        [DispId(30)]
        public void Write(string format, ObjectArray arg)
        {
            // Here the array is only cast to object[]. Its elements are not unwrapped one by one
            // as in the one-to-three argument overloads, so each element is formatted as it stands
            // in the array.
            _HttpWriter.Write(format, (object[]) arg);
        }

        //
        // WriteLine
        //
        [DispId(31)]
        public void WriteLine(Char value)
        {
            // Writes the character and then the current NewLine value.
            _HttpWriter.WriteLine((char) value);
        }

        //
        // WriteLine
        //
        [DispId(32)]
        public void WriteLine(CharArray buffer)
        {
            _HttpWriter.WriteLine((char[]) buffer);
        }

        //
        // WriteLine
        //
        [DispId(33)]
        public void WriteLine(CharArray buffer, int index, int count)
        {
            _HttpWriter.WriteLine((char[]) buffer, index, count);
        }

        //
        // WriteLine
        //
        [DispId(34)]
        public void WriteLine(bool value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(35)]
        public void WriteLine(int value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(36)]
        public void WriteLine(uint value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(37)]
        public void WriteLine(long value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(38)]
        public void WriteLine(ulong value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(39)]
        public void WriteLine(float value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(40)]
        public void WriteLine(double value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(41)]
        public void WriteLine(Decimal value)
        {
            _HttpWriter.WriteLine((decimal) value);
        }

        //
        // WriteLine
        //
        [DispId(42)]
        public void WriteLine(string value)
        {
            _HttpWriter.WriteLine(value);
        }

        //
        // WriteLine
        //
        [DispId(43)]
        public void WriteLine(object value)
        {
            _HttpWriter.WriteLine(ClrUtils.UnwrapObject(value));
        }

        //
        // WriteLine
        //
        [DispId(44)]
        public void WriteLine(ClrObject value)
        {
            _HttpWriter.WriteLine(ClrUtils.UnwrapObject(value));
        }

        //
        // WriteLine
        //
        [DispId(45)]
        public void WriteLine(string format, object arg0)
        {
            _HttpWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));
        }

        //
        // WriteLine
        //
        [DispId(46)]
        public void WriteLine(string format, ClrObject arg0)
        {
            _HttpWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0));
        }

        //
        // WriteLine
        //
        [DispId(47)]
        public void WriteLine(string format, object arg0, object arg1)
        {
            _HttpWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        //
        // WriteLine
        //
        [DispId(48)]
        public void WriteLine(string format, ClrObject arg0, ClrObject arg1)
        {
            _HttpWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        //
        // WriteLine
        //
        [DispId(49)]
        public void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            _HttpWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        //
        // WriteLine
        //
        [DispId(50)]
        public void WriteLine(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            _HttpWriter.WriteLine(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        //
        // WriteLine
        //
        [DispId(51)]
        public void WriteLine(string format, ObjectArray arg)
        {
            // As with the matching Write overload, only the array is cast, and its elements are
            // formatted without per-element unwrapping.
            _HttpWriter.WriteLine(format, (object[]) arg);
        }

        //
        // =======================================================
        //

        // WriteAsync
        //
        [DispId(52)]
        public VallaRel.Threading.Tasks.Task WriteAsync(Char value)
        {
            // Each async overload returns the underlying writer's Task cast to the VallaRel Task
            // wrapper. The write may not have completed when this returns, so wait on the task
            // before relying on the output.
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteAsync((char) value);
        }

        //
        // WriteAsync
        //
        [DispId(53)]
        public VallaRel.Threading.Tasks.Task WriteAsync(string value)
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteAsync(value);
        }

        //
        // WriteAsync
        //
        [DispId(54)]
        public VallaRel.Threading.Tasks.Task WriteAsync(CharArray buffer)
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteAsync((char[]) buffer);
        }

        //
        // WriteAsync
        //
        [DispId(55)]
        public VallaRel.Threading.Tasks.Task WriteAsync(CharArray buffer, int index, int count)
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteAsync((char[]) buffer, index, count);
        }

        //
        // WriteLineAsync
        //
        [DispId(56)]
        public VallaRel.Threading.Tasks.Task WriteLineAsync(Char value)
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteLineAsync((char) value);
        }

        //
        // WriteLineAsync
        //
        [DispId(57)]
        public VallaRel.Threading.Tasks.Task WriteLineAsync(string value)
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteLineAsync(value);
        }

        //
        // WriteLineAsync
        //
        [DispId(58)]
        public VallaRel.Threading.Tasks.Task WriteLineAsync(CharArray buffer)
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteLineAsync((char[]) buffer);
        }

        //
        // WriteLineAsync
        //
        [DispId(59)]
        public VallaRel.Threading.Tasks.Task WriteLineAsync(CharArray buffer, int index, int count)
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteLineAsync((char[]) buffer, index, count);
        }

        //
        // WriteLineAsync
        //
        [DispId(60)]
        public VallaRel.Threading.Tasks.Task WriteLineAsync()
        {
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.WriteLineAsync();
        }

        //
        // FlushAsync
        //
        [DispId(61)]
        public VallaRel.Threading.Tasks.Task FlushAsync()
        {
            // The flush is complete only when the returned task has completed.
            return (VallaRel.Threading.Tasks.Task) _HttpWriter.FlushAsync();
        }

        //
        // =======================================================
        // Object
        //

        //
        // GetLifetimeService
        //
        [DispId(62)]
        public object GetLifetimeService()
        {
            // Returns the lifetime service object unchanged. The underscore-suffixed twin below
            // returns the same result wrapped by ClrUtils.AsClrObject.
            return _HttpWriter.GetLifetimeService();
        }

        //
        // GetLifetimeService_
        //
        [DispId(63)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_HttpWriter.GetLifetimeService());
        }

        //
        // InitializeLifetimeService
        //
        [DispId(64)]
       public object InitializeLifetimeService()
        {
            // Like GetLifetimeService, this has a plain object form here and a ClrObject-wrapped
            // twin below.
            return _HttpWriter.InitializeLifetimeService();
        }

        //
        // InitializeLifetimeService_
        //
        [DispId(65)]
       public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_HttpWriter.InitializeLifetimeService());
        }

        //
        // CreateObjRef
        // 
        [DispId(66)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type is cast to System.Type before the call, and the resulting ObjRef
            // is cast back to the VallaRel wrapper.
            return (VallaRel.Runtime.Remoting.ObjRef) _HttpWriter.CreateObjRef((System.Type) requestedType);
        }

        //
        // ToString
        //
        [DispId(67)]
        public override string ToString()
        {
            // ToString, Equals and GetHashCode all defer to the wrapped writer, so the wrapper
            // reports the writer's text and identity rather than its own.
            return _HttpWriter.ToString();
        }

        //
        // Equals
        //
        [DispId(68)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against a value that unwraps to the
            // same writer returns true. This keeps equality in step with GetHashCode, which also
            // comes from the writer.
            return _HttpWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        //
        // Equals
        //
        [DispId(69)]
       public bool Equals(ClrObject obj)
        {
            return _HttpWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        //
        // GetHashCode
        //
        [DispId(70)]
        public override int GetHashCode()
        {
            return _HttpWriter.GetHashCode();
        }
        
        //
        // AsTextWriter
        //
        [DispId(71)]
        public TextWriter AsTextWriter()
        {
            // Views the same writer through a TextWriter wrapper. Both wrappers then share one
            // underlying writer and all of its state.
            return ClrUtils.Wrap<TextWriter>(_HttpWriter);
        }

        //
        // AsIDisposable
        //
        [DispId(72)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_HttpWriter);
        }

        //
        // GetType
        //
        [DispId(73)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped ASP.NET writer. GetWrappedType below instead
            // reports this wrapper's own type, through base.GetType().
            return (Type) _HttpWriter.GetType();
        }

        //
        // GetWrappedType
        //
        [DispId(74)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        //
        // Unwrap
        //
        [DispId(75)]
        public object Unwrap()
        {
            // Returns the raw writer, the same object the conversion to System.Web.HttpWriter
            // yields.
            return _HttpWriter;
        }

        //
        // AsPointer
        //
        [DispId(76)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpWriter);
        }

        //
        // AsClrObject
        //
        [DispId(77)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpWriter);
        }
    }
}
