using System;
using System.Diagnostics;
using VallaRel.Collections.Specialized;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;
using VallaRel.Common;

using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Wraps <see href="https://docs.microsoft.com/en-us/dotnet/api/system.diagnostics.consoletracelistener" target="_blank">System.Diagnostics.ConsoleTraceListener</see> object.
    /// </summary>
    public class ConsoleTraceListener : IClrObject
    {
        /// <summary>
        /// Every member reads and writes through this one inner listener, so the wrapper holds no
        /// state of its own and two wrappers built on the same listener see the same changes.
        /// </summary>
        private System.Diagnostics.ConsoleTraceListener _ConsoleTraceListener;
        /// <summary>
        /// The listener is stored as given and is not checked for null; a wrapper built on null
        /// fails on its first member call rather than here.
        /// </summary>
        public ConsoleTraceListener(System.Diagnostics.ConsoleTraceListener consoleTraceListener)
        {
            _ConsoleTraceListener = consoleTraceListener;
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="System.Diagnostics.ConsoleTraceListener"/> object to <see cref="ConsoleTraceListener"/> wrapper
        /// </summary>
        /// <param name="consoleTraceListener">
        /// <see cref="System.Diagnostics.ConsoleTraceListener"/> object
        /// </param>
        /// <returns>
        /// <see cref="ConsoleTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object is contained in <see cref="ConsoleTraceListener._ConsoleTraceListener"/> private property
        /// </returns>
        public static implicit operator ConsoleTraceListener(System.Diagnostics.ConsoleTraceListener consoleTraceListener)
        {
            // A null listener maps to a null wrapper instead of a wrapper around null, so script
            // clients can test the result for null directly.
            return consoleTraceListener == null ? null : new ConsoleTraceListener(consoleTraceListener);
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="ConsoleTraceListener"/> wrapper to <see cref="System.Diagnostics.ConsoleTraceListener"/> object
        /// </summary>
        /// <param name="consoleTraceListener">
        /// <see cref="ConsoleTraceListener"/> wrapper
        /// </param>
        /// <returns>
        /// <see cref="System.Diagnostics.ConsoleTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object is contained in <see cref="ConsoleTraceListener._ConsoleTraceListener"/> private property
        /// </returns>
        public static implicit operator System.Diagnostics.ConsoleTraceListener(ConsoleTraceListener consoleTraceListener)
        {
            // Returns the very instance this wrapper holds, not a copy, so changes made through
            // either reference show up in both.
            return consoleTraceListener == null ? null : consoleTraceListener._ConsoleTraceListener;
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="VallaRel.ClrObject"/> to <see cref="ConsoleTraceListener"/> wrapper
        /// </summary>
        /// <param name="rObject">
        /// <see cref="VallaRel.ClrObject"/> containing inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object
        /// </param>
        /// <returns>
        /// <see cref="ConsoleTraceListener"/> wrapper containing inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object is contained in <see cref="ConsoleTraceListener._ConsoleTraceListener"/> private property
        /// </returns>
        public static implicit operator ConsoleTraceListener(ClrObject rObject) { return rObject == null ? null : new ConsoleTraceListener((System.Diagnostics.ConsoleTraceListener)rObject.UnwrapObject()); }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="ConsoleTraceListener"/> wrapper to <see cref="VallaRel.ClrObject"/> containing inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object
        /// </summary>
        /// <param name="consoleTraceListener">
        /// <see cref="ConsoleTraceListener"/> wrapper containing inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object
        /// </param>
        /// <returns>
        /// <see cref="VallaRel.ClrObject"/> object containing inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object is contained in <see cref="ConsoleTraceListener._ConsoleTraceListener"/> private property
        /// </returns>
        public static implicit operator ClrObject(ConsoleTraceListener consoleTraceListener) { return consoleTraceListener == null ? null : consoleTraceListener._ConsoleTraceListener.AsClrObject(); }
        #region Properties
        /// <summary>
        /// When overridden in a derived class, gets or sets the text writer that receives the tracing or debugging output.
        /// </summary>
        [DispId(0)]
        public TextWriter Writer { get { return _ConsoleTraceListener.Writer; } set { _ConsoleTraceListener.Writer = value; } }
        /// <summary>
        /// Gets the custom trace listener attributes defined in the application configuration file.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.Specialized.StringDictionary Attributes { get { return _ConsoleTraceListener.Attributes; } }
        /// <summary>
        /// Gets or sets a name for this <see cref="T:System.Diagnostics.TraceListener"/>.
        /// </summary>
        [DispId(2)]
        public string Name { get { return _ConsoleTraceListener.Name; } set { _ConsoleTraceListener.Name = value; } }
        /// <summary>
        /// Gets a Boolean value indicating whether the trace listener is thread-safe.
        /// </summary>
        [DispId(3)]
        public bool IsThreadSafe { get { return _ConsoleTraceListener.IsThreadSafe; } }
        /// <summary>
        /// Gets or sets the indent level.
        /// </summary>
        [DispId(4)]
        public int IndentLevel { get { return _ConsoleTraceListener.IndentLevel; } set { _ConsoleTraceListener.IndentLevel = value; } }
        /// <summary>
        /// Gets or sets the number of spaces in an indent.
        /// </summary>
        [DispId(5)]
        public int IndentSize { get { return _ConsoleTraceListener.IndentSize; } set { _ConsoleTraceListener.IndentSize = value; } }
        /// <summary>
        /// Gets or sets the trace filter for the trace listener.
        /// </summary>
        [DispId(6)]
        public TraceFilter Filter { get { return _ConsoleTraceListener.Filter; } set { _ConsoleTraceListener.Filter = value; } }

        /// <summary>
        /// Gets or sets the <see cref="T:System.Diagnostics.TraceOptions"/> for this <see cref="T:System.Diagnostics.TraceListener"/>.
        /// </summary>
        /// <returns>
        /// A bitwise combination of the enumeration values. The default is <see cref="F:System.Diagnostics.TraceOptions.None"/>.
        /// </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// The value assigned to this property is invalid; it does not represent a valid combination of <see cref="T:System.Diagnostics.TraceOptions"/> enumeration values.
        /// </exception>
        [DispId(7)]
        public System.Diagnostics.TraceOptions TraceOutputOptions { get { return _ConsoleTraceListener.TraceOutputOptions; } set { _ConsoleTraceListener.TraceOutputOptions = value; } }

        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsoleTraceListener"/> class without using an error stream.
        /// </summary>
        public ConsoleTraceListener()
        {
            // Each wrapper built with this constructor owns a new listener; nothing else holds a
            // reference to it until it is handed out through Unwrap or a conversion.
            _ConsoleTraceListener = new System.Diagnostics.ConsoleTraceListener();
        }
        /// <summary>
        /// Initializes a new instance of <see cref="ConsoleTraceListener"/> class, specifying whether to send debugging and tracing output to the standard error stream.
        /// </summary>
        /// <param name="useErrorStream">
        /// <see langword="true"/> to send debugging and tracing output to the standard error stream; otherwise, <see langword="false"/> to send it to the standard output stream.
        /// </param>
        public ConsoleTraceListener(bool useErrorStream)
        {
            // The choice between the error stream and the standard output stream is made once,
            // here, and nothing in this wrapper changes it later.
            _ConsoleTraceListener = new System.Diagnostics.ConsoleTraceListener(useErrorStream);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsoleTraceListener"/> class from another trace listener.
        /// </summary>
        /// <param name="textwritertracelistener">
        /// <see cref="T:VallaRel.Diagnostics.TextWriterTraceListener"/> to be cloned
        /// </param>
        /// <exception cref="T:System.InvalidCastException">
        ///   The <paramref name="textwritertracelistener"/> object does not inherit from the <see cref="T:System.Diagnostics.ConsoleTraceListener"/> class.
        /// </exception>
        public ConsoleTraceListener(TextWriterTraceListener textwritertracelistener) : this(textwritertracelistener.UnWrap<System.Diagnostics.ConsoleTraceListener>()) { }
        #endregion

        #region Methods
        /// <summary>
        /// Closes the output for this trace listener.
        /// </summary>
        [DispId(8)]
        public void Close()
        {
            // Close and Dispose both act on the shared inner listener, so every other wrapper or
            // framework reference to it sees the closed state as well.
            _ConsoleTraceListener.Close();
        }
        /// <summary>
        /// Flushes the output buffer.
        /// </summary>
        [DispId(9)]
        public void Flush()
        {
            _ConsoleTraceListener.Flush();
        }
        /// <summary>
        /// Writes a message to the listener.
        /// </summary>
        /// <param name="message">A message to write.</param>
        [DispId(10)]
        public void Write(string message)
        {
            _ConsoleTraceListener.Write(message);
        }
        /// <summary>
        /// Writes a message to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="message">A message to write.</param>
        [DispId(11)]
        public void WriteLine(string message)
        {
            _ConsoleTraceListener.WriteLine(message);
        }
        /// <summary>
        /// Releases all resources used by the listener.
        /// </summary>
        [DispId(12)]
        public void Dispose()
        {
            // Disposing does not clear the inner field; later calls on this wrapper still reach
            // the disposed listener.
            _ConsoleTraceListener.Dispose();
        }
        /// <summary>
        /// Emits an error message to the listener.
        /// </summary>
        /// <param name="message">A message to emit.</param>
        [DispId(13)]
        public void Fail(string message)
        {
            _ConsoleTraceListener.Fail(message);
        }
        /// <summary>
        /// Emits an error message and a detailed error message to the listener.
        /// </summary>
        /// <param name="message">A message to emit.</param>
        /// <param name="detailMessage">A detailed message to emit.</param>
        [DispId(14)]
        public void Fail(string message, string detailMessage)
        {
            _ConsoleTraceListener.Fail(message, detailMessage);
        }
        /// <summary>
        /// Writes the value of the object's ToString method to the listener.
        /// </summary>
        /// <param name="o">An object whose fully qualified class name you want to write.</param>
        [DispId(15)]
        public void Write(object o)
        {
            // Wrapper objects are unwrapped before the call so the listener writes the ToString of
            // the framework object rather than that of the wrapper.
            _ConsoleTraceListener.Write(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Writes the value of the inner object's ToString method to the listener.
        /// </summary>
        /// <param name="o"><see cref="VallaRel.ClrObject"/> containing the object to write.</param>
        [DispId(16)]
        public void Write(ClrObject o)
        {
            // The ClrObject overload exists so script callers holding a ClrObject reach the same
            // unwrapping path as callers holding a plain object.
            _ConsoleTraceListener.Write(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Writes a category name and a message to the listener.
        /// </summary>
        /// <param name="message">A message to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(17)]
        public void Write(string message, string category)
        {
            _ConsoleTraceListener.Write(message, category);
        }
        /// <summary>
        /// Writes a category name and the value of the object's ToString method to the listener.
        /// </summary>
        /// <param name="o">An object whose fully qualified class name you want to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(18)]
        public void Write(object o, string category)
        {
            // The same unwrapping applies here, and the category is passed through unchanged.
            _ConsoleTraceListener.Write(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes a category name and the value of the inner object's ToString method to the listener.
        /// </summary>
        /// <param name="o"><see cref="VallaRel.ClrObject"/> containing the object to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(19)]
        public void Write(ClrObject o, string category)
        {
            _ConsoleTraceListener.Write(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes the value of the object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o">An object whose fully qualified class name you want to write.</param>
        [DispId(20)]
        public void WriteLine(object o)
        {
            _ConsoleTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Writes the value of the inner object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o"><see cref="VallaRel.ClrObject"/> containing the object to write.</param>
        [DispId(21)]
        public void WriteLine(ClrObject o)
        {
            _ConsoleTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Writes a category name and a message to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="message">A message to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(22)]
        public void WriteLine(string message, string category)
        {
            _ConsoleTraceListener.WriteLine(message, category);
        }
        /// <summary>
        /// Writes a category name and the value of the object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o">An object whose fully qualified class name you want to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(23)]
        public void WriteLine(object o, string category)
        {
            _ConsoleTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes a category name and the value of the inner object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o"><see cref="VallaRel.ClrObject"/> containing the object to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(24)]
        public void WriteLine(ClrObject o, string category)
        {
            _ConsoleTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes trace information, a data object and event information to the listener specific output.
        /// </summary>
        [DispId(25)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data)
        {
            // The data object is unwrapped before tracing, so the output shows the inner value and
            // not the wrapper type.
            _ConsoleTraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
        }
        /// <summary>
        /// Writes trace information, a wrapped data object and event information to the listener specific output.
        /// </summary>
        [DispId(26)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ClrObject data)
        {
            _ConsoleTraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
        }
        /// <summary>
        /// Writes trace information, an array of data objects and event information to the listener specific output.
        /// </summary>
        [DispId(27)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ObjectArray data)
        {
            // The ObjectArray is converted to object[] before the call; the listener only ever
            // sees the converted array, never the wrapper.
            _ConsoleTraceListener.TraceData(eventCache, source, eventType, id, (object[])data);
        }
        /// <summary>
        /// Writes trace and event information to the listener specific output.
        /// </summary>
        [DispId(28)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id)
        {
            _ConsoleTraceListener.TraceEvent(eventCache, source, eventType, id);
        }
        /// <summary>
        /// Writes trace information, a message and event information to the listener specific output.
        /// </summary>
        [DispId(29)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string message)
        {
            _ConsoleTraceListener.TraceEvent(eventCache, source, eventType, id, message);
        }
        /// <summary>
        /// Writes trace information, a formatted array of objects and event information to the listener specific output.
        /// </summary>
        [DispId(30)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string format, ObjectArray args)
        {
            // The args array is converted to object[] the same way, so a format string and its
            // arguments reach the listener as a normal params call would.
            _ConsoleTraceListener.TraceEvent(eventCache, source, eventType, id, format, (object[])args);
        }
        /// <summary>
        /// Writes trace information, a message, a related activity identity and event information to the listener specific output.
        /// </summary>
        [DispId(31)]
        public void TraceTransfer(TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId)
        {
            _ConsoleTraceListener.TraceTransfer(eventCache, source, id, message, relatedActivityId);
        }
        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
        /// </summary>
        [DispId(32)]
        public object GetLifetimeService()
        {
            return _ConsoleTraceListener.GetLifetimeService();
        }
        /// <summary>
        /// Retrieves the current lifetime service object, wrapped in a <see cref="VallaRel.ClrObject"/>.
        /// </summary>
        [DispId(33)]
        public ClrObject GetLifetimeService_()
        {
            // This is the same call as GetLifetimeService but boxed in a ClrObject, for COM
            // clients that cannot handle a bare object.
            return ClrUtils.AsClrObject(_ConsoleTraceListener.GetLifetimeService());
        }
        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [DispId(34)]
        public object InitializeLifetimeService()
        {
            return _ConsoleTraceListener.InitializeLifetimeService();
        }
        /// <summary>
        /// Obtains a lifetime service object, wrapped in a <see cref="VallaRel.ClrObject"/>.
        /// </summary>
        [DispId(35)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ConsoleTraceListener.InitializeLifetimeService());
        }
        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        /// <param name="requestedType">The type of the object that the new reference will reference.</param>
        [DispId(36)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _ConsoleTraceListener.CreateObjRef(requestedType);
        }
        /// <summary>
        /// Returns a string that represents the inner object.
        /// </summary>
        [DispId(37)]
        public override string ToString()
        {
            return _ConsoleTraceListener.ToString();
        }
        /// <summary>
        /// Determines whether the specified object is equal to the inner object.
        /// </summary>
        [DispId(38)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compared against another wrapper of
            // the same listener is equal, which matches GetHashCode below.
            return _ConsoleTraceListener.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the object inside the specified <see cref="VallaRel.ClrObject"/> is equal to the inner object.
        /// </summary>
        [DispId(39)]
        public bool Equals(ClrObject obj)
        {
            return _ConsoleTraceListener.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code of the inner object.
        /// </summary>
        [DispId(40)]
        public override int GetHashCode()
        {
            // The hash comes from the inner listener, keeping it consistent with Equals, which
            // also compares inner objects.
            return _ConsoleTraceListener.GetHashCode();
        }
        /// <summary>
        /// Returns the inner object wrapped as <see cref="TextWriterTraceListener"/>.
        /// </summary>
        [DispId(41)]
        public TextWriterTraceListener AsTextWriterTraceListener()
        {
            // The same inner instance is handed back under the base-type wrapper; no new listener
            // is created.
            return ClrUtils.Wrap<TextWriterTraceListener>(_ConsoleTraceListener);
        }
        /// <summary>
        /// Returns the inner object wrapped as <see cref="IDisposable"/>.
        /// </summary>
        [DispId(42)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ConsoleTraceListener);
        }
        /// <summary>
        /// Gets the type of the inner object.
        /// </summary>
        [DispId(43)]
        public new Type GetType()
        {
            // This hides object.GetType, so callers see the framework type; GetWrappedType below
            // gives the wrapper type through base.GetType().
            return _ConsoleTraceListener.GetType();
        }
        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
        [DispId(44)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner <see cref="System.Diagnostics.ConsoleTraceListener"/> object.
        /// </summary>
        [DispId(45)]
        public object Unwrap()
        {
            // The raw instance is returned, so whatever a caller does to it also affects this
            // wrapper.
            return _ConsoleTraceListener;
        }
        /// <summary>
        /// Returns a pointer to the inner object.
        /// </summary>
        [DispId(46)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConsoleTraceListener);
        }
        /// <summary>
        /// Returns the inner object wrapped in a <see cref="VallaRel.ClrObject"/>.
        /// </summary>
        [DispId(47)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConsoleTraceListener);
        }
        #endregion
    }
}
