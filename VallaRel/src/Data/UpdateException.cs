/*
 * Wraps a System.Data.UpdateException in a VallaRel object whose members carry fixed dispatch IDs.
 * One private field holds the wrapped exception, and every member forwards to it. Arguments are
 * unwrapped from VallaRel types on the way in, and results are wrapped through ClrUtils or
 * VallaRel casts on the way out. Implicit conversions link the wrapper, the raw exception and
 * ClrObject, and each maps null to null. AsDataException, AsISerializable and AsIException wrap
 * the same underlying object as its base type and interfaces.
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
    public class UpdateException: IClrObject {
        /// <summary>
        /// Set once by a constructor and never reassigned. The constructor taking a raw exception
        /// stores its argument as given.
        /// </summary>
        private System.Data.UpdateException _UpdateException;
        public UpdateException(System.Data.UpdateException updateException) { _UpdateException = updateException; }
        public UpdateException() { _UpdateException = new System.Data.UpdateException(); }
        public UpdateException(string message) { _UpdateException = new System.Data.UpdateException(message); }
        /// <summary>
        /// innerException reaches the base constructor through the cast to System.Exception that
        /// VallaRel.Exception supplies.
        /// </summary>
        public UpdateException(string message, global::VallaRel.Exception innerException) { _UpdateException = new System.Data.UpdateException(message, (global::System.Exception)innerException); }
        /// <summary>
        /// stateEntries is unwrapped by ClrUtils.UnwrapObject and then cast to
        /// IEnumerable&lt;ObjectStateEntry&gt;. If the unwrapped object is not such a sequence, the
        /// cast throws InvalidCastException before any exception is built.
        /// </summary>
        public UpdateException(string message, global::VallaRel.Exception innerException, GenericIEnumerable stateEntries) { _UpdateException = new System.Data.UpdateException(message, (global::System.Exception)innerException, (global::System.Collections.Generic.IEnumerable<global::System.Data.Objects.ObjectStateEntry>)ClrUtils.UnwrapObject(stateEntries)); }
        /// <summary>
        /// Unwraps the DataException wrapper with ClrUtils.UnWrap as a System.Data.UpdateException
        /// and hands the result to the wrapping constructor, so that object becomes the stored
        /// field.
        /// </summary>
        public UpdateException(global::VallaRel.Data.DataException dataexception) : this(ClrUtils.UnWrap<System.Data.UpdateException>(dataexception)) { }
        /// <summary>
        /// A null raw exception gives a null wrapper, never a wrapper around null.
        /// </summary>
        public static implicit operator UpdateException(System.Data.UpdateException updateException) { if (object.ReferenceEquals(updateException, null) == false) return new UpdateException(updateException); else return null; }
        public static implicit operator System.Data.UpdateException(UpdateException updateException) { if (updateException != null) return updateException._UpdateException; else return null; }
        /// <summary>
        /// The ClrObject is unwrapped and cast to System.Data.UpdateException, so an object of
        /// another type makes the cast throw. A null ClrObject yields null.
        /// </summary>
        public static implicit operator UpdateException(ClrObject rObject) { if(rObject != null) return new UpdateException((System.Data.UpdateException)ClrUtils.UnwrapObject(rObject)); else return null; }
        public static implicit operator ClrObject(UpdateException updateException) { if (updateException != null) return ClrUtils.AsClrObject(updateException._UpdateException); else return null; }
        /// <summary>
        /// DispId values 0 to 22 are the dispatch IDs seen by late-bound COM callers, so
        /// renumbering them changes which member an ID reaches. StateEntries is declared on
        /// System.Data.UpdateException itself, so it needs no base-class cast here, and the
        /// collection comes back wrapped as a GenericReadOnlyCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public GenericReadOnlyCollection StateEntries { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(this._UpdateException.StateEntries); } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Message { get { return ((global::System.Exception)this._UpdateException).Message; } }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(((global::System.Exception)this._UpdateException).Data); } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Exception InnerException { get { return (global::VallaRel.Exception)((global::System.Exception)this._UpdateException).InnerException; } }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)((global::System.Exception)this._UpdateException).TargetSite; } }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string StackTrace { get { return ((global::System.Exception)this._UpdateException).StackTrace; } }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string HelpLink { get { return ((global::System.Exception)this._UpdateException).HelpLink; } set { ((global::System.Exception)this._UpdateException).HelpLink = value; } }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string Source { get { return ((global::System.Exception)this._UpdateException).Source; } set { ((global::System.Exception)this._UpdateException).Source = value; } }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int HResult { get { return ((global::System.Exception)this._UpdateException).HResult; } }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public global::VallaRel.Exception GetBaseException() { return (global::VallaRel.Exception)((global::System.Exception)this._UpdateException).GetBaseException(); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString() { return this._UpdateException.ToString(); }
        /// <summary>
        /// The VallaRel SerializationInfo and StreamingContext are cast to their System types, and
        /// the wrapped exception writes its own state into the info.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { ((global::System.Exception)this._UpdateException).GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// Unwraps the argument first, so a wrapper and its raw exception compare alike.
        /// System.Exception keeps reference equality, and GetHashCode below forwards in the same
        /// way, so equal objects hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj) { return this._UpdateException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(ClrObject obj) { return this._UpdateException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode() { return this._UpdateException.GetHashCode(); }
        /// <summary>
        /// Works because System.Data.UpdateException derives from System.Data.DataException, and
        /// the returned wrapper shares the same underlying exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Data.DataException AsDataException() { return ClrUtils.Wrap<DataException>(this._UpdateException); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._UpdateException); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._UpdateException); }
        /// <summary>
        /// Gives the wrapped exception's type. GetWrappedType below calls base.GetType and so gives
        /// the type of this wrapper instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public global::VallaRel.Type GetType() { return (global::VallaRel.Type)((global::System.Exception)this._UpdateException).GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public global::VallaRel.Type GetWrappedType() { return (global::VallaRel.Type)base.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap() { return _UpdateException; }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(this._UpdateException); }

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, but with no null check, because it
        /// reads the field directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._UpdateException); }
}
}
