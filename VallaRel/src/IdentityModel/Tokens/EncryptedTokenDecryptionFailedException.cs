/*
 * Wraps a System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException in an object that
 * late-bound callers can use. Each constructor ends with one framework exception stored in the
 * private field, and every member except GetWrappedType reads from or forwards to that exception.
 * Four implicit conversions link the wrapper, the framework type and ClrObject, and each maps null
 * to null. The DispId attributes give each member a fixed dispatch identifier. The As... methods
 * show the same held exception through base-type and interface wrappers, and Unwrap returns the
 * raw framework object.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel.IdentityModel.Tokens
{
    public class EncryptedTokenDecryptionFailedException : IClrObject
    {
        /// <summary>
        /// Holds the single framework exception behind every member. It is assigned only in the
        /// constructors, so a wrapper never switches to a different exception.
        /// </summary>
        private System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException _EncryptedTokenDecryptionFailedException;

        /// <summary>
        /// Stores the given framework exception as is, without a null check, so the members work
        /// only when a non-null exception was passed.
        /// </summary>
        public EncryptedTokenDecryptionFailedException(System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException encryptedTokenDecryptionFailedException)
        {
            _EncryptedTokenDecryptionFailedException = encryptedTokenDecryptionFailedException;
        }
        /// <summary>
        /// Each of these three constructors creates a new framework exception with the matching
        /// framework constructor. The message is passed straight through, and inner is cast to
        /// System.Exception first.
        /// </summary>
        public EncryptedTokenDecryptionFailedException()
        {
            _EncryptedTokenDecryptionFailedException = new System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException();
        }
        public EncryptedTokenDecryptionFailedException(string message)
        {
            _EncryptedTokenDecryptionFailedException = new System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException(message);
        }
        public EncryptedTokenDecryptionFailedException(string message, Exception inner)
        {
            _EncryptedTokenDecryptionFailedException = new System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException(message, (System.Exception)inner);
        }
        /// <summary>
        /// Gets the framework exception held by a SecurityTokenException wrapper through UnWrap and
        /// chains to the wrapping constructor, so both wrappers share one underlying exception and
        /// no new one is created.
        /// </summary>
        public EncryptedTokenDecryptionFailedException(SecurityTokenException securitytokenexception) : this(securitytokenexception.UnWrap<System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException>())
        {
        }

        /// <summary>
        /// Creates a new wrapper on every conversion, so two conversions of the same framework
        /// exception give distinct wrapper references. Equals and GetHashCode still agree for them
        /// because both delegate to the held object.
        /// </summary>
        public static implicit operator EncryptedTokenDecryptionFailedException(System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException encryptedTokenDecryptionFailedException)
        {
            if (encryptedTokenDecryptionFailedException == null)
            {
                return null;
            }

            return new EncryptedTokenDecryptionFailedException(encryptedTokenDecryptionFailedException);
        }

        /// <summary>
        /// Returns the held instance itself rather than a new exception, so values set through
        /// HelpLink or Source show on the result.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException(EncryptedTokenDecryptionFailedException encryptedTokenDecryptionFailedException)
        {
            if (encryptedTokenDecryptionFailedException == null)
            {
                return null;
            }

            return encryptedTokenDecryptionFailedException._EncryptedTokenDecryptionFailedException;
        }

        /// <summary>
        /// The object behind the ClrObject must be this framework exception type for the cast to
        /// succeed. A null ClrObject gives a null wrapper instead of reaching the cast.
        /// </summary>
        public static implicit operator EncryptedTokenDecryptionFailedException(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new EncryptedTokenDecryptionFailedException((System.IdentityModel.Tokens.EncryptedTokenDecryptionFailedException)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(EncryptedTokenDecryptionFailedException encryptedTokenDecryptionFailedException)
        {
            if (encryptedTokenDecryptionFailedException == null)
            {
                return null;
            }

            return encryptedTokenDecryptionFailedException._EncryptedTokenDecryptionFailedException.AsClrObject();
        }

        [DispId(0)]
        public string Message { get { return _EncryptedTokenDecryptionFailedException.Message; } }

        /// <summary>
        /// Returns the exception's own dictionary inside an IDictionary wrapper, so entries are
        /// read from the framework exception's data.
        /// </summary>
        [DispId(1)]
        public IDictionary Data { get { return _EncryptedTokenDecryptionFailedException.Data.Wrap<IDictionary>(); } }

        [DispId(2)]
        public Exception InnerException { get { return _EncryptedTokenDecryptionFailedException.InnerException; } }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return _EncryptedTokenDecryptionFailedException.TargetSite; } }

        [DispId(4)]
        public string StackTrace { get { return _EncryptedTokenDecryptionFailedException.StackTrace; } }

        /// <summary>
        /// HelpLink and Source are the only settable properties, and both write straight through to
        /// the held exception.
        /// </summary>
        [DispId(5)]
        public string HelpLink { get { return _EncryptedTokenDecryptionFailedException.HelpLink; } set { _EncryptedTokenDecryptionFailedException.HelpLink = value; } }

        [DispId(6)]
        public string Source { get { return _EncryptedTokenDecryptionFailedException.Source; } set { _EncryptedTokenDecryptionFailedException.Source = value; } }

        [DispId(7)]
        public int HResult { get { return _EncryptedTokenDecryptionFailedException.HResult; } }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return _EncryptedTokenDecryptionFailedException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _EncryptedTokenDecryptionFailedException.ToString();
        }

        /// <summary>
        /// Forwards serialization to the held exception, which fills info with the framework
        /// exception's state, not the wrapper's.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _EncryptedTokenDecryptionFailedException.GetObjectData(info, context);
        }

        /// <summary>
        /// Both Equals overloads pass the argument through UnwrapObject first, so a wrapper and the
        /// framework exception it holds can compare equal. The result comes from the framework
        /// type's Equals.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _EncryptedTokenDecryptionFailedException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _EncryptedTokenDecryptionFailedException.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Takes the hash from the held exception, which keeps it consistent with the delegating
        /// Equals.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _EncryptedTokenDecryptionFailedException.GetHashCode();
        }

        /// <summary>
        /// The three As... methods return the same held exception, typed as its
        /// SecurityTokenException base or as an interface wrapper.
        /// </summary>
        [DispId(14)]
        public SecurityTokenException AsSecurityTokenException()
        {
            return _EncryptedTokenDecryptionFailedException.Wrap<SecurityTokenException>();
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _EncryptedTokenDecryptionFailedException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _EncryptedTokenDecryptionFailedException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Hides object.GetType and returns the held exception's runtime type, which is why
        /// GetWrappedType reaches the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _EncryptedTokenDecryptionFailedException.GetType();
        }

        /// <summary>
        /// Returns the wrapper class's runtime type, that is, this VallaRel class rather than the
        /// System.IdentityModel one.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _EncryptedTokenDecryptionFailedException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _EncryptedTokenDecryptionFailedException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _EncryptedTokenDecryptionFailedException.AsClrObject();
        }
    }
}
