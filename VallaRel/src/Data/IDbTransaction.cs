/*
 * Wraps a System.Data.IDbTransaction so COM clients can commit or roll back a transaction begun
 * through the IDbConnection wrapper. Connection and IsolationLevel are read-only here. Commit and
 * Rollback forward straight to the wrapped transaction, which decides how later calls behave.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("D65EC3D4-A433-4f9f-B4F8-5E9794FB898D"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IDbTransaction : IClrObject
    {
        /// <summary>
        /// The wrapped transaction, assigned only by the constructor.
        /// </summary>
        private System.Data.IDbTransaction _IDbTransaction;
        public IDbTransaction(System.Data.IDbTransaction iDbTransaction) { _IDbTransaction = iDbTransaction; }

        public static implicit operator IDbTransaction(ClrObject rObject)
        {
            return rObject != null ? new IDbTransaction(((System.Data.IDbTransaction)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(IDbTransaction iDbTransaction)
        {
            return iDbTransaction != null ? iDbTransaction._IDbTransaction.AsClrObject() : null;
        }

        /// <summary>
        /// Declared internal, so only this assembly can reach the framework transaction directly.
        /// </summary>
        internal System.Data.IDbTransaction AsObject { get { return _IDbTransaction; } }

        /// <summary>
        /// Values are the DispIds that COM callers bind to.
        /// </summary>
        private enum MemberIds
        {
            Connection = 0,
            IsolationLevel = 1,
            Commit = 2,
            Rollback = 3,
            AsIDisposable = 4,
            GetType = 5,
            GetWrappedType = 6,
            Unwrap = 7,
            AsPointer = 8,
            AsClrObject = 9
        }

        /// <summary>
        /// Read-only, like IDbTransaction.Connection, and wrapped for COM on each read.
        /// </summary>
        [DispId((int)MemberIds.Connection)]
        public IDbConnection Connection { [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbConnection")]get { return ClrUtils.Wrap<IDbConnection>(_IDbTransaction.Connection); } }
        /// <summary>
        /// Reports the level that was chosen when the transaction began, for example through
        /// BeginTransaction(il) on the connection wrapper.
        /// </summary>
        [DispId((int)MemberIds.IsolationLevel)]
        public System.Data.IsolationLevel IsolationLevel { get { return _IDbTransaction.IsolationLevel; } }

        /// <summary>
        /// Forwards to the wrapped transaction, so any exception from the provider reaches the COM
        /// caller.
        /// </summary>
        [DispId((int)MemberIds.Commit)]
        public void Commit() { _IDbTransaction.Commit(); }
        [DispId((int)MemberIds.Rollback)]
        public void Rollback() { _IDbTransaction.Rollback(); }

        /// <summary>
        /// IDbTransaction derives from IDisposable, so this wraps the same transaction so that
        /// Dispose can be reached.
        /// </summary>
        [DispId((int)MemberIds.AsIDisposable)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDisposable")]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_IDbTransaction); }
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _IDbTransaction.GetType(); }
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _IDbTransaction; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _IDbTransaction.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _IDbTransaction.AsClrObject(); }
    }
}
