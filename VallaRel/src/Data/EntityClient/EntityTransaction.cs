/*
 * Wraps a System.Data.EntityClient.EntityTransaction in a VallaRel class that implements
 * IClrObject. Members forward to the held transaction, converting results to VallaRel types where
 * needed. Implicit operators convert among the wrapper, the raw transaction and ClrObject, and
 * null maps to null. Extra methods expose the same transaction as a DbTransaction, IDbTransaction
 * or IDisposable view, and each member carries a fixed DispId for dispatch-based callers.
 */
namespace VallaRel.Data.EntityClient {
    public class EntityTransaction : IClrObject {
        /// <summary>
        /// The only state the wrapper holds: Commit, Rollback and Dispose all act on this instance,
        /// and the wrapper has no resources of its own.
        /// </summary>
        private System.Data.EntityClient.EntityTransaction _EntityTransaction;
        public EntityTransaction(System.Data.EntityClient.EntityTransaction entityTransaction) {
            _EntityTransaction = entityTransaction;
        }
        /// <summary>
        /// Recovers the concrete EntityTransaction from a DbTransaction wrapper through
        /// ClrUtils.UnWrap before chaining to the storing constructor, which stores the value
        /// without a null check.
        /// </summary>
        public EntityTransaction(VallaRel.Data.Common.DbTransaction dbtransaction) :
          this(VallaRel.Common.ClrUtils.UnWrap<System.Data.EntityClient.EntityTransaction>(dbtransaction)) {
        }
        public static implicit operator EntityTransaction(System.Data.EntityClient.EntityTransaction entityTransaction) {
            if (entityTransaction != null) {
                return new EntityTransaction(entityTransaction);
            } else {
                return null;
            }
        }
        public static implicit operator System.Data.EntityClient.EntityTransaction(EntityTransaction entityTransaction) {
            if (entityTransaction != null) {
                return entityTransaction._EntityTransaction;
            } else {
                return null;
            }
        }
        public static implicit operator EntityTransaction(ClrObject rObject) {
            if (rObject != null) {
                // The explicit cast throws InvalidCastException if UnwrapObject returns something
                // other than an EntityTransaction, despite the implicit declaration.
                return new EntityTransaction((System.Data.EntityClient.EntityTransaction)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(EntityTransaction entityTransaction) {
            if (entityTransaction != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(entityTransaction._EntityTransaction);
            } else {
                return null;
            }
        }
        [System.Runtime.InteropServices.DispId(0)]
        public EntityConnection Connection {
            get {
                return ((EntityConnection)(this._EntityTransaction.Connection));
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public global::System.Data.IsolationLevel IsolationLevel {
            get {
                return this._EntityTransaction.IsolationLevel;
            }
        }
        /// <summary>
        /// Commit and Rollback forward directly, so any exception the inner transaction raises
        /// reaches the caller unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Commit() {
            this._EntityTransaction.Commit();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Rollback() {
            this._EntityTransaction.Rollback();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void Dispose() {
            this._EntityTransaction.Dispose();
        }
        /// <summary>
        /// Each lifetime method comes in two forms: the plain one returns the raw object, and the
        /// underscore one passes it through ClrUtils.AsClrObject for callers that work with
        /// ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object GetLifetimeService() {
            return this._EntityTransaction.GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject GetLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EntityTransaction.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(7)]
        public object InitializeLifetimeService() {
            return this._EntityTransaction.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject InitializeLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EntityTransaction.InitializeLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
            // The cast to the VallaRel ObjRef type needs a user-defined conversion on that type,
            // so the wrapping follows whatever that conversion does.
            return ((VallaRel.Runtime.Remoting.ObjRef)(this._EntityTransaction.CreateObjRef(requestedType)));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString() {
            return this._EntityTransaction.ToString();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj) {
            return this._EntityTransaction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj) {
            return this._EntityTransaction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() {
            return this._EntityTransaction.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Data.Common.DbTransaction AsDbTransaction() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbTransaction>(this._EntityTransaction);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public IDbTransaction AsIDbTransaction() {
            return VallaRel.Common.ClrUtils.Wrap<IDbTransaction>(this._EntityTransaction);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._EntityTransaction);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType() {
            return this._EntityTransaction.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() {
            return this._EntityTransaction;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._EntityTransaction);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._EntityTransaction);
        }
    }
}
