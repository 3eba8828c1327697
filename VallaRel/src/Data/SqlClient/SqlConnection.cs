using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace VallaRel.Data.SqlClient {
    /// <summary>
    /// Represents a connection to a SQL Server database.
    /// </summary>
    public class SqlConnection : IClrObject {
        /// <summary>
        /// Every member of this class forwards to this field, so a wrapper built around a null
        /// connection fails with NullReferenceException on first use rather than at construction.
        /// </summary>
        private System.Data.SqlClient.SqlConnection _SqlConnection;

        /// <summary>
        /// Maps each caller handler to the lambda actually subscribed on the inner connection,
        /// because the lambda is a new delegate each time and could not otherwise be found again
        /// for unsubscription.
        /// </summary>
        private readonly Dictionary<SqlInfoMessageEventHandler, System.Data.SqlClient.SqlInfoMessageEventHandler> _InfoMessageHandlers = new Dictionary<SqlInfoMessageEventHandler, System.Data.SqlClient.SqlInfoMessageEventHandler>();
        /// <summary>
        /// Same mapping as the InfoMessage table, kept separately for StateChange handlers.
        /// </summary>
        private readonly Dictionary<StateChangeEventHandler, System.Data.StateChangeEventHandler> _StateChangeHandlers = new Dictionary<StateChangeEventHandler, System.Data.StateChangeEventHandler>();
        /// <summary>
        /// Same mapping again for Disposed handlers; the three tables never share entries.
        /// </summary>
        private readonly Dictionary<EventHandler, System.EventHandler> _DisposedHandlers = new Dictionary<EventHandler, System.EventHandler>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnection"/> class using Common.SqlConnection. </summary>
        /// <param name="sqlConnection">new Common.SqlConnection</param>
        public SqlConnection(System.Data.SqlClient.SqlConnection sqlConnection) {
            // The given connection is held by reference, so this wrapper and any other holder of
            // it see the same state, events and disposal.
            _SqlConnection = sqlConnection;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnection"/> class when given a string that contains the connection string. </summary>
        /// <param name="connectionString">The connection used to open the SQL Server database.</param>
        public SqlConnection(string connectionString) {
            _SqlConnection = new System.Data.SqlClient.SqlConnection(connectionString);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnection"/> class when given a string that contains the connection string. </summary>
        /// <param name="connectionString">The connection used to open the SQL Server database.</param>
        /// <param name="credential">The connection user id and password </param>
        public SqlConnection(string connectionString, SqlCredential credential) {
            _SqlConnection = new System.Data.SqlClient.SqlConnection(connectionString, credential);
        }

        /// <summary>
        /// Initializes a new instance of the SqlConnection class. </summary>
        public SqlConnection() {
            _SqlConnection = new System.Data.SqlClient.SqlConnection();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlConnection"/> class using Common.SqlConnection. </summary>
        /// <param name="dbconnection">new Common.SqlConnection</param>
        public SqlConnection(VallaRel.Data.Common.DbConnection dbconnection) : this(ClrUtils.UnWrap<System.Data.SqlClient.SqlConnection>(dbconnection)) { }

        /// <summary>
        /// The SqlConnection object instance holds a reference to a unmanaged Common.SqlConnection Object 
        /// and the SqlConnection object instance is implicitly converted to the Common.SqlConnection 
        /// in Delphi. </summary>
        /// <param name="sqlConnection">The SqlConnectionobject instance has been created in Delphi</param>
        public static implicit operator SqlConnection(System.Data.SqlClient.SqlConnection sqlConnection) {
            // A null connection converts to a null wrapper, so callers can pass null through
            // without building an empty wrapper.
            return sqlConnection == null ? null : new SqlConnection(sqlConnection);
        }

        /// <summary>
        /// The Delphi Common.SqlConnection Object implicitly represents the unmanaged SqlConnection 
        /// in C Sharp </summary>
        /// <param name="sqlConnection">The Common.SqlConnection Object is created  in Delphi</param>
        public static implicit operator System.Data.SqlClient.SqlConnection(SqlConnection sqlConnection) {
            // Returns the inner instance itself, not a copy; closing or disposing it affects every
            // wrapper that shares it.
            return sqlConnection == null ? null : sqlConnection._SqlConnection;
        }

        /// <summary>
        /// Since Delphi COM automatically converts VallaRel.Common.Object to Delphi  Object,
        /// the VallaRel.Common.Object is wrapped in Delphi COM and when the wrapped VallaRel.Common.Object is passed 
        /// into the SqlConnection constructor, it automatically converted to the unwrapped VallaRel.Common.Object 
        /// which implicitly converted to a SqlConnection. </summary>
        /// <param name="rObject">The Delphi Common.SqlConnection Object is passed into   SqlConnection constructor</param>
        public static implicit operator SqlConnection(ClrObject rObject) {
            // The unwrapped object is cast directly, so an object that is not a SqlClient
            // connection throws InvalidCastException here instead of yielding null.
            return rObject == null ? null : new SqlConnection((System.Data.SqlClient.SqlConnection)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// The SqlConnection in Delphi is implicitly converted to the VallaRel.Common.Object in Delphi
        /// and VallaRel.Common.Object is implicitly wrapped in Delphi COM.; </summary>
        /// <param name="sqlConnection">The SqlConnection is an instance object of SqlConnection in Delphi </param>
        public static implicit operator ClrObject(SqlConnection sqlConnection) {
            // Converts the inner connection, not this wrapper, so the receiving side gets the
            // underlying object.
            return sqlConnection != null ? ClrUtils.AsClrObject(sqlConnection._SqlConnection) : null;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to retrieve connection statistics.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x0)]
        public bool StatisticsEnabled {
            get {
                return _SqlConnection.StatisticsEnabled;
            }
            set {
                _SqlConnection.StatisticsEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the string used to open a SQL Server database.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1)]
        public string ConnectionString {
            get {
                return _SqlConnection.ConnectionString;
            }
            set {
                _SqlConnection.ConnectionString = value;
            }
        }

        /// <summary>
        /// Gets the time to wait while establishing a connection before terminating the attempt and generating an error.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x2)]
        public int ConnectionTimeout {
            get {
                return _SqlConnection.ConnectionTimeout;
            }
        }

        /// <summary>
        /// Gets the name of the current database or the database that will be used after a connection is opened.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x3)]
        public string Database {
            get {
                return _SqlConnection.Database;
            }
        }

        /// <summary>
        /// Gets the name of the instance of SQL Server to which to connect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x4)]
        public string DataSource {
            get {
                return _SqlConnection.DataSource;
            }
        }

        /// <summary>
        /// Gets the size (in bytes) of network packets used to communicate with an instance of SQL Server. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x5)]
        public int PacketSize {
            get {
                return _SqlConnection.PacketSize;
            }
        }

        /// <summary>
        /// Gets the connection ID of the most recent connection attempt, regardless of whether the attempt succeeded or failed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x6)]
        public Guid ClientConnectionId {
            get {
                return _SqlConnection.ClientConnectionId;
            }
        }

        /// <summary>
        /// Gets a string that represents the version of the instance of SQL Server to which the client is connected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x7)]
        public string ServerVersion {
            get {
                return _SqlConnection.ServerVersion;
            }
        }

        /// <summary>
        /// Gets the state of the connection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x8)]
        public System.Data.ConnectionState State {
            get {
                return _SqlConnection.State;
            }
        }

        /// <summary>
        /// Gets a string that identifies the database client.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x9)]
        public string WorkstationId {
            get {
                return _SqlConnection.WorkstationId;
            }
        }

        /// <summary>
        /// Gets or Sets the credential to open a SQL Server database.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xA)]
        public SqlCredential Credential {
            get {
                return _SqlConnection.Credential;
            }
            set {
                _SqlConnection.Credential = value;
            }
        }

        /// <summary>
        /// Enables or disables InfoMessage event firing for user errors.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xB)]
        public bool FireInfoMessageEventOnUserErrors {
            get {
                return _SqlConnection.FireInfoMessageEventOnUserErrors;
            }
            set {
                _SqlConnection.FireInfoMessageEventOnUserErrors = value;
            }
        }

        /// <summary>
        /// Gets or Sets the ISite on System.ComponentModel.Component(ISite Interface)
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xC)]
        public VallaRel.ComponentModel.ISite Site {
            get {
                // The site is wrapped on every read, so two reads may give different wrapper
                // objects for the same site.
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_SqlConnection.Site);
            }
            set {
                _SqlConnection.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        /// <summary>
        /// Gets the <seealso cref="System.ComponentModel.IContainer"/> that contains the <see cref="System.ComponentModel.Component"/>. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xD)]
        public VallaRel.ComponentModel.IContainer Container {
            get {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_SqlConnection.Container);
            }
        }

        /// <summary>
        /// Occurs when SQL Server returns a warning or informational message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xE)]
        public void Add_InfoMessage(SqlInfoMessageEventHandler Event) {
            if (Event != null) {
                // The caller handler is captured in a new lambda each call, so the same handler
                // added twice subscribes twice on the connection.
                System.Data.SqlClient.SqlInfoMessageEventHandler handler = (sender, e) => {Event(sender, e); };
                // A duplicate add is combined with the earlier entry for the same handler, so each
                // Remove_InfoMessage detaches one of the subscribed lambdas.
                System.Data.SqlClient.SqlInfoMessageEventHandler existing;
                _InfoMessageHandlers[Event] = _InfoMessageHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _SqlConnection.InfoMessage += handler;
            }
        }

        /// <summary>
        /// UnRegister the InfoMessage Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0xF)]
        public void Remove_InfoMessage(SqlInfoMessageEventHandler Event) {
            System.Data.SqlClient.SqlInfoMessageEventHandler handler;
            // Null or never-added handlers are ignored silently rather than throwing.
            if (Event != null && _InfoMessageHandlers.TryGetValue(Event, out handler)) {
                // The last lambda leaves the entry before it is unsubscribed, so the table and the
                // connection agree even if the handler is removed again later.
                System.Delegate[] list = handler.GetInvocationList();
                System.Data.SqlClient.SqlInfoMessageEventHandler last = (System.Data.SqlClient.SqlInfoMessageEventHandler)list[list.Length - 1];
                if (list.Length > 1) _InfoMessageHandlers[Event] = handler - last; else _InfoMessageHandlers.Remove(Event);
                _SqlConnection.InfoMessage -= last;
            }
        }

        /// <summary>
        /// Occurs when SQL Server returns a warning or informational message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10)]
        public void Add_InfoMessage(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // Native callbacks go through the shared callback registry keyed by event name and the
            // inner connection, not through the handler tables of this class.
            ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _SqlConnection, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// UnRegister the InfoMessage Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x11)]
        public void Remove_InfoMessage(IntPtr FunctionPointer) {
            // The event name must match the one used at registration exactly, or the registry
            // cannot find the callback.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _SqlConnection, FunctionPointer);
        }

        /// <summary>
        /// Occurs when SQL Server returns a warning or informational message.  </summary>
        [System.Runtime.InteropServices.DispId(0x12)]
        public void Add_InfoMessage(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _SqlConnection, DelphiObject, ADelegate);
        }

        /// <summary>
        /// UnRegister the InfoMessage Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x13)]
        public void Remove_InfoMessage(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _SqlConnection, ADelegate);
        }

        /// <summary>
        /// Occurs when the state of the connection changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x14)]
        public void Add_StateChange(StateChangeEventHandler Event) {
            if (Event != null) {
                // Duplicate adds behave as for InfoMessage: each subscribes a new lambda, and the
                // table entry keeps them all.
                System.Data.StateChangeEventHandler handler = (sender, e) => {Event(sender, e); };
                System.Data.StateChangeEventHandler existing;
                _StateChangeHandlers[Event] = _StateChangeHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _SqlConnection.StateChange += handler;
            }
        }

        /// <summary>
        /// UnRegister the StateChange Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x15)]
        public void Remove_StateChange(StateChangeEventHandler Event) {
            System.Data.StateChangeEventHandler handler;
            // Null or unknown handlers are ignored.
            if (Event != null && _StateChangeHandlers.TryGetValue(Event, out handler)) {
                System.Delegate[] list = handler.GetInvocationList();
                System.Data.StateChangeEventHandler last = (System.Data.StateChangeEventHandler)list[list.Length - 1];
                if (list.Length > 1) _StateChangeHandlers[Event] = handler - last; else _StateChangeHandlers.Remove(Event);
                _SqlConnection.StateChange -= last;
            }
        }
        /// <summary>
        /// Occurs when the state of the connection changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x16)]
        public void Add_StateChange(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _SqlConnection, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// UnRegister the StateChange Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x17)]
        public void Remove_StateChange(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _SqlConnection, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the state of the connection changes.  </summary>
        [System.Runtime.InteropServices.DispId(0x18)]
        public void Add_StateChange(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _SqlConnection, DelphiObject, ADelegate);
        }

        /// <summary>
        /// UnRegister the StateChange Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x19)]
        public void Remove_StateChange(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _SqlConnection, ADelegate);
        }

        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1A)]
        public void Add_Disposed(EventHandler Event) {
            if (Event != null) {
                // Duplicate adds subscribe again and are combined into the table entry, as with the
                // other events.
                System.EventHandler handler = (sender, e) => {Event(sender, e); };
                System.EventHandler existing;
                _DisposedHandlers[Event] = _DisposedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _SqlConnection.Disposed += handler;
            }
        }

        /// <summary>
        /// UnRegister the Disposed Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1B)]
        public void Remove_Disposed(EventHandler Event) {
            System.EventHandler handler;
            // Null or unknown handlers are ignored.
            if (Event != null && _DisposedHandlers.TryGetValue(Event, out handler)) {
                System.Delegate[] list = handler.GetInvocationList();
                System.EventHandler last = (System.EventHandler)list[list.Length - 1];
                if (list.Length > 1) _DisposedHandlers[Event] = handler - last; else _DisposedHandlers.Remove(Event);
                _SqlConnection.Disposed -= last;
            }
        }
        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1C)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // Registered against the inner connection, so the callback fires when that connection
            // is disposed, including through any other wrapper.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlConnection, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// UnRegister the Disposed Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1D)]
        public void Remove_Disposed(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlConnection, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the component is disposed by a call to the Dispose method.  </summary>
        [System.Runtime.InteropServices.DispId(0x1E)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlConnection, DelphiObject, ADelegate);
        }

        /// <summary>
        /// UnRegister the Disposed Event 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1F)]
        public void Remove_Disposed(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlConnection, ADelegate);
        }

        /// <summary>
        /// Starts a database transaction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x20)]
        public SqlTransaction BeginTransaction() {
            // The returned SqlClient transaction becomes the wrapper through its implicit
            // conversion, so the cast cannot fail and a null result stays null.
            return (SqlTransaction)_SqlConnection.BeginTransaction();
        }

        /// <summary>
        /// Starts a database transaction with the specified isolation level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x21)]
        public SqlTransaction BeginTransaction(System.Data.IsolationLevel iso) {
            return (SqlTransaction)_SqlConnection.BeginTransaction(iso);
        }

        /// <summary>
        /// Starts a database transaction with the specified transaction name. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x22)]
        public SqlTransaction BeginTransaction(string transactionName) {
            return (SqlTransaction)_SqlConnection.BeginTransaction(transactionName);
        }

        /// <summary>
        /// Starts a database transaction with the specified transaction name and isolation level. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x23)]
        public SqlTransaction BeginTransaction(System.Data.IsolationLevel iso, string transactionName) {
            // The name given here is the one a named Rollback refers to.
            return (SqlTransaction)_SqlConnection.BeginTransaction(iso, transactionName);
        }

        /// <summary>
        /// Changes the current database for an open SqlConnection. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x24)]
        public void ChangeDatabase(string database) {
            _SqlConnection.ChangeDatabase(database);
        }

        /// <summary>
        /// Closes the connection to the database. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x25)]
        public void Close() {
            _SqlConnection.Close();
        }

        /// <summary>
        /// Creates and returns a SqlCommand object associated with the SqlConnection. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x26)]
        public SqlCommand CreateCommand() {
            // The cast relies on an implicit conversion from the SqlClient command type to this
            // library's command wrapper.
            return (SqlCommand)_SqlConnection.CreateCommand();
        }

        /// <summary>
        /// Enlists in the specified transaction as a distributed transaction. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x27)]
        public void EnlistDistributedTransaction(VallaRel.EnterpriseServices.ITransaction transaction) {
            _SqlConnection.EnlistDistributedTransaction(ClrUtils.UnWrap<System.EnterpriseServices.ITransaction>(transaction));
        }

        /// <summary>
        /// Opens a database connection with the property settings specified by the SqlConnection. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x28)]
        public void Open() {
            _SqlConnection.Open();
        }

        /// <summary>
        /// This is the asynchronous version of Open.  Providers should override   with an appropriate implementation.  The
        /// cancellationToken can optionally be honored. The default implementation   invokes the synchronous Open call, timing out after SqlConnection.ConnectionTimeout(30)
        /// seconds. Time out exceptions are saved in the returned task instead of being thrown synchronously with this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x29)]
        public VallaRel.Threading.Tasks.Task OpenAsync(VallaRel.Threading.CancellationToken cancellationToken) {
            // The token is passed through conversion to the framework token type; the returned
            // framework task is converted the same way.
            return _SqlConnection.OpenAsync(cancellationToken);
        }

        /// <summary>
        /// Resets the statistics on the current connection. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x2A)]
        public void ResetStatistics() {
            _SqlConnection.ResetStatistics();
        }

        /// <summary>
        /// Returns a name value pairs collection of statistics at the point in time the method is called. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x2B)]
        public VallaRel.Collections.IDictionary RetrieveStatistics() {
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SqlConnection.RetrieveStatistics());
        }

        /// <summary>
        /// Enlist a local transaction to a System.Transaction Transaction </summary>
        [System.Runtime.InteropServices.DispId(0x2C)]
        public void EnlistTransaction(VallaRel.Transactions.Transaction transaction) {
            _SqlConnection.EnlistTransaction(transaction);
        }

        /// <summary>
        /// Gets the DataTable to contain schema information use GetSchema().           </summary>
        [System.Runtime.InteropServices.DispId(0x2D)]
        public DataTable GetSchema() {
            // Converted through the DataTable wrapper's conversion from the framework table.
            return (DataTable)_SqlConnection.GetSchema();
        }

        /// <summary>
        /// Gets the DataTable to contain schema information use GetSchema(System.String collectionName).     </summary>
        /// <param name="collectionName">A System.String that identifies the collection of metadata to retrieve.</param>
        [System.Runtime.InteropServices.DispId(0x2E)]
        public DataTable GetSchema(string collectionName) {
            return (DataTable)_SqlConnection.GetSchema(collectionName);
        }

        /// <summary>
        /// Gets the DataTable to contain schema information use GetSchema(System.String collectionName, StringArray restrictionValues).     </summary>
        /// <param name="collectionName">A System.String that identifies the collection of metadata to retrieve.</param>
        /// <param name="restrictionValues">A StringArray object that contains the restriction values, an array of strings, that are used to narrow down the returned schema information.</param>
        [System.Runtime.InteropServices.DispId(0x2F)]
        public DataTable GetSchema(string collectionName, StringArray restrictionValues) {
            // The string array is converted to the framework type before the call; its entries
            // narrow the result by position.
            return (DataTable)_SqlConnection.GetSchema(collectionName, restrictionValues);
        }

        /// <summary>
        /// This is the asynchronous version of Open. Calling this method is equivalent to calling SqlConnection.OpenAsync with CancellationToken.None. </summary>
        [System.Runtime.InteropServices.DispId(0x30)]
        public VallaRel.Threading.Tasks.Task OpenAsync() {
            return _SqlConnection.OpenAsync();
        }

        /// <summary>
        /// Release the managed and unmanaged resources used by the VallaRel.Data.SqlClient.SqlConnection. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x31)]
        public void Dispose() {
            // Disposes the shared inner connection; handlers in the tables are not cleared, and
            // other wrappers of the same connection become unusable.
            _SqlConnection.Dispose();
        }

        /// <summary>
        /// Returns a System.String containing the name of the Component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x32)]
        public override string ToString() {
            return _SqlConnection.ToString();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x33)]
        public object GetLifetimeService() {
            return _SqlConnection.GetLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x34)]
        public ClrObject GetLifetimeService_() {
            return ClrUtils.AsClrObject(_SqlConnection.GetLifetimeService());
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x35)]
        public object InitializeLifetimeService() {
            return _SqlConnection.InitializeLifetimeService();
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x36)]
        public ClrObject InitializeLifetimeService_() {
            return ClrUtils.AsClrObject(_SqlConnection.InitializeLifetimeService());
        }

        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object. System. Type requestedType: The System.Type of the object that the new System.Runtime.Remoting.ObjRef will reference. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x37)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
            return _SqlConnection.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object. </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [System.Runtime.InteropServices.DispId(0x38)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, so comparing against another wrapper of the same
            // inner connection returns true.
            return _SqlConnection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified VallaRel.Common.Object is equal to the current System.Object. </summary>
        /// <param name="obj">The VallaRel.Common.Object to compare with the current System.Object.</param>
        [System.Runtime.InteropServices.DispId(0x39)]
        public bool Equals(ClrObject obj) {
            return _SqlConnection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x3A)]
        public override int GetHashCode() {
            // Hashes the inner connection, consistent with Equals, so wrappers of one connection
            // hash alike.
            return _SqlConnection.GetHashCode();
        }

        /// <summary>
        /// The SqlConnection object instance implicitly converted to  VallaRel.Data.Common.DbConnection </summary>
        [System.Runtime.InteropServices.DispId(0x3B)]
        public VallaRel.Data.Common.DbConnection AsDbConnection() {
            return ClrUtils.Wrap<VallaRel.Data.Common.DbConnection>(_SqlConnection);
        }

        /// <summary>
        /// The SqlConnection object instance implicitly converted to  VallaRel.ComponentModel.IComponent </summary>
        [System.Runtime.InteropServices.DispId(0x3C)]
        public VallaRel.ComponentModel.IComponent AsIComponent() {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_SqlConnection);
        }

        /// <summary>
        /// The SqlConnection object instance implicitly converted to  VallaRel.IDisposable </summary>
        [System.Runtime.InteropServices.DispId(0x3D)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_SqlConnection);
        }

        /// <summary>
        /// The SqlConnection object instance implicitly converted to  VallaRel.Data.IDbConnection </summary>
        [System.Runtime.InteropServices.DispId(0x3E)]
        public IDbConnection AsIDbConnection() {
            return ClrUtils.Wrap<IDbConnection>(_SqlConnection);
        }

        /// <summary>
        /// The SqlConnection object instance implicitly converted to  VallaRel.ICloneable </summary>
        [System.Runtime.InteropServices.DispId(0x3F)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_SqlConnection);
        }

        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x40)]
        public Type GetType() {
            // This hides object.GetType and reports the inner connection's type; code typed as
            // object still sees the wrapper type.
            return _SqlConnection.GetType();
        }
        /// <summary>
        /// Gets the wrapped object type represented by the SqlConnection </summary>
        [System.Runtime.InteropServices.DispId(0x41)]
        public Type GetWrappedType() {
            // base.GetType is the wrapper's own runtime type, the opposite of what GetType above
            // returns.
            return base.GetType();
        }
        /// <summary>
        /// Unwrap the SqlConnection object. </summary>
        [System.Runtime.InteropServices.DispId(0x42)]
        public object Unwrap() {
            // Returns the same instance the implicit conversion yields.
            return _SqlConnection;
        }

        /// <summary>
        /// Get the object pointer. </summary>
        [System.Runtime.InteropServices.DispId(0x43)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_SqlConnection);
        }

        /// <summary>
        /// The SqlConnection object instance implicitly converted to  VallaRel.Common.Object </summary>
        [System.Runtime.InteropServices.DispId(0x44)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SqlConnection);
        }
    }
}
