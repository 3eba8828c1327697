/*
 * Wraps a System.Collections.Generic.KeyNotFoundException for late-bound callers. Unlike the
 * reflection-based wrappers, it holds the exception directly in a typed field, so every property
 * and method calls it without a name lookup. Constructors either adopt an existing exception or
 * create a new one. Implicit conversions move between the wrapper, the raw exception and
 * ClrObject, and each maps null to null. The As* members wrap the same exception for the
 * SystemException, ISerializable and _Exception views.
 */
using System;
using VallaRel.Common;
using VallaRel.Reflection;
using CClrLibrary = VallaRel;
using ISystemSerializable = VallaRel.Runtime.Serialization.ISerializable;
using ISystemException = VallaRel.Runtime.InteropServices._Exception;
using CSystemException = VallaRel.SystemException;
using CIDictionary = VallaRel.Collections.IDictionary;
using CSerializationInfo = VallaRel.Runtime.Serialization.SerializationInfo;
using CStreamingContext = VallaRel.Runtime.Serialization.StreamingContext;


namespace VallaRel.Collections.Generic
{
    public class KeyNotFoundException: IClrObject
    {

        /// <summary>
        /// The wrapped exception; every member reads or writes it directly.
        /// </summary>
        private System.Collections.Generic.KeyNotFoundException _KeyNotFoundException = null;
        public KeyNotFoundException(System.Collections.Generic.KeyNotFoundException keyNotFoundException)
        {
            _KeyNotFoundException = keyNotFoundException;
        }
        /// <summary>
        /// Creating an exception does not throw it. StackTrace and TargetSite stay null until it
        /// has been thrown.
        /// </summary>
        public KeyNotFoundException()
        {
            _KeyNotFoundException = new System.Collections.Generic.KeyNotFoundException();
        }

        public KeyNotFoundException(String message)
        {
            _KeyNotFoundException = new System.Collections.Generic.KeyNotFoundException(message);
        }

        public KeyNotFoundException(String message, Exception innerException)
        {
            _KeyNotFoundException = new System.Collections.Generic.KeyNotFoundException(message, innerException);
        }

        /// <summary>
        /// Takes the raw exception out of a SystemException wrapper and passes it to the adopting
        /// constructor.
        /// </summary>
        public KeyNotFoundException(CSystemException systemexception) : this(ClrUtils.UnWrap<System.Collections.Generic.KeyNotFoundException>(systemexception)) { }

        public static implicit operator KeyNotFoundException(System.Collections.Generic.KeyNotFoundException keyNotFoundException)
        {
            if (keyNotFoundException != null)
                return new KeyNotFoundException(keyNotFoundException);
            else
                return null;
        }
        public static implicit operator System.Collections.Generic.KeyNotFoundException(KeyNotFoundException keyNotFoundException)
        {
            if (keyNotFoundException != null)
                return keyNotFoundException._KeyNotFoundException;
            else
                return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is a non-null
        /// value of some other type.
        /// </summary>
        public static implicit operator KeyNotFoundException(ClrObject rObject)
        {
            if (rObject != null)
                return new KeyNotFoundException((System.Collections.Generic.KeyNotFoundException)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(KeyNotFoundException keyNotFoundException)
        {
            if (keyNotFoundException != null)
                return ClrUtils.AsClrObject(keyNotFoundException._KeyNotFoundException);
            else
                return null;
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message { get { return _KeyNotFoundException.Message; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<CIDictionary>(_KeyNotFoundException.Data); } }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Exception InnerException { get { return _KeyNotFoundException.InnerException; } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public CClrLibrary.Reflection.MethodBase TargetSite { get { return (MethodBase)_KeyNotFoundException.TargetSite; } }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace { get { return _KeyNotFoundException.StackTrace; } }
        /// <summary>
        /// HelpLink and Source are the only writable members. Writes go straight to the wrapped
        /// exception, so anything else holding that exception sees them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink { get { return _KeyNotFoundException.HelpLink; } set { _KeyNotFoundException.HelpLink = value; } }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source { get { return _KeyNotFoundException.Source; } set { _KeyNotFoundException.Source = value; } }
        /// <summary>
        /// Exposed read-only here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult { get { return _KeyNotFoundException.HResult; } }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Exception GetBaseException()
        {
            // Follows InnerException links to the innermost exception. With no inner exception, it
            // returns the wrapped exception itself.
            return _KeyNotFoundException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return _KeyNotFoundException.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(CSerializationInfo info, CStreamingContext context)
        {
            _KeyNotFoundException.GetObjectData(info, context);
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so both another wrapper and the raw exception can
            // be compared. Exception keeps reference equality, so the result is true only for the
            // same exception object.
            return _KeyNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            return _KeyNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            // Same hash as the raw exception, which matches the reference-based Equals.
            return _KeyNotFoundException.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public CSystemException AsSystemException()
        {
            return ClrUtils.Wrap<CSystemException>(_KeyNotFoundException);
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ISystemSerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISystemSerializable>(_KeyNotFoundException);
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public ISystemException AsIException()
        {
            return ClrUtils.Wrap<ISystemException>(_KeyNotFoundException);
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public new CClrLibrary.Type GetType()
        {
            // Reports the wrapped exception's runtime type, declared here as the library's own
            // Type.
            return _KeyNotFoundException.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public new Type GetWrappedType()
        {
            // base.GetType() gives this wrapper's own class, unlike GetType above, which reports
            // the wrapped exception's type.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public new Object Unwrap()
        {
            // Returns the held exception object itself.
            return _KeyNotFoundException;
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_KeyNotFoundException);
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KeyNotFoundException);
        }
    }
}
