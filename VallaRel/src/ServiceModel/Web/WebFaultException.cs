/*
 * Exposes a System.ServiceModel.Web.WebFaultException to VallaRel callers by holding one instance
 * in a private field and forwarding its properties and most methods to it. Instances come from the
 * constructors or from implicit conversions, which map null to null in both directions. Those
 * conversions let the wrapper, the raw WCF exception and a ClrObject stand in for one another. The
 * wrapped instance is the only state, so the HelpLink and Source setters write through to it and
 * anyone holding the raw exception sees the change. Members that return VallaRel types do so by
 * cast or through ClrUtils.Wrap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Reflection;
using VallaRel.Runtime.Versioning;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Web
{
    public class WebFaultException : IClrObject
    {
        /// <summary>
        /// The only state; every property and most methods dereference it, so a null here makes
        /// them throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Web.WebFaultException _WebFaultException;

        /// <summary>
        /// Stores the given reference as is, with no null check; the implicit conversion from the
        /// WCF type is the path that keeps null out.
        /// </summary>
        public WebFaultException(System.ServiceModel.Web.WebFaultException webFaultException)
        {
            _WebFaultException = webFaultException;
        }

        /// <summary>
        /// Creates a fresh WCF fault exception for the given HTTP status, which StatusCode then
        /// reports unchanged.
        /// </summary>
        public WebFaultException(System.Net.HttpStatusCode statusCode)
        {
            _WebFaultException = new System.ServiceModel.Web.WebFaultException(statusCode);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the given
        /// fault exception; nothing here checks that result.
        /// </summary>
        public WebFaultException(FaultException faultexception)
            : this(ClrUtils.UnWrap<System.ServiceModel.Web.WebFaultException>(faultexception))
        {

        }


        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a wrapper made by this
        /// conversion holds a non-null instance.
        /// </summary>
        public static implicit operator WebFaultException(System.ServiceModel.Web.WebFaultException webFaultException)
        {
            if (webFaultException != null)
                return new WebFaultException(webFaultException);
            else
                return null;
        }

        /// <summary>
        /// Hands back the held reference itself, so changes made through the wrapper or the raw
        /// exception are seen by both.
        /// </summary>
        public static implicit operator System.ServiceModel.Web.WebFaultException(WebFaultException webFaultException)
        {
            if (webFaultException != null)
                return webFaultException._WebFaultException;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator WebFaultException(ClrObject rObject)
        {
            if (rObject != null)
                return new WebFaultException((System.ServiceModel.Web.WebFaultException)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WebFaultException webFaultException)
        {
            if (webFaultException != null)
                return ClrUtils.AsClrObject(webFaultException._WebFaultException);
            else return null;
        }


        /// <summary>
        /// DispId values here are unique and run from 0 to 26 in declaration order; they fix the
        /// dispatch identifiers late-bound callers use, so renumbering changes what those callers
        /// reach.
        /// </summary>
        [DispId(0)]
        public System.Net.HttpStatusCode StatusCode
        {
            get
            {
                return _WebFaultException.StatusCode;
            }
        }

        [DispId(1)]
        public System.String Action
        {
            get
            {
                return _WebFaultException.Action;
            }
        }

        [DispId(2)]
        public FaultCode Code
        {
            get
            {
                return (FaultCode)_WebFaultException.Code;
            }
        }

        [DispId(3)]
        public System.String Message
        {
            get
            {
                return _WebFaultException.Message;
            }
        }

        [DispId(4)]
        public FaultReason Reason
        {
            get
            {
                return (FaultReason)_WebFaultException.Reason;
            }
        }

        [DispId(5)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_WebFaultException.Data);
            }
        }

        [DispId(6)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_WebFaultException.InnerException;
            }
        }

        [DispId(7)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_WebFaultException.TargetSite;
            }
        }

        /// <summary>
        /// Exception.StackTrace stays null until the wrapped exception has actually been thrown.
        /// </summary>
        [DispId(8)]
        public System.String StackTrace
        {
            get
            {
                return _WebFaultException.StackTrace;
            }
        }

        [DispId(9)]
        public System.String HelpLink
        {
            get
            {
                return _WebFaultException.HelpLink;
            }
            set
            {
                _WebFaultException.HelpLink = value;
            }
        }

        [DispId(10)]
        public System.String Source
        {
            get
            {
                return _WebFaultException.Source;
            }
            set
            {
                _WebFaultException.Source = value;
            }
        }

        [DispId(11)]
        public System.Int32 HResult
        {
            get
            {
                return _WebFaultException.HResult;
            }
        }

        /// <summary>
        /// Both VallaRel arguments are converted by cast to their System.Runtime.Serialization
        /// counterparts before the wrapped exception fills them.
        /// </summary>
        [DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _WebFaultException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(13)]
        public VallaRel.ServiceModel.Channels.MessageFault CreateMessageFault()
        {
            return (VallaRel.ServiceModel.Channels.MessageFault)_WebFaultException.CreateMessageFault();
        }

        [DispId(14)]
        public Exception GetBaseException()
        {
            return (Exception)_WebFaultException.GetBaseException();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _WebFaultException.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, and Exception does not override Equals, so this is
        /// reference equality on the raw exception: a wrapper and its raw exception compare equal,
        /// as do two wrappers around one exception.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _WebFaultException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// A ClrObject argument binds here by overload resolution and is unwrapped the same way.
        /// </summary>
        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _WebFaultException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarding the hash keeps it consistent with Equals, which also compares the raw
        /// instance.
        /// </summary>
        [DispId(18)]
        public override int GetHashCode()
        {
            return _WebFaultException.GetHashCode();
        }

        [DispId(19)]
        public VallaRel.ServiceModel.FaultException AsFaultException()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.FaultException>(_WebFaultException);
        }

        [DispId(20)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_WebFaultException);
        }

        [DispId(21)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_WebFaultException);
        }


        /// <summary>
        /// Hides object.GetType with new rather than overriding it, so the wrapped WCF type is
        /// reported only when called through this class; a caller holding the wrapper as object
        /// gets the wrapper's own type.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
        {
            return (Type)_WebFaultException.GetType();
        }

        /// <summary>
        /// Returns the type of this wrapper object via base.GetType; GetType above is the member
        /// that reports the wrapped instance's type.
        /// </summary>
        [DispId(23)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the same reference the conversion to the WCF type yields.
        /// </summary>
        [DispId(24)]
        public object Unwrap()
        {
            return _WebFaultException;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebFaultException);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebFaultException);
        }

    }
}
