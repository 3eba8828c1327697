/*
 * Exposes a framework TransactionInDoubtException to a COM dispatch host through a wrapper that
 * holds one inner exception and forwards each property and method to it. Constructors build a new
 * framework exception or adopt a given one, converting an inner-exception wrapper to
 * System.Exception first. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, with null mapped to null. The As methods cast the inner exception to a base class or
 * interface and hand it to ClrUtils.Wrap.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Common;
using System;
using VallaRel;
using VallaRel.Collections;

namespace VallaRel.Transactions
{
    /// <summary>
    /// Wraps System.Transactions.TransactionInDoubtException for COM dispatch. Members forward to
    /// the wrapped exception under fixed DispId slots.
    /// </summary>
    public class TransactionInDoubtException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned afterwards.
        /// </summary>
        System.Transactions.TransactionInDoubtException
          _TransactionInDoubtException;

        /// <summary>
        /// Stores the instance as given. A null argument is not rejected, so every later member
        /// call would fail on it.
        /// </summary>
        public TransactionInDoubtException(System.Transactions.TransactionInDoubtException transactionInDoubtException)
        {
            _TransactionInDoubtException = transactionInDoubtException;
        }

        public TransactionInDoubtException()
        {
            // Creates a fresh framework exception that no other code yet holds.
            _TransactionInDoubtException = new System.Transactions.TransactionInDoubtException();
        }

        public TransactionInDoubtException(string message)
        {
            _TransactionInDoubtException = new System.Transactions.TransactionInDoubtException(message);
        }

        /// <summary>
        /// The inner exception wrapper is converted to System.Exception before the framework
        /// exception is built.
        /// </summary>
        public TransactionInDoubtException(string message, Exception innerException)
        {
            _TransactionInDoubtException = new System.Transactions.TransactionInDoubtException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Wraps the in-doubt exception held inside a TransactionException wrapper.
        /// </summary>
        public TransactionInDoubtException(TransactionException transactionexception)
          : this(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.TransactionInDoubtException>(transactionexception))
        {
        }

        /// <summary>
        /// Null maps to null in both directions, so no wrapper ever holds null through these
        /// conversions.
        /// </summary>
        public static implicit operator TransactionInDoubtException(System.Transactions.TransactionInDoubtException transactionInDoubtException)
        {
            // A null argument gives null rather than a wrapper around null.
            if (transactionInDoubtException != null)
                return new TransactionInDoubtException(transactionInDoubtException);
            return null;
        }

        public static implicit operator System.Transactions.TransactionInDoubtException(TransactionInDoubtException transactionInDoubtException)
        {
            // Returns the held exception itself, so callers act on the object this wrapper reads.
            if (transactionInDoubtException != null)
                return transactionInDoubtException._TransactionInDoubtException;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to TransactionInDoubtException, so a ClrObject of any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator TransactionInDoubtException(ClrObject rObject)
        {
            if (rObject != null)
                return new TransactionInDoubtException((System.Transactions.TransactionInDoubtException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(TransactionInDoubtException transactionInDoubtException)
        {
            if (transactionInDoubtException != null)
                return VallaRel.Common.ClrUtils.AsClrObject(transactionInDoubtException._TransactionInDoubtException);
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _TransactionInDoubtException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The Data dictionary is wrapped, so the host reads and writes the same live
            // dictionary held by the exception.
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>((System.Collections.IDictionary)_TransactionInDoubtException.Data);
            }
        }

        /// <summary>
        /// The framework System.Exception is converted to the wrapper Exception on return.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _TransactionInDoubtException.InnerException;
            }
        }

        /// <summary>
        /// The framework MethodBase becomes the wrapper MethodBase through implicit conversion.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _TransactionInDoubtException.TargetSite;
            }
        }

        /// <summary>
        /// Forwarded unchanged; null until the exception has been thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _TransactionInDoubtException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _TransactionInDoubtException.HelpLink;
            }
            set
            {
                // Stored on the inner exception, so any holder of the framework object sees it.
                _TransactionInDoubtException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _TransactionInDoubtException.Source;
            }
            set
            {
                // Stored on the inner exception in the same way as HelpLink.
                _TransactionInDoubtException.Source = value;
            }
        }

        /// <summary>
        /// Read-only through this wrapper.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _TransactionInDoubtException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            // The framework returns the innermost exception of the chain, which is converted to
            // the wrapper Exception.
            return _TransactionInDoubtException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _TransactionInDoubtException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Casts both wrapper arguments to the framework serialization types before the call.
            _TransactionInDoubtException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject, and the comparison is made
            // against the result.
            return _TransactionInDoubtException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TransactionInDoubtException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Keeps the hash code equal to that of the inner exception.
            return _TransactionInDoubtException.GetHashCode();
        }

        [DispId(14)]
        public VallaRel.Transactions.TransactionException AsTransactionException()
        {
            // Upcasts to the framework TransactionException, giving the host the base-class view.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Transactions.TransactionException>((System.Transactions.TransactionException)_TransactionInDoubtException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>((System.Runtime.Serialization.ISerializable)_TransactionInDoubtException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Cast to the COM-visible _Exception interface before wrapping.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>((System.Runtime.InteropServices._Exception)_TransactionInDoubtException);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner exception's runtime type.
            return _TransactionInDoubtException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own class through object.GetType.
            return base.GetType();
        }

        [DispId(19)]
        public System.Object Unwrap()
        {
            // Returns the inner exception itself, not a copy.
            return _TransactionInDoubtException;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TransactionInDoubtException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // Converts the inner exception, not this wrapper, to a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_TransactionInDoubtException);
        }
    }
}
