/*
 * Wraps a System.MethodAccessException so COM clients can create it, read it and pass it around as
 * a dispatch object. Each wrapper holds one underlying exception in a private field. Constructors
 * either adopt an existing exception or build a new one from message arguments, and the properties
 * and methods pass through to that exception. Implicit conversions move between the wrapper, the
 * raw exception and ClrObject, and map null to null. The As... methods hand out the same exception
 * under a base-class or interface view through Wrap.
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
        [global::System.Runtime.InteropServices.Guid("00840011-A61B-3BF7-8538-8EC201FDE721"), global::System.Runtime.InteropServices.ComVisible(true)]
    public class MethodAccessException : IClrObject
    {
        /// <summary>
        /// The wrapped exception, which every member reads or writes. The reference is held as
        /// given, so a HelpLink or Source change is seen by anyone else holding the same exception.
        /// </summary>
        private System.MethodAccessException _MethodAccessException;

        /// <summary>
        /// Stores the given exception reference directly, so the wrapper and the caller share one
        /// object.
        /// </summary>
        public MethodAccessException(System.MethodAccessException methodAccessException)
        {
            _MethodAccessException = methodAccessException;
        }
        public MethodAccessException()
        {
            _MethodAccessException = new System.MethodAccessException();
        }

        public MethodAccessException(string message)
        {
            _MethodAccessException = new System.MethodAccessException(message);
        }

        public MethodAccessException(string message, Exception inner)
        {
            _MethodAccessException = new System.MethodAccessException(message, inner);
        }

        /// <summary>
        /// Takes the underlying exception out of the MemberAccessException wrapper with
        /// ClrUtils.UnWrap, typed as System.MethodAccessException, and passes it to the adopting
        /// constructor. No new exception is created.
        /// </summary>
        public MethodAccessException(MemberAccessException memberaccessexception) : this
            (ClrUtils.UnWrap<System.MethodAccessException>(memberaccessexception))
        {
        }

        #region IClrObject Impl



        /// <summary>
        /// Builds a new wrapper on each conversion, so converting the same exception twice gives
        /// two separate wrapper objects around one exception.
        /// </summary>
        public static implicit operator MethodAccessException(System.MethodAccessException methodAccessException)
        {
            return methodAccessException != null ? new MethodAccessException(methodAccessException) : null;
        }

        /// <summary>
        /// Returns the held exception itself, so a wrapper can be used wherever the System type is
        /// expected.
        /// </summary>
        public static implicit operator System.MethodAccessException(MethodAccessException methodAccessException)
        {
            return methodAccessException != null ? methodAccessException._MethodAccessException : null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator MethodAccessException(ClrObject rObject)
        {
            return rObject != null ? new MethodAccessException((System.MethodAccessException)rObject.UnwrapObject()) : null;

        }

        /// <summary>
        /// Goes through AsClrObject on the wrapped exception and not on this wrapper.
        /// </summary>
        public static implicit operator ClrObject(MethodAccessException methodAccessException)
        {
            return methodAccessException != null ? methodAccessException._MethodAccessException.AsClrObject() : null;
        }


        [DispId(0)]
        public string Message
        {
            get { return _MethodAccessException.Message; }
        }
        [DispId(1)]
        public IDictionary Data
        {
            // The exception's Data dictionary goes through Wrap on each read, which gives COM an
            // IDictionary view of it.
            get { return _MethodAccessException.Data.Wrap<IDictionary>(); }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return _MethodAccessException.InnerException; }
        }
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _MethodAccessException.TargetSite; }
        }
        [DispId(4)]
        public string StackTrace
        {
            get { return _MethodAccessException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink
        {
            get { return _MethodAccessException.HelpLink; }
            // Writes through to the wrapped exception and does not keep a copy in the wrapper.
            set { _MethodAccessException.HelpLink = value; }
        }
        [DispId(6)]
        public string Source
        {
            get { return _MethodAccessException.Source; }
            set { _MethodAccessException.Source = value; }
        }
        [DispId(7)]
        public int HResult
        {
            get { return _MethodAccessException.HResult; }
        }
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _MethodAccessException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _MethodAccessException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _MethodAccessException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, and the result is then decided by the wrapped
            // exception's own Equals.
            return _MethodAccessException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _MethodAccessException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Comes from the wrapped exception, the same object Equals uses.
            return _MethodAccessException.GetHashCode();
        }
        [DispId(14)]
        public MemberAccessException AsMemberAccessException()
        {
            return _MethodAccessException.Wrap<MemberAccessException>();
        }
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _MethodAccessException.Wrap<ISerializable>();
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _MethodAccessException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }
        [DispId(17)]
        public Type GetType()
        {
            // Reports the type of the wrapped exception, not the type of this wrapper.
            return _MethodAccessException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is the wrapper's own runtime type, so this returns
            // VallaRel.MethodAccessException, while GetType above returns the System type.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            // Hands out the held exception without any wrapper.
            return _MethodAccessException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _MethodAccessException.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _MethodAccessException.AsClrObject();
        }

        #endregion
    }
}
