/*
 * Gives COM access to a System.MissingMemberException by holding one in a private field and
 * passing each exposed property and method through to it. New wrappers either take over an
 * existing exception, take one out of a MemberAccessException wrapper, or create one from a
 * message, a message with an inner exception, or a class name and member name. Implicit operators
 * convert among the wrapper, the raw exception and ClrObject, and a null input always becomes
 * null. Wrap supplies the MemberAccessException, ISerializable and _Exception views of the same
 * underlying object.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;

namespace VallaRel
{
    [global::System.Runtime.InteropServices.Guid("00840012-A61B-3BF7-8538-8EC201FDE721"), global::System.Runtime.InteropServices.ComVisible(true)]
    public class MissingMemberException : IClrObject
    {
        /// <summary>
        /// Holds the exception that every member passes through to. No member after construction
        /// replaces it.
        /// </summary>
        private System.MissingMemberException _MissingMemberException;
        /// <summary>
        /// Shares the caller's exception object and does not create a new one.
        /// </summary>
        public MissingMemberException(System.MissingMemberException missingMemberException)
        {
            _MissingMemberException = missingMemberException;
        }

        public MissingMemberException(string message)
        {
            _MissingMemberException = new System.MissingMemberException(message);
        }
        public MissingMemberException()
        {
            _MissingMemberException = new System.MissingMemberException();
        }

        public MissingMemberException(string message, Exception inner)
        {
            _MissingMemberException = new System.MissingMemberException(message, inner);
        }

        /// <summary>
        /// Message is put together by the wrapped exception from the class name and member name.
        /// </summary>
        public MissingMemberException(string className, string memberName)
        {
            _MissingMemberException = new System.MissingMemberException(className,memberName);
        }

        /// <summary>
        /// Takes the System.MissingMemberException out of a MemberAccessException wrapper with
        /// ClrUtils.UnWrap and reuses it through the adopting constructor.
        /// </summary>
        public MissingMemberException(MemberAccessException memberaccessexception) : this
            (ClrUtils.UnWrap<System.MissingMemberException>(memberaccessexception))
        {
        }

        #region IClrObject Impl

        /// <summary>
        /// Each conversion creates a new wrapper, even for an exception that already has one.
        /// </summary>
        public static implicit operator MissingMemberException(System.MissingMemberException missingMemberException)
        {
            return missingMemberException != null ? new MissingMemberException(missingMemberException) : null;
        }

        /// <summary>
        /// Yields the stored exception itself, so it can be used where the System type is expected.
        /// </summary>
        public static implicit operator System.MissingMemberException(MissingMemberException missingMemberException)
        {
            return missingMemberException != null ? missingMemberException._MissingMemberException : null;
        }

        /// <summary>
        /// The object taken from the ClrObject is cast without a type check, so a non-matching type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator MissingMemberException(ClrObject rObject)
        {
            return rObject != null ? new MissingMemberException((System.MissingMemberException)rObject.UnwrapObject()) : null;

        }





        /// <summary>
        /// The ClrObject is obtained from the wrapped exception, so it stands for the System
        /// exception and not for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(MissingMemberException missingMemberException)
        {
            return missingMemberException != null ? missingMemberException._MissingMemberException.AsClrObject() : null;
        }

        [DispId(0)]
        public string Message
        {
            get { return _MissingMemberException.Message; }
        }
        [DispId(1)]
        public IDictionary Data
        {
            // Data is passed through Wrap on every read, which exposes the exception's dictionary
            // to COM as IDictionary.
            get { return _MissingMemberException.Data.Wrap<IDictionary>(); }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return _MissingMemberException.InnerException; }
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _MissingMemberException.TargetSite; }
        }
        [DispId(4)]
        public string StackTrace
        {
            get { return _MissingMemberException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink
        {
            get { return _MissingMemberException.HelpLink; }
            // The assignment lands on the wrapped exception, so other holders of it see the new
            // link.
            set { _MissingMemberException.HelpLink = value; }
        }
        [DispId(6)]
        public string Source
        {
            get { return _MissingMemberException.Source; }
            // The value is stored on the wrapped exception as well.
            set { _MissingMemberException.Source = value; }
        }
        [DispId(7)]
        public int HResult
        {
            get { return _MissingMemberException.HResult; }
        }
        [DispId(8)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _MissingMemberException.GetObjectData(info, context);
        }
        [DispId(9)]
        public Exception GetBaseException()
        {
            return _MissingMemberException.GetBaseException();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _MissingMemberException.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Both sides are compared as raw objects: the argument is unwrapped, then the wrapped
            // exception's Equals decides.
            return _MissingMemberException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _MissingMemberException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Uses the wrapped exception's hash code, which matches the object Equals compares.
            return _MissingMemberException.GetHashCode();
        }
        [DispId(14)]
        public MemberAccessException AsMemberAccessException()
        {
            return _MissingMemberException.Wrap<MemberAccessException>();
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _MissingMemberException.Wrap<ISerializable>();
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _MissingMemberException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }
        [DispId(17)]
        public Type GetType()
        {
            // Reports System.MissingMemberException, the type of the held exception.
            return _MissingMemberException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class through base.GetType(), the opposite of what GetType
            // above reports.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            // Returns the stored exception with no wrapper around it.
            return _MissingMemberException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _MissingMemberException.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _MissingMemberException.AsClrObject();
        }

        #endregion
    }
}
