/*
 * Exposes the process-wide System.Diagnostics.Trace as an instance class whose members carry fixed
 * dispatch numbers, so late-bound callers can configure tracing and send messages. Properties read
 * and write the framework's static settings. Each method forwards to the matching static call,
 * which passes the output to every listener in Listeners. Overloads taking ClrObject unwrap it
 * first, and those taking ObjectArray convert it to object[], so listeners see plain framework
 * values. Because the state is static, a change made through one instance is seen by all of them;
 * only CorrelationManager keeps its values per thread.
 */
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using System.Diagnostics;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Every member forwards to the static System.Diagnostics.Trace, so all instances of this
    /// wrapper read and change the same process-wide tracing state.
    /// </summary>
    public class Trace
    {
        /// <summary>
        /// Each DispId gives its member a fixed dispatch number, from 0 for Listeners up to 45 for
        /// Unindent, and callers that bind by number depend on these values staying the same.
        /// </summary>
        [DispId(0)]
        public TraceListenerCollection Listeners
        {
            get
            {
                // This returns the live listener collection, not a snapshot. Listeners added or
                // removed through it affect all tracing in the process.
                return (TraceListenerCollection)global::System.Diagnostics.Trace.Listeners;
            }
        }

        /// <summary>
        /// When true, the framework flushes every listener after each write. That keeps output
        /// current at the cost of one flush per message.
        /// </summary>
        [DispId(1)]
        public bool AutoFlush
        {
            get
            {
                return global::System.Diagnostics.Trace.AutoFlush;
            }
            set
            {
                global::System.Diagnostics.Trace.AutoFlush = value;
            }
        }

        /// <summary>
        /// When true, all listeners are called under one global lock. When false, listeners whose
        /// IsThreadSafe is true are called without it.
        /// </summary>
        [DispId(2)]
        public bool UseGlobalLock
        {
            get
            {
                return global::System.Diagnostics.Trace.UseGlobalLock;
            }
            set
            {
                global::System.Diagnostics.Trace.UseGlobalLock = value;
            }
        }

        /// <summary>
        /// The correlation manager keeps its activity id and operation stack per thread, so values
        /// read here belong to the calling thread only.
        /// </summary>
        [DispId(3)]
        public CorrelationManager CorrelationManager
        {
            get
            {
                return (CorrelationManager)global::System.Diagnostics.Trace.CorrelationManager;
            }
        }

        /// <summary>
        /// The framework treats a negative level as 0, so reading back after setting -1 gives 0.
        /// </summary>
        [DispId(4)]
        public int IndentLevel
        {
            get
            {
                return global::System.Diagnostics.Trace.IndentLevel;
            }
            set
            {
                // The new level takes effect when the next line starts, not partway through a line
                // already being written.
                global::System.Diagnostics.Trace.IndentLevel = value;
            }
        }

        /// <summary>
        /// Negative sizes are rejected by the framework with ArgumentOutOfRangeException. The width
        /// of each indent step in spaces is this value, so level 2 at size 4 indents by 8.
        /// </summary>
        [DispId(5)]
        public int IndentSize
        {
            get
            {
                return global::System.Diagnostics.Trace.IndentSize;
            }
            set
            {
                global::System.Diagnostics.Trace.IndentSize = value;
            }
        }

        [DispId(6)]
        public void Flush()
        {
            // Writes out whatever each listener has buffered, which matters when AutoFlush is
            // false and output would otherwise wait.
            global::System.Diagnostics.Trace.Flush();
        }

        [DispId(7)]
        public void Close()
        {
            // Flushes and then closes every listener, but the listeners stay in Listeners, so
            // later writes are still passed to them.
            global::System.Diagnostics.Trace.Close();
        }

        [DispId(8)]
        public void Assert(bool condition)
        {
            // A false condition sends an empty message to each listener's Fail method, and a true
            // condition writes nothing.
            global::System.Diagnostics.Trace.Assert(condition);
        }

        [DispId(9)]
        public void Assert(bool condition, string message)
        {
            global::System.Diagnostics.Trace.Assert(condition, message);
        }

        [DispId(10)]
        public void Assert(bool condition, string message, string detailMessage)
        {
            // detailMessage is passed to Fail together with message, and only when condition is
            // false.
            global::System.Diagnostics.Trace.Assert(condition, message, detailMessage);
        }

        [DispId(11)]
        public void Fail(string message)
        {
            // Fail reaches every listener without any condition being checked, and what happens
            // next depends on the listeners.
            global::System.Diagnostics.Trace.Fail(message);
        }

        [DispId(12)]
        public void Fail(string message, string detailMessage)
        {
            global::System.Diagnostics.Trace.Fail(message, detailMessage);
        }

        /// <summary>
        /// This rereads the trace switch and listener settings from the application configuration
        /// file. Changes made only in code since startup may be replaced.
        /// </summary>
        [DispId(13)]
        public void Refresh()
        {
            global::System.Diagnostics.Trace.Refresh();
        }

        [DispId(14)]
        public void TraceInformation(string message)
        {
            // This is sent as an event of type Information through each listener's TraceEvent,
            // which can add source and event details and apply the listener's Filter.
            global::System.Diagnostics.Trace.TraceInformation(message);
        }

        [DispId(15)]
        public void TraceInformation(string format, ObjectArray args)
        {
            // The args become object[] and are formatted by String.Format rules, so "{0} of {1}"
            // with 3 and 5 gives "3 of 5".
            global::System.Diagnostics.Trace.TraceInformation(format, (object[])args);
        }

        [DispId(16)]
        public void TraceWarning(string message)
        {
            // Takes the same path as TraceInformation, with event type Warning.
            global::System.Diagnostics.Trace.TraceWarning(message);
        }

        [DispId(17)]
        public void TraceWarning(string format, ObjectArray args)
        {
            global::System.Diagnostics.Trace.TraceWarning(format, (object[])args);
        }

        [DispId(18)]
        public void TraceError(string message)
        {
            // Takes the same path as TraceInformation, with event type Error.
            global::System.Diagnostics.Trace.TraceError(message);
        }

        [DispId(19)]
        public void TraceError(string format, ObjectArray args)
        {
            global::System.Diagnostics.Trace.TraceError(format, (object[])args);
        }

        [DispId(20)]
        public void Write(string message)
        {
            // The text goes to each listener with no line terminator, so the next write continues
            // the same line.
            global::System.Diagnostics.Trace.Write(message);
        }

        [DispId(21)]
        public void Write(object value)
        {
            // Listeners write the text of value.ToString().
            global::System.Diagnostics.Trace.Write(value);
        }

        [DispId(22)]
        public void Write(ClrObject value)
        {
            // Unwrapping first means the wrapped object's ToString is written, not the wrapper's.
            global::System.Diagnostics.Trace.Write(value.UnwrapObject());
        }

        [DispId(23)]
        public void Write(string message, string category)
        {
            // Listeners put the category before the message, so message "started" with category
            // "init" appears as "init: started".
            global::System.Diagnostics.Trace.Write(message, category);
        }

        [DispId(24)]
        public void Write(object value, string category)
        {
            global::System.Diagnostics.Trace.Write(value, category);
        }

        [DispId(25)]
        public void Write(ClrObject value, string category)
        {
            global::System.Diagnostics.Trace.Write(value.UnwrapObject(), category);
        }

        [DispId(26)]
        public void WriteLine(string message)
        {
            // Ends the line, so the next write starts a new line and gets the indentation that
            // applies at that moment.
            global::System.Diagnostics.Trace.WriteLine(message);
        }

        [DispId(27)]
        public void WriteLine(object value)
        {
            global::System.Diagnostics.Trace.WriteLine(value);
        }

        [DispId(28)]
        public void WriteLine(ClrObject value)
        {
            global::System.Diagnostics.Trace.WriteLine(value.UnwrapObject());
        }

        [DispId(29)]
        public void WriteLine(string message, string category)
        {
            global::System.Diagnostics.Trace.WriteLine(message, category);
        }

        [DispId(30)]
        public void WriteLine(object value, string category)
        {
            global::System.Diagnostics.Trace.WriteLine(value, category);
        }

        [DispId(31)]
        public void WriteLine(ClrObject value, string category)
        {
            global::System.Diagnostics.Trace.WriteLine(value.UnwrapObject(), category);
        }

        [DispId(32)]
        public void WriteIf(bool condition, string message)
        {
            // When condition is false nothing reaches the listeners, though the caller has already
            // built the message.
            global::System.Diagnostics.Trace.WriteIf(condition, message);
        }

        [DispId(33)]
        public void WriteIf(bool condition, object value)
        {
            global::System.Diagnostics.Trace.WriteIf(condition, value);
        }

        [DispId(34)]
        public void WriteIf(bool condition, ClrObject value)
        {
            global::System.Diagnostics.Trace.WriteIf(condition, value.UnwrapObject());
        }

        [DispId(35)]
        public void WriteIf(bool condition, string message, string category)
        {
            // With a true condition this behaves like Write(message, category).
            global::System.Diagnostics.Trace.WriteIf(condition, message, category);
        }

        [DispId(36)]
        public void WriteIf(bool condition, object value, string category)
        {
            global::System.Diagnostics.Trace.WriteIf(condition, value, category);
        }

        [DispId(37)]
        public void WriteIf(bool condition, ClrObject value, string category)
        {
            global::System.Diagnostics.Trace.WriteIf(condition, value.UnwrapObject(), category);
        }

        [DispId(38)]
        public void WriteLineIf(bool condition, string message)
        {
            // Works like WriteIf, except that a true condition writes a whole line.
            global::System.Diagnostics.Trace.WriteLineIf(condition, message);
        }

        [DispId(39)]
        public void WriteLineIf(bool condition, object value)
        {
            global::System.Diagnostics.Trace.WriteLineIf(condition, value);
        }

        [DispId(40)]
        public void WriteLineIf(bool condition, ClrObject value)
        {
            global::System.Diagnostics.Trace.WriteLineIf(condition, value.UnwrapObject());
        }

        [DispId(41)]
        public void WriteLineIf(bool condition, string message, string category)
        {
            global::System.Diagnostics.Trace.WriteLineIf(condition, message, category);
        }

        [DispId(42)]
        public void WriteLineIf(bool condition, object value, string category)
        {
            global::System.Diagnostics.Trace.WriteLineIf(condition, value, category);
        }

        [DispId(43)]
        public void WriteLineIf(bool condition, ClrObject value, string category)
        {
            global::System.Diagnostics.Trace.WriteLineIf(condition, value.UnwrapObject(), category);
        }

        [DispId(44)]
        public void Indent()
        {
            // Raises IndentLevel by one. At IndentSize 4, one Indent shifts the lines that follow
            // by 4 more spaces, so pairing it with Unindent brackets nested output.
            global::System.Diagnostics.Trace.Indent();
        }

        [DispId(45)]
        public void Unindent()
        {
            // Lowers IndentLevel by one but never below 0, so an extra Unindent at level 0 leaves
            // the level at 0.
            global::System.Diagnostics.Trace.Unindent();
        }
    }
}
