/*
 * Wraps a System.IdentityModel.Services.FederatedSessionExpiredException in a VallaRel object that
 * forwards every property and method to one inner instance held in a readonly field. Framework
 * instances come in through the storing constructor or the implicit conversions, and they go out
 * through the reverse conversion, Unwrap, AsClrObject or AsPointer. The other constructors build a
 * fresh inner exception from their arguments. The DispId attributes number the public members for
 * late-bound COM dispatch callers.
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
    public class FederatedSessionExpiredException : IClrObject
    {
        /// <summary>
        /// This field is the only state. A constructor sets it once and nothing replaces it, so
        /// every member below reads from and writes to this same inner exception. Nothing here
        /// rejects null, so a wrapper built around null throws NullReferenceException from each
        /// forwarding member.
        /// </summary>
        private readonly System.IdentityModel.Services.FederatedSessionExpiredException _FederatedSessionExpiredException;

        public FederatedSessionExpiredException(System.IdentityModel.Services.FederatedSessionExpiredException federatedSessionExpiredException)
        {
            // Stores the caller's instance by reference. Both conversions into this type and the
            // chained constructor below end up here.
            this._FederatedSessionExpiredException = federatedSessionExpiredException;
        }

        public FederatedSessionExpiredException()
        {
            this._FederatedSessionExpiredException = new System.IdentityModel.Services.FederatedSessionExpiredException();
        }

        public FederatedSessionExpiredException(System.DateTime tested, System.DateTime expired)
        {
            // The tested and expired times given here are what the Tested and Expired properties
            // later read back from the inner exception.
            this._FederatedSessionExpiredException = new System.IdentityModel.Services.FederatedSessionExpiredException(tested, expired);
        }

        public FederatedSessionExpiredException(System.DateTime tested, System.DateTime expired, Exception inner)
        {
            this._FederatedSessionExpiredException = new System.IdentityModel.Services.FederatedSessionExpiredException(tested, expired, inner);
        }

        public FederatedSessionExpiredException(string message)
        {
            this._FederatedSessionExpiredException = new System.IdentityModel.Services.FederatedSessionExpiredException(message);
        }

        public FederatedSessionExpiredException(string message, Exception inner)
        {
            this._FederatedSessionExpiredException = new System.IdentityModel.Services.FederatedSessionExpiredException(message, inner);
        }

        /// <summary>
        /// Chains to the storing constructor with whatever ClrUtils.UnWrap returns for the argument
        /// as the framework session-expired type. No new framework exception is constructed here.
        /// </summary>
        public FederatedSessionExpiredException(FederatedAuthenticationSessionEndingException federatedauthenticationsessionendingexception):this(ClrUtils.UnWrap<System.IdentityModel.Services.FederatedSessionExpiredException>(federatedauthenticationsessionendingexception))
        {
        }

        public static implicit operator FederatedSessionExpiredException(System.IdentityModel.Services.FederatedSessionExpiredException federatedSessionExpiredException)
        {
            // The cast to object forces a plain reference test, so no user-defined == on the
            // framework type takes part. A null framework reference becomes a null wrapper, not a
            // wrapper around null. Each non-null conversion allocates a new wrapper.
            if ((object) federatedSessionExpiredException != null)
            {
                return new FederatedSessionExpiredException(federatedSessionExpiredException);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Services.FederatedSessionExpiredException(FederatedSessionExpiredException federatedSessionExpiredException)
        {
            // Only the wrapper reference is tested. The stored field is handed back directly, so
            // the caller gets the very instance this wrapper forwards to.
            if (federatedSessionExpiredException != null)
            {
                return federatedSessionExpiredException._FederatedSessionExpiredException;
            }
            return null;
        }

        public static implicit operator FederatedSessionExpiredException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // If the object ClrUtils.UnwrapObject returns is not a
                // FederatedSessionExpiredException, this direct cast throws InvalidCastException.
                return new FederatedSessionExpiredException((System.IdentityModel.Services.FederatedSessionExpiredException) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(FederatedSessionExpiredException federatedSessionExpiredException)
        {
            if (federatedSessionExpiredException != null)
            {
                // This is the same call AsClrObject makes, so both routes build the ClrObject from
                // the inner exception rather than from the wrapper.
                return ClrUtils.AsClrObject(federatedSessionExpiredException._FederatedSessionExpiredException);
            }
            return null;
        }

        /// <summary>
        /// DispId values 0 to 23 identify the members to IDispatch callers. Changing or reusing a
        /// number changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DateTime Expired
        {
            get
            {
            return _FederatedSessionExpiredException.Expired;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.DateTime Tested
        {
            get
            {
            return _FederatedSessionExpiredException.Tested;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Message
        {
            get
            {
            return _FederatedSessionExpiredException.Message;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_FederatedSessionExpiredException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            get
            {
            return _FederatedSessionExpiredException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
            return _FederatedSessionExpiredException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get
            {
            // As with the framework property, this stays null until the inner exception has
            // actually been thrown.
            return _FederatedSessionExpiredException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get
            {
            return _FederatedSessionExpiredException.HelpLink;
            }
            // Writes go straight to the inner exception, so any code holding that instance sees
            // the new link, for example after converting back to the framework type.
            set
            {
                _FederatedSessionExpiredException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get
            {
            return _FederatedSessionExpiredException.Source;
            }
            set
            {
                _FederatedSessionExpiredException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult
        {
            get
            {
            return _FederatedSessionExpiredException.HResult;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Fills info from the inner framework exception. The wrapper itself holds nothing but
            // the reference.
            _FederatedSessionExpiredException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            return _FederatedSessionExpiredException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _FederatedSessionExpiredException.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and then the inner
            // exception's own Equals decides. GetHashCode also defers to the inner object, so the
            // two stay consistent.
            return _FederatedSessionExpiredException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _FederatedSessionExpiredException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _FederatedSessionExpiredException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public FederatedAuthenticationSessionEndingException AsFederatedAuthenticationSessionEndingException()
        {
            // Hands the inner exception, not this wrapper, to ClrUtils.Wrap typed as the
            // session-ending exception.
            return ClrUtils.Wrap<FederatedAuthenticationSessionEndingException>(_FederatedSessionExpiredException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_FederatedSessionExpiredException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FederatedSessionExpiredException);
        }

        /// <summary>
        /// This method hides object.GetType with new, so the result depends on the static type.
        /// Called through this class it reports the framework exception's type, but called through
        /// an object reference the runtime's GetType still reports the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            return _FederatedSessionExpiredException.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // Despite the name, base.GetType() here returns the runtime type of this wrapper
            // instance, which is the opposite of what GetType above returns.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return _FederatedSessionExpiredException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner exception, not from the wrapper.
            return ClrUtils.AsPointer(_FederatedSessionExpiredException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FederatedSessionExpiredException);
        }

    }
}
