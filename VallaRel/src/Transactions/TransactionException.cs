/*
 * Exposes a framework TransactionException to a COM dispatch host through a wrapper that holds one
 * inner exception and forwards each member to it. New exceptions are built by the constructors, or
 * an existing one is adopted unchanged. Implicit conversions link the wrapper, the framework type
 * and ClrObject, with null giving null. AsSystemException, AsISerializable and AsIException cast
 * the inner exception to a base class or interface and pass it to ClrUtils.Wrap.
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
    /// Wraps System.Transactions.TransactionException for COM dispatch. Members forward to the
    /// wrapped exception under fixed DispId slots.
    /// </summary>
    public class TransactionException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned afterwards.
        /// </summary>
        System.Transactions.TransactionException
          _TransactionException;

        /// <summary>
        /// Stores the instance as given. A null argument is not rejected, so every later member
        /// call would fail on it.
        /// </summary>
        public TransactionException(System.Transactions.TransactionException transactionException)
        {
            _TransactionException = transactionException;
        }

        public TransactionException()
        {
            // A fresh framework exception is created here rather than adopted from a caller.
            _TransactionException = new System.Transactions.TransactionException();
        }

        public TransactionException(string message)
        {
            _TransactionException = new System.Transactions.TransactionException(message);
        }

        /// <summary>
        /// The inner exception wrapper is converted to System.Exception before being passed on.
        /// </summary>
        public TransactionException(string message, Exception innerException)
        {
            _TransactionException = new System.Transactions.TransactionException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Wraps the transaction exception held inside a SystemException wrapper.
        /// </summary>
        public TransactionException(SystemException systemexception)
          : this(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.TransactionException>(systemexception))
        {
        }

        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator TransactionException(System.Transactions.TransactionException transactionException)
        {
            // Returns null for null instead of a wrapper around null.
            if (transactionException != null)
                return new TransactionException(transactionException);
            return null;
        }

        public static implicit operator System.Transactions.TransactionException(TransactionException transactionException)
        {
            // Hands back the held instance itself, not a copy.
            if (transactionException != null)
                return transactionException._TransactionException;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds anything that is not a
        /// TransactionException.
        /// </summary>
        public static implicit operator TransactionException(ClrObject rObject)
        {
            if (rObject != null)
                return new TransactionException((System.Transactions.TransactionException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(TransactionException transactionException)
        {
            if (transactionException != null)
                return VallaRel.Common.ClrUtils.AsClrObject(transactionException._TransactionException);
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _TransactionException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The wrapped dictionary is the exception's own Data, so changes made through it
            // persist on the exception.
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>((System.Collections.IDictionary)_TransactionException.Data);
            }
        }

        /// <summary>
        /// The framework inner exception is converted to the wrapper Exception by implicit
        /// conversion.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _TransactionException.InnerException;
            }
        }

        /// <summary>
        /// The framework MethodBase becomes the wrapper MethodBase through the return type's
        /// conversion.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _TransactionException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _TransactionException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _TransactionException.HelpLink;
            }
            set
            {
                // The value is stored on the inner exception, so it is visible to anyone holding
                // the framework object.
                _TransactionException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _TransactionException.Source;
            }
            set
            {
                // Likewise stored on the inner exception.
                _TransactionException.Source = value;
            }
        }

        /// <summary>
        /// Exposed read-only; the host cannot assign HResult through this wrapper.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _TransactionException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            // The innermost exception of the chain, converted to the wrapper Exception.
            return _TransactionException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _TransactionException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Wrapper serialization arguments are cast to the framework types before forwarding.
            _TransactionException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject before the framework
            // comparison.
            return _TransactionException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TransactionException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Matches the inner exception's hash code.
            return _TransactionException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            // Upcasts to System.SystemException so Wrap gives the host the base-class view.
            return VallaRel.Common.ClrUtils.Wrap<SystemException>((System.SystemException)_TransactionException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>((System.Runtime.Serialization.ISerializable)_TransactionException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // The cast to _Exception gives the host the COM exception interface of the same
            // object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>((System.Runtime.InteropServices._Exception)_TransactionException);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner exception's runtime type.
            return _TransactionException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType reports this wrapper class instead.
            return base.GetType();
        }

        [DispId(19)]
        public System.Object Unwrap()
        {
            // Returns the inner exception itself.
            return _TransactionException;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken from the inner exception, not the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_TransactionException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TransactionException);
        }
    }
}
