/*
 * Wraps a System.IdentityModel.Services.FederationException so that late-bound and VallaRel
 * callers reach it through one readonly field, and every member forwards to that instance. A
 * wrapper either wraps an existing framework exception or builds a new one from a message and an
 * inner exception. Implicit conversions move between the wrapper, the framework type and
 * ClrObject.
 */
using System;
using System.Reflection;
using System.Collections;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;
using IIDictionary = System.Collections.IDictionary;
using IIEnumerator = System.Collections.IEnumerator;
using IIList = System.Collections.IList;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.IdentityModel.Services
{
    public class FederationException : IClrObject
    {
        /// <summary>
        /// A constructor sets this once, and members never check it for null. It must hold a live
        /// exception for any property or method to work.
        /// </summary>
        private readonly System.IdentityModel.Services.FederationException _FederationException;

        public FederationException(System.IdentityModel.Services.FederationException federationException)
        {
            // Kept by reference. Both conversions into this type and the Exception-taking
            // constructor funnel into this constructor.
            this._FederationException = federationException;
        }

        public FederationException()
        {
            this._FederationException = new System.IdentityModel.Services.FederationException();
        }

        public FederationException(string message)
        {
            this._FederationException = new System.IdentityModel.Services.FederationException(message);
        }

        public FederationException(string message, Exception inner)
        {
            this._FederationException = new System.IdentityModel.Services.FederationException(message, inner);
        }

        /// <summary>
        /// The argument is passed to ClrUtils.UnWrap for the framework FederationException type,
        /// and the result is stored as it comes back. No message or inner exception is added.
        /// </summary>
        public FederationException(Exception exception):this(ClrUtils.UnWrap<System.IdentityModel.Services.FederationException>(exception))
        {
        }

        public static implicit operator FederationException(System.IdentityModel.Services.FederationException federationException)
        {
            // The reference test goes through object, so a null framework exception becomes a null
            // wrapper. Every other value gets a fresh wrapper object.
            if ((object) federationException != null)
            {
                return new FederationException(federationException);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Services.FederationException(FederationException federationException)
        {
            if (federationException != null)
            {
                return federationException._FederationException;
            }
            return null;
        }

        public static implicit operator FederationException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is some other
                // type. A null result from UnwrapObject passes the cast and is stored as the inner
                // reference.
                return new FederationException((System.IdentityModel.Services.FederationException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(FederationException federationException)
        {
            if (federationException != null)
            {
                return ClrUtils.AsClrObject(federationException._FederationException);
            }
            return null;
        }

        /// <summary>
        /// DispIds run from 0 to 21 here and differ from the session-expired wrapper's numbering:
        /// Message is 0 here but 2 there. A dispatch ID therefore only has meaning against the
        /// class it came from.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
            return _FederationException.Message;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_FederationException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
            return _FederationException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
            return _FederationException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
            return _FederationException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
            return _FederationException.HelpLink;
            }
            set
            {
                // Setting HelpLink changes the framework exception itself, which the conversion
                // back to the framework type returns unchanged.
                _FederationException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
            return _FederationException.Source;
            }
            set
            {
                _FederationException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
            return _FederationException.HResult;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return _FederationException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _FederationException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Fills info from the inner exception, since the wrapper adds no fields of its own.
            _FederationException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality is the inner exception's Equals applied to the unwrapped argument.
            // GetHashCode also defers inward, so equal pairs hash alike.
            return _FederationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _FederationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _FederationException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException()
        {
            // Passes the inner exception, not this wrapper, to ClrUtils.Wrap typed as Exception.
            // AsISerializable and AsIException follow the same pattern with their own target
            // types.
            return ClrUtils.Wrap<Exception>(_FederationException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_FederationException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FederationException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // This is a new method, not an override. Only calls made through this class see the
            // framework type, while calls typed as object still see the wrapper type.
            return _FederationException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, not the inner exception's, whatever the
            // name suggests.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _FederationException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FederationException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            // Produces its result the same way as the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(_FederationException);
        }

    }
}
