/*
 * Exposes a System.Threading.SynchronizationLockException to COM clients by holding one exception
 * instance and forwarding its members. It advertises IClrObject and the _Exception interface as
 * source interfaces, with IClrObject as the default. The wrapper does not derive from Exception,
 * so .NET code gets a throwable object only through the conversion to the System type or through
 * Unwrap. Exception-typed arguments and results pass through conversions between this namespace's
 * Exception wrapper and System.Exception. The As methods return the instance wrapped as its base
 * class or interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Threading
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("021df2e2-3c81-41c1-a86f-df936e3f51bb")]
    [ProgId("VallaRel.Threading.SynchronizationLockException")]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComSourceInterfaces(typeof(IClrObject), typeof(VallaRel.Runtime.InteropServices._Exception)), ComVisible(true)]
    public class SynchronizationLockException: IClrObject
    {
        /// <summary>
        /// Set by a constructor. The HelpLink and Source setters write through to this instance.
        /// </summary>
        private System.Threading.SynchronizationLockException _SynchronizationLockException;

        public SynchronizationLockException(System.Threading.SynchronizationLockException synchronizationLockException)
        {
            _SynchronizationLockException = synchronizationLockException;
        }

        public static implicit operator SynchronizationLockException(System.Threading.SynchronizationLockException synchronizationLockException)
        {
            if (synchronizationLockException != null)
                return new SynchronizationLockException(synchronizationLockException);

            return null;
        }

        public static implicit operator System.Threading.SynchronizationLockException(SynchronizationLockException synchronizationLockException)
        {
            if (synchronizationLockException != null)
                return synchronizationLockException._SynchronizationLockException;

            return null;
        }

        public static implicit operator SynchronizationLockException(ClrObject rObject)
        {
            if (rObject != null)
                return new SynchronizationLockException((System.Threading.SynchronizationLockException)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(SynchronizationLockException synchronizationLockException)
        {
            if (synchronizationLockException != null)
                return (synchronizationLockException._SynchronizationLockException).AsClrObject();

            return null;
        }

        public SynchronizationLockException()
        {
            _SynchronizationLockException = new System.Threading.SynchronizationLockException();
        }

        public SynchronizationLockException(string message)
        {
            _SynchronizationLockException = new System.Threading.SynchronizationLockException(message);
        }

        /// <summary>
        /// The namespace's Exception wrapper is cast to System.Exception before being stored as the
        /// inner exception. InnerException and GetBaseException later convert it back to the
        /// wrapper type.
        /// </summary>
        public SynchronizationLockException(string message, Exception innerException)
        {
            _SynchronizationLockException = new System.Threading.SynchronizationLockException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Takes the SynchronizationLockException out of a SystemException wrapper through
        /// ClrUtils.UnWrap and wraps the result.
        /// </summary>
        public SynchronizationLockException(SystemException systemexception)
            : this(ClrUtils.UnWrap<System.Threading.SynchronizationLockException>(systemexception))
        { }

        [DispId(0)]
        public string Message { get { return _SynchronizationLockException.Message; } }

        /// <summary>
        /// Data is the exception's own key/value dictionary, returned through Wrap as this
        /// namespace's IDictionary wrapper.
        /// </summary>
        [DispId(1)]
        public Collections.IDictionary Data { get { return _SynchronizationLockException.Data.Wrap<Collections.IDictionary>(); } }

        [DispId(2)]
        public Exception InnerException { get { return (Exception)_SynchronizationLockException.InnerException; } }

        /// <summary>
        /// TargetSite and StackTrace stay null until the wrapped exception has been thrown.
        /// </summary>
        [DispId(3)]
        public Reflection.MethodBase TargetSite { get { return (Reflection.MethodBase)_SynchronizationLockException.TargetSite; } }

        [DispId(4)]
        public string StackTrace { get { return _SynchronizationLockException.StackTrace; } }

        [DispId(5)]
        public string HelpLink
        {
            get { return _SynchronizationLockException.HelpLink; }
            set { _SynchronizationLockException.HelpLink = value; }
        }

        [DispId(6)]
        public string Source
        {
            get { return _SynchronizationLockException.Source; }
            set { _SynchronizationLockException.Source = value; }
        }

        /// <summary>
        /// Read-only here, so COM clients see the code the System exception type assigns and cannot
        /// change it.
        /// </summary>
        [DispId(7)]
        public int HResult { get { return _SynchronizationLockException.HResult; } }

        /// <summary>
        /// Follows the InnerException chain to its end. Returns this exception itself when there is
        /// no inner one.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_SynchronizationLockException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SynchronizationLockException.ToString();
        }

        /// <summary>
        /// Fills the serialization info with the exception's state. The wrapper SerializationInfo
        /// and StreamingContext arguments reach the inner call through implicit conversions.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _SynchronizationLockException.GetObjectData(info, context);
        }

        /// <summary>
        /// Equality is the reference identity of the wrapped exception, compared after the argument
        /// passes through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _SynchronizationLockException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SynchronizationLockException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _SynchronizationLockException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            return _SynchronizationLockException.Wrap<SystemException>();
        }

        [DispId(15)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return _SynchronizationLockException.Wrap<Runtime.Serialization.ISerializable>();
        }

        [DispId(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return _SynchronizationLockException.Wrap<Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Returns the wrapped exception's System type, whereas GetWrappedType returns this wrapper
        /// class's own type.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _SynchronizationLockException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _SynchronizationLockException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _SynchronizationLockException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _SynchronizationLockException.AsClrObject();
        }
    }
}
