/*
 * Holds one native TargetInvocationException and exposes it to dispatch callers. Each constructor
 * either adopts an existing native exception or builds a new one from wrapper arguments converted
 * to native form. The implicit operators move between this wrapper, the native exception and
 * ClrObject, and all four turn null into null. Every member forwards to the held exception and
 * casts its result back to a wrapper type. The As* methods re-wrap the same instance under another
 * type.
 */
namespace VallaRel.Reflection
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Runtime.InteropServices;
    using Exception = VallaRel.Exception;
    using ApplicationException = VallaRel.ApplicationException;
    using Type = VallaRel.Type;

    /// <summary>
    /// Wraps System.Reflection.TargetInvocationException; InnerException holds the error thrown by
    /// the invoked member, and the DispId values are fixed for callers.
    /// </summary>
    public class TargetInvocationException : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a check, so it must be non-null. The
        /// implicit operators make sure that a null native exception never gets a wrapper.
        /// </summary>
        private System.Reflection.TargetInvocationException _TargetInvocationException;

        /// <summary>
        /// The given instance is adopted, not copied, so the wrapper and every other holder share
        /// one exception object.
        /// </summary>
        public TargetInvocationException(System.Reflection.TargetInvocationException targetInvocationException)
        {
            this._TargetInvocationException = targetInvocationException;
        }

        /// <summary>
        /// The inner wrapper is converted to its native exception before construction.
        /// </summary>
        public TargetInvocationException(Exception inner)
        {
            this._TargetInvocationException = new System.Reflection.TargetInvocationException((System.Exception)inner);
        }

        /// <summary>
        /// The message replaces the default text of the native exception. The inner wrapper is
        /// unwrapped in the same way as in the single-argument constructor.
        /// </summary>
        public TargetInvocationException(string message, Exception inner)
        {
            this._TargetInvocationException = new System.Reflection.TargetInvocationException(message, (System.Exception)inner);
        }

        /// <summary>
        /// Unwraps an ApplicationException wrapper; this succeeds only when it holds a
        /// TargetInvocationException.
        /// </summary>
        public TargetInvocationException(ApplicationException applicationexception) : this(ClrUtils.UnWrap<System.Reflection.TargetInvocationException>(applicationexception)) {}

        /// <summary>
        /// Because null maps to null, callers can test the converted result for null instead of
        /// getting a wrapper around nothing.
        /// </summary>
        public static implicit operator TargetInvocationException(System.Reflection.TargetInvocationException targetInvocationException)
        {
            if (targetInvocationException != null)
            {
                return new TargetInvocationException(targetInvocationException);
            }
            return null;
        }

        /// <summary>
        /// The held instance itself is returned, so changes made through the wrapper, such as
        /// HelpLink, are visible on the native object.
        /// </summary>
        public static implicit operator System.Reflection.TargetInvocationException(TargetInvocationException targetInvocationException)
        {
            if (targetInvocationException != null)
            {
                return targetInvocationException._TargetInvocationException;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator TargetInvocationException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast runs before the wrapper is built, so a mismatched ClrObject fails here
                // rather than on first use.
                return new TargetInvocationException((System.Reflection.TargetInvocationException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TargetInvocationException targetInvocationException)
        {
            if (targetInvocationException != null)
            {
                return ClrUtils.AsClrObject(targetInvocationException._TargetInvocationException);
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get
            {
                // The native property is read on every call; nothing is cached in the wrapper.
                return this._TargetInvocationException.Message;
            }
        }

        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                // Each read creates a new dictionary wrapper over the same native Data, so writes
                // through it reach the exception.
                return ClrUtils.Wrap<IDictionary>(_TargetInvocationException.Data);
            }
        }

        /// <summary>
        /// Holds the exception raised by the invoked method, so callers usually need this rather
        /// than the outer message.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                // For example, when a method invoked through reflection throws ArgumentException,
                // this returns that ArgumentException in wrapped form.
                return (Exception)this._TargetInvocationException.InnerException;
            }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                // The native value is null when the exception has never been thrown.
                return (MethodBase)this._TargetInvocationException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // This is null for an exception that was built but never thrown.
                return this._TargetInvocationException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._TargetInvocationException.HelpLink;
            }
            // The setter writes through to the native exception.
            set
            {
                this._TargetInvocationException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return this._TargetInvocationException.Source;
            }
            set
            {
                // Like HelpLink, this assignment changes the shared native exception.
                this._TargetInvocationException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                // There is no setter here, so callers can read the HResult but cannot change it.
                return this._TargetInvocationException.HResult;
            }
        }

        /// <summary>
        /// GetBaseException follows the InnerException chain to the innermost exception, which is
        /// the original failure of the invoked member.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            // For example, if the outer exception wraps an InvalidOperationException with no inner
            // exception, the InvalidOperationException is returned in wrapped form.
            return (Exception)this._TargetInvocationException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _TargetInvocationException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are cast to native types before the call. The native method throws
            // ArgumentNullException when info is null.
            this._TargetInvocationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Exception does not override Equals, so this is reference equality. Two wrappers over
            // the same native instance compare equal, while two distinct exceptions with identical
            // text do not.
            return _TargetInvocationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TargetInvocationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash comes from the same native object that Equals compares, so wrappers work
            // consistently as dictionary keys.
            return _TargetInvocationException.GetHashCode();
        }

        /// <summary>
        /// Returns a view of the same native exception typed as its base class; nothing is copied.
        /// </summary>
        [DispId(14)]
        public ApplicationException AsApplicationException()
        {
            return ClrUtils.Wrap<ApplicationException>(_TargetInvocationException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TargetInvocationException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // This gives the COM _Exception interface view of the same instance.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TargetInvocationException);
        }

        /// <summary>
        /// This hides object.GetType and reports the native exception's type, not this wrapper's.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_TargetInvocationException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding GetType above and reports the wrapper class.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // The live native instance is returned, not a copy.
            return _TargetInvocationException;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._TargetInvocationException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._TargetInvocationException);
        }
    }
}
