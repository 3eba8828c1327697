/*
 * Wraps a System.Data.IDbConnection for COM clients and forwards the connection string, state and
 * lifecycle calls to it. Commands and transactions that the connection creates come back through
 * ClrUtils.Wrap as the VallaRel IDbCommand and IDbTransaction wrappers. A client can therefore
 * open the connection, create commands and begin transactions entirely through wrappers. Only the
 * ClrObject conversions and the public constructor create these wrappers.
 */
using System;
using System.Xml.Serialization;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("91BCBA20-7A08-4b23-A71F-416D3226E8EE"), Version(3, 0, 0, 2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IDbConnection : IClrObject
    {
        /// <summary>
        /// The wrapped connection, which is never reassigned after the constructor.
        /// </summary>
        private System.Data.IDbConnection _IDbConnection;
        public IDbConnection(System.Data.IDbConnection iDbConnection) { _IDbConnection = iDbConnection; }

        public static implicit operator IDbConnection(ClrObject rObject)
        {
            return rObject != null ? new IDbConnection(((System.Data.IDbConnection)(rObject).UnwrapObject())) : null;
        }

        public static implicit operator ClrObject(IDbConnection iDbConnection)
        {
            return iDbConnection != null ? iDbConnection._IDbConnection.AsClrObject() : null;
        }

        /// <summary>
        /// Declared internal, so only this assembly can reach the framework connection directly.
        /// </summary>
        internal System.Data.IDbConnection AsObject { get { return _IDbConnection; } }

        /// <summary>
        /// The two BeginTransaction overloads get the separate ids BeginTransaction_0 and
        /// BeginTransaction_1 because dispatch ids cannot be overloaded.
        /// </summary>
        private enum MemberIds
        {
            ConnectionString = 0,
            ConnectionTimeout = 1,
            Database = 2,
            State = 3,
            BeginTransaction_0 = 4,
            BeginTransaction_1 = 5,
            Close = 6,
            ChangeDatabase = 7,
            CreateCommand = 8,
            Open = 9,
            AsIDisposable = 10,
            GetType = 11,
            GetWrappedType = 12,
            Unwrap = 13,
            AsPointer = 14,
            AsClrObject = 15
        }


        /// <summary>
        /// Marshalled as a BSTR in both directions. Whether the string may change while the
        /// connection is open is up to the provider.
        /// </summary>
        [DispId((int)MemberIds.ConnectionString)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public string ConnectionString { [return: MarshalAs(UnmanagedType.BStr)]get { return _IDbConnection.ConnectionString; } [param: MarshalAs(UnmanagedType.BStr)]set { _IDbConnection.ConnectionString = value; } }
        [DispId((int)MemberIds.ConnectionTimeout)]
        public int ConnectionTimeout { get { return _IDbConnection.ConnectionTimeout; } }
        [DispId((int)MemberIds.Database)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public string Database { [return: MarshalAs(UnmanagedType.BStr)]get { return _IDbConnection.Database; } }
        /// <summary>
        /// Reports the wrapped connection's ConnectionState, which Open and Close below change.
        /// </summary>
        [DispId((int)MemberIds.State)]
        public System.Data.ConnectionState State { get { return _IDbConnection.State; } }

        [DispId((int)MemberIds.BeginTransaction_0)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbTransaction")]
        public IDbTransaction BeginTransaction() { return ClrUtils.Wrap<IDbTransaction>(_IDbConnection.BeginTransaction()); }
        /// <summary>
        /// Forwards the requested isolation level unchanged, and the provider decides which levels
        /// it accepts.
        /// </summary>
        [DispId((int)MemberIds.BeginTransaction_1)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbTransaction")]
        public IDbTransaction BeginTransaction(System.Data.IsolationLevel il) { return ClrUtils.Wrap<IDbTransaction>(_IDbConnection.BeginTransaction(il)); }
        [DispId((int)MemberIds.Close)]
        public void Close() { _IDbConnection.Close(); }
        [DispId((int)MemberIds.ChangeDatabase)]
        public void ChangeDatabase([MarshalAs(UnmanagedType.BStr)]string databaseName) { _IDbConnection.ChangeDatabase(databaseName); }
        /// <summary>
        /// The framework connection creates the command and the result is then wrapped, so the
        /// command is already tied to this connection.
        /// </summary>
        [DispId((int)MemberIds.CreateCommand)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "IDbCommand")]
        public IDbCommand CreateCommand() { return ClrUtils.Wrap<IDbCommand>(_IDbConnection.CreateCommand()); }
        [DispId((int)MemberIds.Open)]
        public void Open() { _IDbConnection.Open(); }

        /// <summary>
        /// IDbConnection derives from IDisposable, so this wraps the same connection so that
        /// Dispose can be reached.
        /// </summary>
        [DispId((int)MemberIds.AsIDisposable)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.IDisposable")]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_IDbConnection); }
        [DispId((int)MemberIds.GetType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        new public Type GetType() { return _IDbConnection.GetType(); }
        [DispId((int)MemberIds.GetWrappedType)]
        [return: MarshalAs(UnmanagedType.Interface, MarshalCookie = "System.Type")]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId((int)MemberIds.Unwrap)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public object Unwrap() { return _IDbConnection; }
        [DispId((int)MemberIds.AsPointer)]
        public IntPtr AsPointer() { return _IDbConnection.AsPointer(); }
        [DispId((int)MemberIds.AsClrObject)]
        public ClrObject AsClrObject() { return _IDbConnection.AsClrObject(); }
    }
}
