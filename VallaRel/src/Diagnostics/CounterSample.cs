/*
 * Exposes several System.Diagnostics types through wrapper classes whose members carry DispId
 * attributes, so late-bound callers reach each member by a fixed number. Each instance wrapper
 * holds one private BCL object, set only in its constructors, and forwards almost every member to
 * it. Implicit operators convert between the wrapper, the BCL type and ClrObject, turning null
 * into null, or into the default struct for CounterSample. CounterSampleCalculator,
 * CounterSampleHelper and Debug hold no fields: they forward to static BCL members, so all their
 * instances read and change the same process-wide state. Overloads taking ClrObject call
 * UnwrapObject first, so the BCL call gets the inner object rather than the wrapper.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// The field is a struct, so the wrapper holds its own copy of the sample and never shares
    /// state with the value it was built from. Every property reads that copy.
    /// </summary>
    public class CounterSample : IClrObject
    {
        #region Fields
        /// <summary>
        /// Assigned only by the three constructors and never changed afterwards, so a wrapper keeps
        /// the same sample for its whole life.
        /// </summary>
        private System.Diagnostics.CounterSample    _CounterSample;
        #endregion

        /// <summary>
        /// Copies the struct. Later changes to the caller's variable cannot reach this wrapper.
        /// </summary>
        public CounterSample(System.Diagnostics.CounterSample counterSample)
        {
            _CounterSample = counterSample;
        }
        
        /// <summary>
        /// Has no counterTimeStamp argument, so CounterTimeStamp gets whatever the BCL
        /// seven-argument constructor gives it. Use the eight-argument overload when that timestamp
        /// matters to a later calculation.
        /// </summary>
        public CounterSample(
            long rawValue, 
            long baseValue, 
            long counterFrequency, 
            long systemFrequency, 
            long timeStamp, 
            long timeStamp100nSec, 
            System.Diagnostics.PerformanceCounterType counterType)
        {
            _CounterSample = new System.Diagnostics.CounterSample(rawValue,baseValue,counterFrequency,systemFrequency,timeStamp,timeStamp100nSec, counterType);
        }

        /// <summary>
        /// Same as the overload above, except the caller also supplies CounterTimeStamp.
        /// </summary>
        public CounterSample(
            long rawValue, 
            long baseValue, 
            long counterFrequency, 
            long systemFrequency, 
            long timeStamp, 
            long timeStamp100nSec, 
            System.Diagnostics.PerformanceCounterType counterType, 
            long counterTimeStamp)
        {
            _CounterSample = new System.Diagnostics.CounterSample(rawValue,  baseValue,  counterFrequency, systemFrequency, timeStamp, timeStamp100nSec, counterType, counterTimeStamp);
        }
        #region Type Converter
        /// <summary>
        /// The source is a struct, so it cannot be null and needs no check. Each conversion
        /// allocates a new wrapper.
        /// </summary>
        public static implicit operator CounterSample(System.Diagnostics.CounterSample counterSample)
        {
            return new CounterSample(counterSample);
        }

        /// <summary>
        /// A null wrapper becomes default(System.Diagnostics.CounterSample) instead of throwing.
        /// Every call taking a wrapper argument and converting it here therefore treats null as a
        /// default sample.
        /// </summary>
        public static implicit operator System.Diagnostics.CounterSample(CounterSample counterSample)
        {
            if(counterSample != null)
            {
                return counterSample._CounterSample;
            }
            else
            {
                return default(System.Diagnostics.CounterSample);
            }
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper. Otherwise the unwrapped value is cast to the
        /// struct, and the cast fails if that value is of another type.
        /// </summary>
        public static implicit operator CounterSample(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new CounterSample((System.Diagnostics.CounterSample) rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null maps to null here, not to a wrapped default sample, so this direction does not
        /// mirror the struct conversion above.
        /// </summary>
        public static implicit operator ClrObject(CounterSample counterSample)
        {
            if(counterSample != null)
            {
                return counterSample._CounterSample.AsClrObject();
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// DispIds 0 to 18 run in declaration order across the properties and methods. Callers bind
        /// to these numbers, so changing or reordering them changes which member an existing caller
        /// invokes.
        /// </summary>
        [DispId(0)]
        public Int64 RawValue
        {
            get
            {
                return _CounterSample.RawValue;
            }
        }

        [DispId(1)]
        public Int64 BaseValue
        {
            get
            {
                return _CounterSample.BaseValue;
            }
        }

        [DispId(2)]
        public Int64 SystemFrequency
        {
            get
            {
                return _CounterSample.SystemFrequency;
            }
        }

        [DispId(3)]
        public Int64 CounterFrequency
        {
            get
            {
                return _CounterSample.CounterFrequency;
            }
        }

        [DispId(4)]
        public Int64 CounterTimeStamp
        {
            get
            {
                return _CounterSample.CounterTimeStamp;
            }
        }

        [DispId(5)]
        public Int64 TimeStamp
        {
            get
            {
                return _CounterSample.TimeStamp;
            }
        }

        /// <summary>
        /// Read straight from the stored copy. The wrapper never computes or adjusts any of these
        /// values.
        /// </summary>
        [DispId(6)]
        public Int64 TimeStamp100nSec
        {
            get
            {
                return _CounterSample.TimeStamp100nSec;
            }
        }

        [DispId(7)]
        public System.Diagnostics.PerformanceCounterType CounterType
        {
            get
            {
                return _CounterSample.CounterType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Compares the stored sample with whatever UnwrapObject yields for the argument. The
        /// result is decided by the struct's own Equals, not by which wrapper holds the sample.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object o)
        {
            return _CounterSample.Equals(o.UnwrapObject());
        }

        /// <summary>
        /// Hides the inherited Equals, so this overload is picked when the argument's static type
        /// is ClrObject.
        /// </summary>
        [DispId(9)]
        public new bool Equals(ClrObject o)
        {
            return _CounterSample.Equals(o.UnwrapObject());
        }

        /// <summary>
        /// The argument passes through the implicit conversion, so passing null compares the stored
        /// sample with default(System.Diagnostics.CounterSample) and does not throw.
        /// </summary>
        [DispId(10)]
        public bool Equals(CounterSample sample)
        {
            return _CounterSample.Equals((System.Diagnostics.CounterSample) sample);
        }

        /// <summary>
        /// Uses the inner sample's hash, which keeps it consistent with the Equals overloads above:
        /// wrappers holding equal samples hash alike.
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            return _CounterSample.GetHashCode();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _CounterSample.ToString();
        }

        [DispId(13)]
        public ValueType AsValueType()
        {
            return _CounterSample.Wrap<ValueType>();
        }

        /// <summary>
        /// Reports the runtime type of the inner struct, which must be boxed to call GetType.
        /// GetWrappedType below reports the wrapper's own class instead.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return (Type)((object)_CounterSample).GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the hiding GetType above, so this returns the wrapper class, not
        /// the inner struct.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a boxed copy of the sample. Two calls give two separate boxes, so comparing
        /// their references is false even though the values are equal.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _CounterSample;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _CounterSample.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _CounterSample.AsClrObject();
        }
        #endregion
    }

    /// <summary>
    /// Has no state. Each wrapper argument is converted through CounterSample's implicit operator
    /// before the static BCL call, so a null argument arrives as a default sample.
    /// </summary>
    public class CounterSampleCalculator
    {

        [DispId(0)]
        public float ComputeCounterValue(CounterSample newSample)
        {
            return System.Diagnostics.CounterSampleCalculator.ComputeCounterValue(newSample);
        }

        /// <summary>
        /// oldSample must be the earlier reading and newSample the later one, because rate-style
        /// counters use the difference between them. For example, a rate-per-second counter read at
        /// raw 100 and then at 300, one second apart, gives 200.
        /// </summary>
        [DispId(1)]
        public float ComputeCounterValue(CounterSample oldSample, CounterSample newSample)
        {
            return System.Diagnostics.CounterSampleCalculator.ComputeCounterValue(oldSample, newSample);
        }
    }

    /// <summary>
    /// Gives instance access to the static members of System.Diagnostics.CounterSample. It has no
    /// state of its own.
    /// </summary>
    public class CounterSampleHelper
    {
        /// <summary>
        /// The getter builds a new wrapper around the shared static on each read. The setter
        /// replaces that static for all code in the process, and a null wrapper stores the default
        /// sample.
        /// </summary>
        [DispId(0)]
        public CounterSample Empty
        {
            get
            {
                return System.Diagnostics.CounterSample.Empty;
            }
            set
            {
                System.Diagnostics.CounterSample.Empty = value;
            }
        }

        [DispId(1)]
        public float Calculate(CounterSample counterSample)
        {
            return System.Diagnostics.CounterSample.Calculate(counterSample);
        }

        /// <summary>
        /// Argument order matches the two-sample ComputeCounterValue: counterSample is the earlier
        /// reading and nextCounterSample the later one.
        /// </summary>
        [DispId(2)]
        public float Calculate(CounterSample counterSample, CounterSample nextCounterSample)
        {
            return System.Diagnostics.CounterSample.Calculate(counterSample, nextCounterSample);
        }
    }

    /// <summary>
    /// Wraps the event data raised for each line written to a redirected process stream. The inner
    /// object is a reference, so the wrapper shares it rather than copying it.
    /// </summary>
    public class DataReceivedEventArgs : IClrObject
    {
        #region Fields
        private System.Diagnostics.DataReceivedEventArgs    _DataReceivedEventArgs;
        #endregion

        /// <summary>
        /// Expects a non-null object. The members below use the field without checks, so a null
        /// here makes later calls throw NullReferenceException.
        /// </summary>
        public DataReceivedEventArgs(System.Diagnostics.DataReceivedEventArgs dataReceivedEventArgs)
        {
            _DataReceivedEventArgs = dataReceivedEventArgs;
        }

        /// <summary>
        /// Extracts the DataReceivedEventArgs held by an EventArgs wrapper through UnWrap and then
        /// uses the constructor above.
        /// </summary>
        public DataReceivedEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Diagnostics.DataReceivedEventArgs>())
        {

        }

        #region Type Converter
        /// <summary>
        /// Null maps to null in each of the four conversions below, so no wrapper is ever built
        /// around a null inner object.
        /// </summary>
        public static implicit operator DataReceivedEventArgs(System.Diagnostics.DataReceivedEventArgs dataReceivedEventArgs)
        {
            if(dataReceivedEventArgs != null)
            {
                return new DataReceivedEventArgs(dataReceivedEventArgs);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Diagnostics.DataReceivedEventArgs(DataReceivedEventArgs dataReceivedEventArgs)
        {
            if(dataReceivedEventArgs != null)
            {
                return dataReceivedEventArgs._DataReceivedEventArgs;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Casts the unwrapped value to the BCL type. The cast fails when the ClrObject holds
        /// something else.
        /// </summary>
        public static implicit operator DataReceivedEventArgs(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new DataReceivedEventArgs((System.Diagnostics.DataReceivedEventArgs) rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(DataReceivedEventArgs dataReceivedEventArgs)
        {
            if(dataReceivedEventArgs != null)
            {
                return dataReceivedEventArgs._DataReceivedEventArgs.AsClrObject();
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The text of one line. The BCL sets Data to null on the event raised when the redirected
        /// stream closes.
        /// </summary>
        [DispId(0)]
        public string Data
        {
            get
            {
                return _DataReceivedEventArgs.Data;
            }
        }
        #endregion

        #region Methods
        [DispId(1)]
        public override string ToString()
        {
            return _DataReceivedEventArgs.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _DataReceivedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public new bool Equals(ClrObject obj)
        {
            return _DataReceivedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _DataReceivedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Presents the same inner object through the EventArgs wrapper type.
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return _DataReceivedEventArgs.Wrap<EventArgs>();
        }

        /// <summary>
        /// Reports the runtime type of the inner event args. GetWrappedType reports the wrapper
        /// class instead.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return (Type)_DataReceivedEventArgs.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _DataReceivedEventArgs;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _DataReceivedEventArgs.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _DataReceivedEventArgs.AsClrObject();
        }
        #endregion
    }

    /// <summary>
    /// Every member forwards to the static System.Diagnostics.Debug, so separate instances share
    /// the same listeners, indentation and flush setting. The forwarded Debug methods are marked
    /// Conditional("DEBUG"), so those calls happen only if this assembly is built with DEBUG
    /// defined. The property accessors are not affected.
    /// </summary>
    public class Debug
    {
        /// <summary>
        /// Each read wraps the one shared listener collection anew. A listener added through any
        /// wrapper is seen by all of them and by Trace.
        /// </summary>
        [DispId(0)]
        public TraceListenerCollection Listeners
        {
            get
            {
                return System.Diagnostics.Debug.Listeners;
            }
        }

        /// <summary>
        /// When true, the listeners are flushed after every write, at the cost of speed.
        /// </summary>
        [DispId(1)]
        public bool AutoFlush
        {
            get
            {
                return System.Diagnostics.Debug.AutoFlush;
            }
            set
            {
                System.Diagnostics.Debug.AutoFlush = value;
            }
        }

        /// <summary>
        /// Works with IndentSize: the leading spaces per line are IndentLevel times IndentSize. For
        /// example, level 2 with size 4 gives 8 spaces.
        /// </summary>
        [DispId(2)]
        public Int32 IndentLevel
        {
            get
            {
                return System.Diagnostics.Debug.IndentLevel;
            }
            set
            {
                System.Diagnostics.Debug.IndentLevel = value;
            }
        }

        /// <summary>
        /// The width of one indent step. The actual indentation comes from multiplying it by
        /// IndentLevel.
        /// </summary>
        [DispId(3)]
        public Int32 IndentSize
        {
            get
            {
                return System.Diagnostics.Debug.IndentSize;
            }
            set
            {
                System.Diagnostics.Debug.IndentSize = value;
            }
        }

        [DispId(4)]
        public void Flush()
        {
            System.Diagnostics.Debug.Flush();
        }

        /// <summary>
        /// Flushes and then closes the shared listeners, which affects every other user of Debug in
        /// the process.
        /// </summary>
        [DispId(5)]
        public void Close()
        {
            System.Diagnostics.Debug.Close();
        }

        /// <summary>
        /// When condition is false the failure goes to the shared listeners. When it is true
        /// nothing happens.
        /// </summary>
        [DispId(6)]
        public void Assert(Boolean condition)
        {
            System.Diagnostics.Debug.Assert(condition);
        }

        [DispId(7)]
        public void Assert(Boolean condition, String message)
        {
            System.Diagnostics.Debug.Assert(condition, message);
        }

        [DispId(8)]
        public void Assert(Boolean condition, String message, String detailMessage)
        {
            System.Diagnostics.Debug.Assert(condition, message, detailMessage);
        }

        /// <summary>
        /// detailMessageFormat is formatted with args, as String.Format would, only after the
        /// condition is checked.
        /// </summary>
        [DispId(9)]
        public void Assert(Boolean condition, String message, String detailMessageFormat, ObjectArray args)
        {
            System.Diagnostics.Debug.Assert(condition, message, detailMessageFormat, args);
        }

        /// <summary>
        /// Sends the message to the listeners as a failure without testing any condition.
        /// </summary>
        [DispId(10)]
        public void Fail(String message)
        {
            System.Diagnostics.Debug.Fail(message);
        }

        [DispId(11)]
        public void Fail(String message, String detailMessage)
        {
            System.Diagnostics.Debug.Fail(message, detailMessage);
        }

        /// <summary>
        /// Writes the message and a line terminator to the listeners.
        /// </summary>
        [DispId(12)]
        public void Print(String message)
        {
            System.Diagnostics.Debug.Print(message);
        }

        [DispId(13)]
        public void Print(String format, ObjectArray args)
        {
            System.Diagnostics.Debug.Print(format, args);
        }

        [DispId(14)]
        public void Write(String message)
        {
            System.Diagnostics.Debug.Write(message);
        }

        /// <summary>
        /// A caller passing a ClrObject reaches the overload below, not this one, because the more
        /// specific parameter type wins.
        /// </summary>
        [DispId(15)]
        public void Write(object value)
        {
            System.Diagnostics.Debug.Write(value);
        }

        /// <summary>
        /// Unwraps first, so listeners format the inner object and not the wrapper.
        /// </summary>
        [DispId(16)]
        public void Write(ClrObject value)
        {
            System.Diagnostics.Debug.Write(value.UnwrapObject());
        }

        /// <summary>
        /// The listeners prefix the category, so message "ready" with category "Net" is written as
        /// "Net: ready".
        /// </summary>
        [DispId(17)]
        public void Write(String message, String category)
        {
            System.Diagnostics.Debug.Write(message, category);
        }

        [DispId(18)]
        public void Write(object value, String category)
        {
            System.Diagnostics.Debug.Write(value, category);
        }

        [DispId(19)]
        public void Write(ClrObject value, String category)
        {
            System.Diagnostics.Debug.Write(value.UnwrapObject(), category);
        }

        /// <summary>
        /// Like Write, but the listeners add a line terminator after the text.
        /// </summary>
        [DispId(20)]
        public void WriteLine(String message)
        {
            System.Diagnostics.Debug.WriteLine(message);
        }

        [DispId(21)]
        public void WriteLine(object value)
        {
            System.Diagnostics.Debug.WriteLine(value);
        }

        /// <summary>
        /// Unwraps before forwarding so the inner object's ToString decides the written text.
        /// </summary>
        [DispId(22)]
        public void WriteLine(ClrObject value)
        {
            System.Diagnostics.Debug.WriteLine(value.UnwrapObject());
        }

        [DispId(23)]
        public void WriteLine(String message, String category)
        {
            System.Diagnostics.Debug.WriteLine(message, category);
        }

        [DispId(24)]
        public void WriteLine(object value, String category)
        {
            System.Diagnostics.Debug.WriteLine(value, category);
        }

        [DispId(25)]
        public void WriteLine(ClrObject value, String category)
        {
            System.Diagnostics.Debug.WriteLine(value.UnwrapObject(), category);
        }

        /// <summary>
        /// Formats with args, as String.Format would, and then writes the result as one line.
        /// </summary>
        [DispId(26)]
        public void WriteLine(String format, ObjectArray args)
        {
            System.Diagnostics.Debug.WriteLine(format, args);
        }

        /// <summary>
        /// When condition is false nothing is written. The arguments are still evaluated before the
        /// call.
        /// </summary>
        [DispId(27)]
        public void WriteIf(Boolean condition, String message)
        {
            System.Diagnostics.Debug.WriteIf(condition, message);
        }

        [DispId(28)]
        public void WriteIf(Boolean condition, object value)
        {
            System.Diagnostics.Debug.WriteIf(condition, value);
        }

        /// <summary>
        /// UnwrapObject runs before Debug sees the condition, so the unwrap cost is paid even when
        /// nothing is written.
        /// </summary>
        [DispId(29)]
        public void WriteIf(Boolean condition, ClrObject value)
        {
            System.Diagnostics.Debug.WriteIf(condition, value.UnwrapObject());
        }

        [DispId(30)]
        public void WriteIf(Boolean condition, String message, String category)
        {
            System.Diagnostics.Debug.WriteIf(condition, message, category);
        }

        [DispId(31)]
        public void WriteIf(Boolean condition, object value, String category)
        {
            System.Diagnostics.Debug.WriteIf(condition, value, category);
        }

        [DispId(32)]
        public void WriteIf(Boolean condition, ClrObject value, String category)
        {
            System.Diagnostics.Debug.WriteIf(condition, value.UnwrapObject(), category);
        }

        /// <summary>
        /// Writes only when condition is true, and adds a line terminator.
        /// </summary>
        [DispId(33)]
        public void WriteLineIf(Boolean condition, String message)
        {
            System.Diagnostics.Debug.WriteLineIf(condition, message);
        }

        [DispId(34)]
        public void WriteLineIf(Boolean condition, object value)
        {
            System.Diagnostics.Debug.WriteLineIf(condition, value);
        }

        /// <summary>
        /// As with WriteIf, the value is unwrapped whether or not the condition holds.
        /// </summary>
        [DispId(35)]
        public void WriteLineIf(Boolean condition, ClrObject value)
        {
            System.Diagnostics.Debug.WriteLineIf(condition, value.UnwrapObject());
        }

        [DispId(36)]
        public void WriteLineIf(Boolean condition, String message, String category)
        {
            System.Diagnostics.Debug.WriteLineIf(condition, message, category);
        }

        [DispId(37)]
        public void WriteLineIf(Boolean condition, object value, String category)
        {
            System.Diagnostics.Debug.WriteLineIf(condition, value, category);
        }

        [DispId(38)]
        public void WriteLineIf(Boolean condition, ClrObject value, String category)
        {
            System.Diagnostics.Debug.WriteLineIf(condition, value.UnwrapObject(), category);
        }

        /// <summary>
        /// Raises the shared IndentLevel by one. Pair it with Unindent so that later writes from
        /// other code are not left indented.
        /// </summary>
        [DispId(39)]
        public void Indent()
        {
            System.Diagnostics.Debug.Indent();
        }

        /// <summary>
        /// Lowers the shared IndentLevel by one. The BCL stops at zero, so an extra call leaves it
        /// at zero.
        /// </summary>
        [DispId(40)]
        public void Unindent()
        {
            System.Diagnostics.Debug.Unindent();
        }
    }

    /// <summary>
    /// Wraps a listener collection, often the one shared by Debug and Trace. Changes made here
    /// reach every writer that uses that collection.
    /// </summary>
    public class TraceListenerCollection : IClrObject
    {
        #region Fields
        /// <summary>
        /// A reference to the inner collection, not a copy, so the wrapper and the BCL see the same
        /// listeners.
        /// </summary>
        private System.Diagnostics.TraceListenerCollection    _TraceListenerCollection;
        #endregion

        public TraceListenerCollection(System.Diagnostics.TraceListenerCollection traceListenerCollection)
        {
            _TraceListenerCollection = traceListenerCollection;
        }
        #region Type Converter
        /// <summary>
        /// Null maps to null in the four conversions below.
        /// </summary>
        public static implicit operator TraceListenerCollection(System.Diagnostics.TraceListenerCollection traceListenerCollection)
        {
            if(traceListenerCollection != null)
            {
                return new TraceListenerCollection(traceListenerCollection);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Diagnostics.TraceListenerCollection(TraceListenerCollection traceListenerCollection)
        {
            if(traceListenerCollection != null)
            {
                return traceListenerCollection._TraceListenerCollection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Casts the unwrapped value to the BCL collection type. The cast fails if the ClrObject
        /// holds another type.
        /// </summary>
        public static implicit operator TraceListenerCollection(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new TraceListenerCollection((System.Diagnostics.TraceListenerCollection) rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(TraceListenerCollection traceListenerCollection)
        {
            if(traceListenerCollection != null)
            {
                return traceListenerCollection._TraceListenerCollection.AsClrObject();
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The getter casts the BCL listener to the TraceListener wrapper type. The setter casts
        /// back before storing, replacing the listener at position i.
        /// </summary>
        [DispId(0)]
        public TraceListener this[int i]
        {
            get
            {
                return (TraceListener)_TraceListenerCollection[i];
            }
            set
            {
                _TraceListenerCollection[i] = (System.Diagnostics.TraceListener) value;
            }
        }

        /// <summary>
        /// Looks the listener up by its Name. There is no setter, so listeners are only replaced by
        /// position.
        /// </summary>
        [DispId(1)]
        public TraceListener this[string name]
        {
            get
            {
                return (TraceListener)_TraceListenerCollection[name];
            }
        }

        [DispId(2)]
        public int Count
        {
            get
            {
                return _TraceListenerCollection.Count;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the index at which the listener was added.
        /// </summary>
        [DispId(3)]
        public int Add(TraceListener listener)
        {
            return _TraceListenerCollection.Add(( System.Diagnostics.TraceListener) listener);
        }

        /// <summary>
        /// The array wrapper is cast to a BCL listener array, and its listeners are appended in
        /// array order.
        /// </summary>
        [DispId(4)]
        public void AddRange(TraceListenerArray value)
        {
            _TraceListenerCollection.AddRange((System.Diagnostics.TraceListener[]) value);
        }

        /// <summary>
        /// The wrapper is converted through its implicit operator, so this appends the inner
        /// collection's listeners.
        /// </summary>
        [DispId(5)]
        public void AddRange(TraceListenerCollection value)
        {
            _TraceListenerCollection.AddRange((System.Diagnostics.TraceListenerCollection) value);
        }

        [DispId(6)]
        public void Clear()
        {
            _TraceListenerCollection.Clear();
        }

        [DispId(7)]
        public bool Contains(TraceListener listener)
        {
            return _TraceListenerCollection.Contains((System.Diagnostics.TraceListener) listener);
        }

        /// <summary>
        /// index is the starting position in the destination array, not in this collection.
        /// </summary>
        [DispId(8)]
        public void CopyTo(TraceListenerArray listeners, int index)
        {
            _TraceListenerCollection.CopyTo((System.Diagnostics.TraceListener[]) listeners, index);
        }

        /// <summary>
        /// The BCL enumerator is wrapped, so callers get a VallaRel.Collections.IEnumerator over
        /// the inner collection.
        /// </summary>
        [DispId(9)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return _TraceListenerCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(10)]
        public int IndexOf(TraceListener listener)
        {
            return _TraceListenerCollection.IndexOf((System.Diagnostics.TraceListener) listener);
        }

        /// <summary>
        /// Inserts at index and shifts the later listeners up by one.
        /// </summary>
        [DispId(11)]
        public void Insert(int index, TraceListener listener)
        {
            _TraceListenerCollection.Insert(index, (System.Diagnostics.TraceListener) listener);
        }

        [DispId(12)]
        public void Remove(TraceListener listener)
        {
            _TraceListenerCollection.Remove((System.Diagnostics.TraceListener) listener);
        }

        /// <summary>
        /// Removes by listener Name rather than by reference.
        /// </summary>
        [DispId(13)]
        public void Remove(string name)
        {
            _TraceListenerCollection.Remove(name);
        }

        /// <summary>
        /// Removes by position, shifting the later listeners down by one.
        /// </summary>
        [DispId(14)]
        public void RemoveAt(int index)
        {
            _TraceListenerCollection.RemoveAt(index);
        }

        [DispId(15)]
        public override string ToString()
        {
            return _TraceListenerCollection.ToString();
        }

        /// <summary>
        /// Compares the inner collection with whatever UnwrapObject yields for the argument.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _TraceListenerCollection.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public new bool Equals(ClrObject obj)
        {
            return _TraceListenerCollection.Equals(obj.UnwrapObject());
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _TraceListenerCollection.GetHashCode();
        }

        /// <summary>
        /// These three methods present the same inner collection through different interface
        /// wrappers. They do not copy it.
        /// </summary>
        [DispId(19)]
        public VallaRel.Collections.IList AsIList()
        {
            return _TraceListenerCollection.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _TraceListenerCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _TraceListenerCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        /// <summary>
        /// Reports the runtime type of the inner collection. GetWrappedType reports the wrapper
        /// class.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
        {
            return (Type)_TraceListenerCollection.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            return _TraceListenerCollection;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return _TraceListenerCollection.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return _TraceListenerCollection.AsClrObject();
        }
        #endregion
    }

    /// <summary>
    /// Wraps an attribute that carries JIT tracking and optimizer settings, either taken from
    /// existing metadata or built by one of the constructors below.
    /// </summary>
    public class DebuggableAttribute : IClrObject
    {
        #region Fields
        private System.Diagnostics.DebuggableAttribute    _DebuggableAttribute;
        #endregion

        public DebuggableAttribute(System.Diagnostics.DebuggableAttribute debuggableAttribute)
        {
            _DebuggableAttribute = debuggableAttribute;
        }

        /// <summary>
        /// Builds the attribute from two flags. The BCL derives DebuggingFlags from them.
        /// </summary>
        public DebuggableAttribute(bool isJITTrackingEnabled, bool isJITOptimizerDisabled)
        {
            _DebuggableAttribute = new System.Diagnostics.DebuggableAttribute(isJITTrackingEnabled, isJITOptimizerDisabled);
        }

        /// <summary>
        /// Builds the attribute straight from the DebuggingModes flag set.
        /// </summary>
        public DebuggableAttribute(System.Diagnostics.DebuggableAttribute.DebuggingModes modes)
        {
            _DebuggableAttribute = new System.Diagnostics.DebuggableAttribute(modes);
        }

        /// <summary>
        /// Takes the DebuggableAttribute held by an Attribute wrapper through UnWrap.
        /// </summary>
        public DebuggableAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Diagnostics.DebuggableAttribute>())
        {

        }

        #region Type Converter
        public static implicit operator DebuggableAttribute(System.Diagnostics.DebuggableAttribute debuggableAttribute)
        {
            if(debuggableAttribute != null)
            {
                return new DebuggableAttribute(debuggableAttribute);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Diagnostics.DebuggableAttribute(DebuggableAttribute debuggableAttribute)
        {
            if(debuggableAttribute != null)
            {
                return debuggableAttribute._DebuggableAttribute;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Casts the unwrapped value to the BCL attribute type. The cast fails if the ClrObject
        /// holds another type.
        /// </summary>
        public static implicit operator DebuggableAttribute(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new DebuggableAttribute((System.Diagnostics.DebuggableAttribute) rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(DebuggableAttribute debuggableAttribute)
        {
            if(debuggableAttribute != null)
            {
                return debuggableAttribute._DebuggableAttribute.AsClrObject();
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Properties
        [DispId(0)]
        public bool IsJITTrackingEnabled
        {
            get
            {
                return _DebuggableAttribute.IsJITTrackingEnabled;
            }
        }

        [DispId(1)]
        public bool IsJITOptimizerDisabled
        {
            get
            {
                return _DebuggableAttribute.IsJITOptimizerDisabled;
            }
        }

        [DispId(2)]
        public System.Diagnostics.DebuggableAttribute.DebuggingModes DebuggingFlags
        {
            get
            {
                return _DebuggableAttribute.DebuggingFlags;
            }
        }

        /// <summary>
        /// Hides the inherited TypeId and returns the inner attribute's TypeId as a plain object.
        /// </summary>
        [DispId(3)]
        public new object TypeId
        {
            get
            {
                return _DebuggableAttribute.TypeId;
            }
        }

        /// <summary>
        /// Returns the same value as TypeId, wrapped as a ClrObject for callers that expect that
        /// type.
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return _DebuggableAttribute.TypeId.AsClrObject();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Equality comes from the inner attribute's Equals, applied to the unwrapped argument.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _DebuggableAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public new bool Equals(ClrObject obj)
        {
            return _DebuggableAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _DebuggableAttribute.GetHashCode();
        }

        /// <summary>
        /// Forwards to the inner attribute's Match after unwrapping the argument.
        /// </summary>
        [DispId(8)]
        public new bool Match(object obj)
        {
            return _DebuggableAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public new bool Match(ClrObject obj)
        {
            return _DebuggableAttribute.Match(obj.UnwrapObject());
        }

        /// <summary>
        /// Forwards to the inner attribute, so the answer depends on its current values.
        /// </summary>
        [DispId(10)]
        public new bool IsDefaultAttribute()
        {
            return _DebuggableAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _DebuggableAttribute.ToString();
        }

        [DispId(12)]
        public Attribute AsAttribute()
        {
            return _DebuggableAttribute.Wrap<Attribute>();
        }

        /// <summary>
        /// Presents the inner attribute through the _Attribute interface wrapper.
        /// </summary>
        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _DebuggableAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        [DispId(14)]
        public new Type GetType()
        {
            return (Type)_DebuggableAttribute.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _DebuggableAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _DebuggableAttribute.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _DebuggableAttribute.AsClrObject();
        }
        #endregion
    }

    /// <summary>
    /// Wraps a Debugger instance. Only the object members and the wrapper plumbing are exposed
    /// here.
    /// </summary>
    public class Debugger : IClrObject
    {
        #region Fields
        /// <summary>
        /// Set only by the constructor. A null here makes the forwarding members below throw
        /// NullReferenceException.
        /// </summary>
        private System.Diagnostics.Debugger    _Debugger;
        #endregion

        public Debugger(System.Diagnostics.Debugger debugger)
        {
            _Debugger = debugger;
        }
        #region Type Converter
        public static implicit operator Debugger(System.Diagnostics.Debugger debugger)
        {
            if(debugger != null)
            {
                return new Debugger(debugger);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Diagnostics.Debugger(Debugger debugger)
        {
            if(debugger != null)
            {
                return debugger._Debugger;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Casts the unwrapped value to the BCL Debugger type. The cast fails if the ClrObject
        /// holds another type.
        /// </summary>
        public static implicit operator Debugger(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new Debugger((System.Diagnostics.Debugger) rObject.UnwrapObject());
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(Debugger debugger)
        {
            if(debugger != null)
            {
                return debugger._Debugger.AsClrObject();
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Methods
        [DispId(0)]
        public override string ToString()
        {
            return _Debugger.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _Debugger.Equals(obj.UnwrapObject());
        }

        [DispId(2)]
        public new bool Equals(ClrObject obj)
        {
            return _Debugger.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _Debugger.GetHashCode();
        }

        /// <summary>
        /// Reports the runtime type of the inner object. GetWrappedType reports the wrapper class.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return (Type)_Debugger.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _Debugger;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return _Debugger.AsPointer();
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _Debugger.AsClrObject();
        }
        #endregion
    }
}
