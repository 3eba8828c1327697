/*
 * Gives late-bound callers access to a System.Data.Metadata.Edm.EdmSchemaError through a wrapper
 * whose members carry DispId numbers 0 to 17. The error code, position, schema names and message
 * are read straight from the held instance. Severity is the only property here that can also be
 * written, and writes go to that instance. Conversions to and from the System.Data type and
 * ClrObject keep null as null.
 */
using VallaRel.Common;
using System;
using System.Data.Metadata.Edm;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Metadata.Edm
{
    public class EdmSchemaError : IClrObject
    {
        private System.Data.Metadata.Edm.EdmSchemaError _EdmSchemaError;

        #region EdmSchemaError Constructor
        public EdmSchemaError(System.Data.Metadata.Edm.EdmSchemaError edmSchemaError)
        { _EdmSchemaError = edmSchemaError; }
        /// <summary>
        /// Builds from an EdmError wrapper by taking its inner object as an EdmSchemaError through
        /// UnWrap, for callers that hold the error as its base kind.
        /// </summary>
        public EdmSchemaError( EdmError edmerror) : this(edmerror.UnWrap<System.Data.Metadata.Edm.EdmSchemaError>()) { }
        #endregion

        #region EdmSchemaError Operator
        public static implicit operator VallaRel.Data.Metadata.Edm.EdmSchemaError(System.Data.Metadata.Edm.EdmSchemaError edmSchemaError)
        { return (edmSchemaError == null ? null : new VallaRel.Data.Metadata.Edm.EdmSchemaError(edmSchemaError)); }

        public static implicit operator System.Data.Metadata.Edm.EdmSchemaError(VallaRel.Data.Metadata.Edm.EdmSchemaError edmSchemaError)
        { return (edmSchemaError == null ? null : edmSchemaError._EdmSchemaError); }

        public static implicit operator VallaRel.Data.Metadata.Edm.EdmSchemaError(ClrObject rObject)
        { return (rObject == null ? null : new VallaRel.Data.Metadata.Edm.EdmSchemaError((System.Data.Metadata.Edm.EdmSchemaError)ClrUtils.UnwrapObject(rObject))); }

        public static implicit operator ClrObject(VallaRel.Data.Metadata.Edm.EdmSchemaError edmSchemaError)
        { return edmSchemaError == null ? null : edmSchemaError._EdmSchemaError.AsClrObject(); }
        #endregion

        #region EdmSchemaError Properties
        [DispId(0)]
        public int ErrorCode => _EdmSchemaError.ErrorCode;
        [DispId(1)]
        public System.Data.Metadata.Edm.EdmSchemaErrorSeverity Severity
        {
            get => _EdmSchemaError.Severity;
            // The setter changes the held error itself, so every wrapper or System.Data reference
            // to that same instance sees the new severity.
            set => _EdmSchemaError.Severity = value;
        }
        /// <summary>
        /// Line and Column are passed through unchanged from the held error; this wrapper adds no
        /// offset or check.
        /// </summary>
        [DispId(2)]
        public int Line => _EdmSchemaError.Line;
        [DispId(3)]
        public int Column => _EdmSchemaError.Column;
        [DispId(4)]
        public string SchemaLocation => _EdmSchemaError.SchemaLocation;
        [DispId(5)]
        public string SchemaName => _EdmSchemaError.SchemaName;
        [DispId(6)]
        public string StackTrace => _EdmSchemaError.StackTrace;
        [DispId(7)]
        public string Message => _EdmSchemaError.Message;
        #endregion EdmSchemaError Properties

        #region EdmSchemaError Members
        [DispId(8)]
        public override string ToString()
        { return _EdmSchemaError.ToString(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before comparison, so the held error
        /// compares itself against that result rather than against a wrapper object.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        { return _EdmSchemaError.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        { return _EdmSchemaError.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(11)]

        public override int GetHashCode()
        { return _EdmSchemaError.GetHashCode(); }

        [DispId(12)]
        public EdmError AsEdmError()
        { return _EdmSchemaError.Wrap<EdmError>(); }

        [DispId(13)]
        public new Type GetType()
        { return _EdmSchemaError.GetType(); }

        [DispId(14)]
        public Type GetWrappedType()
        { return base.GetType(); }

        /// <summary>
        /// Returns the held instance itself, typed as object, for code that needs the System.Data
        /// error directly. The implicit conversion to the System.Data type gives the same reference
        /// with its static type.
        /// </summary>
        [DispId(15)]
        public object Unwrap()
        { return _EdmSchemaError; }

        [DispId(16)]
        public IntPtr AsPointer()
        { return _EdmSchemaError.AsPointer(); }

        [DispId(17)]
        public ClrObject AsClrObject()
        { return _EdmSchemaError.AsClrObject(); }

        #endregion
    }
}
