/*
 * Wraps a System.Data.Odbc.OdbcConnection held in one private field and exposes its members to
 * late-bound callers under fixed dispatch IDs, forwarding calls to that field. Values are
 * converted as they cross the boundary: framework results become this library's wrapper types
 * through implicit operators or ClrUtils.Wrap, and wrapper arguments are turned back with casts or
 * ClrUtils.UnWrap. Events can be subscribed with a managed handler, or with an object pointer plus
 * a function pointer or delegate, all routed through the shared ClrEventCallbacks.Instance under
 * an event name and this connection. Open must come before database work such as BeginTransaction
 * or ChangeDatabase.
 */
using System;
using System.Data;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.EnterpriseServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Transactions;
using OdbcInfoMessageEventArgs = VallaRel.Data.Odbc.OdbcInfoMessageEventArgs;

namespace VallaRel.Data.Odbc
{
    /// <summary>
    /// Holds only the wrapped connection, and conversions create a fresh wrapper each time, so
    /// compare wrappers with Equals, which defers to the wrapped connection, rather than by
    /// reference.
    /// </summary>
    public class OdbcConnection : IClrObject
    {
        /// <summary>
        /// Stores the given connection as is, without a null check; the conversion operators below
        /// map a null source to a null wrapper and never pass null here.
        /// </summary>
        public OdbcConnection(global::System.Data.Odbc.OdbcConnection odbcConnection)
        {
            _OdbcConnection = odbcConnection;
        }

        /// <summary>
        /// Creates a closed connection; the framework parses the string at this point, so a
        /// malformed string throws ArgumentException here rather than at Open.
        /// </summary>
        public OdbcConnection(string connectionString)
        {
            _OdbcConnection = new global::System.Data.Odbc.OdbcConnection(connectionString);
        }

        /// <summary>
        /// Creates a closed connection with an empty ConnectionString, which has to be assigned
        /// before Open.
        /// </summary>
        public OdbcConnection()
        {
            _OdbcConnection = new global::System.Data.Odbc.OdbcConnection();
        }

        /// <summary>
        /// Hands whatever ClrUtils.UnWrap returns for the generic DbConnection wrapper to the first
        /// constructor as the connection to forward to.
        /// </summary>
        public OdbcConnection(VallaRel.Data.Common.DbConnection dbconnection) : this(
            (System.Data.Odbc.OdbcConnection)ClrUtils.UnWrap<System.Data.Odbc.OdbcConnection>(dbconnection))
        {
        }

        #region Operators

        /// <summary>
        /// The object cast makes the null test a plain reference comparison that no == overload can
        /// affect; null yields null, and anything else yields a new wrapper, so two conversions of
        /// one connection give two distinct wrappers.
        /// </summary>
        public static implicit operator OdbcConnection(global::System.Data.Odbc.OdbcConnection odbcConnection)
        {
            return (object)odbcConnection != null ? new OdbcConnection(odbcConnection) : null;
        }

        /// <summary>
        /// Hands back the wrapped connection itself, the same reference Unwrap returns; a null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator global::System.Data.Odbc.OdbcConnection(OdbcConnection odbcConnection)
        {
            return odbcConnection != null ? odbcConnection._OdbcConnection : null;
        }

        /// <summary>
        /// A null ClrObject yields null; otherwise the object from ClrUtils.UnwrapObject is cast to
        /// the ODBC connection type and wrapped anew.
        /// </summary>
        public static implicit operator OdbcConnection(ClrObject rObject)
        {
            return rObject != null
                ? new OdbcConnection((global::System.Data.Odbc.OdbcConnection)ClrUtils.UnwrapObject(rObject))
                : null;
        }

        /// <summary>
        /// Passes the wrapped connection, not this wrapper, to ClrUtils.AsClrObject; null gives
        /// null.
        /// </summary>
        public static implicit operator ClrObject(OdbcConnection odbcConnection)
        {
            return odbcConnection != null ? ClrUtils.AsClrObject(odbcConnection._OdbcConnection) : null;
        }

        /// <summary>
        /// The one connection the members read; it is assigned only in the constructors and never
        /// replaced, so a wrapper stays tied to one connection.
        /// </summary>
        private global::System.Data.Odbc.OdbcConnection _OdbcConnection;

        #endregion

        #region Properties

        /// <summary>
        /// Dispatch IDs run from 0 through 59 in declaration order, and late-bound callers that
        /// bind by ID depend on each one staying fixed. The framework lets the string change only
        /// while the connection is closed and throws InvalidOperationException otherwise.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public new global::System.String ConnectionString
        {
            get { return _OdbcConnection.ConnectionString; }
            set { _OdbcConnection.ConnectionString = value; }
        }

