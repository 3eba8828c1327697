/*
 * Wraps a System.Data.Odbc.OdbcException so it can be handled as an IClrObject and reached through
 * COM dispatch. Each member forwards to the wrapped exception and converts results into this
 * library's wrapper types. The single field holds the wrapped exception. Constructors, implicit
 * conversions and Unwrap move between the wrapper, the raw exception and ClrObject, and every
 * conversion maps null to null. The DispId attributes give each member a fixed dispatch id,
 * numbered in declaration order from 0.
 */
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Reflection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Odbc
{
    public class OdbcException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never checked for null, so every forwarding member
        /// below needs it to be non-null.
        /// </summary>
        private System.Data.Odbc.OdbcException _OdbcException;

        public OdbcException(System.Data.Odbc.OdbcException odbcException)
        {
            _OdbcException = odbcException;
        }

        /// <summary>
        /// Narrows a DbException wrapper to this ODBC type by unwrapping it through ClrUtils and
        /// delegating to the constructor above.
        /// </summary>
        public OdbcException(DbException dbexception) : this(ClrUtils.UnWrap<System.Data.Odbc.OdbcException>(dbexception))
        {
        }
        public static implicit operator OdbcException(System.Data.Odbc.OdbcException odbcException)
        {
            // Casting to object makes this a plain reference test, so a null raw exception yields
            // a null wrapper rather than a wrapper around null.
            if ((object)odbcException != null)
            {
                return new OdbcException(odbcException);
            }

            return null;
        }

        public static implicit operator System.Data.Odbc.OdbcException(OdbcException odbcException)
        {
            if (odbcException != null)
            {
                return odbcException._OdbcException;
            }

            return null;
        }

        public static implicit operator OdbcException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped value is a
                // non-null object of another type.
                return new OdbcException((System.Data.Odbc.OdbcException)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(OdbcException odbcException)
        {
            if (odbcException != null)
            {
                return ClrUtils.AsClrObject(odbcException._OdbcException);
            }

            return null;
        }
        [DispId(0)]
        public OdbcErrorCollection Errors => (OdbcErrorCollection)_OdbcException.Errors;
        [DispId(1)]
        public string Source => ((System.Exception)_OdbcException).Source;
        [DispId(2)]
        public int ErrorCode => ((System.Runtime.InteropServices.ExternalException)_OdbcException).ErrorCode;
        [DispId(3)]
        public string Message => ((System.Exception)_OdbcException).Message;
        [DispId(4)]
        public VallaRel.Collections.IDictionary Data => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Exception)_OdbcException).Data);
        [DispId(5)]
        public new Exception InnerException => (Exception)((System.Exception)_OdbcException).InnerException;
        [DispId(6)]
        public MethodBase TargetSite => (MethodBase)((System.Exception)_OdbcException).TargetSite;
        [DispId(7)]
        public string StackTrace => ((System.Exception)_OdbcException).StackTrace;
        [DispId(8)]
        public string HelpLink
        {
            get
            {
                return ((System.Exception)_OdbcException).HelpLink;
            }
            // Writes straight through to the wrapped exception, so the new link is seen by
            // anything else holding that same exception.
            set
            {
                ((System.Exception)_OdbcException).HelpLink = value;
            }
        }
        [DispId(9)]
        public int HResult => ((System.Exception)_OdbcException).HResult;
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo si, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            ((System.Exception)_OdbcException).GetObjectData((System.Runtime.Serialization.SerializationInfo)si, (System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(11)]
        public override string ToString()
        {
            return ((object)_OdbcException).ToString();
        }
        [DispId(12)]
        public new Exception GetBaseException()
        {
            return (Exception)((System.Exception)_OdbcException).GetBaseException();
        }
        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before comparing, so equality
            // is decided by the wrapped exception's own Equals rather than by wrapper identity.
            return ((object)_OdbcException).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_OdbcException).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public override int GetHashCode()
        {
            // Forwarded so the hash comes from the wrapped exception, keeping it consistent with
            // the forwarded Equals.
            return ((object)_OdbcException).GetHashCode();
        }
        [DispId(16)]
        public DbException AsDbException() => ClrUtils.Wrap<DbException>(_OdbcException);
        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() => ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_OdbcException);
        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_OdbcException);
        [DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped exception's runtime type, converted to
            // this library's Type.
            return (Type)((System.Exception)_OdbcException).GetType();
        }
        [DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this wrapper class, whereas GetType above
            // reports the wrapped exception's type.
            return (Type)base.GetType();
        }
        [DispId(21)]
        public object Unwrap()
        {
            // Returns the raw exception itself, the same object the implicit conversion to
            // System.Data.Odbc.OdbcException yields.
            return _OdbcException;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OdbcException);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OdbcException);
        }
    }
}
