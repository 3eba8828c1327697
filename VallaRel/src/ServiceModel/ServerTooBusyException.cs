/*
 * Wraps a System.ServiceModel.ServerTooBusyException as an IClrObject and exposes the wrapped
 * exception's members one by one. Constructors either adopt an existing System exception or create
 * a new one from an optional message and inner exception. Implicit operators convert to and from
 * the System type and ClrObject, and each of them maps null to null. Every property reads from the
 * wrapped instance on each access, and HelpLink and Source also write to it. The As... methods
 * pass that same instance to ClrUtils.Wrap under the CommunicationException, ISerializable and
 * _Exception wrapper types.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Web;
using VallaRel.Web.Caching;
using VallaRel.Globalization;
using VallaRel.Configuration;
using VallaRel.Drawing.Printing;
using VallaRel.Web.UI;

namespace VallaRel.ServiceModel
{
    public class ServerTooBusyException : IClrObject
    {
        /// <summary>
        /// The only state in the class; only the constructors assign it, and every member forwards
        /// to it.
        /// </summary>
        private System.ServiceModel.ServerTooBusyException _ServerTooBusyException;
        public ServerTooBusyException(System.ServiceModel.ServerTooBusyException serverTooBusyException)
        {
            _ServerTooBusyException = serverTooBusyException;
        }

        public ServerTooBusyException()
        {
            _ServerTooBusyException = new System.ServiceModel.ServerTooBusyException();
        }

        public ServerTooBusyException(string message)
        {
            _ServerTooBusyException = new System.ServiceModel.ServerTooBusyException(message);
        }

        public ServerTooBusyException(string message, Exception innerException)
        {
            _ServerTooBusyException = new System.ServiceModel.ServerTooBusyException(message
                        , (System.Exception)innerException);
        }

        /// <summary>
        /// The reverse of AsCommunicationException: it adopts what ClrUtils.UnWrap returns for the
        /// base-type wrapper rather than creating a new exception.
        /// </summary>
        public ServerTooBusyException(CommunicationException communicationexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.ServerTooBusyException>(communicationexception))
        {
        }

        public static implicit operator ServerTooBusyException(System.ServiceModel.ServerTooBusyException serverTooBusyException)
        {
            if ((serverTooBusyException != null))
            {
                return new ServerTooBusyException(serverTooBusyException);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.ServerTooBusyException(ServerTooBusyException serverTooBusyException)
        {
            if ((serverTooBusyException != null))
            {
                return serverTooBusyException._ServerTooBusyException;
            }

            return null;
        }

        /// <summary>
        /// Creates a new wrapper on each call; a ClrObject that holds some other type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ServerTooBusyException(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new ServerTooBusyException(((System.ServiceModel.ServerTooBusyException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(ServerTooBusyException serverTooBusyException)
        {
            if ((serverTooBusyException != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(serverTooBusyException._ServerTooBusyException);
            }

            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _ServerTooBusyException.Message;
            }
        }

        /// <summary>
        /// Wrapped by ClrUtils.Wrap again on every read; the dictionary passed in is the wrapped
        /// exception's own Data.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ServerTooBusyException.Data);
            }
        }

        [DispId(2)]
        public new Exception InnerException
        {
            get
            {
                return (Exception)_ServerTooBusyException.InnerException;
            }
        }

        [DispId(3)]
        public new VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_ServerTooBusyException.TargetSite;
            }
        }

        [DispId(4)]
        public new string StackTrace
        {
            get
            {
                return _ServerTooBusyException.StackTrace;
            }
        }

        /// <summary>
        /// The setter writes straight into the wrapped exception, so any other holder of that
        /// System instance sees the new value, including code that throws it later.
        /// </summary>
        [DispId(5)]
        public new string HelpLink
        {
            get
            {
                return _ServerTooBusyException.HelpLink;
            }
            set
            {
                _ServerTooBusyException.HelpLink = value;
            }
        }

        [DispId(6)]
        public new string Source
        {
            get
            {
                return _ServerTooBusyException.Source;
            }
            set
            {
                _ServerTooBusyException.Source = value;
            }
        }

        [DispId(7)]
        public new int HResult
        {
            get
            {
                return _ServerTooBusyException.HResult;
            }
        }

        [DispId(8)]
        public new Exception GetBaseException()
        {
            return (Exception)_ServerTooBusyException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ServerTooBusyException.ToString();
        }

        /// <summary>
        /// Both arguments are cast to their System counterparts before the call, so serialization
        /// records the wrapped exception's state and nothing of the wrapper.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _ServerTooBusyException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// Delegates to the wrapped exception's Equals after applying UnwrapObject to obj, so the
        /// result follows the System type's rules; GetHashCode below forwards the same way, and the
        /// pair must stay consistent.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _ServerTooBusyException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ServerTooBusyException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ServerTooBusyException.GetHashCode();
        }

        /// <summary>
        /// This method and the next two each give the wrapped exception itself to ClrUtils.Wrap,
        /// only under a different wrapper type; no new exception is created here.
        /// </summary>
        [DispId(14)]
        public CommunicationException AsCommunicationException()
        {
            return VallaRel.Common.ClrUtils.Wrap<CommunicationException>(_ServerTooBusyException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ServerTooBusyException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ServerTooBusyException);
        }

        /// <summary>
        /// Reports the wrapped exception's type, and hides object.GetType only for callers that use
        /// this wrapper's static type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_ServerTooBusyException.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type, the reverse of GetType above.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _ServerTooBusyException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServerTooBusyException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServerTooBusyException);
        }
    }
}
