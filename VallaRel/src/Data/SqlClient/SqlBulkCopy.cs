/*
 * Wraps a platform System.Data.SqlClient.SqlBulkCopy so that callers working through the VallaRel
 * wrapper types can configure and run bulk copies. Every member forwards to the single wrapped
 * instance held in _SqlBulkCopy, which is set once by a constructor or by a conversion operator.
 * Wrapper arguments such as readers, tables and tokens are converted or unwrapped to platform
 * types on the way in. The platform Task is converted back to the wrapper Task on the way out.
 * Row-count notifications reach callers in two ways: through adapter delegates cached in
 * _SqlRowsCopiedHandlers, or through the callback registry in ClrEventCallbacks.
 */
namespace VallaRel.Data.SqlClient {
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Threading;
    using VallaRel.Threading.Tasks;
    using VallaRel.Data;


    public class SqlBulkCopy : IClrObject {

        public SqlBulkCopy(System.Data.SqlClient.SqlBulkCopy sqlBulkCopy) {
            _SqlBulkCopy = sqlBulkCopy;
        }

        public SqlBulkCopy(SqlConnection connection) {
            // The SqlConnection wrapper is cast to the platform connection, so the copy runs on
            // that connection's underlying object.
            _SqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy((System.Data.SqlClient.SqlConnection) connection);
        }

        public SqlBulkCopy(SqlConnection connection, System.Data.SqlClient.SqlBulkCopyOptions copyOptions, SqlTransaction externalTransaction) {
            // The platform transaction taken from externalTransaction is passed along with
            // copyOptions, so rows written here share that transaction's fate.
            _SqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy((System.Data.SqlClient.SqlConnection) connection, copyOptions, (System.Data.SqlClient.SqlTransaction) externalTransaction);
        }

        public SqlBulkCopy(string connectionString) {
            _SqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(connectionString);
        }

        public SqlBulkCopy(string connectionString, System.Data.SqlClient.SqlBulkCopyOptions copyOptions) {
            _SqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(connectionString, copyOptions);
        }

        /// <summary>
        /// Null maps to null in every conversion operator below; casting to object makes this a
        /// plain reference test.
        /// </summary>
        public static implicit operator SqlBulkCopy(System.Data.SqlClient.SqlBulkCopy sqlBulkCopy) {
            if ((object) sqlBulkCopy != null) {
                return new SqlBulkCopy(sqlBulkCopy);
            }
            return null;
        }