        /// <summary>
        /// Seconds the driver waits while opening; the framework rejects negative values with
        /// ArgumentException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public new global::System.Int32 ConnectionTimeout
        {
            get { return _OdbcConnection.ConnectionTimeout; }
            set { _OdbcConnection.ConnectionTimeout = value; }
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public new global::System.String Database
        {
            get { return _OdbcConnection.Database; }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public new global::System.String DataSource
        {
            get { return _OdbcConnection.DataSource; }
        }

        /// <summary>
        /// The framework reads this from the driver, so it throws InvalidOperationException on a
        /// closed connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public new global::System.String ServerVersion
        {
            get { return _OdbcConnection.ServerVersion; }
        }

        /// <summary>
        /// Returned as the framework enum with no conversion; StateChange subscribers see the same
        /// transitions, such as Closed to Open after Open.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public new global::System.Data.ConnectionState State
        {
            get { return _OdbcConnection.State; }
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public new global::System.String Driver
        {
            get { return _OdbcConnection.Driver; }
        }

        /// <summary>
        /// The getter wraps the framework site with ClrUtils.Wrap, and the setter unwraps the
        /// argument to the framework ISite.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.ComponentModel.ISite Site
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_OdbcConnection.Site); }
            set { _OdbcConnection.Site = ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value); }
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public new VallaRel.ComponentModel.IContainer Container
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_OdbcConnection.Container); }
        }
        #endregion

        #region Events

        /// <summary>
        /// A null handler is ignored. The framework event receives whatever KeepHandler returns for
        /// the forwarding lambda, which passes the sender on and converts the arguments to this
        /// library's type through the alias above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public new void Add_InfoMessage(OdbcInfoMessageEventHandler Event)
        {
            if (Event != null)
                _OdbcConnection.InfoMessage += ClrEventCallbacks.Instance.KeepHandler<System.Data.Odbc.OdbcInfoMessageEventHandler>("InfoMessage", _OdbcConnection, Event, (object sender, global::System.Data.Odbc.OdbcInfoMessageEventArgs e) =>
                                               {
                                                   Event((object)sender, (OdbcInfoMessageEventArgs)e);
                                               });
        }

        /// <summary>
        /// Because -= removes only a delegate equal to one already subscribed, and this lambda is a
        /// new closure, unsubscribing works only when TakeHandler returns a delegate equal to the
        /// one KeepHandler gave to +=; the lookup receives the event name, this connection and the
        /// caller's handler, matching what Add passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public new void Remove_InfoMessage(OdbcInfoMessageEventHandler Event)
        {
            if (Event != null)
                _OdbcConnection.InfoMessage -= ClrEventCallbacks.Instance.TakeHandler<System.Data.Odbc.OdbcInfoMessageEventHandler>("InfoMessage", _OdbcConnection, Event, (object sender, global::System.Data.Odbc.OdbcInfoMessageEventArgs e) =>
                                               {
                                                   Event((object)sender, (OdbcInfoMessageEventArgs)e);
                                               });
        }

        /// <summary>
        /// Hands the object pointer and function pointer to RegisterEventCallBack under the event
        /// name and this connection; unlike the handler overload there is no null check here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public new void Add_InfoMessage(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _OdbcConnection, DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Takes only the function pointer, not the object pointer given to Add, with the same
        /// event name and connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public new void Remove_InfoMessage(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _OdbcConnection, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, with a delegate in place of the function
        /// pointer; Remove_InfoMessage(Delegate) undoes it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public new void Add_InfoMessage(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _OdbcConnection, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(14)]
        public new void Remove_InfoMessage(global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _OdbcConnection, ADelegate);
        }

        /// <summary>
        /// Same pattern as Add_InfoMessage under the "StateChange" key; the framework raises this
        /// event when Open or Close changes State.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        public new void Add_StateChange(StateChangeEventHandler Event)
        {
            if (Event != null)
                _OdbcConnection.StateChange += ClrEventCallbacks.Instance.KeepHandler<System.Data.StateChangeEventHandler>("StateChange", _OdbcConnection, Event, (object sender, global::System.Data.StateChangeEventArgs e) =>
                                               {
                                                   Event((object)sender, (StateChangeEventArgs)e);
                                               });
        }

        /// <summary>
        /// Removal depends on TakeHandler resolving this connection and handler under
        /// "StateChange", as with InfoMessage.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        public new void Remove_StateChange(StateChangeEventHandler Event)
        {
            if (Event != null)
                _OdbcConnection.StateChange -= ClrEventCallbacks.Instance.TakeHandler<System.Data.StateChangeEventHandler>("StateChange", _OdbcConnection, Event, (object sender, global::System.Data.StateChangeEventArgs e) =>
                                               {
                                                   Event((object)sender, (StateChangeEventArgs)e);
                                               });
        }

        /// <summary>
        /// Pointer-based registration under "StateChange"; Remove_StateChange(IntPtr) undoes it by
        /// function pointer alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        public new void Add_StateChange(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _OdbcConnection, DelphiObject,
                FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(18)]
        public new void Remove_StateChange(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _OdbcConnection, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(19)]
        public new void Add_StateChange(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _OdbcConnection, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(20)]
        public new void Remove_StateChange(global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _OdbcConnection, ADelegate);
        }

        /// <summary>
        /// Dispose on the connection raises this event, so a handler added here runs once the
        /// wrapped connection is disposed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        public new void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _OdbcConnection.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _OdbcConnection, Event, (object sender, global::System.EventArgs e) =>
                                            {
                                                Event((object)sender, (EventArgs)e);
                                            });
        }

        [global::System.Runtime.InteropServices.DispId(22)]
        public new void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _OdbcConnection.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _OdbcConnection, Event, (object sender, global::System.EventArgs e) =>
                                            {
                                                Event((object)sender, (EventArgs)e);
                                            });
        }

        [global::System.Runtime.InteropServices.DispId(23)]
        public new void Add_Disposed(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OdbcConnection, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(24)]
        public new void Remove_Disposed(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OdbcConnection, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(25)]
        public new void Add_Disposed(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OdbcConnection, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(26)]
        public new void Remove_Disposed(global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OdbcConnection, ADelegate);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Requires an open connection. The framework transaction becomes a wrapper through
        /// OdbcTransaction's implicit operator. ODBC connections allow one local transaction at a
        /// time, so a second call before Commit or Rollback throws InvalidOperationException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(27)]
        public new OdbcTransaction BeginTransaction()
        {
            return _OdbcConnection.BeginTransaction();
        }

        /// <summary>
        /// Same as above with an explicit isolation level, which the framework passes to the
        /// driver.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28)]
        public new OdbcTransaction BeginTransaction(global::System.Data.IsolationLevel isolevel)
        {
            return _OdbcConnection.BeginTransaction(isolevel);
        }

        /// <summary>
        /// Switches the catalog on an open connection; Database then reports the new name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29)]
        public new void ChangeDatabase(global::System.String value)
        {
            _OdbcConnection.ChangeDatabase(value);
        }

        /// <summary>
        /// Relies on a conversion from the framework command to the OdbcCommand wrapper; the
        /// command comes back already tied to this connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)]
        public new OdbcCommand CreateCommand()
        {
            return _OdbcConnection.CreateCommand();
        }

        /// <summary>
        /// Calling this on a closed connection does nothing; closing rolls back any pending local
        /// transaction and raises StateChange when the state actually changes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(31)]
        public new void Close()
        {
            _OdbcConnection.Close();
        }

        /// <summary>
        /// The wrapper transaction is unwrapped with ClrUtils.UnWrap and cast to the
        /// EnterpriseServices interface before enlisting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32)]
        public new void EnlistDistributedTransaction(VallaRel.EnterpriseServices.ITransaction transaction)
        {
            _OdbcConnection.EnlistDistributedTransaction(
                (global::System.EnterpriseServices.ITransaction)ClrUtils.UnWrap<
                    global::System.EnterpriseServices.ITransaction>(transaction));
        }

        /// <summary>
        /// Needs a ConnectionString; calling this on an already open connection throws
        /// InvalidOperationException, and a successful open raises StateChange from Closed to Open.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(33)]
        public new void Open()
        {
            _OdbcConnection.Open();
        }

        /// <summary>
        /// The library's Transaction is cast explicitly to System.Transactions.Transaction before
        /// enlisting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34)]
        public new void EnlistTransaction(VallaRel.Transactions.Transaction transaction)
        {
            _OdbcConnection.EnlistTransaction((global::System.Transactions.Transaction)transaction);
        }

        /// <summary>
        /// Returns the MetaDataCollections table, which lists the collection names the other
        /// overloads accept.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35)]
        public new DataTable GetSchema()
        {
            return (DataTable)_OdbcConnection.GetSchema();
        }

        [global::System.Runtime.InteropServices.DispId(36)]
        public new DataTable GetSchema(global::System.String collectionName)
        {
            return (DataTable)_OdbcConnection.GetSchema(collectionName);
        }

        /// <summary>
        /// Restriction values are positional, matching the restriction columns of the named
        /// collection, and a null entry leaves that position unrestricted; the StringArray is cast
        /// to string[] first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37)]
        public new DataTable GetSchema(global::System.String collectionName, StringArray restrictionValues)
        {
            return (DataTable)_OdbcConnection.GetSchema(collectionName, (global::System.String[])restrictionValues);
        }

        /// <summary>
        /// OdbcConnection keeps the base DbConnection implementation, which opens synchronously on
        /// the calling thread and returns an already completed or faulted task.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        public new Task OpenAsync()
        {
            return _OdbcConnection.OpenAsync();
        }

        /// <summary>
        /// An already cancelled token gives a cancelled task without opening; the token is cast to
        /// the framework type first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(39)]
        public new Task OpenAsync(CancellationToken cancellationToken)
        {
            return _OdbcConnection.OpenAsync((global::System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// Disposes the wrapped connection, closing it if open and raising Disposed; the field
        /// still refers to the disposed connection afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(40)]
        public new void Dispose()
        {
            _OdbcConnection.Dispose();
        }

        [global::System.Runtime.InteropServices.DispId(41)]
        public override global::System.String ToString()
        {
            return _OdbcConnection.ToString();
        }

        /// <summary>
        /// This and the underscore variant return the same remoting lifetime object, raw here and
        /// through ClrUtils.AsClrObject there.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(42)]
        public new global::System.Object GetLifetimeService()
        {
            return _OdbcConnection.GetLifetimeService();
        }

        [global::System.Runtime.InteropServices.DispId(43)]
        public new ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OdbcConnection.GetLifetimeService());
        }

        [global::System.Runtime.InteropServices.DispId(44)]
        public new global::System.Object InitializeLifetimeService()
        {
            return _OdbcConnection.InitializeLifetimeService();
        }

        [global::System.Runtime.InteropServices.DispId(45)]
        public new ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OdbcConnection.InitializeLifetimeService());
        }

        /// <summary>
        /// The library Type is cast to System.Type before the framework builds the remoting
        /// reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(46)]
        public new ObjRef CreateObjRef(Type requestedType)
        {
            return _OdbcConnection.CreateObjRef((global::System.Type)requestedType);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the result is the wrapped
        /// connection's own equality against that value; GetHashCode also defers to the wrapped
        /// connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(47)]
        public override global::System.Boolean Equals(global::System.Object obj)
        {
            return _OdbcConnection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(48)]
        public new global::System.Boolean Equals(ClrObject obj)
        {
            return _OdbcConnection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the wrapped connection's hash, so two wrappers around one connection share a hash.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(49)]
        public override global::System.Int32 GetHashCode()
        {
            return _OdbcConnection.GetHashCode();
        }
        #endregion

        #region Wrapper Methodss

        /// <summary>
        /// Each As method passes the wrapped connection, not this wrapper, to ClrUtils.Wrap with
        /// the requested type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(50)]
        public VallaRel.Data.Common.DbConnection AsDbConnection()
        {
            return ClrUtils.Wrap<VallaRel.Data.Common.DbConnection>(_OdbcConnection);
        }

        [global::System.Runtime.InteropServices.DispId(51)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OdbcConnection);
        }

        [global::System.Runtime.InteropServices.DispId(52)]
        public new IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_OdbcConnection);
        }

        [global::System.Runtime.InteropServices.DispId(53)]
        public new IDbConnection AsIDbConnection()
        {
            return ClrUtils.Wrap<IDbConnection>(_OdbcConnection);
        }

        [global::System.Runtime.InteropServices.DispId(54)]
        public new ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_OdbcConnection);
        }

        /// <summary>
        /// Hides object.GetType and returns the runtime type of the wrapped connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(55)]
        public new Type GetType()
        {
            return _OdbcConnection.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper's own
        /// runtime type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(56)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the field itself, the same reference the implicit conversion to the framework
        /// type yields.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(57)]
        public object Unwrap()
        {
            return _OdbcConnection;
        }

        [global::System.Runtime.InteropServices.DispId(58)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OdbcConnection);
        }

        [global::System.Runtime.InteropServices.DispId(59)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OdbcConnection);
        }
        #endregion
    }
}
