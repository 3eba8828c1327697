/*
 * Wraps a System.ServiceModel.AddressAlreadyInUseException as an IClrObject, so the exception can
 * travel as this wrapper, as the raw exception or as a ClrObject. A single private field holds the
 * raw exception and every member forwards to it, so the wrapper keeps no separate copy of message,
 * source or help link. Implicit conversions switch between the forms, and the DispId numbers give
 * COM callers a fixed dispatch surface.
 */
using System;

namespace VallaRel.ServiceModel
{
    using System.Runtime.InteropServices;
    using Common;
    using Collections;
    using Reflection;
    using Runtime.Serialization;

    public class AddressAlreadyInUseException : IClrObject
    {
        /// <summary>
        /// Set once by a constructor; all members read it without a null check, so it must not be
        /// null when they run.
        /// </summary>
        private System.ServiceModel.AddressAlreadyInUseException _AddressAlreadyInUseException;

        public AddressAlreadyInUseException(System.ServiceModel.AddressAlreadyInUseException addressAlreadyInUseException)
        {
            this._AddressAlreadyInUseException = addressAlreadyInUseException;
        }

        public AddressAlreadyInUseException()
        {
            this._AddressAlreadyInUseException = new System.ServiceModel.AddressAlreadyInUseException();
        }

        public AddressAlreadyInUseException(string message)
        {
            this._AddressAlreadyInUseException = new System.ServiceModel.AddressAlreadyInUseException(message);
        }

        public AddressAlreadyInUseException(string message, Exception innerException)
        {
            this._AddressAlreadyInUseException = new System.ServiceModel.AddressAlreadyInUseException(message, innerException);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the raw exception out of the CommunicationException wrapper, then
        /// the wrapping constructor stores it.
        /// </summary>
        public AddressAlreadyInUseException(CommunicationException communicationexception)
            : this(ClrUtils.UnWrap<System.ServiceModel.AddressAlreadyInUseException>(communicationexception))
        {
        }

        /// <summary>
        /// Null maps to null here, so converting a missing exception never builds a wrapper with an
        /// empty field.
        /// </summary>
        public static implicit operator AddressAlreadyInUseException(System.ServiceModel.AddressAlreadyInUseException addressAlreadyInUseException)
        {
            if (addressAlreadyInUseException != null)
                return new AddressAlreadyInUseException(addressAlreadyInUseException);
            return null;
        }

        /// <summary>
        /// Yields the stored instance itself, so reference comparisons against the original
        /// exception hold.
        /// </summary>
        public static implicit operator System.ServiceModel.AddressAlreadyInUseException(AddressAlreadyInUseException addressAlreadyInUseException)
        {
            if (addressAlreadyInUseException != null)
                return addressAlreadyInUseException._AddressAlreadyInUseException;
            return null;
        }

        /// <summary>
        /// Casts what ClrUtils.UnwrapObject returns; a ClrObject holding another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator AddressAlreadyInUseException(ClrObject rObject)
        {
            if (rObject != null)
                return new AddressAlreadyInUseException((System.ServiceModel.AddressAlreadyInUseException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AddressAlreadyInUseException addressAlreadyInUseException)
        {
            if (addressAlreadyInUseException != null)
                return ClrUtils.AsClrObject(addressAlreadyInUseException._AddressAlreadyInUseException);
            return null;
        }

        /// <summary>
        /// Late-bound callers reach members by these ids, so each must stay unique and unchanged
        /// once in use.
        /// </summary>
        [DispIdAttribute(0)]
        public string Message
        {
            get
            {
                return this._AddressAlreadyInUseException.Message;
            }
        }

        [DispIdAttribute(1)]
        public IDictionary Data
        {
            get
            {
                // The dictionary behind this view is the exception's own Data, so added entries
                // stay with the raw exception.
                return ClrUtils.Wrap<IDictionary>(this._AddressAlreadyInUseException.Data);
            }
        }

        [DispIdAttribute(2)]
        public Exception InnerException
        {
            get
            {
                return this._AddressAlreadyInUseException.InnerException;
            }
        }

        [DispIdAttribute(3)]
        public MethodBase TargetSite
        {
            get
            {
                return this._AddressAlreadyInUseException.TargetSite;
            }
        }

        [DispIdAttribute(4)]
        public string StackTrace
        {
            get
            {
                return this._AddressAlreadyInUseException.StackTrace;
            }
        }

        [DispIdAttribute(5)]
        public string HelpLink
        {
            get
            {
                return this._AddressAlreadyInUseException.HelpLink;
            }
            set
            {
                // Assigns on the wrapped exception, so the change shows on the raw instance as
                // well.
                this._AddressAlreadyInUseException.HelpLink = value;
            }
        }

        [DispIdAttribute(6)]
        public string Source
        {
            get
            {
                return this._AddressAlreadyInUseException.Source;
            }
            set
            {
                this._AddressAlreadyInUseException.Source = value;
            }
        }

        [DispIdAttribute(7)]
        public int HResult
        {
            get
            {
                return this._AddressAlreadyInUseException.HResult;
            }
        }

        [DispIdAttribute(8)]
        public Exception GetBaseException()
        {
            return this._AddressAlreadyInUseException.GetBaseException();
        }

        [DispIdAttribute(9)]
        public override string ToString()
        {
            return this._AddressAlreadyInUseException.ToString();
        }

        [DispIdAttribute(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._AddressAlreadyInUseException.GetObjectData(info, context);
        }

        [DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to its raw exception; Exception
            // uses reference equality, so two wrappers match only around the same instance.
            return this._AddressAlreadyInUseException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            return this._AddressAlreadyInUseException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispIdAttribute(13)]
        public override int GetHashCode()
        {
            // Forwarded so hashing agrees with Equals above.
            return this._AddressAlreadyInUseException.GetHashCode();
        }

        [DispIdAttribute(14)]
        public CommunicationException AsCommunicationException()
        {
            // Like the other As methods, passes the same wrapped instance to ClrUtils.Wrap for a
            // different interface or base type.
            return ClrUtils.Wrap<CommunicationException>(this._AddressAlreadyInUseException);
        }

        [DispIdAttribute(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._AddressAlreadyInUseException);
        }

        [DispIdAttribute(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<Runtime.InteropServices._Exception>(this._AddressAlreadyInUseException);
        }

        [DispIdAttribute(17)]
        public new Type GetType()
        {
            // Reports the wrapped exception's type; the wrapper's own type comes from
            // GetWrappedType.
            return this._AddressAlreadyInUseException.GetType();
        }

        [DispIdAttribute(18)]
        public Type GetWrappedType()
        {
            // object.GetType on this instance, so the answer is the wrapper class, not the wrapped
            // exception's type.
            return base.GetType();
        }

        [DispIdAttribute(19)]
        public object Unwrap()
        {
            return _AddressAlreadyInUseException;
        }

        [DispIdAttribute(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AddressAlreadyInUseException);
        }

        [DispIdAttribute(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AddressAlreadyInUseException);
        }
    }
}
