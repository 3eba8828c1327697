/*
 * Wraps a platform remoting ServerException so dispatch callers can create, inspect and compare
 * it. The wrapped exception is passed in, created by one of the message constructors, or recovered
 * from a SystemException wrapper, and after that properties read or write straight through to it.
 * Four implicit conversions move between the wrapper, the platform exception and ClrObject, and
 * each maps null to null. Equality and hashing are delegated, so wrappers compare by the exception
 * they hold rather than by wrapper identity.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Runtime.Remoting
{
    public class ServerException : IClrObject
    {
        private System.Runtime.Remoting.ServerException _ServerException;

        public ServerException(System.Runtime.Remoting.ServerException serverException)
        {
            _ServerException = serverException;
        }

        /// <summary>
        /// Each of these constructors builds a new platform exception with the matching overload
        /// and keeps it as the wrapped object.
        /// </summary>
        public ServerException()
        {
            _ServerException = new System.Runtime.Remoting.ServerException();
        }

        public ServerException(string message)
        {
            _ServerException = new System.Runtime.Remoting.ServerException(message);
        }

        public ServerException(string message, Exception InnerException)
        {
            _ServerException = new System.Runtime.Remoting.ServerException(message, InnerException);
        }

        /// <summary>
        /// Recovers the platform ServerException from a SystemException wrapper through
        /// ClrUtils.UnWrap, then chains to the wrapping constructor.
        /// </summary>
        public ServerException(SystemException systemexception) : this(ClrUtils.UnWrap< System.Runtime.Remoting.ServerException>(systemexception)) { }

        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one exception give distinct
        /// wrapper objects that still compare equal through Equals below.
        /// </summary>
        public static implicit operator ServerException(System.Runtime.Remoting.ServerException serverException) { if (serverException != null) { return new ServerException(serverException); } return null; }
        /// <summary>
        /// Returns the held exception itself rather than a copy, so platform code can throw or
        /// inspect it.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.ServerException(ServerException serverException) { if (serverException != null) { return serverException._ServerException; } return null; }
        public static implicit operator ServerException(ClrObject rObject) { if (rObject != null) { return new ServerException((System.Runtime.Remoting.ServerException) ClrUtils.UnwrapObject(rObject)); } return null; }
        public static implicit operator ClrObject(ServerException serverException) { if (serverException != null) { return ClrUtils.AsClrObject(serverException._ServerException); } return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public string Message { get { return _ServerException.Message; } }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ServerException.Data); } }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException { get { return _ServerException.InnerException; } }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return _ServerException.TargetSite; } }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace { get { return _ServerException.StackTrace; } }

        /// <summary>
        /// This setter and the Source setter write to the wrapped exception, so the new value is
        /// seen by every holder of that exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink { get { return _ServerException.HelpLink; } set { _ServerException.HelpLink = value; return; } }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source { get { return _ServerException.Source; } set { _ServerException.Source = value; return; } }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult { get { return _ServerException.HResult; } }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException() { return _ServerException.GetBaseException(); }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() { return _ServerException.ToString(); }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _ServerException.GetObjectData(info, context); return; }

        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject before the comparison. GetHashCode
        /// below also defers to the wrapped exception, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) { return _ServerException.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) { return _ServerException.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() { return _ServerException.GetHashCode(); }

        /// <summary>
        /// These views hand the same exception to ClrUtils.Wrap under its base type and under each
        /// of its interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new SystemException AsSystemException() { return ClrUtils.Wrap<SystemException>(_ServerException); }

        [System.Runtime.InteropServices.DispId(15)]
        public new VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ServerException); }

        [System.Runtime.InteropServices.DispId(16)]
        public new VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ServerException); }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() { return _ServerException.GetType(); }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held reference, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public new object Unwrap() { return _ServerException; }
        [System.Runtime.InteropServices.DispId(20)]
        public new VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_ServerException); }

        [System.Runtime.InteropServices.DispId(21)]
        public new ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ServerException); }
    }
}
