using System;
using System.Linq;
using VallaRel.Common;
using System.Data.SqlClient;
using System.Data;

namespace VallaRel.Data.SqlClient {
    /// <summary>
    /// Represents a Transact-SQL transaction to be made in a SQL Server database.
    /// </summary>
    public class SqlTransaction : IClrObject {
        /// <summary>
        /// Every member forwards to this field, so a wrapper around null fails on first use, not at
        /// construction.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction _SqlTransaction;

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlTransaction"/> class using Common.SqlTransaction. </summary>
        /// <param name="sqlTransaction">new Common.SqlTransaction</param>
        public SqlTransaction(System.Data.SqlClient.SqlTransaction sqlTransaction) {
            // Held by reference; commit or rollback through any holder ends the transaction for
            // all of them.
            _SqlTransaction = sqlTransaction;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlTransaction"/> class using Common.SqlTransaction. </summary>
        /// <param name="dbtransaction">new Common.SqlTransaction</param>
        public SqlTransaction(VallaRel.Data.Common.DbTransaction dbtransaction) : this(ClrUtils.UnWrap<System.Data.SqlClient.SqlTransaction>(dbtransaction)) { }

        /// <summary>
        /// The SqlTransaction object instance holds a reference to a unmanaged Common.SqlTransaction Object 
        /// and the SqlTransaction object instance is implicitly converted to the Common.SqlTransaction 
        /// in Delphi. </summary>
        /// <param name="sqlTransaction">The SqlTransactionobject instance has been created in Delphi</param>
        public static implicit operator SqlTransaction(System.Data.SqlClient.SqlTransaction sqlTransaction) {
            // A null transaction maps to a null wrapper.
            return sqlTransaction == null ? null : new SqlTransaction(sqlTransaction);
        }

        /// <summary>
        /// The Delphi Common.SqlTransaction Object implicitly represents the unmanaged SqlTransaction 
        /// in C Sharp </summary>
        /// <param name="sqlTransaction">The Common.SqlTransaction Object is created  in Delphi</param>
        public static implicit operator System.Data.SqlClient.SqlTransaction(SqlTransaction sqlTransaction) {
            return sqlTransaction == null ? null : sqlTransaction._SqlTransaction;
        }

        /// <summary>
        /// Since Delphi COM automatically converts VallaRel.Common.Object to Delphi  Object,
        /// the VallaRel.Common.Object is wrapped in Delphi COM and when the wrapped VallaRel.Common.Object is passed 
        /// into the SqlTransaction constructor, it automatically converted to the unwrapped VallaRel.Common.Object 
        /// which implicitly converted to a SqlTransaction. </summary>
        /// <param name="rObject">The Delphi Common.SqlTransaction Object is passed into   SqlTransaction constructor</param>
        public static implicit operator SqlTransaction(ClrObject rObject) {
            // Cast directly, so an object that is not a SqlClient transaction throws
            // InvalidCastException.
            return rObject == null ? null : new SqlTransaction((System.Data.SqlClient.SqlTransaction)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// The SqlTransaction in Delphi is implicitly converted to the VallaRel.Common.Object in Delphi
        /// and VallaRel.Common.Object is implicitly wrapped in Delphi COM.; </summary>
        /// <param name="sqlTransaction">The SqlTransaction is an instance object of SqlTransaction in Delphi </param>
        public static implicit operator ClrObject(SqlTransaction sqlTransaction) {
            return sqlTransaction != null ? ClrUtils.AsClrObject(sqlTransaction._SqlTransaction) : null;
        }

        /// <summary>
        /// Gets the VallaRel.Data.SqlClient.SqlConnection object associated with the transaction, or null if the transaction is no longer valid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0)]
        public SqlConnection Connection {
            get {
                // Converted by the connection wrapper's implicit operator, so a null connection
                // after commit or rollback gives null rather than an empty wrapper.
                return _SqlTransaction.Connection;
            }
        }

        /// <summary>
        /// Specifies the IsolationLevel for this transaction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1)]
        public System.Data.IsolationLevel IsolationLevel {
            get {
                return _SqlTransaction.IsolationLevel;
            }
        }

        /// <summary>
        /// Commits the database transaction. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x2)]
        public void Commit() {
            _SqlTransaction.Commit();
        }

        /// <summary>
        /// Rolls back a transaction from a pending state. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x3)]
        public void Rollback() {
            _SqlTransaction.Rollback();
        }

        /// <summary>
        /// Rolls back a transaction from a pending state, and specifies the name of the transaction. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x4)]
        public void Rollback(string transactionName) {
            // The name must match a savepoint given to Save or the name given at BeginTransaction.
            _SqlTransaction.Rollback(transactionName);
        }

        /// <summary>
        /// Creates a savepoint in the transaction that can be used to roll back   a part of the transaction, and specifies the savepoint name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x5)]
        public void Save(string savePointName) {
            // Later Rollback calls with this name undo work back to this point while the
            // transaction stays open.
            _SqlTransaction.Save(savePointName);
        }

        /// <summary>
        /// Release the managed and unmanaged resources used by the VallaRel.Data.SqlClient.SqlTransaction. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6)]
        public void Dispose() {
            _SqlTransaction.Dispose();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x7)]
        public object GetLifetimeService() {
            return _SqlTransaction.GetLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x8)]
        public ClrObject GetLifetimeService_() {
            return ClrUtils.AsClrObject(_SqlTransaction.GetLifetimeService());
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x9)]
        public object InitializeLifetimeService() {
            return _SqlTransaction.InitializeLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xA)]
        public ClrObject InitializeLifetimeService_() {
            return ClrUtils.AsClrObject(_SqlTransaction.InitializeLifetimeService());
        }

        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object. System. Type requestedType: The System.Type of the object that the new System.Runtime.Remoting.ObjRef will reference. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xB)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
            return _SqlTransaction.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Returns a System.String that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xC)]
        public override string ToString() {
            return _SqlTransaction.ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object. </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [System.Runtime.InteropServices.DispId(0xD)]
        public override bool Equals(object obj) {
            // Unwrapping lets two wrappers of the same transaction compare equal.
            return _SqlTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified VallaRel.Common.Object is equal to the current System.Object. </summary>
        /// <param name="obj">The VallaRel.Common.Object to compare with the current System.Object.</param>
        [System.Runtime.InteropServices.DispId(0xE)]
        public bool Equals(ClrObject obj) {
            return _SqlTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xF)]
        public override int GetHashCode() {
            return _SqlTransaction.GetHashCode();
        }

        /// <summary>
        /// The SqlTransaction object instance implicitly converted to  VallaRel.Data.Common.DbTransaction </summary>
        [System.Runtime.InteropServices.DispId(0x10)]
        public VallaRel.Data.Common.DbTransaction AsDbTransaction() {
            return ClrUtils.Wrap<VallaRel.Data.Common.DbTransaction>(_SqlTransaction);
        }

        /// <summary>
        /// The SqlTransaction object instance implicitly converted to  VallaRel.Data.IDbTransaction </summary>
        [System.Runtime.InteropServices.DispId(0x11)]
        public IDbTransaction AsIDbTransaction() {
            return ClrUtils.Wrap<IDbTransaction>(_SqlTransaction);
        }

        /// <summary>
        /// The SqlTransaction object instance implicitly converted to  VallaRel.IDisposable </summary>
        [System.Runtime.InteropServices.DispId(0x12)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_SqlTransaction);
        }

        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x13)]
        public Type GetType() {
            // Hides object.GetType and reports the inner transaction's type.
            return _SqlTransaction.GetType();
        }
        /// <summary>
        /// Gets the wrapped object type represented by the SqlTransaction </summary>
        [System.Runtime.InteropServices.DispId(0x14)]
        public Type GetWrappedType() {
            // This is the wrapper's own type, unlike GetType above.
            return base.GetType();
        }
        /// <summary>
        /// Unwrap the SqlTransaction object. </summary>
        [System.Runtime.InteropServices.DispId(0x15)]
        public object Unwrap() {
            return _SqlTransaction;
        }

        /// <summary>
        /// Get the object pointer. </summary>
        [System.Runtime.InteropServices.DispId(0x16)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_SqlTransaction);
        }

        /// <summary>
        /// The SqlTransaction object instance implicitly converted to  VallaRel.Common.Object </summary>
        [System.Runtime.InteropServices.DispId(0x17)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SqlTransaction);
        }
    }
}
