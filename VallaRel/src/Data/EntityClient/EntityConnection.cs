/*
 * Exposes a System.Data.EntityClient.EntityConnection to late-bound callers through a wrapper
 * whose members each carry a fixed DispId and forward to one held inner connection. The wrapper is
 * built around an existing inner connection or creates one from a connection string, from nothing,
 * from a workspace plus store connection, or from an unwrapped DbConnection. Implicit operators
 * convert in both directions between the wrapper, the framework type and ClrObject, mapping null
 * to null. Event subscriptions go through ClrEventCallbacks with the event name and the inner
 * connection, so each add and its remove must pass matching arguments.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Data.EntityClient
{
    #region EntityConnection
    /// <summary>
    /// Every public member is a thin forward to _EntityConnection; DispId values are what
    /// late-bound callers bind by, so renumbering or reusing one changes which member an existing
    /// caller reaches.
    /// </summary>
    public class EntityConnection : IClrObject
    {
        #region Private - EntityConnection
        /// <summary>
        /// The wrapped connection. It is assigned only by the first constructor, which every other
        /// constructor chains to, and is never reassigned, so every forward reaches the same
        /// object. A null passed in is stored as is, and each later member that dereferences it
        /// throws NullReferenceException.
        /// </summary>
        private System.Data.EntityClient.EntityConnection _EntityConnection;
        #endregion Private - EntityConnection

        #region Constructors - EntityConnection
        /// <summary>
        /// Stores the given reference without copying, so the caller and this wrapper share one
        /// connection and its open state.
        /// </summary>
        public EntityConnection(System.Data.EntityClient.EntityConnection entityConnection)
        {
            _EntityConnection = entityConnection;
        }
        /// <summary>
        /// Builds a new framework connection from the string; any exception from the framework
        /// constructor surfaces from this constructor.
        /// </summary>
        public EntityConnection(string connectionString)
            :this(new System.Data.EntityClient.EntityConnection(connectionString))
        {
        }
        /// <summary>
        /// The inner connection starts with no connection string, so ConnectionString must be set
        /// before Open.
        /// </summary>
        public EntityConnection()
            : this(new System.Data.EntityClient.EntityConnection())
        {
        }
        /// <summary>
        /// The explicit casts rely on conversions defined on this library's MetadataWorkspace and
        /// DbConnection wrapper types to reach the framework objects.
        /// </summary>
        public EntityConnection(Metadata.Edm.MetadataWorkspace workspace, Common.DbConnection connection)
            :this(new System.Data.EntityClient.EntityConnection((System.Data.Metadata.Edm.MetadataWorkspace)workspace, (System.Data.Common.DbConnection)connection))
        {
        }
        /// <summary>
        /// Expects the DbConnection wrapper to hold an EntityConnection, since ClrUtils.UnWrap is
        /// asked for exactly that type.
        /// </summary>
        public EntityConnection(Common.DbConnection dbconnection)
             : this(ClrUtils.UnWrap<System.Data.EntityClient.EntityConnection>(dbconnection))
        {
        }
        #endregion Constructors - EntityConnection

        #region Operators - EntityConnection
        public static implicit operator EntityConnection(System.Data.EntityClient.EntityConnection entityConnection)
        {
            // Null maps to null, so this conversion never produces a wrapper around a null
            // connection.
            return entityConnection != null ? new EntityConnection(entityConnection) : (EntityConnection)null;
        }
        public static implicit operator System.Data.EntityClient.EntityConnection(EntityConnection entityConnection)
        {
            // Hands back the same inner instance, so calling Close or Dispose on the result
            // affects this wrapper too.
            return entityConnection != null ? entityConnection._EntityConnection : (System.Data.EntityClient.EntityConnection)null;
        }
        public static implicit operator EntityConnection(ClrObject rObject)
        {
            // The result of UnwrapObject is cast directly, so a ClrObject holding anything other
            // than an EntityConnection throws InvalidCastException here.
            return rObject != null ? new EntityConnection((System.Data.EntityClient.EntityConnection)ClrUtils.UnwrapObject(rObject)) : (EntityConnection)null;
        }
        public static implicit operator ClrObject(EntityConnection entityConnection)
        {
            // Converts the inner connection, not this wrapper, so the ClrObject refers to the
            // framework object.
            return entityConnection != null ? ClrUtils.AsClrObject(entityConnection._EntityConnection) : (ClrObject)null;
        }
        #endregion Operators - EntityConnection

        #region Public Properties - EntityConnection
        /// <summary>
        /// The framework connection rejects a new connection string while it is not closed, so
        /// close before assigning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ConnectionString
        {
            get
            {
                return _EntityConnection.ConnectionString;
            }
            set
            {
                _EntityConnection.ConnectionString = value;
            }
        }
        /// <summary>
        /// This and the read-only properties after it read straight through on every call with no
        /// caching, so they follow the inner connection's current state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int ConnectionTimeout 
        {
            get
            {
                return _EntityConnection.ConnectionTimeout;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string Database 
        {
            get
            {
                return _EntityConnection.Database;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Data.ConnectionState State 
        {
            get
            {
                return _EntityConnection.State;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string DataSource 
        {
            get
            {
                return _EntityConnection.DataSource;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string ServerVersion 
        {
            get
            {
                return _EntityConnection.ServerVersion;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Data.Common.DbConnection StoreConnection 
        {
            get
            {
                return _EntityConnection.StoreConnection;
            }
        }

        #endregion Public Properties - EntityConnection

        #region Events - EntityConnection      
        /// <summary>
        /// Typed subscription ignores a null handler. The lambda wrapping Event goes to
        /// KeepHandler, and whatever delegate that returns is what gets attached to StateChange.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add_StateChange(StateChangeEventHandler Event)
        {
            if (Event != null)
                _EntityConnection.StateChange += ClrEventCallbacks.Instance.KeepHandler<System.Data.StateChangeEventHandler>("StateChange", _EntityConnection, Event, (p1, p2) => Event(p1, p2));
        }

        /// <summary>
        /// A fresh lambda is built here, and lambdas over separate captures never compare equal, so
        /// detaching depends on TakeHandler returning the delegate attached for the same name,
        /// connection and Event; removing a delegate not in the invocation list leaves the event
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_StateChange(StateChangeEventHandler Event)
        {
            if (Event != null)
                _EntityConnection.StateChange -= ClrEventCallbacks.Instance.TakeHandler<System.Data.StateChangeEventHandler>("StateChange", _EntityConnection, Event, (p1, p2) => Event(p1, p2));
        }

        /// <summary>
        /// Pointer subscription makes no null check and attaches nothing to StateChange in this
        /// method; the object and function pointers are registered with ClrEventCallbacks under the
        /// event name and inner connection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Add_StateChange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
               ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _EntityConnection, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal passes only the function pointer, without the object pointer, so it must be the
        /// same pointer value given to the add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_StateChange(IntPtr FunctionPointer)
        {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _EntityConnection, FunctionPointer);
        }

        /// <summary>
        /// Same registration path as the pointer form, but the callback is a managed Delegate
        /// paired with the object pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Add_StateChange(IntPtr DelphiObject, System.Delegate ADelegate)
        {
               ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _EntityConnection, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removal passes only the delegate, without the object pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_StateChange(System.Delegate ADelegate)
        {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _EntityConnection, ADelegate);
        }



        /// <summary>
        /// Disposed offers the same three subscription forms as StateChange under DispIds 15 to 20,
        /// with only the event name string changed; each add and its remove pass that string, so it
        /// must match exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _EntityConnection.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _EntityConnection, Event, (p1, p2) => Event(p1, p2));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _EntityConnection.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _EntityConnection, Event, (p1, p2) => Event(p1, p2));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EntityConnection, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EntityConnection, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Add_Disposed(IntPtr DelphiObject, System.Delegate ADelegate)
        {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _EntityConnection, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _EntityConnection, ADelegate);
        }

        #endregion Events - EntityConnection

        #region Public Methods - EntityConnection
        /// <summary>
        /// The framework workspace is returned as this library's MetadataWorkspace type through
        /// that type's implicit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Data.Metadata.Edm.MetadataWorkspace GetMetadataWorkspace()
        {
            return _EntityConnection.GetMetadataWorkspace();
        }
        /// <summary>
        /// Opening needs a connection string, or a workspace and store connection, already in
        /// place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Open()
        {
            _EntityConnection.Open();
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Close()
        {
            _EntityConnection.Close();
        }
        /// <summary>
        /// The command is created on the inner connection and returned as the EntityCommand wrapper
        /// type through implicit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public EntityCommand CreateCommand()
        {
            return _EntityConnection.CreateCommand();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void ChangeDatabase(string databaseName)
        {
            _EntityConnection.ChangeDatabase(databaseName);
        }
        /// <summary>
        /// Transactions are started on the inner connection, which must be open first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public EntityTransaction BeginTransaction()
        {
            return _EntityConnection.BeginTransaction();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public EntityTransaction BeginTransaction(System.Data.IsolationLevel isolationLevel)
        {
            return _EntityConnection.BeginTransaction(isolationLevel);
        }
        /// <summary>
        /// The wrapper transaction is explicitly cast to System.Transactions.Transaction before
        /// enlisting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void EnlistTransaction(Transactions.Transaction transaction)
        {
            _EntityConnection.EnlistTransaction((System.Transactions.Transaction)transaction);
        }
        /// <summary>
        /// Each GetSchema overload casts the framework result to the DataTable type exposed here;
        /// the third also casts the StringArray restriction values to string[].
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public DataTable GetSchema()
        {
            return (DataTable)_EntityConnection.GetSchema();
        }
        [System.Runtime.InteropServices.DispId(30)]
        public DataTable GetSchema(string collectionName)
        {
            return (DataTable)_EntityConnection.GetSchema(collectionName);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public DataTable GetSchema(string collectionName, StringArray restrictionValues)
        {
            return (DataTable)_EntityConnection.GetSchema(collectionName, (string[])restrictionValues);
        }       
        /// <summary>
        /// The framework Task is returned as this library's Task type; completion and faults still
        /// come from the inner connection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public Threading.Tasks.Task OpenAsync()
        {
            return _EntityConnection.OpenAsync();
        }
        [System.Runtime.InteropServices.DispId(33)]
        public Threading.Tasks.Task OpenAsync(Threading.CancellationToken cancellationToken)
        {
            return _EntityConnection.OpenAsync((System.Threading.CancellationToken)cancellationToken);
        }
        /// <summary>
        /// Disposes the inner connection, which raises its Disposed event for handlers added above;
        /// later forwards reach a disposed connection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void Dispose()
        {
            _EntityConnection.Dispose();
        }
        [System.Runtime.InteropServices.DispId(35)]
        public override string ToString()
        {
            return _EntityConnection.ToString();
        }
        /// <summary>
        /// Each lifetime-service pair returns the same inner result, either as a plain object or,
        /// in the underscore variant, through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public object GetLifetimeService()
        {
            return _EntityConnection.GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_EntityConnection.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(38)]
        public object InitializeLifetimeService()
        {
            return _EntityConnection.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_EntityConnection.InitializeLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(40)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _EntityConnection.CreateObjRef((System.Type)requestedType);
        }
        /// <summary>
        /// The argument is unwrapped before comparison, so another wrapper around the same inner
        /// connection, or that connection itself, compares equal; GetHashCode also forwards so such
        /// values hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public override bool Equals(object obj)
        {
            return _EntityConnection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(42)]
        public bool Equals(ClrObject obj)
        {
            return _EntityConnection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(43)]
        public override int GetHashCode()
        {
            return _EntityConnection.GetHashCode();
        }
        /// <summary>
        /// The As methods below hand the same inner connection to ClrUtils.Wrap under a different
        /// base type or interface, reaching members this class does not forward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public Data.Common.DbConnection AsDbConnection()
        {
            return ClrUtils.Wrap<Data.Common.DbConnection>(_EntityConnection);
        } 
        [System.Runtime.InteropServices.DispId(45)]
        public ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<ComponentModel.IComponent>(_EntityConnection);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_EntityConnection);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public IDbConnection AsIDbConnection()
        {
            return ClrUtils.Wrap<IDbConnection>(_EntityConnection);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner connection's runtime type; GetWrappedType
        /// below instead returns the type of this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public new Type GetType()
        {
            return _EntityConnection.GetType();
        }
        [System.Runtime.InteropServices.DispId(49)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner instance itself, so changes made through it show through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public object Unwrap()
        {
            return _EntityConnection;
        }
        [System.Runtime.InteropServices.DispId(51)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EntityConnection);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EntityConnection);
        }
        #endregion Public Methods - EntityConnection

        #region Properties - EntityConnection
        /// <summary>
        /// Site and Container cast the inner connection to Component, which it derives from through
        /// DbConnection; values cross through ClrUtils.Wrap and UnWrap. Their DispIds 7 and 8 fill
        /// the gap after StoreConnection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<ComponentModel.ISite>(((System.ComponentModel.Component)_EntityConnection).Site);
            }
            set
            {
                ((System.ComponentModel.Component)_EntityConnection).Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public ComponentModel.IContainer Container
        {
            get
            {
                return ClrUtils.Wrap<ComponentModel.IContainer>(((System.ComponentModel.Component)_EntityConnection).Container);
            }
        }

        #endregion Properties - EntityConnection
    }
    #endregion EntityConnection
}
