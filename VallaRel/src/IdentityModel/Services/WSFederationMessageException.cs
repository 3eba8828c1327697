/*
 * Wraps one System.IdentityModel.Services WSFederationMessageException so VallaRel code and
 * dispatch clients can read and set its details through VallaRel types. The constructors either
 * keep a given framework exception or build a new one from a message and an inner exception, and
 * afterwards nearly all members act on that single private instance. Implicit operators convert in
 * both directions and map null to null, and the As methods return the same exception under
 * base-class or interface views.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections.Generic;

namespace VallaRel.IdentityModel.Services
{
    public class WSFederationMessageException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; the HelpLink and Source setters are the only members here
        /// that change the exception afterwards.
        /// </summary>
        private System.IdentityModel.Services.WSFederationMessageException _WSFederationMessageException;

        /// <summary>
        /// Keeps the given framework exception itself, not a copy, so other holders of it see
        /// changes made through this wrapper.
        /// </summary>
        public WSFederationMessageException(System.IdentityModel.Services.WSFederationMessageException wSFederationMessageException)
        {
            _WSFederationMessageException = wSFederationMessageException;
        }

        public WSFederationMessageException()
        {
            _WSFederationMessageException = new System.IdentityModel.Services.WSFederationMessageException();
        }

        public WSFederationMessageException(string message)
        {
            _WSFederationMessageException = new System.IdentityModel.Services.WSFederationMessageException(message);
        }

        /// <summary>
        /// Builds the framework exception directly from the message and inner exception;
        /// InnerException below returns that inner exception, cast back.
        /// </summary>
        public WSFederationMessageException(string message, Exception inner)
        {
            _WSFederationMessageException = new System.IdentityModel.Services.WSFederationMessageException(message, inner);
        }

        /// <summary>
        /// Recovers the framework exception from the given Exception through ClrUtils.UnWrap typed
        /// as WSFederationMessageException, then keeps it through the first constructor.
        /// </summary>
        public WSFederationMessageException(Exception exception) : this(ClrUtils.UnWrap<System.IdentityModel.Services.WSFederationMessageException>(exception))
        {
        }

        /// <summary>
        /// Null converts to null; each other conversion makes a new wrapper, so wrappers of one
        /// exception are distinct objects that share it.
        /// </summary>
        public static implicit operator WSFederationMessageException(System.IdentityModel.Services.WSFederationMessageException wSFederationMessageException)
        {
            if (wSFederationMessageException == null)
                return null;
            else
                return new WSFederationMessageException(wSFederationMessageException);
        }

        /// <summary>
        /// Returns the stored inner instance itself, so a round trip through the wrapper yields the
        /// same framework exception.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.WSFederationMessageException(WSFederationMessageException wSFederationMessageException)
        {
            if (wSFederationMessageException == null)
                return null;
            else
                return wSFederationMessageException._WSFederationMessageException;
        }

        public static implicit operator WSFederationMessageException(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            else
                return new WSFederationMessageException((System.IdentityModel.Services.WSFederationMessageException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(WSFederationMessageException wSFederationMessageException)
        {
            if (wSFederationMessageException == null)
                return null;
            else
                return ClrUtils.AsClrObject(wSFederationMessageException._WSFederationMessageException);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Message 
        {
            get
            {
                return _WSFederationMessageException.Message;
            }
        }

        /// <summary>
        /// ClrUtils.Wrap is applied to the framework exception's Data dictionary on each read
        /// rather than a wrapper being cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<IDictionary>(_WSFederationMessageException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_WSFederationMessageException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return (MethodBase)_WSFederationMessageException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return _WSFederationMessageException.StackTrace;
            }
        }

        /// <summary>
        /// Writes go straight to the inner exception, as do Source writes below; HResult is exposed
        /// read-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return _WSFederationMessageException.HelpLink;
            }
            set
            {
                _WSFederationMessageException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return _WSFederationMessageException.Source;
            }
            set
            {
                _WSFederationMessageException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return _WSFederationMessageException.HResult;
            }
        }

        /// <summary>
        /// The framework follows the InnerException chain to its innermost exception; with no inner
        /// exception that is the wrapped exception itself, cast to Exception here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_WSFederationMessageException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _WSFederationMessageException.ToString();
        }

        /// <summary>
        /// The context is cast to the framework StreamingContext and info is handed over as given,
        /// so the framework fills the serialization data for the inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _WSFederationMessageException.GetObjectData(info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// Equality is decided by the inner exception after obj passes through
        /// ClrUtils.UnwrapObject; GetHashCode also comes from the inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _WSFederationMessageException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _WSFederationMessageException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _WSFederationMessageException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException()
        {
            return ClrUtils.Wrap<Exception>(_WSFederationMessageException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_WSFederationMessageException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<Runtime.InteropServices._Exception>(_WSFederationMessageException);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner exception's type; GetWrappedType below
        /// returns this wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return (Type)_WSFederationMessageException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands back the inner exception itself as object, the same instance the conversion to the
        /// framework type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _WSFederationMessageException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WSFederationMessageException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WSFederationMessageException);
        }
    }
}
