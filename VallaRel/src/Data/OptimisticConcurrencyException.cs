/*
 * Wraps a System.Data.OptimisticConcurrencyException in a VallaRel object whose members carry
 * fixed dispatch IDs. One private field holds the wrapped exception, and every property and method
 * forwards to it. VallaRel arguments are unwrapped on the way in, and results are wrapped through
 * ClrUtils or VallaRel casts on the way out. Implicit conversions move between the wrapper, the
 * raw exception and ClrObject, and each maps null to null. The As methods return the same
 * underlying exception viewed as a base type or interface.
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
    public class OptimisticConcurrencyException: IClrObject {
        /// <summary>
        /// Every member reads or writes this field. The constructor taking a raw exception stores
        /// its argument as given.
        /// </summary>
        private System.Data.OptimisticConcurrencyException _OptimisticConcurrencyException;
        public OptimisticConcurrencyException(System.Data.OptimisticConcurrencyException optimisticConcurrencyException) { _OptimisticConcurrencyException = optimisticConcurrencyException; }
        public OptimisticConcurrencyException() { _OptimisticConcurrencyException = new System.Data.OptimisticConcurrencyException(); }
        public OptimisticConcurrencyException(string message) { _OptimisticConcurrencyException = new System.Data.OptimisticConcurrencyException(message); }
        /// <summary>
        /// innerException passes through the cast to System.Exception that VallaRel.Exception
        /// supplies before it reaches the base constructor.
        /// </summary>
        public OptimisticConcurrencyException(string message, global::VallaRel.Exception innerException) { _OptimisticConcurrencyException = new System.Data.OptimisticConcurrencyException(message, (global::System.Exception)innerException); }
        /// <summary>
        /// The state entries wrapper is unwrapped by ClrUtils.UnwrapObject and then cast to
        /// IEnumerable&lt;ObjectStateEntry&gt;. If the unwrapped object is not such a sequence, the
        /// cast throws InvalidCastException.
        /// </summary>
        public OptimisticConcurrencyException(string message, global::VallaRel.Exception innerException, GenericIEnumerable stateEntries) { _OptimisticConcurrencyException = new System.Data.OptimisticConcurrencyException(message, (global::System.Exception)innerException, (global::System.Collections.Generic.IEnumerable<global::System.Data.Objects.ObjectStateEntry>)ClrUtils.UnwrapObject(stateEntries)); }
        /// <summary>
        /// Unwraps the UpdateException wrapper with ClrUtils.UnWrap as a
        /// System.Data.OptimisticConcurrencyException and passes that to the wrapping constructor.
        /// </summary>
        public OptimisticConcurrencyException(global::VallaRel.Data.UpdateException updateexception) : this(ClrUtils.UnWrap<System.Data.OptimisticConcurrencyException>(updateexception)) { }
        /// <summary>
        /// A null raw exception yields a null wrapper, never a wrapper around null.
        /// </summary>
        public static implicit operator OptimisticConcurrencyException(System.Data.OptimisticConcurrencyException optimisticConcurrencyException) { if (object.ReferenceEquals(optimisticConcurrencyException, null) == false) return new OptimisticConcurrencyException(optimisticConcurrencyException); else return null; }
        public static implicit operator System.Data.OptimisticConcurrencyException(OptimisticConcurrencyException optimisticConcurrencyException) { if (optimisticConcurrencyException != null) return optimisticConcurrencyException._OptimisticConcurrencyException; else return null; }
        /// <summary>
        /// The ClrObject is unwrapped and cast, so an object of another type makes the cast throw,
        /// while null maps to null.
        /// </summary>
        public static implicit operator OptimisticConcurrencyException(ClrObject rObject) { if(rObject != null) return new OptimisticConcurrencyException((System.Data.OptimisticConcurrencyException)ClrUtils.UnwrapObject(rObject)); else return null; }
        public static implicit operator ClrObject(OptimisticConcurrencyException optimisticConcurrencyException) { if (optimisticConcurrencyException != null) return ClrUtils.AsClrObject(optimisticConcurrencyException._OptimisticConcurrencyException); else return null; }
        /// <summary>
        /// DispId values 0 to 22 are the dispatch IDs that late-bound COM callers use, so
        /// renumbering them changes which member an ID reaches. StateEntries is read through a cast
        /// to System.Data.UpdateException, the base class that declares it, and the result is
        /// wrapped as a GenericReadOnlyCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public GenericReadOnlyCollection StateEntries { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(((global::System.Data.UpdateException)this._OptimisticConcurrencyException).StateEntries); } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Message { get { return ((global::System.Exception)this._OptimisticConcurrencyException).Message; } }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(((global::System.Exception)this._OptimisticConcurrencyException).Data); } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public global::VallaRel.Exception InnerException { get { return (global::VallaRel.Exception)((global::System.Exception)this._OptimisticConcurrencyException).InnerException; } }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)((global::System.Exception)this._OptimisticConcurrencyException).TargetSite; } }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string StackTrace { get { return ((global::System.Exception)this._OptimisticConcurrencyException).StackTrace; } }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string HelpLink { get { return ((global::System.Exception)this._OptimisticConcurrencyException).HelpLink; } set { ((global::System.Exception)this._OptimisticConcurrencyException).HelpLink = value; } }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string Source { get { return ((global::System.Exception)this._OptimisticConcurrencyException).Source; } set { ((global::System.Exception)this._OptimisticConcurrencyException).Source = value; } }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int HResult { get { return ((global::System.Exception)this._OptimisticConcurrencyException).HResult; } }
        /// <summary>
        /// System.Exception.GetBaseException follows the chain of inner exceptions to the innermost
        /// one, which is then converted by the VallaRel.Exception cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public global::VallaRel.Exception GetBaseException() { return (global::VallaRel.Exception)((global::System.Exception)this._OptimisticConcurrencyException).GetBaseException(); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString() { return this._OptimisticConcurrencyException.ToString(); }
        /// <summary>
        /// The VallaRel SerializationInfo and StreamingContext are cast to their System types, and
        /// the wrapped exception fills in the info.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { ((global::System.Exception)this._OptimisticConcurrencyException).GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context); }
        /// <summary>
        /// Unwraps the argument first, so comparing with a wrapper or with the raw exception both
        /// test the underlying objects. System.Exception keeps reference equality, and GetHashCode
        /// below forwards too, so equal wrappers hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj) { return this._OptimisticConcurrencyException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(ClrObject obj) { return this._OptimisticConcurrencyException.Equals((Object)ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode() { return this._OptimisticConcurrencyException.GetHashCode(); }
        /// <summary>
        /// Valid because System.Data.OptimisticConcurrencyException derives from
        /// System.Data.UpdateException, and the returned wrapper views the same exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Data.UpdateException AsUpdateException() { return ClrUtils.Wrap<UpdateException>(this._OptimisticConcurrencyException); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._OptimisticConcurrencyException); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._OptimisticConcurrencyException); }
        /// <summary>
        /// Gives the wrapped exception's type. GetWrappedType below calls base.GetType and so gives
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public global::VallaRel.Type GetType() { return (global::VallaRel.Type)((global::System.Exception)this._OptimisticConcurrencyException).GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public global::VallaRel.Type GetWrappedType() { return (global::VallaRel.Type)base.GetType(); }
        /// <summary>
        /// Returns the raw wrapped exception as an object, the reverse of the wrapping constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object Unwrap() { return _OptimisticConcurrencyException; }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(this._OptimisticConcurrencyException); }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._OptimisticConcurrencyException); }
}
}
