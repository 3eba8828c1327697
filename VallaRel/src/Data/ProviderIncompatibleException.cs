/*
 * Lets native callers reach a System.Data.ProviderIncompatibleException through a wrapper that
 * holds one instance and forwards its members to it. Constructors either build a new underlying
 * exception from a message and an optional inner exception, or adopt an existing instance, which
 * is also what the implicit conversions from the platform type and from ClrObject do. The wrapper
 * keeps no state beyond that reference, so settable members such as HelpLink and Source change the
 * shared underlying object. The As methods rewrap the same object as its base type or interfaces
 * without copying it.
 */
using System;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Threading;
using VallaRel.Windows.Forms;
using VallaRel.Data;

namespace VallaRel.Data {
    /// <summary>
    /// Wraps one System.Data.ProviderIncompatibleException for native callers. It has no extra
    /// members of its own, so its ids start with Message at 0 and each is one lower than in the
    /// update and concurrency wrappers.
    /// </summary>
    public class ProviderIncompatibleException: IClrObject {
        /// <summary>
        /// The wrapper's only state; every member except GetWrappedType reads or acts on this
        /// reference.
        /// </summary>
        private System.Data.ProviderIncompatibleException _ProviderIncompatibleException;
        /// <summary>
        /// Adopts the given instance without creating a new exception; the EntityException
        /// constructor and both implicit conversions into this class end here.
        /// </summary>
        public ProviderIncompatibleException(System.Data.ProviderIncompatibleException providerIncompatibleException) { _ProviderIncompatibleException = providerIncompatibleException; }
        /// <summary>
        /// Builds a fresh underlying exception with no arguments, so Message is the platform's
        /// default text.
        /// </summary>
        public ProviderIncompatibleException() { _ProviderIncompatibleException = new System.Data.ProviderIncompatibleException(); }
        public ProviderIncompatibleException(string message) { _ProviderIncompatibleException = new System.Data.ProviderIncompatibleException(message); }
        /// <summary>
        /// The inner exception is turned into the platform type by an explicit cast before it
        /// reaches the underlying constructor.
        /// </summary>
        public ProviderIncompatibleException(string message, global::VallaRel.Exception innerException) { _ProviderIncompatibleException = new System.Data.ProviderIncompatibleException(message, (global::System.Exception)innerException); }
        /// <summary>
        /// Works only if the wrapped entity exception is a provider incompatible exception; any
        /// other entity exception fails the cast.
        /// </summary>
        public ProviderIncompatibleException(global::VallaRel.Data.EntityException entityexception) : this(ClrUtils.UnWrap<System.Data.ProviderIncompatibleException>(entityexception)) { }
        /// <summary>
        /// Null maps to null. ReferenceEquals avoids any user-defined equality.
        /// </summary>
        public static implicit operator ProviderIncompatibleException(System.Data.ProviderIncompatibleException providerIncompatibleException) { if (object.ReferenceEquals(providerIncompatibleException, null) == false) return new ProviderIncompatibleException(providerIncompatibleException); else return null; }
        /// <summary>
        /// Returns the held instance itself, not a copy. The null test is a reference comparison,
        /// since the class defines no equality operator.
        /// </summary>
        public static implicit operator System.Data.ProviderIncompatibleException(ProviderIncompatibleException providerIncompatibleException) { if (providerIncompatibleException != null) return providerIncompatibleException._ProviderIncompatibleException; else return null; }
        /// <summary>
        /// A ClrObject holding another type throws on this cast rather than giving null.
        /// </summary>
        public static implicit operator ProviderIncompatibleException(ClrObject rObject) { if(rObject != null) return new ProviderIncompatibleException((System.Data.ProviderIncompatibleException)ClrUtils.UnwrapObject(rObject)); else return null; }
        /// <summary>
        /// The ClrObject wraps the held exception rather than this wrapper; a null wrapper yields
        /// null.
        /// </summary>
        public static implicit operator ClrObject(ProviderIncompatibleException providerIncompatibleException) { if (providerIncompatibleException != null) return ClrUtils.AsClrObject(providerIncompatibleException._ProviderIncompatibleException); else return null; }
        /// <summary>
        /// Native callers bind to these ids; renumbering breaks them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message { get { return ((global::System.Exception)this._ProviderIncompatibleException).Message; } }
        /// <summary>
        /// The exception's own Data dictionary passes through ClrUtils.Wrap so native callers
        /// receive it as IDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(((global::System.Exception)this._ProviderIncompatibleException).Data); } }
        /// <summary>
        /// The platform inner exception is converted to the wrapper exception type by an explicit
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public global::VallaRel.Exception InnerException { get { return (global::VallaRel.Exception)((global::System.Exception)this._ProviderIncompatibleException).InnerException; } }
        /// <summary>
        /// The underlying TargetSite stays null until the exception has been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)((global::System.Exception)this._ProviderIncompatibleException).TargetSite; } }
        /// <summary>
        /// The underlying StackTrace stays null until the exception has been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace { get { return ((global::System.Exception)this._ProviderIncompatibleException).StackTrace; } }
        /// <summary>
        /// The setter writes through to the held exception, so other wrappers of the same object
        /// see the new link.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink { get { return ((global::System.Exception)this._ProviderIncompatibleException).HelpLink; } set { ((global::System.Exception)this._ProviderIncompatibleException).HelpLink = value; } }
        /// <summary>
        /// Like HelpLink, this writes to the shared underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source { get { return ((global::System.Exception)this._ProviderIncompatibleException).Source; } set { ((global::System.Exception)this._ProviderIncompatibleException).Source = value; } }
        /// <summary>
        /// Read-only here; the value comes from the underlying exception type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult { get { return ((global::System.Exception)this._ProviderIncompatibleException).HResult; } }
        /// <summary>
        /// Returns the innermost exception, or this one when there is no inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public global::VallaRel.Exception GetBaseException() { return (global::VallaRel.Exception)((global::System.Exception)this._ProviderIncompatibleException).GetBaseException(); }
        /// <summary>
        /// The platform text includes the type name, the message and, once thrown, the stack trace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() { return this._ProviderIncompatibleException.ToString(); }
        /// <summary>
        /// Serialization is delegated to the platform exception after both wrapper arguments are
        /// cast to their platform types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { ((global::System.Exception)this._ProviderIncompatibleException).GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper equals the object it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) { return this._ProviderIncompatibleException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Overload for callers holding a ClrObject; it unwraps the same way as the object
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) { return this._ProviderIncompatibleException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hash comes from the wrapped object, keeping it consistent with both Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() { return this._ProviderIncompatibleException.GetHashCode(); }
        /// <summary>
        /// Same object viewed as its base type; nothing is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Data.EntityException AsEntityException() { return ClrUtils.Wrap<EntityException>(this._ProviderIncompatibleException); }
        /// <summary>
        /// Wraps the same held object under the serialization interface; nothing is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._ProviderIncompatibleException); }
        /// <summary>
        /// Wraps the same held object under the exception interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._ProviderIncompatibleException); }
        /// <summary>
        /// Gives the wrapped exception's type; GetWrappedType gives the wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public global::VallaRel.Type GetType() { return (global::VallaRel.Type)((global::System.Exception)this._ProviderIncompatibleException).GetType(); }
        /// <summary>
        /// base.GetType is the runtime type of this wrapper object, not of the exception it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public global::VallaRel.Type GetWrappedType() { return (global::VallaRel.Type)base.GetType(); }
        /// <summary>
        /// Returns the held reference, null if the wrapper was constructed with null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap() { return _ProviderIncompatibleException; }
        /// <summary>
        /// The pointer is taken from the held exception, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(this._ProviderIncompatibleException); }

        /// <summary>
        /// Same result as the implicit ClrObject conversion, but as an instance call it has no null
        /// case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._ProviderIncompatibleException); }
}
}
