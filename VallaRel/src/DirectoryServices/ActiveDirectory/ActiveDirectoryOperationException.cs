/*
 * Wraps a framework ActiveDirectoryOperationException so it can be handled as an IClrObject and
 * reached through numbered dispatch IDs. The constructors either take an existing framework
 * exception or build a new one. They can use a message, an optional inner library Exception
 * converted to System.Exception, and an optional integer error code. Every other member reads or
 * writes that one stored object. Implicit operators move between the wrapper, the framework type
 * and ClrObject, returning null for null input.
 */
using System;
using VallaRel.Common;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// Like the not-found wrapper, the class implements only IClrObject and is not itself
    /// throwable; the framework exception comes back through Unwrap or the implicit conversion.
    /// </summary>
    public class ActiveDirectoryOperationException : IClrObject
    {
        private System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException _ActiveDirectoryOperationException;
        /// <summary>
        /// The stored reference is not checked, so a null argument produces a wrapper whose every
        /// member throws NullReferenceException on first use.
        /// </summary>
        public ActiveDirectoryOperationException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException activeDirectoryOperationException) { _ActiveDirectoryOperationException = activeDirectoryOperationException; }
        /// <summary>
        /// Of these overloads, only this one and the (message, errorCode) form set the value
        /// ErrorCode returns; the others let the framework choose it.
        /// </summary>
        public ActiveDirectoryOperationException(string message, Exception inner, int errorCode) { _ActiveDirectoryOperationException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException(message, (System.Exception)inner, errorCode); }
        public ActiveDirectoryOperationException(string message, int errorCode) { _ActiveDirectoryOperationException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException(message, errorCode); }
        public ActiveDirectoryOperationException(string message, Exception inner) { _ActiveDirectoryOperationException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException(message, (System.Exception)inner); }
        public ActiveDirectoryOperationException(string message) { _ActiveDirectoryOperationException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException(message); }
        public ActiveDirectoryOperationException() { _ActiveDirectoryOperationException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException(); }
        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns as the
        /// framework ActiveDirectoryOperationException for the given library Exception.
        /// </summary>
        public ActiveDirectoryOperationException(Exception exception) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException>(exception)) { }

        public static implicit operator ActiveDirectoryOperationException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException activeDirectoryOperationException) { return (activeDirectoryOperationException != null) ? new ActiveDirectoryOperationException(activeDirectoryOperationException) : null; }
        /// <summary>
        /// Returns the very object held in the field, so changes made through it, such as setting
        /// HelpLink, are visible through the wrapper as well.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException(ActiveDirectoryOperationException activeDirectoryOperationException) { return (activeDirectoryOperationException != null) ? activeDirectoryOperationException._ActiveDirectoryOperationException: null; }
        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
        /// holds an object of another type.
        /// </summary>
        public static implicit operator ActiveDirectoryOperationException(ClrObject rObject) { return (rObject != null) ? new ActiveDirectoryOperationException((System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(ActiveDirectoryOperationException activeDirectoryOperationException) { return (activeDirectoryOperationException != null) ? ClrUtils.AsClrObject(activeDirectoryOperationException._ActiveDirectoryOperationException): null; }

        /// <summary>
        /// IDs here begin with ErrorCode at 0, so a member name shared with the not-found wrapper,
        /// such as Message, carries a different ID in each class.
        /// </summary>
        [DispId(0)] public int ErrorCode { get { return _ActiveDirectoryOperationException.ErrorCode; } }
        [DispId(1)] public string Message { get { return _ActiveDirectoryOperationException.Message; } }
        [DispId(2)] public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(_ActiveDirectoryOperationException.Data); } }
        [DispId(3)] public Exception InnerException { get { return (Exception)_ActiveDirectoryOperationException.InnerException; } }
        [DispId(4)] public MethodBase TargetSite { get { return (MethodBase)_ActiveDirectoryOperationException.TargetSite; } }
        [DispId(5)] public string StackTrace { get { return _ActiveDirectoryOperationException.StackTrace; } }
        [DispId(6)] public string HelpLink { get { return _ActiveDirectoryOperationException.HelpLink; } set { _ActiveDirectoryOperationException.HelpLink = value; } }
        [DispId(7)] public string Source { get { return _ActiveDirectoryOperationException.Source; } set { _ActiveDirectoryOperationException.Source = value; } }
        [DispId(8)] public int HResult { get { return _ActiveDirectoryOperationException.HResult; } }
        [DispId(9)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            _ActiveDirectoryOperationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext);
        }

        [DispId(10)] public Exception GetBaseException() { return (Exception)_ActiveDirectoryOperationException.GetBaseException(); } 
        [DispId(11)] public override string ToString() { return _ActiveDirectoryOperationException.ToString(); } 
        /// <summary>
        /// Compares the framework exception with the unwrapped argument rather than with the
        /// wrapper, and the hash below comes from the same object, so equal wrappers share a hash
        /// code.
        /// </summary>
        [DispId(12)] public override bool Equals(object obj) { return _ActiveDirectoryOperationException.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(13)] public bool Equals(ClrObject obj) { return _ActiveDirectoryOperationException.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(14)] public override int GetHashCode() { return _ActiveDirectoryOperationException.GetHashCode(); } 
        [DispId(15)] public Exception AsException() { return ClrUtils.Wrap<Exception>(_ActiveDirectoryOperationException); }
        [DispId(16)] public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_ActiveDirectoryOperationException); }
        [DispId(17)] public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ActiveDirectoryOperationException); }
        /// <summary>
        /// Hides object.GetType to report the framework exception's type; the wrapper's own class
        /// is available only through GetWrappedType, which calls base.GetType.
        /// </summary>
        [DispId(18)] public Type GetType() { return (Type)_ActiveDirectoryOperationException.GetType(); }
        [DispId(19)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(20)] public object Unwrap() { return _ActiveDirectoryOperationException; }
        [DispId(21)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ActiveDirectoryOperationException); }
        [DispId(22)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ActiveDirectoryOperationException); }
    }
}
