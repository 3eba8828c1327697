/*
 * Wraps a System.Data.OperationAbortedException as an IClrObject with members numbered for COM
 * dispatch. Unlike the other exception wrappers, it offers no constructor that creates a new
 * exception. A wrapper comes only from an existing instance, from a SystemException wrapper or
 * from a conversion. After construction, every property and method forwards to the stored
 * instance. Conversions map null to null, and the As… views wrap that same instance through
 * ClrUtils.Wrap.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

using System;

namespace VallaRel.Data
{
    public class OperationAbortedException :
        IClrObject
    {
        /// <summary>
        /// The held exception. It is assigned once by the constructor chain, and each member below
        /// reads it.
        /// </summary>
        private System.Data.OperationAbortedException _OperationAbortedException;

        /// <summary>
        /// This is the only constructor that assigns the field. The SystemException form chains
        /// here after unwrapping, so an existing System.Data.OperationAbortedException is always
        /// needed.
        /// </summary>
        public OperationAbortedException(System.Data.OperationAbortedException operationAbortedException)
        {
            _OperationAbortedException = operationAbortedException;
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the object under the SystemException wrapper as a
        /// System.Data.OperationAbortedException. A wrapper over any other system exception does
        /// not fit here.
        /// </summary>
        public OperationAbortedException(SystemException systemexception)
            : this(ClrUtils.UnWrap<System.Data.OperationAbortedException>(systemexception))
        {

        }

        public static implicit operator OperationAbortedException(System.Data.OperationAbortedException operationAbortedException)
        {
            // Null maps to null, so no wrapper is built without an exception to hold.
            return operationAbortedException == null
                ? null
                : new OperationAbortedException(operationAbortedException);
        }

        public static implicit operator System.Data.OperationAbortedException(OperationAbortedException operationAbortedException)
        {
            return operationAbortedException == null
                ? null
                : operationAbortedException._OperationAbortedException;
        }

        public static implicit operator OperationAbortedException(ClrObject rObject)
        {
            // The explicit cast of the unwrapped object throws InvalidCastException when rObject
            // holds a non-null object of another type.
            return rObject == null
                ? null
                : new OperationAbortedException((System.Data.OperationAbortedException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(OperationAbortedException operationAbortedException)
        {
            return operationAbortedException == null
                ? null
                : ClrUtils.AsClrObject(operationAbortedException._OperationAbortedException);
        }

        /// <summary>
        /// DispId 0 to 21 are the dispatch identifiers used by late-bound COM clients. Changing or
        /// duplicating one alters which member those clients call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Message
        {
            get { return _OperationAbortedException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IDictionary Data
        {
            // Each read passes the held exception's Data dictionary through a new ClrUtils.Wrap
            // call.
            get { return ClrUtils.Wrap<IDictionary>(_OperationAbortedException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return _OperationAbortedException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get { return _OperationAbortedException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public String StackTrace
        {
            get { return _OperationAbortedException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public String HelpLink
        {
            get { return _OperationAbortedException.HelpLink; }
            // Sets HelpLink on the held exception directly, so the value is shared with every
            // holder of that instance.
            set { _OperationAbortedException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public String Source
        {
            get { return _OperationAbortedException.Source; }
            set { _OperationAbortedException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Int32 HResult
        {
            get { return _OperationAbortedException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            // Walks the held exception's InnerException chain and returns its innermost exception,
            // or the held exception when there is no inner one.
            return _OperationAbortedException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _OperationAbortedException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _OperationAbortedException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped before being compared with the held exception. GetHashCode
            // below hashes that same instance, so equality and hashing agree.
            return _OperationAbortedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _OperationAbortedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _OperationAbortedException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException()
        {
            // Wraps the same held instance as its SystemException base; no copy of the exception
            // is made here.
            return ClrUtils.Wrap<SystemException>(_OperationAbortedException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_OperationAbortedException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_OperationAbortedException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hidden with new, so it returns the held exception's type only when called through
            // this class.
            return _OperationAbortedException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // object.GetType on the wrapper itself, giving the wrapper class rather than
            // System.Data.OperationAbortedException.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Gives back the held instance, the same one the conversion to
            // System.Data.OperationAbortedException returns.
            return _OperationAbortedException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OperationAbortedException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OperationAbortedException);
        }
    }
}
