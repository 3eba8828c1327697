/*
 * Wraps a framework ActiveDirectoryObjectNotFoundException in an IClrObject so its members can be
 * reached through numbered dispatch IDs. Every constructor ends with one framework exception
 * stored in a private field. Every property and method forwards to that object, converting
 * framework types such as System.Type and System.Exception into this library's counterparts on the
 * way out and back on the way in. Implicit operators convert between the wrapper, the framework
 * exception and ClrObject, each mapping null to null.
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
    /// The class implements only IClrObject and does not derive from an exception type, so throwing
    /// goes through the framework object obtained by the implicit conversion or Unwrap.
    /// </summary>
    public class ActiveDirectoryObjectNotFoundException : IClrObject
    {
        private System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException _ActiveDirectoryObjectNotFoundException;
        /// <summary>
        /// Stores the given instance as is, with no null check, so passing null leaves a wrapper
        /// whose members throw NullReferenceException.
        /// </summary>
        public ActiveDirectoryObjectNotFoundException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException activeDirectoryObjectNotFoundException) { _ActiveDirectoryObjectNotFoundException = activeDirectoryObjectNotFoundException; }
        /// <summary>
        /// The library Type is converted to System.Type before the framework constructor receives
        /// it along with the message and name, which the Type and Name properties later return.
        /// </summary>
        public ActiveDirectoryObjectNotFoundException(string message, Type type, string name) { _ActiveDirectoryObjectNotFoundException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException(message, (System.Type)type, name); }
        public ActiveDirectoryObjectNotFoundException(string message, Exception inner) { _ActiveDirectoryObjectNotFoundException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException(message, (System.Exception)inner); }
        public ActiveDirectoryObjectNotFoundException(string message) { _ActiveDirectoryObjectNotFoundException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException(message); }
        public ActiveDirectoryObjectNotFoundException() { _ActiveDirectoryObjectNotFoundException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException(); }
        /// <summary>
        /// Accepts a library Exception and chains to the wrapping constructor with the framework
        /// exception that ClrUtils.UnWrap returns for it.
        /// </summary>
        public ActiveDirectoryObjectNotFoundException(Exception exception) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException>(exception)) { }

        /// <summary>
        /// A null framework reference yields a null wrapper rather than a wrapper around null,
        /// which keeps the field non-null for wrappers built this way.
        /// </summary>
        public static implicit operator ActiveDirectoryObjectNotFoundException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException activeDirectoryObjectNotFoundException) { return (activeDirectoryObjectNotFoundException != null) ? new ActiveDirectoryObjectNotFoundException(activeDirectoryObjectNotFoundException) : null; }
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException(ActiveDirectoryObjectNotFoundException activeDirectoryObjectNotFoundException) { return (activeDirectoryObjectNotFoundException != null) ? activeDirectoryObjectNotFoundException._ActiveDirectoryObjectNotFoundException: null; }
        /// <summary>
        /// The unwrapped object goes through an explicit reference cast, so a ClrObject holding any
        /// other type fails with InvalidCastException before a wrapper is built.
        /// </summary>
        public static implicit operator ActiveDirectoryObjectNotFoundException(ClrObject rObject) { return (rObject != null) ? new ActiveDirectoryObjectNotFoundException((System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectNotFoundException)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(ActiveDirectoryObjectNotFoundException activeDirectoryObjectNotFoundException) { return (activeDirectoryObjectNotFoundException != null) ? ClrUtils.AsClrObject(activeDirectoryObjectNotFoundException._ActiveDirectoryObjectNotFoundException): null; }

        /// <summary>
        /// DispId values start at 0 and rise by one per member in declaration order; late-bound COM
        /// callers bind to these numbers, so inserting or reordering members shifts every later ID.
        /// </summary>
        [DispId(0)] public Type Type { get { return (Type)_ActiveDirectoryObjectNotFoundException.Type; } }
        [DispId(1)] public string Name { get { return _ActiveDirectoryObjectNotFoundException.Name; } }
        [DispId(2)] public string Message { get { return _ActiveDirectoryObjectNotFoundException.Message; } }
        [DispId(3)] public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(_ActiveDirectoryObjectNotFoundException.Data); } }
        [DispId(4)] public Exception InnerException { get { return (Exception)_ActiveDirectoryObjectNotFoundException.InnerException; } }
        [DispId(5)] public MethodBase TargetSite { get { return (MethodBase)_ActiveDirectoryObjectNotFoundException.TargetSite; } }
        [DispId(6)] public string StackTrace { get { return _ActiveDirectoryObjectNotFoundException.StackTrace; } }
        [DispId(7)] public string HelpLink { get { return _ActiveDirectoryObjectNotFoundException.HelpLink; } set { _ActiveDirectoryObjectNotFoundException.HelpLink = value; } }
        [DispId(8)] public string Source { get { return _ActiveDirectoryObjectNotFoundException.Source; } set { _ActiveDirectoryObjectNotFoundException.Source = value; } }
        [DispId(9)] public int HResult { get { return _ActiveDirectoryObjectNotFoundException.HResult; } }
        [DispId(10)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            _ActiveDirectoryObjectNotFoundException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext);
        }

        [DispId(11)] public Exception GetBaseException() { return (Exception)_ActiveDirectoryObjectNotFoundException.GetBaseException(); } 
        [DispId(12)] public override string ToString() { return _ActiveDirectoryObjectNotFoundException.ToString(); } 
        /// <summary>
        /// Equality is decided by the framework exception against the unwrapped argument, and
        /// GetHashCode also delegates to that exception, so the two stay consistent with each
        /// other.
        /// </summary>
        [DispId(13)] public override bool Equals(object obj) { return _ActiveDirectoryObjectNotFoundException.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(14)] public bool Equals(ClrObject obj) { return _ActiveDirectoryObjectNotFoundException.Equals(ClrUtils.UnwrapObject(obj)); } 
        [DispId(15)] public override int GetHashCode() { return _ActiveDirectoryObjectNotFoundException.GetHashCode(); } 
        [DispId(16)] public Exception AsException() { return ClrUtils.Wrap<Exception>(_ActiveDirectoryObjectNotFoundException); }
        [DispId(17)] public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_ActiveDirectoryObjectNotFoundException); }
        [DispId(18)] public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ActiveDirectoryObjectNotFoundException); }
        /// <summary>
        /// Declared without override or new, this hides object.GetType and reports the framework
        /// exception's type, while GetWrappedType calls base.GetType and so reports this wrapper
        /// class itself.
        /// </summary>
        [DispId(19)] public Type GetType() { return (Type)_ActiveDirectoryObjectNotFoundException.GetType(); }
        [DispId(20)] public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(21)] public object Unwrap() { return _ActiveDirectoryObjectNotFoundException; }
        [DispId(22)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ActiveDirectoryObjectNotFoundException); }
        [DispId(23)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ActiveDirectoryObjectNotFoundException); }
    }
}
