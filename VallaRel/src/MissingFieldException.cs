/*
 * Wraps a System.MissingFieldException for COM clients, and passes each property and method
 * through to the one exception held in a private field. Constructors either adopt an existing
 * exception or build a new one from a message, from a message and inner exception, or from a class
 * name and field name. Implicit conversions link the wrapper, the raw exception and ClrObject in
 * both directions, and a null input always gives null. AsMissingMemberException, AsISerializable
 * and AsIException use Wrap to present the same exception as its base class or as an interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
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
        [global::System.Runtime.InteropServices.Guid("00840013-A61B-3BF7-8538-8EC201FDE721"), global::System.Runtime.InteropServices.ComVisible(true)]
    public class MissingFieldException : IClrObject
    {
        /// <summary>
        /// The one exception this wrapper stands for. It is assigned only in the constructors, and
        /// every later member call reads or writes it.
        /// </summary>
        private System.MissingFieldException _MissingFieldException;
        /// <summary>
        /// Keeps the caller's exception reference, so changes made through the wrapper show up on
        /// that same object.
        /// </summary>
        public MissingFieldException(System.MissingFieldException missingFieldException)
        {
            _MissingFieldException = missingFieldException;
        }
        public MissingFieldException()
        {
            _MissingFieldException = new System.MissingFieldException();
        }

        public MissingFieldException(string message)
        {
            _MissingFieldException = new System.MissingFieldException(message);
        }

        public MissingFieldException(string message, Exception inner)
        {
            _MissingFieldException = new System.MissingFieldException(message, inner);
        }

        /// <summary>
        /// The wrapped exception builds its Message from the two names, so a caller supplies the
        /// names and not a finished message.
        /// </summary>
        public MissingFieldException(string className, string fieldName)
        {
            _MissingFieldException = new System.MissingFieldException(className,fieldName);
        }

        /// <summary>
        /// Pulls the System.MissingFieldException out of a MissingMemberException wrapper with
        /// ClrUtils.UnWrap, then chains to the adopting constructor so that exception is reused.
        /// </summary>
        public MissingFieldException(MissingMemberException missingmemberexception) : this
            (ClrUtils.UnWrap<System.MissingFieldException>(missingmemberexception))
        {
        }

        #region IClrObject Impl


        /// <summary>
        /// Allocates a fresh wrapper every time, so identity checks on two conversions of one
        /// exception see two different objects.
        /// </summary>
        public static implicit operator MissingFieldException(System.MissingFieldException missingFieldException)
        {
            return missingFieldException != null ? new MissingFieldException(missingFieldException) : null;
        }

        /// <summary>
        /// Returns the inner exception reference unchanged, so the wrapper is usable wherever the
        /// System type is expected.
        /// </summary>
        public static implicit operator System.MissingFieldException(MissingFieldException missingFieldException)
        {
            return missingFieldException != null ? missingFieldException._MissingFieldException : null;
        }

        /// <summary>
        /// Casts the unwrapped object straight to System.MissingFieldException. A ClrObject holding
        /// a different type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator MissingFieldException(ClrObject rObject)
        {
        return rObject != null ? new MissingFieldException((System.MissingFieldException)rObject.UnwrapObject()) : null;

        }




        /// <summary>
        /// Asks the wrapped exception for its ClrObject, so the result stands for the System
        /// exception and not for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(MissingFieldException missingFieldException)
        {
            return missingFieldException != null ? missingFieldException._MissingFieldException.AsClrObject() : null;
        }

        [DispId(0)]
        public string Message
        {
            get { return _MissingFieldException.Message; }
        }
        [DispId(1)]
        public IDictionary Data
        {
            // Wrap is applied to the exception's Data on each read, so COM sees the dictionary as
            // IDictionary.
            get { return _MissingFieldException.Data.Wrap<IDictionary>(); }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return _MissingFieldException.InnerException; }
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _MissingFieldException.TargetSite; }
        }
        [DispId(4)]
        public string StackTrace
        {
            get { return _MissingFieldException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink
        {
            get { return _MissingFieldException.HelpLink; }
            // The new value is stored on the wrapped exception itself.
            set { _MissingFieldException.HelpLink = value; }
        }
        [DispId(6)]
        public string Source
        {
            get { return _MissingFieldException.Source; }
            // Like HelpLink, this writes straight to the wrapped exception.
            set { _MissingFieldException.Source = value; }
        }
        [DispId(7)]
        public int HResult
        {
            get { return _MissingFieldException.HResult; }
        }
        [DispId(8)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _MissingFieldException.GetObjectData(info, context);
        }
        [DispId(9)]
        public Exception GetBaseException()
        {
            return _MissingFieldException.GetBaseException();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _MissingFieldException.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the wrapped exception's Equals sees the
            // raw object and not a wrapper.
            return _MissingFieldException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _MissingFieldException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Taken from the wrapped exception, in line with Equals.
            return _MissingFieldException.GetHashCode();
        }
        [DispId(14)]
        public MissingMemberException AsMissingMemberException()
        {
            return _MissingFieldException.Wrap<MissingMemberException>();
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _MissingFieldException.Wrap<ISerializable>();
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _MissingFieldException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }
        [DispId(17)]
        public Type GetType()
        {
            // Returns the wrapped exception's type, System.MissingFieldException.
            return _MissingFieldException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper's own class, VallaRel.MissingFieldException, which
            // is the reverse of what GetType above returns.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            // Gives back the raw exception the constructors stored.
            return _MissingFieldException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _MissingFieldException.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _MissingFieldException.AsClrObject();
        }

        #endregion
    }
}
