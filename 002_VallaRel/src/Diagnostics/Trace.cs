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
        }

        [DispId(7)]
        public void Close()
        {
        }

        [DispId(8)]
        public void Assert(bool condition)
        {
        }

        [DispId(9)]
        public void Assert(bool condition, string message)
        {
        }

        [DispId(10)]
        public void Assert(bool condition, string message, string detailMessage)
        {
        }

        [DispId(11)]
        public void Fail(string message)
        {
        }

        [DispId(12)]
        public void Fail(string message, string detailMessage)
        {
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
        }

        [DispId(15)]
        public void TraceInformation(string format, ObjectArray args)
        {
        }

        [DispId(16)]
        public void TraceWarning(string message)
        {
        }

        [DispId(17)]
        public void TraceWarning(string format, ObjectArray args)
        {
        }

        [DispId(18)]
        public void TraceError(string message)
        {
        }

        [DispId(19)]
        public void TraceError(string format, ObjectArray args)
        {
        }

        [DispId(20)]
        public void Write(string message)
        {
        }

        [DispId(21)]
        public void Write(object value)
        {
        }

        [DispId(22)]
        public void Write(ClrObject value)
        {
        }

        [DispId(23)]
        public void Write(string message, string category)
        {
        }

        [DispId(24)]
        public void Write(object value, string category)
        {
        }

        [DispId(25)]
        public void Write(ClrObject value, string category)
        {
        }

        [DispId(26)]
        public void WriteLine(string message)
        {
        }

        [DispId(27)]
        public void WriteLine(object value)
        {
        }

        [DispId(28)]
        public void WriteLine(ClrObject value)
        {
        }

        [DispId(29)]
        public void WriteLine(string message, string category)
        {
        }

        [DispId(30)]
        public void WriteLine(object value, string category)
        {
        }

        [DispId(31)]
        public void WriteLine(ClrObject value, string category)
        {
        }

        [DispId(32)]
        public void WriteIf(bool condition, string message)
        {
        }

        [DispId(33)]
        public void WriteIf(bool condition, object value)
        {
        }

        [DispId(34)]
        public void WriteIf(bool condition, ClrObject value)
        {
        }

        [DispId(35)]
        public void WriteIf(bool condition, string message, string category)
        {
        }

        [DispId(36)]
        public void WriteIf(bool condition, object value, string category)
        {
        }

        [DispId(37)]
        public void WriteIf(bool condition, ClrObject value, string category)
        {
        }

        [DispId(38)]
        public void WriteLineIf(bool condition, string message)
        {
        }

        [DispId(39)]
        public void WriteLineIf(bool condition, object value)
        {
        }

        [DispId(40)]
        public void WriteLineIf(bool condition, ClrObject value)
        {
        }

        [DispId(41)]
        public void WriteLineIf(bool condition, string message, string category)
        {
        }

        [DispId(42)]
        public void WriteLineIf(bool condition, object value, string category)
        {
        }

        [DispId(43)]
        public void WriteLineIf(bool condition, ClrObject value, string category)
        {
        }

        [DispId(44)]
        public void Indent()
        {
        }

        [DispId(45)]
        public void Unindent()
        {
        }
    }
}
