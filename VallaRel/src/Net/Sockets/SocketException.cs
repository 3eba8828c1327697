/*
 * Wraps a System.Net.Sockets.SocketException in an IClrObject so that its error codes, message and
 * stack data can be reached through numbered DispId members. Every member forwards to the single
 * private field set by a constructor. The implicit operators convert between the wrapper, the raw
 * .NET exception and ClrObject, and map null to null in each direction. Results of .NET types such
 * as InnerException or TargetSite come back through conversions to their VallaRel counterparts.
 * The As... methods expose the same exception under a base class or interface.
 */
namespace VallaRel.Net.Sockets
{
    public class SocketException : IClrObject
    {
        /// <summary>
        /// The wrapped exception, which every member reads or writes through and nothing here
        /// reassigns after construction. The storing constructor keeps its argument as given, so a
        /// null argument leaves this null and every member access then throws
        /// NullReferenceException.
        /// </summary>
        private System.Net.Sockets.SocketException _SocketException;

        public SocketException(System.Net.Sockets.SocketException socketException)
        { _SocketException = socketException; }
        public SocketException() { _SocketException = new System.Net.Sockets.SocketException(); }
        public SocketException(int errorCode) { _SocketException = new System.Net.Sockets.SocketException(errorCode); }
        /// <summary>
        /// Turns a Win32Exception wrapper into a SocketException wrapper by asking ClrUtils.UnWrap
        /// for the underlying object as System.Net.Sockets.SocketException, which derives from
        /// Win32Exception, and passing the result to the storing constructor.
        /// </summary>
        public SocketException(VallaRel.ComponentModel.Win32Exception win32exception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.Sockets.SocketException>(win32exception)) { }
        /// <summary>
        /// Each conversion from the raw exception builds a new wrapper, so converting one exception
        /// twice gives two wrapper objects; GetHashCode forwards to the exception, so both hash
        /// alike.
        /// </summary>
        public static implicit operator SocketException(System.Net.Sockets.SocketException socketException) { if (socketException != null) return new SocketException(socketException); return null; }
        public static implicit operator System.Net.Sockets.SocketException(SocketException socketException) { if (socketException != null) return socketException._SocketException; return null; }
        /// <summary>
        /// ClrUtils.UnwrapObject yields the held object, which is cast to SocketException; the cast
        /// throws InvalidCastException when the ClrObject holds some other type.
        /// </summary>
        public static implicit operator SocketException(ClrObject rObject) { if (rObject != (ClrObject)null) return new SocketException((System.Net.Sockets.SocketException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(SocketException socketException) { if (socketException != null) return VallaRel.Common.ClrUtils.AsClrObject(socketException._SocketException); return null; }

        /// <summary>
        /// ErrorCode, SocketErrorCode and NativeErrorCode are read straight from the exception;
        /// SocketErrorCode gives the failure as a System.Net.Sockets.SocketError enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(000)] public int ErrorCode { get { return _SocketException.ErrorCode; } }
        [System.Runtime.InteropServices.DispId(001)] public string Message { get { return _SocketException.Message; } }
        [System.Runtime.InteropServices.DispId(002)] public System.Net.Sockets.SocketError SocketErrorCode { get { return _SocketException.SocketErrorCode; } }
        [System.Runtime.InteropServices.DispId(003)] public int NativeErrorCode { get { return _SocketException.NativeErrorCode; } }
        [System.Runtime.InteropServices.DispId(004)] public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SocketException.Data); } }
        /// <summary>
        /// InnerException, TargetSite and GetBaseException return .NET objects that reach the
        /// caller only through conversions to the VallaRel types declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(005)] public VallaRel.Exception InnerException { get { return _SocketException.InnerException; } }
        [System.Runtime.InteropServices.DispId(006)] public VallaRel.Reflection.MethodBase TargetSite { get { return _SocketException.TargetSite; } }
        [System.Runtime.InteropServices.DispId(007)] public string StackTrace { get { return _SocketException.StackTrace; } }
        /// <summary>
        /// HelpLink and Source are the only writable properties here; writes go to the shared
        /// exception object, so every wrapper over it sees them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(008)] public string HelpLink { get { return _SocketException.HelpLink; } set { _SocketException.HelpLink = value; } }
        [System.Runtime.InteropServices.DispId(009)] public string Source { get { return _SocketException.Source; } set { _SocketException.Source = value; } }
        [System.Runtime.InteropServices.DispId(010)] public int HResult { get { return _SocketException.HResult; } }
        /// <summary>
        /// The VallaRel serialization arguments are converted to their .NET types for the
        /// exception's own GetObjectData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(011)] public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _SocketException.GetObjectData(info, context); }
        [System.Runtime.InteropServices.DispId(012)] public override string ToString() { return _SocketException.ToString(); }
        [System.Runtime.InteropServices.DispId(013)] public VallaRel.Exception GetBaseException() { return _SocketException.GetBaseException(); }
        /// <summary>
        /// obj is first passed through ClrUtils.UnwrapObject, and the wrapped exception's own
        /// Equals then decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(014)] public override bool Equals(object obj) { return _SocketException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(015)] public bool Equals(ClrObject obj) { return _SocketException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(016)] public override int GetHashCode() { return _SocketException.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(017)] public VallaRel.ComponentModel.Win32Exception AsWin32Exception() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Win32Exception>(_SocketException); }
        [System.Runtime.InteropServices.DispId(018)] public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SocketException); }
        [System.Runtime.InteropServices.DispId(019)] public VallaRel.Runtime.InteropServices._Exception AsIException() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SocketException); }
        /// <summary>
        /// GetType reports the wrapped exception's type, while GetWrappedType calls object.GetType
        /// on this wrapper and so reports the wrapper's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(020)] public VallaRel.Type GetType() { return (VallaRel.Type)_SocketException.GetType(); }
        [System.Runtime.InteropServices.DispId(021)] public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }
        /// <summary>
        /// Unwrap returns the raw field; AsPointer and AsClrObject hand that same field to ClrUtils
        /// for the other representations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(022)] public object Unwrap() { return _SocketException; }
        [System.Runtime.InteropServices.DispId(023)] public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_SocketException); }
        [System.Runtime.InteropServices.DispId(024)] public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_SocketException); }
    }
}
