/*
 * Presents one ODBC error record to the IClrObject model as a read-only view. Every property only
 * reads from the wrapped System.Data.Odbc.OdbcError. The only constructor takes an existing error,
 * and the implicit operators convert between wrapper, raw error and ClrObject, mapping null to
 * null. Equality, hashing and the string form are all delegated to the wrapped error.
 */
using VallaRel.Common;


using System;
using IClrObject = VallaRel.IClrObject;

using Type = System.Type;

using System.Runtime.InteropServices;
using System.Data.Odbc;
using VallaRel.ComponentModel;


namespace VallaRel.Data.Odbc
{
    /// <summary>
    /// Represents System.Data.Odbc.OdbcError as CLR friendly class.
    /// </summary>
    public class OdbcError : IClrObject
    {
        /// <summary>
        /// Wrapped OdbcError object.
        /// </summary>
        private System.Data.Odbc.OdbcError _OdbcError;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param  name="odbcError">Wrapped OdbcError object.</param>
        public OdbcError(System.Data.Odbc.OdbcError odbcError) : base()
        {
            // No null check is made here. A wrapper built around null throws
            // NullReferenceException from each of its four properties.
            _OdbcError = odbcError;
        }


        /// <summary>
        /// Converts to OdbcError.
        /// </summary>
        /// <param  name="odbcError"></param>
        /// <returns>OdbcError</returns>
        public static implicit operator OdbcError(System.Data.Odbc.OdbcError odbcError)
        {
            // Allocates a new wrapper per conversion, and turns null into null instead of a
            // wrapper around null.
            return (((odbcError == null)) ? (null) : (new OdbcError(odbcError)));
        }

        /// <summary>
        /// Converts to OdbcError.
        /// </summary>
        /// <param  name="odbcError"></param>
        /// <returns>OdbcError</returns>
        public static implicit operator System.Data.Odbc.OdbcError(OdbcError odbcError)
        {
            return (((odbcError == null)) ? (null) : (odbcError._OdbcError));
        }

        /// <summary>
        /// Converts to OdbcError.
        /// </summary>
        /// <param  name="rObject"></param>
        /// <returns>OdbcError</returns>
        public static implicit operator OdbcError(ClrObject rObject)
        {
            // Casts the unwrapped object to OdbcError. Any other type held by the ClrObject throws
            // InvalidCastException.
            return ((rObject == null)) ? (null) : (new OdbcError((System.Data.Odbc.OdbcError)ClrUtils.UnwrapObject(rObject)));
        }

        /// <summary>
        /// Converts to IClrObject.
        /// </summary>
        /// <param  name="odbcError"></param>
        /// <returns>IClrObject</returns>
        public static implicit operator ClrObject(OdbcError odbcError)
        {
            return (((odbcError == null)) ? (null) : (ClrUtils.AsClrObject(odbcError._OdbcError)));
        }

        #region OdbcError

        /// <seealso cref="OdbcError.Message"/>
        [DispId(0)]
        public string Message
        {
            get
            {
                // This is the driver's message text. ToString below returns the same string.
                return _OdbcError.Message;
            }
        }

        /// <seealso cref="OdbcError.SQLState"/>
        [DispId(1)]
        public string SQLState
        {
            get
            {
                // SQLSTATE is the five-character state code defined by the ODBC standard.
                return _OdbcError.SQLState;
            }
        }

        /// <seealso cref="OdbcError.NativeError"/>
        [DispId(2)]
        public int NativeError
        {
            get
            {
                // This is the data source's own error number, which is independent of SQLState.
                return _OdbcError.NativeError;
            }
        }

        /// <seealso cref="OdbcError.Source"/>
        [DispId(3)]
        public string Source
        {
            get
            {
                // Names the driver that raised the error.
                return _OdbcError.Source;
            }
        }

        /// <seealso cref="OdbcError.ToString"/>
        [DispId(4)]
        public override string ToString()
        {
            return (_OdbcError as object).ToString();
        }

        /// <seealso cref="OdbcError.Equals"/>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so the comparison is made against the
            // wrapped error object.
            return (_OdbcError as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="OdbcError.Equals"/>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return (_OdbcError as object).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <seealso cref="OdbcError.GetHashCode"/>
        [DispId(7)]
        public override int GetHashCode()
        {
            // Hashes the wrapped error so the result agrees with the Equals overloads above.
            return (_OdbcError as object).GetHashCode();
        }

        #endregion OdbcError

        #region ObjectInfo

        /// <seealso cref="ObjectInfo.GetType"/>
        [DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped System.Data.Odbc.OdbcError type.
            return (Type)(_OdbcError as object).GetType();
        }

        /// <seealso cref="ObjectInfo.GetWrappedType"/>
        [DispId(9)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own class, through object.GetType on this instance.
            return (Type)(base.GetType());
        }

        /// <seealso cref="ObjectInfo.Unwrap"/>
        [DispId(10)]
        public object Unwrap()
        {
            // Returns the field itself, not a copy.
            return _OdbcError;
        }

        /// <seealso cref="ObjectInfo.AsPointer"/>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OdbcError);
        }
        
        /// <seealso cref="ObjectInfo.AsClrObject"/>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OdbcError);
        }
        
        #endregion ObjectInfo
    }
}
