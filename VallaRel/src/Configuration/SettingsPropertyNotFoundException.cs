/*
 * Gives a System.Configuration.SettingsPropertyNotFoundException an IClrObject face, so it can be
 * created, inspected and converted by callers that reach it through dispatch ids. All state is the
 * one private framework exception. Constructors either adopt an existing instance or build one
 * from an optional message and inner exception, and members read through to it, converting with
 * Wrap, UnwrapObject and AsClrObject. HelpLink and Source have setters that change the wrapped
 * exception itself. Implicit operators map between the wrapper, the framework exception and
 * ClrObject, and null maps to null.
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
    public class SettingsPropertyNotFoundException : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors; the conversion to the framework type and Unwrap both
        /// return this same instance.
        /// </summary>
        private System.Configuration.SettingsPropertyNotFoundException _SettingsPropertyNotFoundException;

        /// <summary>
        /// Takes the instance as given; if it is null, members that read through the field throw
        /// NullReferenceException.
        /// </summary>
        public SettingsPropertyNotFoundException(System.Configuration.SettingsPropertyNotFoundException settingsPropertyNotFoundException) : base()
        {
            _SettingsPropertyNotFoundException = settingsPropertyNotFoundException;
        }

        /// <summary>
        /// Builds a fresh, unthrown exception, so StackTrace and TargetSite read null until it is
        /// thrown.
        /// </summary>
        public SettingsPropertyNotFoundException(string message) : base()
        {
			_SettingsPropertyNotFoundException = new System.Configuration.SettingsPropertyNotFoundException(message);
        }

        /// <summary>
        /// The inner exception becomes the start of the chain that GetBaseException later walks.
        /// </summary>
        public SettingsPropertyNotFoundException(string message, Exception innerException) : base()
        {
			_SettingsPropertyNotFoundException = new System.Configuration.SettingsPropertyNotFoundException(message, innerException);
        }

        /// <summary>
        /// Message falls back to the framework's default text.
        /// </summary>
        public SettingsPropertyNotFoundException() : base()
        {
			_SettingsPropertyNotFoundException = new System.Configuration.SettingsPropertyNotFoundException();
        }

        /// <summary>
        /// Unwraps the general Exception value to SettingsPropertyNotFoundException before adopting
        /// it.
        /// </summary>
        public SettingsPropertyNotFoundException(Exception exception) : this(exception.UnWrap<System.Configuration.SettingsPropertyNotFoundException>()) {}

        /// <summary>
        /// A new wrapper is made on every non-null conversion, so two conversions of one exception
        /// are distinct wrapper objects.
        /// </summary>
        public static implicit operator SettingsPropertyNotFoundException(System.Configuration.SettingsPropertyNotFoundException settingsPropertyNotFoundException)
        {
            if (settingsPropertyNotFoundException != null)
            {
                return new SettingsPropertyNotFoundException(settingsPropertyNotFoundException);
            }
            return null;
        }

        public static implicit operator System.Configuration.SettingsPropertyNotFoundException(SettingsPropertyNotFoundException settingsPropertyNotFoundException)
        {
            if (settingsPropertyNotFoundException != null)
            {
                return settingsPropertyNotFoundException._SettingsPropertyNotFoundException;
            }
            return null;
        }

        /// <summary>
        /// If the unwrapped ClrObject is not a SettingsPropertyNotFoundException, the cast throws
        /// instead of returning null.
        /// </summary>
        public static implicit operator SettingsPropertyNotFoundException(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new SettingsPropertyNotFoundException((System.Configuration.SettingsPropertyNotFoundException)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(SettingsPropertyNotFoundException settingsPropertyNotFoundException)
        {
            if (settingsPropertyNotFoundException != null)
            {
                return settingsPropertyNotFoundException._SettingsPropertyNotFoundException.AsClrObject();
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _SettingsPropertyNotFoundException.Message;
            }
        }

        /// <summary>
        /// Returns the exception's Data dictionary wrapped as VallaRel.Collections.IDictionary.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return _SettingsPropertyNotFoundException.Data.Wrap<VallaRel.Collections.IDictionary>();
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _SettingsPropertyNotFoundException.InnerException;
            }
        }

        /// <summary>
        /// Set by the runtime only when the exception is thrown; the framework MethodBase converts
        /// implicitly to the VallaRel one.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _SettingsPropertyNotFoundException.TargetSite;
            }
        }

        /// <summary>
        /// Null until the wrapped exception has been thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _SettingsPropertyNotFoundException.StackTrace;
            }
        }

        /// <summary>
        /// Assigning changes the wrapped framework exception, not a copy kept by the wrapper.
        /// </summary>
        [DispId(5)] 
        public string HelpLink
        {
            get
            {
                return _SettingsPropertyNotFoundException.HelpLink;
            }
            set
            {
                _SettingsPropertyNotFoundException.HelpLink = value;
            }
        }

        /// <summary>
        /// If never assigned, the framework derives Source from the assembly of the method that
        /// threw.
        /// </summary>
        [DispId(6)] 
        public string Source
        {
            get
            {
                return _SettingsPropertyNotFoundException.Source;
            }
            set
            {
                _SettingsPropertyNotFoundException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _SettingsPropertyNotFoundException.HResult;
            }
        }

        /// <summary>
        /// With nested inner exceptions such as A wrapping B wrapping C, this returns C; with none,
        /// it returns the exception itself.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _SettingsPropertyNotFoundException.GetBaseException();
        }

        /// <summary>
        /// Exception.ToString combines the type name, message, inner exception text and stack
        /// trace.
        /// </summary>
        [DispId(9)]
        public override string ToString()
        {
            return _SettingsPropertyNotFoundException.ToString();
        }

        /// <summary>
        /// The VallaRel arguments must convert implicitly to the framework SerializationInfo and
        /// StreamingContext, which the framework fills with the exception's state.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _SettingsPropertyNotFoundException.GetObjectData(info, context);
        }

        /// <summary>
        /// Exception keeps reference equality, so this is true only when the unwrapped argument is
        /// the wrapped exception itself.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _SettingsPropertyNotFoundException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SettingsPropertyNotFoundException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _SettingsPropertyNotFoundException.GetHashCode();
        }

        [DispId(14)]
        public Exception AsException()
        {
            return _SettingsPropertyNotFoundException.Wrap<Exception>();
        }

        /// <summary>
        /// Presents the exception through the ISerializable wrapper for callers that only need
        /// serialization.
        /// </summary>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _SettingsPropertyNotFoundException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _SettingsPropertyNotFoundException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Reports the wrapped exception's runtime type instead of the wrapper's.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _SettingsPropertyNotFoundException.GetType();
        }

        /// <summary>
        /// Reports this wrapper's own type through object.GetType.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _SettingsPropertyNotFoundException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _SettingsPropertyNotFoundException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _SettingsPropertyNotFoundException.AsClrObject();
        }
    }
}
