/*
 * Exposes a System.IdentityModel.SecurityMessageSerializationException to late-bound COM callers
 * by holding one framework exception and forwarding its members. A wrapper can adopt an existing
 * exception, create one with no arguments, with a message, or with a message and inner exception,
 * or recover one from a SystemException wrapper. Most Exception properties are read-only here;
 * only HelpLink and Source can be set. Object-valued results come back as wrapper types through
 * their casts. The As methods hand out the same exception under the SystemException, ISerializable
 * and _Exception wrapper types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices; //DispId

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel.IdentityModel {
    public class SecurityMessageSerializationException : IClrObject {
        private System.IdentityModel.SecurityMessageSerializationException _SecurityMessageSerializationException;
        public SecurityMessageSerializationException(System.IdentityModel.SecurityMessageSerializationException securityMessageSerializationException) { _SecurityMessageSerializationException = securityMessageSerializationException;}
        public SecurityMessageSerializationException() { _SecurityMessageSerializationException = new System.IdentityModel.SecurityMessageSerializationException();}
        public SecurityMessageSerializationException(string message) {_SecurityMessageSerializationException = new System.IdentityModel.SecurityMessageSerializationException(message);}
        /// <summary>
        /// The inner exception is cast to System.Exception before it reaches the framework
        /// constructor, which then reports it through InnerException and uses it when
        /// GetBaseException walks the chain.
        /// </summary>
        public SecurityMessageSerializationException(string message, Exception innerException) {_SecurityMessageSerializationException = new System.IdentityModel.SecurityMessageSerializationException(message, (System.Exception)innerException);}
        /// <summary>
        /// Chains to the adopting constructor with the exception that ClrUtils.UnWrap extracts from
        /// the SystemException wrapper, so output from AsSystemException can be turned back into
        /// this type.
        /// </summary>
        public SecurityMessageSerializationException(SystemException systemexception) : this(ClrUtils.UnWrap<System.IdentityModel.SecurityMessageSerializationException>(systemexception)) {}

        public static implicit operator SecurityMessageSerializationException(System.IdentityModel.SecurityMessageSerializationException securityMessageSerializationException) { if (securityMessageSerializationException == null) { return null; } else { return new SecurityMessageSerializationException(securityMessageSerializationException); } }
        public static implicit operator System.IdentityModel.SecurityMessageSerializationException(SecurityMessageSerializationException securityMessageSerializationException) {if (securityMessageSerializationException == null) { return null; } else { return securityMessageSerializationException._SecurityMessageSerializationException; } }
        /// <summary>
        /// A non-null ClrObject is unwrapped and cast directly, so one that holds a different
        /// exception type throws InvalidCastException.
        /// </summary>
        public static implicit operator SecurityMessageSerializationException(ClrObject rObject) { if (rObject == (ClrObject)null) {return null;} else { return new SecurityMessageSerializationException((System.IdentityModel.SecurityMessageSerializationException)(ClrUtils.UnwrapObject(rObject)));}}
        public static implicit operator ClrObject(SecurityMessageSerializationException securityMessageSerializationException) { if (securityMessageSerializationException == null) { return null; } else { return ClrUtils.AsClrObject(securityMessageSerializationException._SecurityMessageSerializationException); } }
        
        // Properties
        [DispId(0)]
        public string Message { get { return (string)_SecurityMessageSerializationException.Message; } }

        /// <summary>
        /// The framework Data dictionary is exposed through an IDictionary wrapper; there is no
        /// setter, so the dictionary itself cannot be replaced from here.
        /// </summary>
        [DispId(1)]
        public IDictionary Data {get {return ClrUtils.Wrap<IDictionary>(_SecurityMessageSerializationException.Data);}}
        
        [DispId(2)]
        public Exception InnerException { get { return (Exception)_SecurityMessageSerializationException.InnerException; } }
        
        /// <summary>
        /// TargetSite and StackTrace are filled in by the framework only once the exception has
        /// been thrown, so on a freshly constructed instance both read as null.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite { get { return (MethodBase)_SecurityMessageSerializationException.TargetSite; } }
        
        [DispId(4)]
        public string StackTrace { get { return (string)_SecurityMessageSerializationException.StackTrace; } }

        [DispId(5)]
        public string HelpLink { get { return (string)_SecurityMessageSerializationException.HelpLink; } set { _SecurityMessageSerializationException.HelpLink = value; } }

        [DispId(6)]
        public string Source { get { return (string)_SecurityMessageSerializationException.Source; } set { _SecurityMessageSerializationException.Source = value; } }

        /// <summary>
        /// HResult has no setter on this wrapper, although the value comes straight from the held
        /// exception.
        /// </summary>
        [DispId(7)]
        public int HResult { get { return (int)_SecurityMessageSerializationException.HResult; } }
        
        // Methods
        [DispId(8)]
        public Exception GetBaseException() { return (Exception)_SecurityMessageSerializationException.GetBaseException(); }
        [DispId(9)]
        public override string ToString() { return _SecurityMessageSerializationException.ToString(); }
        /// <summary>
        /// Both arguments are converted to their System.Runtime.Serialization types before the
        /// framework exception writes its state into the SerializationInfo.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) { _SecurityMessageSerializationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context); }
        
        // Object Methods
        /// <summary>
        /// IClrObject's base method, Object.Equals
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) { return _SecurityMessageSerializationException.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// IClrObject's CO_Equals extended method, CO_Equals ( Object.Equals )
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj) { return _SecurityMessageSerializationException.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(13)]
        public override int GetHashCode() { return _SecurityMessageSerializationException.GetHashCode(); }
        /// <summary>
        /// AsSystemException, AsISerializable and AsIException each wrap the same held exception
        /// under another type, so state set through one is seen through the others.
        /// </summary>
        [DispId(14)]
        public SystemException AsSystemException() { return ClrUtils.Wrap<SystemException>(_SecurityMessageSerializationException); }
        [DispId(15)]
        public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_SecurityMessageSerializationException); }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SecurityMessageSerializationException); }

        // IClrObject
        [DispId(17)]
        public Type GetType() { return (Type)_SecurityMessageSerializationException.GetType(); }
        /// <summary>
        /// Returns this wrapper's own type through base.GetType, while GetType returns the held
        /// exception's type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(19)]
        public object Unwrap() { return (object)_SecurityMessageSerializationException; }
        [DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_SecurityMessageSerializationException); }
        [DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SecurityMessageSerializationException); }
    }
}
