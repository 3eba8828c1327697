/*
 * Wraps a System.Data.Odbc.OdbcTransaction in one private field and forwards commit, rollback,
 * disposal and property reads to it under dispatch IDs 0 through 21. Wrappers come from
 * OdbcConnection.BeginTransaction through the implicit operator here, and Connection converts back
 * through OdbcConnection's operator, so each read yields a fresh wrapper. Commit or Rollback ends
 * the transaction, after which the same object cannot be committed or rolled back again.
 */
using System;
using System.Data;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Transactions;

namespace VallaRel.Data.Odbc
{
    public class OdbcTransaction : IClrObject
    {
        /// <summary>
        /// Stores the transaction without a null check; the conversion operators below return null
        /// rather than pass null here.
        /// </summary>
        public OdbcTransaction(global::System.Data.Odbc.OdbcTransaction odbcTransaction)
        {
            _OdbcTransaction = odbcTransaction;
        }

        /// <summary>
        /// Uses whatever ClrUtils.UnWrap returns for the generic DbTransaction wrapper as the
        /// wrapped transaction.
        /// </summary>
        public OdbcTransaction(VallaRel.Data.Common.DbTransaction dbtransaction) : this(
            (global::System.Data.Odbc.OdbcTransaction)ClrUtils.UnWrap<System.Data.Odbc.OdbcTransaction>(dbtransaction))
        {
        }

        #region Operators

        /// <summary>
        /// The object cast keeps the null test a plain reference comparison;
        /// OdbcConnection.BeginTransaction relies on this operator to turn its framework result
        /// into a wrapper.
        /// </summary>
        public static implicit operator OdbcTransaction(
            global::System.Data.Odbc.OdbcTransaction odbcTransaction)
        {
            return (object)odbcTransaction != null ? new OdbcTransaction(odbcTransaction) : null;
        }

        public static implicit operator global::System.Data.Odbc.OdbcTransaction(
            OdbcTransaction odbcTransaction)
        {
            return odbcTransaction != null ? odbcTransaction._OdbcTransaction : null;
        }

        /// <summary>
        /// A null ClrObject yields null; otherwise the object from ClrUtils.UnwrapObject is cast to
        /// the transaction type and wrapped anew.
        /// </summary>
        public static implicit operator OdbcTransaction(ClrObject rObject)
        {
            return rObject != null
                ? new OdbcTransaction((global::System.Data.Odbc.OdbcTransaction)ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(OdbcTransaction odbcTransaction)
        {
            return odbcTransaction != null ? ClrUtils.AsClrObject(odbcTransaction._OdbcTransaction) : null;
        }

        /// <summary>
        /// Assigned only by the constructors; every member except GetWrappedType reads it.
        /// </summary>
        private global::System.Data.Odbc.OdbcTransaction _OdbcTransaction;

        #endregion

        #region Properties

        /// <summary>
        /// Converted by OdbcConnection's implicit operator, so a null from the framework gives null
        /// and any other value a new connection wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public new OdbcConnection Connection
        {
            get { return _OdbcTransaction.Connection; }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public new global::System.Data.IsolationLevel IsolationLevel
        {
            get { return _OdbcTransaction.IsolationLevel; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Throws InvalidOperationException if the transaction was already committed or rolled
        /// back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public new void Commit()
        {
            _OdbcTransaction.Commit();
        }

        /// <summary>
        /// Same precondition as Commit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public new void Rollback()
        {
            _OdbcTransaction.Rollback();
        }

        /// <summary>
        /// Disposing a transaction that was neither committed nor rolled back rolls it back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public new void Dispose()
        {
            _OdbcTransaction.Dispose();
        }

        /// <summary>
        /// Raw remoting lifetime object; the underscore variant returns the same through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public new object GetLifetimeService()
        {
            return _OdbcTransaction.GetLifetimeService();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public new ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OdbcTransaction.GetLifetimeService());
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public new object InitializeLifetimeService()
        {
            return _OdbcTransaction.InitializeLifetimeService();
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public new ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OdbcTransaction.InitializeLifetimeService());
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public new ObjRef CreateObjRef(Type requestedType)
        {
            return _OdbcTransaction.CreateObjRef((global::System.Type)requestedType);
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _OdbcTransaction.ToString();
        }

        /// <summary>
        /// Compares the wrapped transaction with the argument after ClrUtils.UnwrapObject, and
        /// GetHashCode uses the same wrapped object, keeping the two consistent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _OdbcTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public new bool Equals(ClrObject obj)
        {
            return _OdbcTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _OdbcTransaction.GetHashCode();
        }
        #endregion

        #region Wrapper Methodss

        /// <summary>
        /// The As methods hand the wrapped transaction, not the wrapper, to ClrUtils.Wrap for the
        /// requested type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Data.Common.DbTransaction AsDbTransaction()
        {
            return ClrUtils.Wrap<VallaRel.Data.Common.DbTransaction>(_OdbcTransaction);
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public   IDbTransaction AsIDbTransaction()
        {
            return ClrUtils.Wrap<IDbTransaction>(_OdbcTransaction);
        }

        [global::System.Runtime.InteropServices.DispId(16)]
        public new IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_OdbcTransaction);
        }

        /// <summary>
        /// Reports the wrapped transaction's runtime type, while GetWrappedType uses object.GetType
        /// on this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return _OdbcTransaction.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(18)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same reference as the implicit conversion to the framework type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _OdbcTransaction;
        }

        [global::System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OdbcTransaction);
        }

        [global::System.Runtime.InteropServices.DispId(21)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OdbcTransaction);
        }
        #endregion
    }
}
