/*
 * Wraps a runtime System.MissingMethodException in a VallaRel object that implements IClrObject,
 * so it can be handled through the VallaRel types. The wrapper either adopts an existing exception
 * or builds a new one from the same constructor arguments, and keeps it in
 * _MissingMethodException. Most members forward to that one instance, converting arguments and
 * results between wrapper and runtime types. Implicit operators convert in both directions between
 * the wrapper, the runtime exception and ClrObject, and map null to null. The As... methods
 * re-wrap the same exception as one of its base-class or interface wrappers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using System.Runtime.Serialization;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
namespace VallaRel
{
    public class MissingMethodException : IClrObject
    {
        /// <summary>
        /// The one runtime exception every forwarding member reads and writes through. No member
        /// reassigns it after construction, so HelpLink and Source changes show up on the runtime
        /// object itself.
        /// </summary>
        private global::System.MissingMethodException _MissingMethodException;
        /// <summary>
        /// There is no null check here. If null is passed, every later member that touches
        /// _MissingMethodException throws NullReferenceException.
        /// </summary>
        public MissingMethodException(global::System.MissingMethodException missingMethodException) 
        {
            this._MissingMethodException = missingMethodException;
        }
        public MissingMethodException() 
        {
            this._MissingMethodException = new global::System.MissingMethodException();
        }
        public MissingMethodException(String message) 
        {
            this._MissingMethodException = new global::System.MissingMethodException(message);
        }
        public MissingMethodException(String message, Exception inner) 
        {
            // The inner wrapper is explicitly cast to System.Exception, so the runtime constructor
            // receives a runtime exception rather than the wrapper.
            this._MissingMethodException = new global::System.MissingMethodException(message, (global::System.Exception)inner);
        }
        public MissingMethodException(String className, String methodName) 
        {
            this._MissingMethodException = new global::System.MissingMethodException(className, methodName);
        }
        /// <summary>
        /// Chains to the adopting constructor with what ClrUtils.UnWrap yields as a
        /// System.MissingMethodException for the base-class wrapper.
        /// </summary>
        public MissingMethodException(MissingMemberException missingmemberexception) :this(ClrUtils.UnWrap<global::System.MissingMethodException>(missingmemberexception))  { }
        /// <summary>
        /// Null maps to null, so no wrapper with an empty field is ever created here. Each non-null
        /// conversion makes a fresh wrapper object.
        /// </summary>
        public static implicit operator MissingMethodException(global::System.MissingMethodException missingMethodException) 
        {
            return missingMethodException == null ? null  : new MissingMethodException(missingMethodException); 
        }
        public static implicit operator global::System.MissingMethodException(MissingMethodException missingMethodException) 
        {
            return missingMethodException == null ? null  : missingMethodException._MissingMethodException; 
        }
        public static implicit operator MissingMethodException(ClrObject rObject) 
        {
            return rObject == null ? null  : new MissingMethodException((global::System.MissingMethodException)ClrUtils.UnwrapObject(rObject)); 
        }
        public static implicit operator ClrObject(MissingMethodException missingMethodException) 
        {
            return missingMethodException == null ? null  : ClrUtils.AsClrObject(missingMethodException._MissingMethodException); 
        }
                /// <summary>
                /// DispId values run from 0 to 21 over the public members in declaration order.
                /// Late-bound callers reach members by these numbers, so renumbering or reordering
                /// changes what they call.
                /// </summary>
                [DispId(0)]
        public String Message { get => _MissingMethodException.Message; }
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data { get => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MissingMethodException.Data); }
        [DispId(2)]
        public Exception InnerException { get => _MissingMethodException.InnerException; }
        [DispId(3)]
        public MethodBase TargetSite { get => _MissingMethodException.TargetSite; }
        [DispId(4)]
        public String StackTrace { get => _MissingMethodException.StackTrace; }
        /// <summary>
        /// HelpLink and Source are the only settable properties, and they write straight into the
        /// wrapped exception.
        /// </summary>
        [DispId(5)]
        public String HelpLink { 
            get => _MissingMethodException.HelpLink; 
            set => _MissingMethodException.HelpLink = value; 
        }
        [DispId(6)]
        public String Source { 
            get => _MissingMethodException.Source; 
            set => _MissingMethodException.Source = value; 
        }
        [DispId(7)]
        public int HResult { get => _MissingMethodException.HResult; }
        [DispId(8)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) 
        {
            _MissingMethodException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(9)]
        public Exception GetBaseException() 
        {
            return _MissingMethodException.GetBaseException();
        }
        [DispId(10)]
        public override String ToString() 
        {
            return _MissingMethodException.ToString();
        }
        [DispId(11)]
        public override Boolean Equals(object obj) 
        {
            return _MissingMethodException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public Boolean Equals(ClrObject obj) 
        {
            return _MissingMethodException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode() 
        {
            return _MissingMethodException.GetHashCode();
        }
        /// <summary>
        /// Passes the same _MissingMethodException to ClrUtils.Wrap, so callers can reach it
        /// through the base class or interface wrapper.
        /// </summary>
        [DispId(14)]
        public MissingMemberException AsMissingMemberException() 
        {
            return ClrUtils.Wrap<MissingMemberException>(_MissingMethodException);
        }
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MissingMethodException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MissingMethodException);
        }
        [DispId(17)]
        public new Type GetType() 
        {
            return _MissingMethodException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap() 
        {
            return _MissingMethodException;
        }
        [DispId(20)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_MissingMethodException);
        }
        [DispId(21)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_MissingMethodException);
        }
    }
}
