namespace VallaRel.Web
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// VallaRel.Web wrapper for System.Web.TraceContextRecord.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("3E283C63-0E69-41F2-91B7-AAA8C9AC0616")]
    public class TraceContextRecord : IClrObject
    {
        /// <summary>
        /// Contained System.Web.TraceContextRecord.
        /// </summary>
        System.Web.TraceContextRecord _TraceContextRecord;

        /// <summary>
        /// Constructor for VallaRel.Web.TraceContextRecord.
        /// </summary>
        /// <param name="traceContextRecord">
        /// System.Web.TraceContextRecord.
        /// </param>
        public TraceContextRecord(System.Web.TraceContextRecord traceContextRecord)
        {
            // Stored without a null check; the property getters below assume it is set.
            _TraceContextRecord = traceContextRecord;
        }

        /// <summary>
        /// Constructor for VallaRel.Web.TraceContextRecord.
        /// </summary>
        /// <param name="category">
        /// Category of the trace record.
        /// </param>
        /// <param name="msg">
        /// Trace record.
        /// </param>
        /// <param name="isWarning">
        /// Boolean.
        /// </param>
        /// <param name="errorInfo">
        /// Error message.
        /// </param>
        public TraceContextRecord(string category, string msg, bool isWarning, Exception errorInfo)
        {
            // The exception is passed through as given and may be null when the record carries no
            // error.
            _TraceContextRecord = new System.Web.TraceContextRecord(category, msg, isWarning, (System.Exception)errorInfo);
        }

        /// <summary>
        /// Implicitly converts System.Web.TraceContextRecord to VallaRel.Web.TraceContextRecord.
        /// </summary>
        /// <param name="traceContextRecord">
        /// System.Web.TraceContextRecord to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.TraceContextRecord.
        /// </returns>
        public static implicit operator TraceContextRecord(System.Web.TraceContextRecord traceContextRecord)
        {
            if (traceContextRecord != null)
                return new TraceContextRecord(traceContextRecord);
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.TraceContextRecord to System.Web.TraceContextRecord.
        /// </summary>
        /// <param name="traceContextRecord">
        /// VallaRel.Web.TraceContextRecord to convert.
        /// </param>
        /// <returns>
        /// System.Web.TraceContextRecord.
        /// </returns>
        public static implicit operator System.Web.TraceContextRecord(TraceContextRecord traceContextRecord)
        {
            if (traceContextRecord != null)
                return traceContextRecord._TraceContextRecord;
            else
                return null;
        }
        /// <summary>
        /// Implicitly converts VallaRel.ClrObject to VallaRel.Web.TraceContextRecord.
        /// </summary>
        /// <param name="rObject">
        /// VallaRel.ClrObject to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.TraceContextRecord.
        /// </returns>
        public static implicit operator TraceContextRecord(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject does not hold a
            // System.Web.TraceContextRecord.
            if (rObject != null)
                return new TraceContextRecord((System.Web.TraceContextRecord) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.TraceContextRecord to VallaRel.ClrObject.
        /// </summary>
        /// <param name="traceContextRecord">
        /// VallaRel.Web.TraceContextRecord to convert.
        /// </param>
        /// <returns>
        /// VallaRel.ClrObject.
        /// </returns>
        public static implicit operator ClrObject(TraceContextRecord traceContextRecord)
        {
            if (traceContextRecord != null)
                return ClrUtils.AsClrObject(traceContextRecord._TraceContextRecord);
            else
                return null;
        }

        /// <summary>
        /// Gets the trace category.
        /// </summary>
        [DispId(0)]
        public string Category
        {
            get
            {
                return _TraceContextRecord.Category;
            }
        }

        /// <summary>
        /// Gets any additional information about the trace event.
        /// </summary>
        [DispId(1)]
        public Exception ErrorInfo
        {
            get
            {
                // May be null when the record was created without an exception.
                return _TraceContextRecord.ErrorInfo;
            }
        }

        /// <summary>
        /// Gets the trace message.
        /// </summary>
        [DispId(2)]
        public string Message
        {
            get
            {
                return _TraceContextRecord.Message;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the trace reports a warning or error.
        /// </summary>
        [DispId(3)]
        public bool IsWarning
        {
            get
            {
                return _TraceContextRecord.IsWarning;
            }
        }

        /// <summary>
        /// Returns a string that represents the current VallaRel.Web.TraceContextRecord.
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return _TraceContextRecord.ToString();
        }

        /// <summary>
        /// Determines if an object is equal to the current VallaRel.Web.TraceContextRecord.
        /// </summary>
        /// <param name="obj">
        /// Object to test.
        /// </param>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that comparison is made against the contained record.
            return _TraceContextRecord.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines if a VallaRel.ClrObject is equal to the current VallaRel.Web.TraceContextRecord.
        /// </summary>
        /// <param name="obj">
        /// VallaRel.ClrObject to test.
        /// </param>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TraceContextRecord.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gets the hash code of the current VallaRel.Web.TraceContextRecord.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _TraceContextRecord.GetHashCode();
        }

        /// <summary>
        /// Gets the Type of the contained System.Web.TraceContextRecord.
        /// </summary>
        [DispId(8)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType to report the contained record's type.
            return _TraceContextRecord.GetType();
        }

        /// <summary>
        /// Gets the Type of the current VallaRel.Web.TraceContextRecord.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            // Calls object.GetType, returning the wrapper's own type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the current VallaRel.Web.TraceContextRecord as System.Web.TraceContextRecord.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _TraceContextRecord;
        }

        /// <summary>
        /// Returns a pointer to GCHandle for the current VallaRel.Web.TraceContextRecord.
        /// </summary>
        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TraceContextRecord);
        }

        /// <summary>
        /// Returns the current VallaRel.Web.TraceContextRecord as VallaRel.ClrObject.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TraceContextRecord);
        }
    }
}
