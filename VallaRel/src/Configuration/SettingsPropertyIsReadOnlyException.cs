/*
 * Exposes a System.Configuration.SettingsPropertyIsReadOnlyException through the IClrObject
 * wrapper pattern, so dispatch callers can read its details, compare it and convert it. The
 * private field holds the framework exception. The constructors adopt an existing exception or
 * create one from an optional message and inner exception. The members read through to the field,
 * wrapping results such as Data with Wrap and unwrapping arguments with UnwrapObject. HelpLink and
 * Source are the only writable members, and they write directly into the wrapped exception.
 * Implicit operators move between the wrapper, the framework exception and ClrObject, returning
 * null for null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Data.SqlTypes;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    public class SettingsPropertyIsReadOnlyException : IClrObject
    {
        /// <summary>
        /// The wrapped framework exception; only the constructors assign it, and HelpLink and
        /// Source mutate it in place.
        /// </summary>
        private System.Configuration.SettingsPropertyIsReadOnlyException _SettingsPropertyIsReadOnlyException;

        /// <summary>
        /// Adopts the given exception with no null check, so a wrapper around null throws
        /// NullReferenceException from members such as Message.
        /// </summary>
        public SettingsPropertyIsReadOnlyException(System.Configuration.SettingsPropertyIsReadOnlyException settingsPropertyIsReadOnlyException) : base()
        {
            _SettingsPropertyIsReadOnlyException = settingsPropertyIsReadOnlyException;
        }

        /// <summary>
        /// Creates a new framework exception that is not thrown, so StackTrace and TargetSite stay
        /// null until something throws it.
        /// </summary>
        public SettingsPropertyIsReadOnlyException(string message) : base()
        {
			_SettingsPropertyIsReadOnlyException = new System.Configuration.SettingsPropertyIsReadOnlyException(message);
        }

        /// <summary>
        /// The message and inner exception go straight to the framework constructor, which makes
        /// them the values of Message and InnerException.
        /// </summary>
        public SettingsPropertyIsReadOnlyException(string message, Exception innerException) : base()
        {
			_SettingsPropertyIsReadOnlyException = new System.Configuration.SettingsPropertyIsReadOnlyException(message, innerException);
        }

        /// <summary>
        /// With no message given, the framework supplies its default message text.
        /// </summary>
        public SettingsPropertyIsReadOnlyException() : base()
        {
			_SettingsPropertyIsReadOnlyException = new System.Configuration.SettingsPropertyIsReadOnlyException();
        }

        /// <summary>
        /// Unwraps the general Exception value to the read-only-property exception type and hands
        /// it to the adopting constructor.
        /// </summary>
        public SettingsPropertyIsReadOnlyException(Exception exception) : this(exception.UnWrap<System.Configuration.SettingsPropertyIsReadOnlyException>()) {}

        /// <summary>
        /// Null stays null; anything else gets a new wrapper around the same exception.
        /// </summary>
        public static implicit operator SettingsPropertyIsReadOnlyException(System.Configuration.SettingsPropertyIsReadOnlyException settingsPropertyIsReadOnlyException)
        {
            if (settingsPropertyIsReadOnlyException != null)
            {
                return new SettingsPropertyIsReadOnlyException(settingsPropertyIsReadOnlyException);
            }
            return null;
        }

        public static implicit operator System.Configuration.SettingsPropertyIsReadOnlyException(SettingsPropertyIsReadOnlyException settingsPropertyIsReadOnlyException)
        {
            if (settingsPropertyIsReadOnlyException != null)
            {
                return settingsPropertyIsReadOnlyException._SettingsPropertyIsReadOnlyException;
            }
            return null;
        }

        /// <summary>
        /// A ClrObject holding a different type makes the cast throw instead of producing null.
        /// </summary>
        public static implicit operator SettingsPropertyIsReadOnlyException(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new SettingsPropertyIsReadOnlyException((System.Configuration.SettingsPropertyIsReadOnlyException)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(SettingsPropertyIsReadOnlyException settingsPropertyIsReadOnlyException)
        {
            if (settingsPropertyIsReadOnlyException != null)
            {
                return settingsPropertyIsReadOnlyException._SettingsPropertyIsReadOnlyException.AsClrObject();
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.Message;
            }
        }

        /// <summary>
        /// Wraps the exception's Data dictionary, the place callers attach extra key/value details
        /// to the exception.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.Data.Wrap<VallaRel.Collections.IDictionary>();
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.InnerException;
            }
        }

        /// <summary>
        /// Null until the exception has been thrown; the framework MethodBase converts implicitly
        /// to the VallaRel type.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.TargetSite;
            }
        }

        /// <summary>
        /// Null for an exception that was created but never thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.StackTrace;
            }
        }

        /// <summary>
        /// The setter writes into the wrapped exception, so holders of the framework object see the
        /// new link too.
        /// </summary>
        [DispId(5)] 
        public string HelpLink
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.HelpLink;
            }
            set
            {
                _SettingsPropertyIsReadOnlyException.HelpLink = value;
            }
        }

        /// <summary>
        /// When left unset, the framework fills Source from the throwing method's assembly the
        /// first time it is read.
        /// </summary>
        [DispId(6)] 
        public string Source
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.Source;
            }
            set
            {
                _SettingsPropertyIsReadOnlyException.Source = value;
            }
        }

        /// <summary>
        /// Read-only here; the value comes from the framework exception type.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _SettingsPropertyIsReadOnlyException.HResult;
            }
        }

        /// <summary>
        /// Follows the InnerException chain to its innermost exception, or returns the exception
        /// itself when there is no inner one.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _SettingsPropertyIsReadOnlyException.GetBaseException();
        }

        /// <summary>
        /// Exception.ToString includes the type name, message, inner exceptions and stack trace.
        /// </summary>
        [DispId(9)]
        public override string ToString()
        {
            return _SettingsPropertyIsReadOnlyException.ToString();
        }

        /// <summary>
        /// Both arguments convert implicitly to the framework serialization types, and the
        /// framework method then writes the exception's state into info.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _SettingsPropertyIsReadOnlyException.GetObjectData(info, context);
        }

        /// <summary>
        /// Exception does not override Equals, so this is reference identity between the wrapped
        /// exception and the unwrapped argument.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _SettingsPropertyIsReadOnlyException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SettingsPropertyIsReadOnlyException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _SettingsPropertyIsReadOnlyException.GetHashCode();
        }

        /// <summary>
        /// Presents the same exception through the general Exception wrapper, for callers that take
        /// any exception.
        /// </summary>
        [DispId(14)]
        public Exception AsException()
        {
            return _SettingsPropertyIsReadOnlyException.Wrap<Exception>();
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _SettingsPropertyIsReadOnlyException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _SettingsPropertyIsReadOnlyException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Hides object.GetType and returns the framework exception's runtime type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _SettingsPropertyIsReadOnlyException.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through object.GetType.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _SettingsPropertyIsReadOnlyException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _SettingsPropertyIsReadOnlyException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _SettingsPropertyIsReadOnlyException.AsClrObject();
        }
    }
}
