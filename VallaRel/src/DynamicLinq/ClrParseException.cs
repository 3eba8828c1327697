/*
 * Represents a parse failure as a late-bound object: a System.Exception built from the message,
 * plus the index where parsing failed. Most members forward to that inner exception, and the
 * DispId attributes give each one a fixed dispatch number. The two implicit operators move values
 * between this type and ClrObject. Converting back always yields a new instance through the copy
 * constructor, which shares the inner exception rather than copying it.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Collections;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Numerics;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Claims;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Linq;
using VallaRel.Reflection;
using VallaRel.Reflection.Context;
using VallaRel.Runtime.Serialization;

namespace VallaRel
{
    namespace DynamicLinq
    {
        public class ClrParseException : IClrObject
        {
            /// <summary>
            /// Holds the message, data, help link and source for this instance and for every copy
            /// made by the copy constructor, so setting HelpLink or Source on one is seen by all.
            /// </summary>
            private System.Exception _ParseException;

            /// <summary>
            /// Index into the parsed text, stored as given with no range check, and shown by
            /// ToString.
            /// </summary>
            private int position;

            internal ClrParseException(ClrParseException exception)
            {
                if (exception == null)
                    throw new System.ArgumentNullException(nameof(exception));
                // Copies the reference, not the exception, so a copy and its source share state
                // and hash code.
                _ParseException = exception._ParseException;
                position = exception.position;
            }

            public ClrParseException(string message, int position)
            {
                _ParseException = new System.Exception(message);
                this.position = position;
            }

            public static implicit operator ClrParseException(ClrObject rObject)
            {
                // A null ClrObject gives null. Otherwise the unwrapped value must be a
                // ClrParseException for the cast to succeed, and the result is a fresh copy of it,
                // not the same instance.
                if (rObject != (ClrObject)null)
                    return new ClrParseException((ClrParseException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                else
                    return null;
            }

            /// <summary>
            /// Wraps this object, not the inner exception, so converting back through the other
            /// operator unwraps to a ClrParseException and keeps the position.
            /// </summary>
            public static implicit operator ClrObject(ClrParseException arithmeticException)
            {
                return (arithmeticException != null) ? new VallaRel.ClrObject(arithmeticException, false) : null;
            }

            public int Position { get { return position; }  }

            [DispId(0)]
            public string Message { get { return _ParseException.Message; } }

            [DispId(1)]
            public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap< VallaRel.Collections.IDictionary >(_ParseException.Data); } }

            [DispId(2)]
            public Exception InnerException { get { return (Exception)_ParseException.InnerException; } }

            [DispId(3)]
            public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)_ParseException.TargetSite; } }

            [DispId(4)]
            public string StackTrace { get { return _ParseException.StackTrace; } }

            [DispId(5)]
            public string HelpLink { get { return _ParseException.HelpLink; } set { _ParseException.HelpLink = value; } }

            [DispId(6)]
            public string Source { get { return _ParseException.Source; } set { _ParseException.Source = value; } }

            [DispId(7)]
            public int HResult { get { return _ParseException.HResult; } }

            [DispId(8)]
            public Exception GetBaseException()
            {
                return (Exception)_ParseException.GetBaseException();
            }

            [DispId(9)]
            public override string ToString()
            {
                // For message "Expected ')'" and position 12, this yields "Expected ')' (at index
                // 12)".
                return "" + _ParseException.Message + " (at index " + position + ")";
            }

            [DispId(10)]
            public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
            {
                // Converts both arguments to their System.Runtime.Serialization counterparts, so
                // only the inner exception's state is written and position is not.
                _ParseException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
            }

            [DispId(11)]
            public new Type GetType()
            {
                // Reports the inner exception's type, which both constructors make
                // System.Exception, not ClrParseException.
                return (Type)_ParseException.GetType();
            }

            [DispId(12)]
            public override bool Equals(object obj)
            {
                // Equality and hashing go only by the inner exception, so position plays no part,
                // and two instances created separately with the same message are not equal.
                return _ParseException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }

            [DispId(13)]
            public override int GetHashCode()
            {
                return _ParseException.GetHashCode();
            }

            [DispId(14)]
            public object Unwrap()
            {
                // Returns the inner exception, not this wrapper, so the position is lost here and
                // in the two pointer helpers below.
                return _ParseException;
            }

            [DispId(15)]
            public IntPtr AsPointer()
            {
                return VallaRel.Common.ClrUtils.AsPointer(_ParseException);
            }

            [DispId(16)]
            public VallaRel.ClrObject AsClrObject()
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ParseException);
            }
        }
    }
}
