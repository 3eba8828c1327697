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
    /// Wraps <see href="https://docs.microsoft.com/en-us/dotnet/api/system.diagnostics.textwritertracelistener" target="_blank">System.Diagnostics.TextWriterTraceListener</see> object.
    /// </summary>
    public class TextWriterTraceListener : IClrObject
    {
        /// <summary>
        /// Every member reads and writes through this one inner listener, so the wrapper holds no
        /// state of its own and two wrappers built on the same listener see the same changes.
        /// </summary>
        private System.Diagnostics.TextWriterTraceListener _TextWriterTraceListener;
        /// <summary>
        /// The listener is stored as given and is not checked for null; a wrapper built on null
        /// fails on its first member call rather than here.
        /// </summary>
        public TextWriterTraceListener(System.Diagnostics.TextWriterTraceListener textWriterTraceListener)
        {
            _TextWriterTraceListener = textWriterTraceListener;
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="System.Diagnostics.TextWriterTraceListener"/> object to <see cref="TextWriterTraceListener"/> wrapper
        /// </summary>
        /// <param name="textWriterTraceListener">
        /// <see cref="System.Diagnostics.TextWriterTraceListener"/> object
        /// </param>
        /// <returns>
        /// <see cref="TextWriterTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object is contained in <see cref="TextWriterTraceListener._TextWriterTraceListener"/> private property
        /// </returns>
        public static implicit operator TextWriterTraceListener(System.Diagnostics.TextWriterTraceListener textWriterTraceListener)
        {
            // A null listener maps to a null wrapper instead of a wrapper around null, so script
            // clients can test the result for null directly.
            return textWriterTraceListener == null ? null : new TextWriterTraceListener(textWriterTraceListener);
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="TextWriterTraceListener"/> wrapper to <see cref="System.Diagnostics.TextWriterTraceListener"/> object
        /// </summary>
        /// <param name="textWriterTraceListener">
        /// <see cref="TextWriterTraceListener"/> wrapper
        /// </param>
        /// <returns>
        /// <see cref="System.Diagnostics.TextWriterTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object is contained in <see cref="TextWriterTraceListener._TextWriterTraceListener"/> private property
        /// </returns>
        public static implicit operator System.Diagnostics.TextWriterTraceListener(TextWriterTraceListener textWriterTraceListener)
        {
            // Returns the very instance this wrapper holds, not a copy, so changes made through
            // either reference show up in both.
            return textWriterTraceListener == null ? null : textWriterTraceListener._TextWriterTraceListener;
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="VallaRel.ClrObject"/> to <see cref="TextWriterTraceListener"/> wrapper
        /// </summary>
        /// <param name="rObject">
        /// <see cref="VallaRel.ClrObject"/> containing inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object
        /// </param>
        /// <returns>
        /// <see cref="TextWriterTraceListener"/> wrapper containing inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object is contained in <see cref="TextWriterTraceListener._TextWriterTraceListener"/> private property
        /// </returns>
        public static implicit operator TextWriterTraceListener(ClrObject rObject) { return rObject == null ? null : new TextWriterTraceListener((System.Diagnostics.TextWriterTraceListener)rObject.UnwrapObject()); }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="TextWriterTraceListener"/> wrapper to <see cref="VallaRel.ClrObject"/> containing inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object
        /// </summary>
        /// <param name="textWriterTraceListener">
        /// <see cref="TextWriterTraceListener"/> wrapper containing inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object
        /// </param>
        /// <returns>
        /// <see cref="VallaRel.ClrObject"/> object containing inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object is contained in <see cref="TextWriterTraceListener._TextWriterTraceListener"/> private property
        /// </returns>
        public static implicit operator ClrObject(TextWriterTraceListener textWriterTraceListener) { return textWriterTraceListener == null ? null : textWriterTraceListener._TextWriterTraceListener.AsClrObject(); }
        #region Properties
        /// <summary>
        /// When overridden in a derived class, gets or sets the text writer that receives the tracing or debugging output.
        /// </summary>
        [DispId(0)]
        public TextWriter Writer { get { return _TextWriterTraceListener.Writer; } set { _TextWriterTraceListener.Writer = value; } }
        /// <summary>
        /// Gets the custom trace listener attributes defined in the application configuration file.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.Specialized.StringDictionary Attributes { get { return _TextWriterTraceListener.Attributes; } }
        /// <summary>
        /// Gets or sets a name for this <see cref="T:System.Diagnostics.TraceListener"/>.
        /// </summary>
        [DispId(2)]
        public string Name { get { return _TextWriterTraceListener.Name; } set { _TextWriterTraceListener.Name = value; } }
        /// <summary>
        /// Gets a Boolean value indicating whether the trace listener is thread-safe.
        /// </summary>
        [DispId(3)]
        public bool IsThreadSafe { get { return _TextWriterTraceListener.IsThreadSafe; } }
        /// <summary>
        /// Gets or sets the indent level.
        /// </summary>
        [DispId(4)]
        public int IndentLevel { get { return _TextWriterTraceListener.IndentLevel; } set { _TextWriterTraceListener.IndentLevel = value; } }
        /// <summary>
        /// Gets or sets the number of spaces in an indent.
        /// </summary>
        [DispId(5)]
        public int IndentSize { get { return _TextWriterTraceListener.IndentSize; } set { _TextWriterTraceListener.IndentSize = value; } }
        /// <summary>
        /// Gets or sets the trace filter for the trace listener.
        /// </summary>
        [DispId(6)]
        public TraceFilter Filter { get { return _TextWriterTraceListener.Filter; } set { _TextWriterTraceListener.Filter = value; } }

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
        public System.Diagnostics.TraceOptions TraceOutputOptions { get { return _TextWriterTraceListener.TraceOutputOptions; } set { _TextWriterTraceListener.TraceOutputOptions = value; } }        
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class.
        /// </summary>
        public TextWriterTraceListener()
        {
            // With no arguments, the inner listener starts without a writer until Writer is set.
            _TextWriterTraceListener = new System.Diagnostics.TextWriterTraceListener();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class using the specified stream as the recipient of the debugging and tracing output.
        /// </summary>
        /// <param name="stream">
        /// A <see cref="Stream"/> that represents the stream the <see cref="TextWriterTraceListener"/> writes to.
        /// </param>
        public TextWriterTraceListener(Stream stream)
        {
            // The stream is handed to the inner listener, which writes to it for as long as the
            // listener lives.
            _TextWriterTraceListener = new System.Diagnostics.TextWriterTraceListener(stream);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class using the specified stream as the recipient of the debugging and tracing output and using the specified name for the new trace listener.
        /// </summary>
        /// <param name="stream">
        /// A <see cref="Stream"/> that represents the stream the <see cref="TextWriterTraceListener"/> writes to.
        /// </param>
        /// <param name="name">
        /// The name of the new instance.
        /// </param>
        public TextWriterTraceListener(Stream stream, string name)
        {
            _TextWriterTraceListener = new System.Diagnostics.TextWriterTraceListener(stream, name);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class using the specified writer as recipient of the debugging and tracing output.
        /// </summary>
        /// <param name="writer">
        /// A <see cref="TextWriter"/> that receives the output from the <see cref="TextWriterTraceListener"/>.
        /// </param>
        public TextWriterTraceListener(TextWriter writer)
        {
            _TextWriterTraceListener = new System.Diagnostics.TextWriterTraceListener(writer);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class using the specified writer as recipient of the tracing or debugging output and using the specified name for the new trace listener.
        /// </summary>
        /// <param name="writer">
        /// A <see cref="TextWriter"/> that receives the output from the <see cref="TextWriterTraceListener"/>.
        /// </param>
        /// <param name="name">
        /// The name of the new instance.
        /// </param>
        public TextWriterTraceListener(TextWriter writer, string name)
        {
            _TextWriterTraceListener = new System.Diagnostics.TextWriterTraceListener(writer, name);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class using the specified file as the recipient of the debugging and tracing output.
        /// </summary>
        /// <param name="fileName">
        /// The file to write to.
        /// </param>
        public TextWriterTraceListener(string fileName)
        {
            // The file is named here and handed to the inner listener; this constructor does not
            // open or check the path itself.
            _TextWriterTraceListener = new System.Diagnostics.TextWriterTraceListener(fileName);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class using the specified file as the recipient of the debugging and tracing output and using the specified name for the new trace listener.
        /// </summary>
        /// <param name="fileName">
        /// The file to write to.
        /// </param>
        /// <param name="name">
        /// The name of the new instance.
        /// </param>
        public TextWriterTraceListener(string fileName, string name)
        {
            _TextWriterTraceListener = new System.Diagnostics.TextWriterTraceListener(fileName, name);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TextWriterTraceListener"/> class from another trace listener
        /// </summary>
        /// <param name="tracelistener">
        /// <see cref="T:VallaRel.Diagnostics.TraceListener"/> to be cloned
        /// </param>
        /// <exception cref="T:System.InvalidCastException">
        ///   The <paramref name="tracelistener" /> object does not inherit from the <see cref="T:System.Diagnostics.TextWriterTraceListener" /> class.
        /// </exception>
        public TextWriterTraceListener(TraceListener tracelistener) : this(tracelistener.UnWrap<System.Diagnostics.TextWriterTraceListener>()) { }
        #endregion

        #region Methods
        /// <summary>
        /// Closes the writer so that it no longer receives tracing or debugging output.
        /// </summary>
        [DispId(8)]
        public void Close()
        {
            // Closing acts on the shared inner listener and its writer, so every other reference
            // to that listener sees it closed.
            _TextWriterTraceListener.Close();
        }
        /// <summary>
        /// Flushes the output buffer for the writer.
        /// </summary>
        [DispId(9)]
        public void Flush()
        {
            _TextWriterTraceListener.Flush();
        }
        /// <summary>
        /// Writes a message to the writer.
        /// </summary>
        /// <param name="message">A message to write.</param>
        [DispId(10)]
        public void Write(string message)
        {
            _TextWriterTraceListener.Write(message);
        }
        /// <summary>
        /// Writes a message to the writer, followed by a line terminator.
        /// </summary>
        /// <param name="message">A message to write.</param>
        [DispId(11)]
        public void WriteLine(string message)
        {
            _TextWriterTraceListener.WriteLine(message);
        }
        /// <summary>
        /// Releases all resources used by the listener.
        /// </summary>
        [DispId(12)]
        public void Dispose()
        {
            // Disposing does not clear the inner field; later calls on this wrapper still reach
            // the disposed listener.
            _TextWriterTraceListener.Dispose();
        }
        /// <summary>
        /// Emits an error message to the listener.
        /// </summary>
        /// <param name="message">A message to emit.</param>
        [DispId(13)]
        public void Fail(string message)
        {
            _TextWriterTraceListener.Fail(message);
        }
        /// <summary>
        /// Emits an error message and a detailed error message to the listener.
        /// </summary>
        /// <param name="message">A message to emit.</param>
        /// <param name="detailMessage">A detailed message to emit.</param>
        [DispId(14)]
        public void Fail(string message, string detailMessage)
        {
            _TextWriterTraceListener.Fail(message, detailMessage);
        }
        /// <summary>
        /// Writes the value of the object's ToString method to the listener.
        /// </summary>
        /// <param name="o">An object whose fully qualified class name you want to write.</param>
        [DispId(15)]
        public void Write(object o)
        {
            // Wrapper objects are unwrapped before the call so the writer receives the ToString of
            // the framework object rather than that of the wrapper.
            _TextWriterTraceListener.Write(ClrUtils.UnwrapObject(o));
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
            _TextWriterTraceListener.Write(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Writes a category name and a message to the listener.
        /// </summary>
        /// <param name="message">A message to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(17)]
        public void Write(string message, string category)
        {
            _TextWriterTraceListener.Write(message, category);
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
            _TextWriterTraceListener.Write(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes a category name and the value of the inner object's ToString method to the listener.
        /// </summary>
        /// <param name="o"><see cref="VallaRel.ClrObject"/> containing the object to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(19)]
        public void Write(ClrObject o, string category)
        {
            _TextWriterTraceListener.Write(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes the value of the object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o">An object whose fully qualified class name you want to write.</param>
        [DispId(20)]
        public void WriteLine(object o)
        {
            _TextWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Writes the value of the inner object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o"><see cref="VallaRel.ClrObject"/> containing the object to write.</param>
        [DispId(21)]
        public void WriteLine(ClrObject o)
        {
            _TextWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Writes a category name and a message to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="message">A message to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(22)]
        public void WriteLine(string message, string category)
        {
            _TextWriterTraceListener.WriteLine(message, category);
        }
        /// <summary>
        /// Writes a category name and the value of the object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o">An object whose fully qualified class name you want to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(23)]
        public void WriteLine(object o, string category)
        {
            _TextWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes a category name and the value of the inner object's ToString method to the listener, followed by a line terminator.
        /// </summary>
        /// <param name="o"><see cref="VallaRel.ClrObject"/> containing the object to write.</param>
        /// <param name="category">A category name used to organize the output.</param>
        [DispId(24)]
        public void WriteLine(ClrObject o, string category)
        {
            _TextWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
        }
        /// <summary>
        /// Writes trace information, a data object and event information to the listener specific output.
        /// </summary>
        [DispId(25)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data)
        {
            // The data object is unwrapped before tracing, so the output shows the inner value and
            // not the wrapper type.
            _TextWriterTraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
        }
        /// <summary>
        /// Writes trace information, a wrapped data object and event information to the listener specific output.
        /// </summary>
        [DispId(26)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ClrObject data)
        {
            _TextWriterTraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
        }
        /// <summary>
        /// Writes trace information, an array of data objects and event information to the listener specific output.
        /// </summary>
        [DispId(27)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ObjectArray data)
        {
            // The ObjectArray is converted to object[] before the call; the listener only ever
            // sees the converted array.
            _TextWriterTraceListener.TraceData(eventCache, source, eventType, id, (object[])data);
        }
        /// <summary>
        /// Writes trace and event information to the listener specific output.
        /// </summary>
        [DispId(28)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id)
        {
            _TextWriterTraceListener.TraceEvent(eventCache, source, eventType, id);
        }
        /// <summary>
        /// Writes trace information, a message and event information to the listener specific output.
        /// </summary>
        [DispId(29)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string message)
        {
            _TextWriterTraceListener.TraceEvent(eventCache, source, eventType, id, message);
        }
        /// <summary>
        /// Writes trace information, a formatted array of objects and event information to the listener specific output.
        /// </summary>
        [DispId(30)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string format, ObjectArray args)
        {
            // The args array is converted to object[] the same way, so a format string and its
            // arguments reach the listener as a normal params call would.
            _TextWriterTraceListener.TraceEvent(eventCache, source, eventType, id, format, (object[])args);
        }
        /// <summary>
        /// Writes trace information, a message, a related activity identity and event information to the listener specific output.
        /// </summary>
        [DispId(31)]
        public void TraceTransfer(TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId)
        {
            _TextWriterTraceListener.TraceTransfer(eventCache, source, id, message, relatedActivityId);
        }
        /// <summary>
        /// Retrieves the current lifetime service object that controls the lifetime policy for this instance.
        /// </summary>
        [DispId(32)]
        public object GetLifetimeService()
        {
            return _TextWriterTraceListener.GetLifetimeService();
        }
        /// <summary>
        /// Retrieves the current lifetime service object, wrapped in a <see cref="VallaRel.ClrObject"/>.
        /// </summary>
        [DispId(33)]
        public ClrObject GetLifetimeService_()
        {
            // This is the same call as GetLifetimeService but boxed in a ClrObject, for COM
            // clients that cannot handle a bare object.
            return ClrUtils.AsClrObject(_TextWriterTraceListener.GetLifetimeService());
        }
        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [DispId(34)]
        public object InitializeLifetimeService()
        {
            return _TextWriterTraceListener.InitializeLifetimeService();
        }
        /// <summary>
        /// Obtains a lifetime service object, wrapped in a <see cref="VallaRel.ClrObject"/>.
        /// </summary>
        [DispId(35)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_TextWriterTraceListener.InitializeLifetimeService());
        }
        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        /// <param name="requestedType">The type of the object that the new reference will reference.</param>
        [DispId(36)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _TextWriterTraceListener.CreateObjRef(requestedType);
        }
        /// <summary>
        /// Returns a string that represents the inner object.
        /// </summary>
        [DispId(37)]
        public override string ToString()
        {
            return _TextWriterTraceListener.ToString();
        }
        /// <summary>
        /// Determines whether the specified object is equal to the inner object.
        /// </summary>
        [DispId(38)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so two wrappers around the same listener compare
            // equal, which matches GetHashCode below.
            return _TextWriterTraceListener.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the object inside the specified <see cref="VallaRel.ClrObject"/> is equal to the inner object.
        /// </summary>
        [DispId(39)]
        public bool Equals(ClrObject obj)
        {
            return _TextWriterTraceListener.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code of the inner object.
        /// </summary>
        [DispId(40)]
        public override int GetHashCode()
        {
            // The hash comes from the inner listener, keeping it consistent with Equals, which
            // also compares inner objects.
            return _TextWriterTraceListener.GetHashCode();
        }
        /// <summary>
        /// Returns the inner object wrapped as <see cref="TraceListener"/>.
        /// </summary>
        [DispId(41)]
        public TraceListener AsTraceListener()
        {
            // The same inner instance is handed back under the base-type wrapper; no new listener
            // is created.
            return ClrUtils.Wrap<TraceListener>(_TextWriterTraceListener);
        }
        /// <summary>
        /// Returns the inner object wrapped as <see cref="IDisposable"/>.
        /// </summary>
        [DispId(42)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_TextWriterTraceListener);
        }
        /// <summary>
        /// Gets the type of the inner object.
        /// </summary>
        [DispId(43)]
        public new Type GetType()
        {
            // This hides object.GetType, so callers see the framework type; GetWrappedType gives
            // the wrapper type through base.GetType().
            return _TextWriterTraceListener.GetType();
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
        /// Returns the inner <see cref="System.Diagnostics.TextWriterTraceListener"/> object.
        /// </summary>
        [DispId(45)]
        public object Unwrap()
        {
            // The raw instance is returned, so whatever a caller does to it also affects this
            // wrapper.
            return _TextWriterTraceListener;
        }
        /// <summary>
        /// Returns a pointer to the inner object.
        /// </summary>
        [DispId(46)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TextWriterTraceListener);
        }
        /// <summary>
        /// Returns the inner object wrapped in a <see cref="VallaRel.ClrObject"/>.
        /// </summary>
        [DispId(47)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TextWriterTraceListener);
        }
        #endregion
    }
}
