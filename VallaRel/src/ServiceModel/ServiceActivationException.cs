/*
 * Wraps a System.ServiceModel.ServiceActivationException as an IClrObject and forwards each
 * exception member to the one wrapped instance. Constructors either take an existing System
 * exception or create a new one from an optional message and inner exception. Implicit operators
 * convert in both directions between the wrapper, the System type and ClrObject, and each of them
 * turns null into null. Properties are read from the wrapped exception on every access, and
 * HelpLink and Source also write to it. The As... methods rewrap the same instance as a
 * CommunicationException, an ISerializable or an _Exception wrapper.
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
    public class ServiceActivationException : IClrObject
    {
        /// <summary>
        /// The only state in the class; only the constructors set it, and every member forwards to
        /// it.
        /// </summary>
        private System.ServiceModel.ServiceActivationException _ServiceActivationException;
        public ServiceActivationException(System.ServiceModel.ServiceActivationException serviceActivationException)
        {
            _ServiceActivationException = serviceActivationException;
        }

        public ServiceActivationException()
        {
            _ServiceActivationException = new System.ServiceModel.ServiceActivationException();
        }

        public ServiceActivationException(string message)
        {
            _ServiceActivationException = new System.ServiceModel.ServiceActivationException(message);
        }

        /// <summary>
        /// Creates a new System exception, so the message and inner exception given here are fixed
        /// from this point; the Message and InnerException properties below only read them.
        /// </summary>
        public ServiceActivationException(string message, Exception innerException)
        {
            _ServiceActivationException = new System.ServiceModel.ServiceActivationException(message
                        , (System.Exception)innerException);
        }

        /// <summary>
        /// Works the opposite way to AsCommunicationException: it adopts the result of
        /// ClrUtils.UnWrap for the base-type wrapper instead of creating an exception.
        /// </summary>
        public ServiceActivationException(CommunicationException communicationexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.ServiceActivationException>(communicationexception))
        {
        }

        public static implicit operator ServiceActivationException(System.ServiceModel.ServiceActivationException serviceActivationException)
        {
            if ((serviceActivationException != null))
            {
                return new ServiceActivationException(serviceActivationException);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.ServiceActivationException(ServiceActivationException serviceActivationException)
        {
            if ((serviceActivationException != null))
            {
                return serviceActivationException._ServiceActivationException;
            }

            return null;
        }

        /// <summary>
        /// Returns a new wrapper on each call; if the ClrObject holds some other type, the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ServiceActivationException(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new ServiceActivationException(((System.ServiceModel.ServiceActivationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(ServiceActivationException serviceActivationException)
        {
            if ((serviceActivationException != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(serviceActivationException._ServiceActivationException);
            }

            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _ServiceActivationException.Message;
            }
        }

        /// <summary>
        /// Passed through ClrUtils.Wrap again on each read; the dictionary it wraps is the wrapped
        /// exception's own Data.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ServiceActivationException.Data);
            }
        }

        [DispId(2)]
        public new Exception InnerException
        {
            get
            {
                return (Exception)_ServiceActivationException.InnerException;
            }
        }

        [DispId(3)]
        public new VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_ServiceActivationException.TargetSite;
            }
        }

        [DispId(4)]
        public new string StackTrace
        {
            get
            {
                return _ServiceActivationException.StackTrace;
            }
        }

        /// <summary>
        /// The setter writes through to the wrapped exception, so the change is visible to every
        /// holder of that System instance, not only to this wrapper.
        /// </summary>
        [DispId(5)]
        public new string HelpLink
        {
            get
            {
                return _ServiceActivationException.HelpLink;
            }
            set
            {
                _ServiceActivationException.HelpLink = value;
            }
        }

        /// <summary>
        /// Writes through the same way as HelpLink; the getter returns whatever the wrapped
        /// exception reports after any set.
        /// </summary>
        [DispId(6)]
        public new string Source
        {
            get
            {
                return _ServiceActivationException.Source;
            }
            set
            {
                _ServiceActivationException.Source = value;
            }
        }

        [DispId(7)]
        public new int HResult
        {
            get
            {
                return _ServiceActivationException.HResult;
            }
        }

        /// <summary>
        /// Follows the wrapped exception's chain of inner exceptions to the innermost one, then
        /// casts that result to the Exception type used here.
        /// </summary>
        [DispId(8)]
        public new Exception GetBaseException()
        {
            return (Exception)_ServiceActivationException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ServiceActivationException.ToString();
        }

        /// <summary>
        /// Casts both arguments to their System types before forwarding, so only the wrapped
        /// exception's state is serialized.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _ServiceActivationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// Defers to the wrapped exception's Equals after applying UnwrapObject to obj; GetHashCode
        /// below forwards the same way, so the two stay consistent only while both delegate.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _ServiceActivationException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceActivationException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ServiceActivationException.GetHashCode();
        }

        /// <summary>
        /// This method and the next two pass the wrapped exception itself to ClrUtils.Wrap under
        /// another wrapper type, and create no new exception.
        /// </summary>
        [DispId(14)]
        public CommunicationException AsCommunicationException()
        {
            return VallaRel.Common.ClrUtils.Wrap<CommunicationException>(_ServiceActivationException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ServiceActivationException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ServiceActivationException);
        }

        /// <summary>
        /// Gives the wrapped exception's type, and hides object.GetType only when it is called
        /// through this wrapper's static type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_ServiceActivationException.GetType();
        }

        /// <summary>
        /// Gives the wrapper's own runtime type instead, because base reaches the non-virtual
        /// object.GetType.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _ServiceActivationException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceActivationException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceActivationException);
        }
    }
}
