/*
 * Exposes a CompensatingResourceManager LogRecord to COM as read-only properties for its flags,
 * sequence and recorded value. Records reach the compensator wrapper's PrepareRecord, CommitRecord
 * and AbortRecord methods, where the implicit conversion to the library type unwraps them.
 * Conversions pass null through as null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.EnterpriseServices.CompensatingResourceManager
{
    [Guid("256DB96D-C873-53EE-906B-6E200EC96473"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(ILogRecord))]
    [ComVisible(true)]
    public class LogRecord : IClrObject 
    {
        /// <summary>
        /// The only state here: every property and method reads it, and it is set once by the
        /// constructor.
        /// </summary>
        System.EnterpriseServices.CompensatingResourceManager.LogRecord _LogRecord;

        [DispId(0)]
        public System.EnterpriseServices.CompensatingResourceManager.LogRecordFlags Flags { get { return _LogRecord.Flags; } }

        [DispId(1)]
        public int Sequence { get { return _LogRecord.Sequence; } }

        /// <summary>
        /// The recorded value is returned as the raw object; Record_ returns the same value wrapped
        /// as a ClrObject for callers that need a handle instead.
        /// </summary>
        [DispId(2)]
        public object Record { get { return _LogRecord.Record; } }

        [DispId(3)] 
        public ClrObject Record_ { get { return ClrUtils.AsClrObject(_LogRecord.Record); } }

        /// <summary>
        /// The library LogRecord has no public constructor, so wrappers are built only around
        /// records that the library hands out.
        /// </summary>
        public LogRecord(System.EnterpriseServices.CompensatingResourceManager.LogRecord logRecord) { _LogRecord = logRecord;  }

        public static implicit operator LogRecord(System.EnterpriseServices.CompensatingResourceManager.LogRecord logRecord) { return logRecord != null ? new LogRecord (logRecord) : null; }

        public static implicit operator System.EnterpriseServices.CompensatingResourceManager.LogRecord (LogRecord logRecord) { return logRecord != null ? logRecord._LogRecord : null; }

        /// <summary>
        /// The unwrapped object is cast, so a ClrObject that holds any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator LogRecord(ClrObject rObject) { return rObject != null ? new LogRecord((System.EnterpriseServices.CompensatingResourceManager.LogRecord) ClrUtils.UnwrapObject(rObject)) : null; }

        public static implicit operator ClrObject (LogRecord logRecord) { return logRecord != null ? ClrUtils.AsClrObject(logRecord._LogRecord) : null; }

        // EXPLICIT OVERRIDES
        // Object

        [DispId(4)]
        public override string ToString() { return _LogRecord.ToString();  }

        /// <summary>
        /// Unwraps obj before comparing, so a wrapper compares equal to another wrapper around the
        /// same record, and GetHashCode below follows the record.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj) { return _LogRecord.Equals(ClrUtils.UnwrapObject(obj));  }

        [DispId(6)]
        public bool Equals(ClrObject obj) { return _LogRecord.Equals(ClrUtils.UnwrapObject(obj));  }

        [DispId(7)]
        public override int GetHashCode() { return _LogRecord.GetHashCode();  }

        [DispId(8)]
        public Type GetType() { return _LogRecord.GetType(); }
         
        /// <summary>
        /// Returns the wrapper's own class, because base.GetType() bypasses the hiding GetType
        /// above.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType() { return base.GetType();  }

        [DispId(10)]
        public object Unwrap() { return _LogRecord;  }

        [DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_LogRecord); }

        [DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_LogRecord); }
    }

    /// <summary>
    /// The COM interface that ComSourceInterfaces names on the class above.
    /// </summary>
    [ComVisible(true)]
    public interface ILogRecord
    {
    }
}
