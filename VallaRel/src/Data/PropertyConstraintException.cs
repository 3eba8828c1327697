/*
 * Lets native callers reach a System.Data.PropertyConstraintException through a wrapper that holds
 * one instance and forwards its members to it. Instances arise three ways: constructors build a
 * new underlying exception from a message, a property name and an inner exception; one constructor
 * adopts an existing instance; and implicit operators convert between the wrapper, the platform
 * type and ClrObject. The wrapper keeps no state beyond that one reference, so two wrappers around
 * the same exception see each other's HelpLink and Source changes. Inner exceptions and
 * serialization arguments cross between wrapper types and platform types through explicit casts.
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
    /// Wraps one System.Data.PropertyConstraintException for native callers. Members forward to the
    /// held instance, so construction with null defers the failure to first use.
    /// </summary>
    public class PropertyConstraintException: IClrObject {
        /// <summary>
        /// The wrapper's only state; every member except GetWrappedType reads or acts on this
        /// reference.
        /// </summary>
        private System.Data.PropertyConstraintException _PropertyConstraintException;
        /// <summary>
        /// Adopts the given instance as is, without creating a new exception. The
        /// ConstraintException constructor and both implicit conversions into this class end here.
        /// </summary>
        public PropertyConstraintException(System.Data.PropertyConstraintException propertyConstraintException) { _PropertyConstraintException = propertyConstraintException; }
        /// <summary>
        /// Builds a fresh underlying exception with no arguments, so Message is whatever the
        /// platform supplies by default.
        /// </summary>
        public PropertyConstraintException() { _PropertyConstraintException = new System.Data.PropertyConstraintException(); }
        public PropertyConstraintException(string message) { _PropertyConstraintException = new System.Data.PropertyConstraintException(message); }
        /// <summary>
        /// The inner exception is turned into the platform type by an explicit cast before the
        /// underlying constructor sees it.
        /// </summary>
        public PropertyConstraintException(string message, global::VallaRel.Exception innerException) { _PropertyConstraintException = new System.Data.PropertyConstraintException(message, (global::System.Exception)innerException); }
        /// <summary>
        /// The underlying constructor takes the message first and the property name second;
        /// swapping the two strings compiles but records the wrong values.
        /// </summary>
        public PropertyConstraintException(string message, string propertyName) { _PropertyConstraintException = new System.Data.PropertyConstraintException(message, propertyName); }
        /// <summary>
        /// Argument order follows the underlying constructor: message, then property name, then
        /// inner exception.
        /// </summary>
        public PropertyConstraintException(string message, string propertyName, global::VallaRel.Exception innerException) { _PropertyConstraintException = new System.Data.PropertyConstraintException(message, propertyName, (global::System.Exception)innerException); }
        /// <summary>
        /// Valid only when the wrapped constraint exception is a property constraint exception; a
        /// plain one fails the cast.
        /// </summary>
        public PropertyConstraintException(global::VallaRel.Data.ConstraintException constraintexception) : this(ClrUtils.UnWrap<System.Data.PropertyConstraintException>(constraintexception)) { }
        /// <summary>
        /// Null maps to null. ReferenceEquals bypasses any user-defined equality on the underlying
        /// type.
        /// </summary>
        public static implicit operator PropertyConstraintException(System.Data.PropertyConstraintException propertyConstraintException) { if (object.ReferenceEquals(propertyConstraintException, null) == false) return new PropertyConstraintException(propertyConstraintException); else return null; }
        /// <summary>
        /// Returns the held instance itself, so changes made through the result show through this
        /// wrapper too. The null test is a reference comparison, because the class defines no
        /// equality operator.
        /// </summary>
        public static implicit operator System.Data.PropertyConstraintException(PropertyConstraintException propertyConstraintException) { if (propertyConstraintException != null) return propertyConstraintException._PropertyConstraintException; else return null; }
        /// <summary>
        /// A ClrObject holding any other type throws on the cast instead of giving null.
        /// </summary>
        public static implicit operator PropertyConstraintException(ClrObject rObject) { if(rObject != null) return new PropertyConstraintException((System.Data.PropertyConstraintException)ClrUtils.UnwrapObject(rObject)); else return null; }
        /// <summary>
        /// The ClrObject is built around the held exception rather than this wrapper; a null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(PropertyConstraintException propertyConstraintException) { if (propertyConstraintException != null) return ClrUtils.AsClrObject(propertyConstraintException._PropertyConstraintException); else return null; }
        /// <summary>
        /// The dispatch ids here differ from the other wrappers: id 0 is the property name, and
        /// GetObjectData and GetBaseException swap places. Native callers must use this class's own
        /// numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string PropertyName { get { return this._PropertyConstraintException.PropertyName; } }
        /// <summary>
        /// The cast to System.Exception is an upcast that selects the base member, and each read
        /// goes to the live underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Message { get { return ((global::System.Exception)this._PropertyConstraintException).Message; } }
        /// <summary>
        /// The exception's own Data dictionary passes through ClrUtils.Wrap so native callers get
        /// it as IDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(((global::System.Exception)this._PropertyConstraintException).Data); } }
        /// <summary>
        /// The platform inner exception is converted back to the wrapper exception type by an
        /// explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Exception InnerException { get { return (global::VallaRel.Exception)((global::System.Exception)this._PropertyConstraintException).InnerException; } }
        /// <summary>
        /// The underlying TargetSite stays null until the exception has been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)((global::System.Exception)this._PropertyConstraintException).TargetSite; } }
        /// <summary>
        /// The underlying StackTrace stays null until the exception has been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string StackTrace { get { return ((global::System.Exception)this._PropertyConstraintException).StackTrace; } }
        /// <summary>
        /// The setter writes through to the held exception, so the new link is visible through any
        /// other wrapper of the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string HelpLink { get { return ((global::System.Exception)this._PropertyConstraintException).HelpLink; } set { ((global::System.Exception)this._PropertyConstraintException).HelpLink = value; } }
        /// <summary>
        /// Like HelpLink, the setter changes the held exception, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string Source { get { return ((global::System.Exception)this._PropertyConstraintException).Source; } set { ((global::System.Exception)this._PropertyConstraintException).Source = value; } }
        /// <summary>
        /// Read-only here; the value comes from the underlying exception type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int HResult { get { return ((global::System.Exception)this._PropertyConstraintException).HResult; } }
        /// <summary>
        /// Serialization is delegated to the platform exception after the wrapper arguments are
        /// cast to their platform types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { ((global::System.Exception)this._PropertyConstraintException).GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// Follows the inner exception chain to its innermost link, or returns this exception when
        /// there is none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public global::VallaRel.Exception GetBaseException() { return (global::VallaRel.Exception)((global::System.Exception)this._PropertyConstraintException).GetBaseException(); }
        /// <summary>
        /// The platform text includes the type name, the message and, once thrown, the stack trace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override string ToString() { return this._PropertyConstraintException.ToString(); }
        /// <summary>
        /// Equality unwraps the argument first, so a wrapper equals the object it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj) { return this._PropertyConstraintException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Overload for callers holding a ClrObject; it takes the same unwrap path as the object
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(ClrObject obj) { return this._PropertyConstraintException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// The hash comes from the wrapped object, so it agrees with both Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode() { return this._PropertyConstraintException.GetHashCode(); }
        /// <summary>
        /// Returns the same object seen as its base type; nothing is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Data.ConstraintException AsConstraintException() { return ClrUtils.Wrap<ConstraintException>(this._PropertyConstraintException); }
        /// <summary>
        /// Wraps the same held object under the serialization interface; nothing is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._PropertyConstraintException); }
        /// <summary>
        /// Wraps the same held object under the exception interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._PropertyConstraintException); }
        /// <summary>
        /// Gives the wrapped exception's type, not this wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public global::VallaRel.Type GetType() { return (global::VallaRel.Type)((global::System.Exception)this._PropertyConstraintException).GetType(); }
        /// <summary>
        /// base.GetType is the object's own runtime type, which here is this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public global::VallaRel.Type GetWrappedType() { return (global::VallaRel.Type)base.GetType(); }
        /// <summary>
        /// Returns the held reference, which is null when the wrapper was constructed with null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap() { return _PropertyConstraintException; }
        /// <summary>
        /// The pointer is taken from the held exception, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(this._PropertyConstraintException); }

        /// <summary>
        /// Same result as the implicit ClrObject conversion, but called on an instance, so no null
        /// case arises.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._PropertyConstraintException); }
}
}
