/*
 * Wraps a System.Data.OracleClient OracleException in a COM-visible class so that late-bound
 * clients can read its Oracle error code, message and stack details, and can set HelpLink and
 * Source. A constructor sets the single field, and every member forwards to it. Library types such
 * as the Data dictionary, InnerException and TargetSite are turned into VallaRel types through
 * implicit conversions or ClrUtils.Wrap. Unlike the value wrappers, the held exception is a
 * reference type, so the setters change the exception object that every other holder sees.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.OracleClient;
using System.Collections;
using System.Runtime.Serialization;
using System.Reflection;

using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Data.Common;

using VallaRel.Common;

namespace VallaRel.Data.OracleClient
{
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.Guid("135D5CF4-0B5F-490F-B232-AB37141BF1AB")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class OracleException : IClrObject
	{
        /// <summary>
        /// Every member dereferences this reference, so it must be non-null for any of them to
        /// work.
        /// </summary>
        System.Data.OracleClient.OracleException _OracleException;

        public OracleException(System.Data.OracleClient.OracleException oracleException) { _OracleException = oracleException; }
		/// <summary>
		/// Pulls the library exception out of the DbException wrapper with ClrUtils.UnWrap, then
		/// hands it to the constructor above.
		/// </summary>
		public OracleException(DbException dbexception) : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleException>(dbexception)) { }

        /// <summary>
        /// Null maps to null in both directions, unlike the value-type wrappers, which map a null
        /// wrapper to a default struct.
        /// </summary>
        public static implicit operator OracleException(System.Data.OracleClient.OracleException oracleException) { return oracleException != null ? new OracleException(oracleException) : null; }
        public static implicit operator System.Data.OracleClient.OracleException(OracleException oracleException) { return oracleException != null ? oracleException._OracleException : null; }

        /// <summary>
        /// The unwrapped object is cast to the library exception type, so an object of any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator OracleException(ClrObject rObject) { return !(rObject == (ClrObject)null) ? new OracleException((System.Data.OracleClient.OracleException)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(OracleException oracleException) { return oracleException != null ? ClrUtils.AsClrObject(oracleException._OracleException) : null; }

        [DispId(0)]
		public System.Int32 Code { get { return _OracleException.Code; } }

        /// <summary>
        /// ErrorCode is the HRESULT inherited from ExternalException, separate from the Oracle
        /// error number that Code reports.
        /// </summary>
        [DispId(1)]
        public System.Int32 ErrorCode { get { return _OracleException.ErrorCode; } }

        [DispId(2)]
        public System.String Message { get { return _OracleException.Message; } }

        [DispId(3)]
        public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_OracleException.Data); } }

        [DispId(4)]
        public Exception InnerException { get { return _OracleException.InnerException; } }

        [DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return _OracleException.TargetSite; } }

        [DispId(6)]
        public System.String StackTrace { get { return _OracleException.StackTrace; } }

        /// <summary>
        /// Writes straight into the shared exception object, so every holder of that exception sees
        /// the change.
        /// </summary>
        [DispId(7)]
        public System.String HelpLink { get { return _OracleException.HelpLink; } set { _OracleException.HelpLink = value; } }

        [DispId(8)]
        public System.String Source { get { return _OracleException.Source; } set { _OracleException.Source = value; } }

        [DispId(9)]
		public System.Int32 HResult { get { return _OracleException.HResult; } }


        /// <summary>
        /// The VallaRel serialization types are passed where the .NET ones are expected, so
        /// conversions between them must exist.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo si, VallaRel.Runtime.Serialization.StreamingContext context) { _OracleException.GetObjectData(si, context); }

        [DispId(11)]
		public override System.String ToString() { return _OracleException.ToString(); }

        [DispId(12)]
        public new Exception GetBaseException() { return _OracleException.GetBaseException(); }

        /// <summary>
        /// The library exception keeps the reference equality it inherits from Exception, so this
        /// returns true only when the unwrapped argument is the very same exception instance.
        /// </summary>
        [DispId(13)]
        public override System.Boolean Equals(System.Object obj) { return _OracleException.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public System.Boolean Equals(ClrObject obj) { return _OracleException.Equals(ClrUtils.UnwrapObject(obj)); }
        
        [DispId(15)]
        public override System.Int32 GetHashCode() { return _OracleException.GetHashCode(); }

        [DispId(16)]
        public DbException AsDbException() { return ClrUtils.Wrap<DbException>(_OracleException); }

        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_OracleException); }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_OracleException); }

        /// <summary>
        /// Reports the runtime type of the wrapped exception, while GetWrappedType below reports
        /// this wrapper class instead.
        /// </summary>
        [DispId(19)]
        public new Type GetType() { return _OracleException.GetType(); }

        [DispId(20)]
        public new Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the stored reference itself, not a copy.
        /// </summary>
        [DispId(21)]
        public System.Object Unwrap() { return _OracleException; }

        [DispId(22)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_OracleException); }

        [DispId(23)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_OracleException); }
    }
}
