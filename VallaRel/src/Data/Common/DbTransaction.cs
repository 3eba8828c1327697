/*
 * Exposes an ADO.NET transaction to COM and ClrObject-based callers. It holds one
 * System.Data.Common.DbTransaction and forwards every property and method to it. Values cross over
 * through four implicit conversions: to and from the framework type, and to and from ClrObject
 * through ClrUtils. The wrapper keeps no state of its own, so the provider transaction alone
 * decides the order of commit, rollback and disposal.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Data;
namespace VallaRel.Data.Common
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface. The fixed Guid
    /// gives the COM class a stable identity, so changing it breaks clients registered against it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("90B7A4E2-CED4-4320-8CED-81E1BFBEA313")]
    [ComVisible(true)]
    public class DbTransaction : IClrObject
    {
        System.Data.Common.DbTransaction _DbTransaction;

        /// <summary>
        /// Stores the reference without a null check. A wrapper built around null throws
        /// NullReferenceException from every member, while the framework-type conversion below
        /// returns null instead of building one.
        /// </summary>
        public DbTransaction(System.Data.Common.DbTransaction dbTransaction)
        {
            _DbTransaction = dbTransaction;
        }

        public static implicit operator DbTransaction(System.Data.Common.DbTransaction dbTransaction)
        {
            return dbTransaction == null ? null : new DbTransaction(dbTransaction);
        }

        public static implicit operator System.Data.Common.DbTransaction(DbTransaction dbTransaction)
        {
            return dbTransaction == null ? null : dbTransaction._DbTransaction;
        }

        /// <summary>
        /// The reference cast throws InvalidCastException if the unwrapped object is not a
        /// System.Data.Common.DbTransaction. A null from unwrapping passes the cast and becomes a
        /// wrapper around null.
        /// </summary>
        public static implicit operator DbTransaction(ClrObject rObject)
        {
            return rObject == null ? null : new DbTransaction((System.Data.Common.DbTransaction)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DbTransaction dbTransaction)
        {
            return dbTransaction == null ? null : ClrUtils.AsClrObject(dbTransaction._DbTransaction);
        }
        #region properties
        /// <summary>
        /// Each DispId fixes the dispatch number of its member. Renumbering changes which member an
        /// existing late-bound caller reaches, and id 0 is the default member.
        /// </summary>
        [ComVisible(true)]
        [DispId(0)]
        public DbConnection Connection
        {
            get
            {
                return (DbConnection)_DbTransaction.Connection;
            }
        }


        [ComVisible(true)]
        [DispId(1)]
        public System.Data.IsolationLevel IsolationLevel
        {
            get
            {
                return _DbTransaction.IsolationLevel;
            }
        }
        #endregion


        #region methods


        [ComVisible(true)]
        [DispId(2)]
        public void Commit()
        {
            // No state check happens here. Whether a second Commit, or a Commit after Rollback, is
            // rejected is up to the provider transaction.
            _DbTransaction.Commit();
        }


        [ComVisible(true)]
        [DispId(3)]
        public void Dispose()
        {
            // The field keeps pointing at the disposed transaction, so later calls on this wrapper
            // reach a disposed object.
            _DbTransaction.Dispose();
        }


        [ComVisible(true)]
        [DispId(4)]
        public void Rollback()
        {
            _DbTransaction.Rollback();
        }


        [ComVisible(true)]
        [DispId(5)]
        public object GetLifetimeService()
        {
            return _DbTransaction.GetLifetimeService();
        }


        [ComVisible(true)]
        [DispId(6)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DbTransaction.GetLifetimeService());
        }


        [ComVisible(true)]
        [DispId(7)]
        public object InitializeLifetimeService()
        {
            return _DbTransaction.InitializeLifetimeService();
        }


        [ComVisible(true)]
        [DispId(8)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DbTransaction.InitializeLifetimeService());
        }


        [ComVisible(true)]
        [DispId(9)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_DbTransaction.CreateObjRef((System.Type)requestedType);
        }


        [ComVisible(true)]
        [DispId(10)]
        public override string ToString()
        {
            return ((System.Object)_DbTransaction).ToString();
        }


        [ComVisible(true)]
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the framework
            // transaction's own Equals compares itself with whatever unwrapping yields.
            // GetHashCode is forwarded the same way, so both are defined by the wrapped object.
            return ((System.Object)_DbTransaction).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_DbTransaction).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(13)]
        public override int GetHashCode()
        {
            return ((System.Object)_DbTransaction).GetHashCode();
        }


        [ComVisible(true)]
        [DispId(14)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_DbTransaction);
        }


        [ComVisible(true)]
        [DispId(15)]
        public IDbTransaction AsIDbTransaction()
        {
            return ClrUtils.Wrap<IDbTransaction>(_DbTransaction);
        }


        [ComVisible(true)]
        [DispId(16)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_DbTransaction);
        }


        [ComVisible(true)]
        [DispId(17)]
        public new Type GetType()
        {
            // This hides object.GetType with new and reports the framework transaction's runtime
            // type. GetWrappedType reports the wrapper's own type, because base here is
            // System.Object.
            return (Type)((System.Object)_DbTransaction).GetType();
        }


        [ComVisible(true)]
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [ComVisible(true)]
        [DispId(19)]
        public object Unwrap()
        {
            return _DbTransaction;
        }


        [ComVisible(true)]
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbTransaction);
        }


        [ComVisible(true)]
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbTransaction);
        }
        #endregion


    }
}