        public static implicit operator System.Data.SqlClient.SqlBulkCopy(SqlBulkCopy sqlBulkCopy) {
            if (sqlBulkCopy != null) {
                return sqlBulkCopy._SqlBulkCopy;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the platform type, so a non-null ClrObject holding any
        /// other type throws InvalidCastException.
        /// </summary>
        public static implicit operator SqlBulkCopy(ClrObject rObject) {
            if (!(rObject == (ClrObject) null)) {
                return new SqlBulkCopy((System.Data.SqlClient.SqlBulkCopy) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SqlBulkCopy sqlBulkCopy) {
            if (sqlBulkCopy != null) {
                return sqlBulkCopy._SqlBulkCopy.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// The DispId values run 0 to 34 and are what late-bound callers dispatch by, so
        /// renumbering or reordering them changes which member a caller reaches.
        /// </summary>
        [DispId(0)]
        public int BatchSize {
            get {
                return _SqlBulkCopy.BatchSize;
            }
            set {
                _SqlBulkCopy.BatchSize = value;
            }
        }

        [DispId(1)]
        public int BulkCopyTimeout {
            get {
                return _SqlBulkCopy.BulkCopyTimeout;
            }
            set {
                _SqlBulkCopy.BulkCopyTimeout = value;
            }
        }

        [DispId(2)]
        public bool EnableStreaming {
            get {
                return _SqlBulkCopy.EnableStreaming;
            }
            set {
                _SqlBulkCopy.EnableStreaming = value;
            }
        }

        [DispId(3)]
        public SqlBulkCopyColumnMappingCollection ColumnMappings => (SqlBulkCopyColumnMappingCollection) _SqlBulkCopy.ColumnMappings;

        [DispId(4)]
        public string DestinationTableName {
            get {
                return _SqlBulkCopy.DestinationTableName;
            }
            set {
                _SqlBulkCopy.DestinationTableName = value;
            }
        }

        [DispId(5)]
        public int NotifyAfter {
            get {
                return _SqlBulkCopy.NotifyAfter;
            }
            set {
                _SqlBulkCopy.NotifyAfter = value;
            }
        }

        [DispId(6)]
        public void Add_SqlRowsCopied(SqlRowsCopiedEventHandler Event) {
            if (Event != null) {
                System.Data.SqlClient.SqlRowsCopiedEventHandler handler;
                if (!_SqlRowsCopiedHandlers.TryGetValue(Event, out handler)) {
                    // The adapter converts the platform event args into the wrapper, which refers
                    // to the same args object, so a handler that sets Abort affects the running
                    // copy.
                    handler = (sender, e) => Event(sender, (SqlRowsCopiedEventArgs) e);
                    _SqlRowsCopiedHandlers[Event] = handler;
                }
                // This subscribes on every call, even when the adapter already existed, so adding
                // the same handler twice makes it fire twice and need two removals.
                _SqlBulkCopy.SqlRowsCopied += handler;
            }
        }

        [DispId(7)]
        public void Remove_SqlRowsCopied(SqlRowsCopiedEventHandler Event) {
            if (Event != null) {
                System.Data.SqlClient.SqlRowsCopiedEventHandler handler;
                // A handler that was never added is ignored, and the dictionary entry is kept
                // after removal so a later add reuses the same adapter.
                if (_SqlRowsCopiedHandlers.TryGetValue(Event, out handler)) {
                    _SqlBulkCopy.SqlRowsCopied -= handler;
                }
            }
        }


        [DispId(8)]
        public void Add_SqlRowsCopied(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The event name must match the platform event's name, because it identifies which
            // event on _SqlBulkCopy the registry attaches the pointer callback to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SqlRowsCopied", _SqlBulkCopy, DelphiObject, FunctionPointer);
        }

        [DispId(9)]
        public void Remove_SqlRowsCopied(IntPtr FunctionPointer) {
            // Only the function pointer identifies the callback to detach; the object handle given
            // at registration is not needed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SqlRowsCopied", _SqlBulkCopy, FunctionPointer);
        }

        [DispId(10)]
        public void Add_SqlRowsCopied(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SqlRowsCopied", _SqlBulkCopy, DelphiObject, ADelegate);
        }

        [DispId(11)]
        public void Remove_SqlRowsCopied(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SqlRowsCopied", _SqlBulkCopy, ADelegate);
        }


        [DispId(12)]
        public void Close() {
            _SqlBulkCopy.Close();
        }

        [DispId(13)]
        public void WriteToServer(IDataReader reader) {
            // Readers are unwrapped explicitly, while the DataTable and DataRowArray overloads
            // rely on conversions to the platform parameter types.
            _SqlBulkCopy.WriteToServer(reader.UnWrap<System.Data.IDataReader>());
        }

        [DispId(14)]
        public void WriteToServer(DataTable table) {
            _SqlBulkCopy.WriteToServer(table);
        }

        [DispId(15)]
        public void WriteToServer(DataTable table, System.Data.DataRowState rowState) {
            _SqlBulkCopy.WriteToServer(table, rowState);
        }

        [DispId(16)]
        public void WriteToServer(DataRowArray rows) {
            _SqlBulkCopy.WriteToServer(rows);
        }

        [DispId(17)]
        public Task WriteToServerAsync(DataRowArray rows) {
            // The platform Task is converted to the wrapper Task, so awaiting or polling it
            // observes the same asynchronous copy.
            return _SqlBulkCopy.WriteToServerAsync(rows);
        }

        [DispId(18)]
        public Task WriteToServerAsync(DataRowArray rows, CancellationToken cancellationToken) {
            return _SqlBulkCopy.WriteToServerAsync(rows, cancellationToken);
        }

        [DispId(19)]
        public Task WriteToServerAsync(IDataReader reader) {
            return _SqlBulkCopy.WriteToServerAsync(reader.UnWrap<System.Data.IDataReader>());
        }

        [DispId(20)]
        public Task WriteToServerAsync(IDataReader reader, CancellationToken cancellationToken) {
            return _SqlBulkCopy.WriteToServerAsync(reader.UnWrap<System.Data.IDataReader>(), cancellationToken);
        }

        [DispId(21)]
        public Task WriteToServerAsync(DataTable table) {
            return _SqlBulkCopy.WriteToServerAsync(table);
        }

        [DispId(22)]
        public Task WriteToServerAsync(DataTable table, CancellationToken cancellationToken) {
            return _SqlBulkCopy.WriteToServerAsync(table, cancellationToken);
        }

        [DispId(23)]
        public Task WriteToServerAsync(DataTable table, System.Data.DataRowState rowState) {
            return _SqlBulkCopy.WriteToServerAsync(table, rowState);
        }

        [DispId(24)]
        public Task WriteToServerAsync(DataTable table, System.Data.DataRowState rowState, CancellationToken cancellationToken) {
            return _SqlBulkCopy.WriteToServerAsync(table, rowState, cancellationToken);
        }


        [DispId(25)]
        public override string ToString() {
            // ToString, both Equals overloads and GetHashCode all act on the wrapped instance, so
            // two wrappers around one SqlBulkCopy compare equal and hash alike.
            return this._SqlBulkCopy.ToString();
        }

        [DispId(26)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, so a wrapper compared with another wrapper, or with
            // the raw platform object, gets the same result.
            return this._SqlBulkCopy.Equals(obj.UnwrapObject());
        }

        [DispId(27)]
        public bool Equals(ClrObject obj) {
            return this._SqlBulkCopy.Equals(obj.UnwrapObject());
        }

        [DispId(28)]
        public override int GetHashCode() {
            return this._SqlBulkCopy.GetHashCode();
        }

        [DispId(29)]
        public IDisposable AsIDisposable() {
            return this._SqlBulkCopy.Wrap<IDisposable>();
        }

        [DispId(30)]
        public new VallaRel.Type GetType() {
            return (Type) this._SqlBulkCopy.GetType();
        }

        [DispId(31)]
        public Type GetWrappedType() {
            return (Type) base.GetType();
        }

        [DispId(32)]
        public object Unwrap() {
            return _SqlBulkCopy;
        }

        [DispId(33)]
        public VallaRel.IntPtr AsPointer() {
            return _SqlBulkCopy.AsPointer();
        }

        [DispId(34)]
        public ClrObject AsClrObject() {
            return _SqlBulkCopy.AsClrObject();
        }

        /// <summary>
        /// Assigned only by the constructors.
        /// </summary>
        private System.Data.SqlClient.SqlBulkCopy _SqlBulkCopy;

        /// <summary>
        /// Maps each caller delegate to the platform-typed adapter that is actually subscribed on
        /// _SqlBulkCopy.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<SqlRowsCopiedEventHandler, System.Data.SqlClient.SqlRowsCopiedEventHandler> _SqlRowsCopiedHandlers =
            new System.Collections.Generic.Dictionary<SqlRowsCopiedEventHandler, System.Data.SqlClient.SqlRowsCopiedEventHandler>();
    }
}
