/*
 * Exposes a framework TransactionAbortedException to a COM dispatch host through a wrapper that
 * holds one inner exception and forwards each property and method to it. Constructors either adopt
 * an existing exception or build a new one, converting the inner-exception wrapper to
 * System.Exception first. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, mapping null to null. The As methods cast the inner exception to a base class or
 * interface and pass it to ClrUtils.Wrap.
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
    /// Wraps System.Transactions.TransactionAbortedException for COM dispatch. Members forward to
    /// the wrapped exception, and the DispId values fix the dispatch slots.
    /// </summary>
    public class TransactionAbortedException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned afterwards.
        /// </summary>
        System.Transactions.TransactionAbortedException
          _TransactionAbortedException;

        /// <summary>
        /// Stores the instance as given. A null argument is not rejected, so every later member
        /// call would fail on it.
        /// </summary>
        public TransactionAbortedException(System.Transactions.TransactionAbortedException transactionAbortedException)
        {
            _TransactionAbortedException = transactionAbortedException;
        }

        public TransactionAbortedException()
        {
            // Builds a fresh framework exception, so this wrapper owns an exception no other code
            // holds yet.
            _TransactionAbortedException = new System.Transactions.TransactionAbortedException();
        }

        public TransactionAbortedException(string message)
        {
            _TransactionAbortedException = new System.Transactions.TransactionAbortedException(message);
        }

        /// <summary>
        /// The inner exception wrapper is converted to System.Exception before the framework
        /// exception is built.
        /// </summary>
        public TransactionAbortedException(string message, Exception innerException)
        {
            _TransactionAbortedException = new System.Transactions.TransactionAbortedException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Wraps the aborted exception held inside a TransactionException wrapper.
        /// </summary>
        public TransactionAbortedException(TransactionException transactionexception)
          : this(VallaRel.Common.ClrUtils.UnWrap<System.Transactions.TransactionAbortedException>(transactionexception))
        {
        }

        /// <summary>
        /// Null maps to null in both directions, so no wrapper ever holds null through these
        /// conversions.
        /// </summary>
        public static implicit operator TransactionAbortedException(System.Transactions.TransactionAbortedException transactionAbortedException)
        {
            // The null test makes null in give null out, rather than producing a wrapper around
            // null.
            if (transactionAbortedException != null)
                return new TransactionAbortedException(transactionAbortedException);
            return null;
        }

        public static implicit operator System.Transactions.TransactionAbortedException(TransactionAbortedException transactionAbortedException)
        {
            // Returns the held exception itself, so throwing or inspecting it affects the same
            // object this wrapper reads.
            if (transactionAbortedException != null)
                return transactionAbortedException._TransactionAbortedException;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to TransactionAbortedException, so a ClrObject of any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator TransactionAbortedException(ClrObject rObject)
        {
            if (rObject != null)
                return new TransactionAbortedException((System.Transactions.TransactionAbortedException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(TransactionAbortedException transactionAbortedException)
        {
            if (transactionAbortedException != null)
                return VallaRel.Common.ClrUtils.AsClrObject(transactionAbortedException._TransactionAbortedException);
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                return _TransactionAbortedException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The Data dictionary is wrapped, so the host reads and writes the same live
            // dictionary held by the exception.
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>((System.Collections.IDictionary)_TransactionAbortedException.Data);
            }
        }

        /// <summary>
        /// The framework System.Exception becomes the wrapper Exception through that type's
        /// implicit conversion.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _TransactionAbortedException.InnerException;
            }
        }

        /// <summary>
        /// The framework MethodBase is converted to the wrapper MethodBase by the return type's
        /// implicit conversion.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _TransactionAbortedException.TargetSite;
            }
        }

        /// <summary>
        /// Forwarded as is; the framework leaves it null for an exception that has not been thrown.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _TransactionAbortedException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _TransactionAbortedException.HelpLink;
            }
            set
            {
                // Writes to the inner exception, so any code holding the framework object sees the
                // new value.
                _TransactionAbortedException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _TransactionAbortedException.Source;
            }
            set
            {
                // Like HelpLink, the new value is stored on the inner exception.
                _TransactionAbortedException.Source = value;
            }
        }

        /// <summary>
        /// Only a getter is exposed here, so the host can read HResult but not change it.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _TransactionAbortedException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            // The framework returns the innermost exception of the chain, which is then converted
            // to the wrapper Exception.
            return _TransactionAbortedException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _TransactionAbortedException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both wrapper arguments are cast to their framework serialization types before the
            // call.
            _TransactionAbortedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject, so the comparison is made
            // against its result.
            return _TransactionAbortedException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TransactionAbortedException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Keeps the wrapper's hash code equal to that of the inner exception.
            return _TransactionAbortedException.GetHashCode();
        }

        [DispId(14)]
        public VallaRel.Transactions.TransactionException AsTransactionException()
        {
            // Casts to the base framework TransactionException so Wrap gives the host the
            // base-class view of this exception.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Transactions.TransactionException>((System.Transactions.TransactionException)_TransactionAbortedException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>((System.Runtime.Serialization.ISerializable)_TransactionAbortedException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Cast to the COM-visible _Exception interface before it is wrapped.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>((System.Runtime.InteropServices._Exception)_TransactionAbortedException);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner exception's runtime type.
            return _TransactionAbortedException.GetType();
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
            // Returns the inner exception itself.
            return _TransactionAbortedException;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TransactionAbortedException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // Converts the inner exception, not the wrapper, to a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_TransactionAbortedException);
        }
    }
}
