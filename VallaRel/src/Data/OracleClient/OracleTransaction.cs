/*
 * Wraps a System.Data.OracleClient.OracleTransaction for callers that bind by COM dispatch id,
 * forwarding commit, rollback, disposal and the remaining members to the one inner transaction. An
 * instance is built only from an existing library transaction: directly, through an implicit
 * conversion, or unwrapped from a DbTransaction or ClrObject. There is no parameterless
 * constructor. Implicit conversions let the wrapper, the library type and ClrObject be assigned to
 * one another.
 */
using System;
using System.Data;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Data.Common;

namespace VallaRel.Data.OracleClient
{
    public class OracleTransaction : IClrObject
    {
        /// <summary>
        /// The inner transaction that members forward to. Only the constructor sets it, so a
        /// wrapper stays bound to one transaction.
        /// </summary>
        private System.Data.OracleClient.OracleTransaction _OracleTransaction;

        /// <summary>
        /// Stores the argument with no null check, so a wrapper around null throws
        /// NullReferenceException from Commit, Rollback and the other forwarding members.
        /// </summary>
        public OracleTransaction(System.Data.OracleClient.OracleTransaction oracleTransaction)
        {
            _OracleTransaction = oracleTransaction;
        }

        /// <summary>
        /// Gets the library transaction out of the DbTransaction with ClrUtils.UnWrap and wraps
        /// what that call returns.
        /// </summary>
        public OracleTransaction(DbTransaction dbtransaction) : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleTransaction>(dbtransaction)) { }

        /// <summary>
        /// Null converts to null. Otherwise each conversion allocates a new wrapper around the same
        /// transaction.
        /// </summary>
        public static implicit operator OracleTransaction(System.Data.OracleClient.OracleTransaction oracleTransaction)
        {
            if (oracleTransaction == null) return null;
            return new OracleTransaction(oracleTransaction);
        }          

        /// <summary>
        /// Returns the exact inner transaction, so committing through the result commits the one
        /// this wrapper holds.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleTransaction(OracleTransaction oracleTransaction)
        {
            if (oracleTransaction == null) return null;
            return oracleTransaction._OracleTransaction;
        }

        /// <summary>
        /// If the unwrapped object is not a library OracleTransaction, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator OracleTransaction(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new OracleTransaction((System.Data.OracleClient.OracleTransaction)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(OracleTransaction oracleTransaction)
        {
            if (oracleTransaction == null) return null;
            return ClrUtils.AsClrObject(oracleTransaction._OracleTransaction);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public OracleConnection Connection
        {
            get
            {
                return _OracleTransaction.Connection;
            }
        }
  
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Data.IsolationLevel IsolationLevel
        {
            get
            {
                return _OracleTransaction.IsolationLevel;
            }
        }

        /// <summary>
        /// Commit and Rollback act on the shared inner transaction, so ending it here also ends it
        /// for any other wrapper or code that holds the same library object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Commit()
        {
            _OracleTransaction.Commit();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Rollback()
        {
            _OracleTransaction.Rollback();
        }

        /// <summary>
        /// Disposes the inner transaction itself, not only this wrapper, so every other holder of
        /// that transaction loses it too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Dispose()
        {
            _OracleTransaction.Dispose();
        }

        /// <summary>
        /// These remoting lifetime members forward to MarshalByRefObject on the library
        /// transaction. The underscored twins return the same lease object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public object GetLifetimeService()
        {
            return _OracleTransaction.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleTransaction.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public object InitializeLifetimeService()
        {
            return _OracleTransaction.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleTransaction.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _OracleTransaction.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString()
        {
            return _OracleTransaction.ToString();
        }

        /// <summary>
        /// Equality and hashing defer to the inner transaction, which keeps them consistent with
        /// each other. The argument is unwrapped first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        {
            return _OracleTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        {
            return _OracleTransaction.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        {
            return _OracleTransaction.GetHashCode();
        }

        /// <summary>
        /// The As methods return ClrUtils.Wrap's view of the same inner transaction as a
        /// DbTransaction, IDbTransaction or IDisposable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public DbTransaction AsDbTransaction()
        {
            return ClrUtils.Wrap<DbTransaction>(_OracleTransaction);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public IDbTransaction AsIDbTransaction()
        {
            return ClrUtils.Wrap<IDbTransaction>(_OracleTransaction);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_OracleTransaction);
        }

        /// <summary>
        /// The new modifier hides object.GetType. A call made through this class reports the inner
        /// transaction's type, while a call made through an object reference reports the wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public new Type GetType()
        {
            return _OracleTransaction.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap()
        {
            return _OracleTransaction;
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OracleTransaction);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OracleTransaction);
        }
    }
}
