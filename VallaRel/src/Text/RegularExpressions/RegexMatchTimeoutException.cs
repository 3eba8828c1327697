/*
 * Wraps a framework RegexMatchTimeoutException so late-bound callers can read its pattern, input,
 * timeout and standard exception members through fixed DispIds. Constructors either adopt an
 * existing exception or create a new framework exception from the same arguments, and each
 * property and method forwards to that single field. Implicit conversions map null to null and
 * move between the wrapper, the framework exception and ClrObject. The As methods expose the same
 * exception under other wrapper interfaces.
 */
using System;
using System.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Text.RegularExpressions
{
    public class RegexMatchTimeoutException : IClrObject
    {
        /// <summary>
        /// The wrapped exception behind every member. It is stored by reference, so HelpLink and
        /// Source writes reach every holder of it.
        /// </summary>
        System.Text.RegularExpressions.RegexMatchTimeoutException _RegexMatchTimeoutException;
        public RegexMatchTimeoutException(System.Text.RegularExpressions.RegexMatchTimeoutException regexMatchTimeoutException)
        {
            _RegexMatchTimeoutException = regexMatchTimeoutException;
        }
        public RegexMatchTimeoutException(string regexInput, string regexPattern, TimeSpan matchTimeout)
        {
            _RegexMatchTimeoutException = new System.Text.RegularExpressions.RegexMatchTimeoutException(regexInput, regexPattern, matchTimeout);
        }
        public RegexMatchTimeoutException()
        {
            _RegexMatchTimeoutException = new System.Text.RegularExpressions.RegexMatchTimeoutException();
        }
        public RegexMatchTimeoutException(string message)
        {
            _RegexMatchTimeoutException = new System.Text.RegularExpressions.RegexMatchTimeoutException(message);
        }
        public RegexMatchTimeoutException(string message, Exception inner)
        {
            _RegexMatchTimeoutException = new System.Text.RegularExpressions.RegexMatchTimeoutException(message, inner);
        }
        /// <summary>
        /// Unwraps the TimeoutException wrapper into the regex exception type and then adopts it
        /// through the first constructor.
        /// </summary>
        public RegexMatchTimeoutException(TimeoutException timeoutexception) : this(timeoutexception.UnWrap<System.Text.RegularExpressions.RegexMatchTimeoutException>())
        { }
        #region Operator Functions
        public static implicit operator RegexMatchTimeoutException(System.Text.RegularExpressions.RegexMatchTimeoutException regexMatchTimeoutException)
        {
            if (regexMatchTimeoutException != null)
                return new RegexMatchTimeoutException(regexMatchTimeoutException);
            else
                return null;
        }
        public static implicit operator System.Text.RegularExpressions.RegexMatchTimeoutException(RegexMatchTimeoutException regexMatchTimeoutException)
        {
            if (regexMatchTimeoutException != null) return regexMatchTimeoutException._RegexMatchTimeoutException;
            else return null;
        }
        #region ClrObject Cast
        /// <summary>
        /// The unwrapped object must be a RegexMatchTimeoutException, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator RegexMatchTimeoutException(ClrObject rObject)
        {
            if (rObject == (ClrObject)null)
                return null;
            else
                return new RegexMatchTimeoutException((System.Text.RegularExpressions.RegexMatchTimeoutException)rObject.UnwrapObject());
        }
        /// <summary>
        /// Built from the inner exception rather than from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(RegexMatchTimeoutException regexMatchTimeoutException)
        {
            if (regexMatchTimeoutException != null) return regexMatchTimeoutException._RegexMatchTimeoutException.AsClrObject();
            return null;
        }
        #endregion
        #endregion
        #region Class Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string Pattern
        {
            get { return _RegexMatchTimeoutException.Pattern; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Input
        {
            get { return _RegexMatchTimeoutException.Input; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public TimeSpan MatchTimeout
        {
            get { return _RegexMatchTimeoutException.MatchTimeout; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Message
        {
            get { return _RegexMatchTimeoutException.Message; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.IDictionary Data
        {
            get { return _RegexMatchTimeoutException.Data.Wrap<VallaRel.Collections.IDictionary>(); }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public Exception InnerException
        {
            get { return _RegexMatchTimeoutException.InnerException; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public MethodBase TargetSite
        {
            get { return _RegexMatchTimeoutException.TargetSite; }
        }
        /// <summary>
        /// Null until the wrapped exception has been thrown, so exceptions created by these
        /// constructors report no trace.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public string StackTrace
        {
            get { return _RegexMatchTimeoutException.StackTrace; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public string HelpLink
        {
            get { return _RegexMatchTimeoutException.HelpLink; }
            set { _RegexMatchTimeoutException.HelpLink = value; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public string Source
        {
            get { return _RegexMatchTimeoutException.Source; }
            set { _RegexMatchTimeoutException.Source = value; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public int HResult
        {
            get { return _RegexMatchTimeoutException.HResult; }
        }
        #endregion
        #region Custom Methods
        /// <summary>
        /// Follows the InnerException chain to its innermost exception; with no inner exception it
        /// returns the wrapped exception itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            return _RegexMatchTimeoutException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _RegexMatchTimeoutException.ToString();
        }
        /// <summary>
        /// The serialization context is converted to the framework type before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _RegexMatchTimeoutException.GetObjectData(info, (System.Runtime.Serialization.StreamingContext)context);
        }
        #endregion
        #region Generic Methods For Casting
        /// <summary>
        /// Compares the wrapped exception with the unwrapped argument, so an argument that unwraps
        /// to the same exception is equal. GetHashCode forwards the same way to stay consistent
        /// with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj)
        {
            return _RegexMatchTimeoutException.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _RegexMatchTimeoutException.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            return _RegexMatchTimeoutException.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public TimeoutException AsTimeoutException()
        {
            return _RegexMatchTimeoutException.Wrap<TimeoutException>();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _RegexMatchTimeoutException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public _Exception AsIException()
        {
            return _RegexMatchTimeoutException.Wrap<_Exception>();
        }
        /// <summary>
        /// Hides object.GetType to report the wrapped exception's type, while GetWrappedType gives
        /// the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            return _RegexMatchTimeoutException.GetType();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            return _RegexMatchTimeoutException;
        }
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return _RegexMatchTimeoutException.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return _RegexMatchTimeoutException.AsClrObject();
        }
        #endregion
    }
}
