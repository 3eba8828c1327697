/*
 * Wraps a System.Data.OracleClient.OracleConnection in a class whose members carry fixed DispId
 * numbers, so callers that bind through dispatch can open, query and close an Oracle connection.
 * Every member forwards to the one connection held in _OracleConnection. Framework results come
 * back as VallaRel wrapper types through conversions, and VallaRel arguments are unwrapped through
 * ClrUtils before they are passed in. Implicit operators convert between the wrapper, the raw
 * connection and ClrObject, mapping null to null. Each of the three events can be subscribed with
 * a managed handler or with raw pointers, and ClrEventCallbacks.Instance keeps the bookkeeping so
 * that a later Remove call can detach what Add attached.
 */
namespace VallaRel.Data.OracleClient
{
    using System;

    using VallaRel;
    public class OracleConnection : IClrObject
    {
        /// <summary>
        /// The single wrapped connection. It is set once by a constructor and never reassigned, so
        /// every member and conversion of this instance acts on the same framework object.
        /// </summary>
        System.Data.OracleClient.OracleConnection _OracleConnection;

        /// <summary>
        /// Wraps an existing connection without creating a new one. A null argument is stored as it
        /// is, and any later member call on this wrapper would then throw NullReferenceException.
        /// </summary>
        public OracleConnection(System.Data.OracleClient.OracleConnection oracleConnection)
        {
            _OracleConnection = oracleConnection;
        }

        /// <summary>
        /// Builds a new framework connection from the string without opening it, so Open or
        /// OpenAsync must be called before commands can run.
        /// </summary>
        public OracleConnection(System.String connectionString)
        {
            _OracleConnection = new System.Data.OracleClient.OracleConnection(connectionString);
        }

        public OracleConnection()
        {
            _OracleConnection = new System.Data.OracleClient.OracleConnection();
        }
        /// <summary>
        /// Extracts the framework connection from a wrapped DbConnection through ClrUtils.UnWrap
        /// and then chains to the wrapping constructor. The new wrapper therefore shares that same
        /// connection object instead of creating another.
        /// </summary>
        public OracleConnection(VallaRel.Data.Common.DbConnection dbconnection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OracleClient.OracleConnection>(dbconnection))
        {
        }

        /// <summary>
        /// Lets a raw framework connection be used wherever the wrapper is expected. A null input
        /// gives null rather than a wrapper around null.
        /// </summary>
        public static implicit operator OracleConnection (System.Data.OracleClient.OracleConnection oracleConnection)
        {
            if (oracleConnection != null)
            {
                return new OracleConnection(oracleConnection);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored field itself, so the wrapper and the result refer to one
        /// connection.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleConnection(OracleConnection oracleConnection)
        {
            if (oracleConnection != null)
            {
                return oracleConnection._OracleConnection;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds anything other than an
        /// OracleConnection raises InvalidCastException here.
        /// </summary>
        public static implicit operator OracleConnection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new OracleConnection((System.Data.OracleClient.OracleConnection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the wrapped connection, not this wrapper, is passed to
        /// ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject (OracleConnection oracleConnection)
        {
            if (oracleConnection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(oracleConnection._OracleConnection);
            }
            return null;
        }
        
        /// <summary>
        /// DispId values run from 0 upward in declaration order. Callers that bind by number depend
        /// on them, so changing or reusing a number redirects their calls to a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String ConnectionString
        {
            get
            {
                return _OracleConnection.ConnectionString;
            }
            set
            {
                // The value is forwarded unchanged, and the framework connection does any
                // validation of the string.
                _OracleConnection.ConnectionString = value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Int32 ConnectionTimeout
        {
            get
            {
                return _OracleConnection.ConnectionTimeout;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public System.String Database
        {
            get
            {
                return _OracleConnection.Database;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.String DataSource
        {
            get
            {
                return _OracleConnection.DataSource;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public System.String ServerVersion
        {
            get
            {
                return _OracleConnection.ServerVersion;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public System.Data.ConnectionState State
        {
            get
            {
                return _OracleConnection.State;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                // The getter converts through ClrUtils.Wrap and the setter through UnWrap. Callers
                // see and pass VallaRel interface wrappers, while the framework component stores
                // its own ISite.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_OracleConnection.Site);
            }
            set
            {
                _OracleConnection.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_OracleConnection.Container);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_InfoMessage(OracleInfoMessageEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler records the adapter lambda under the event name, this connection and
                // the caller's handler, and returns the delegate to attach. A null handler is
                // ignored, so nothing is recorded or attached.
                _OracleConnection.InfoMessage += ClrEventCallbacks.Instance.KeepHandler<System.Data.OracleClient.OracleInfoMessageEventHandler>("InfoMessage", _OracleConnection, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_InfoMessage(OracleInfoMessageEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new delegate instance and would not equal the one
                // attached earlier. Detaching therefore depends on TakeHandler returning the
                // delegate that KeepHandler stored for the same name, connection and handler.
                _OracleConnection.InfoMessage -= ClrEventCallbacks.Instance.TakeHandler<System.Data.OracleClient.OracleInfoMessageEventHandler>("InfoMessage", _OracleConnection, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_InfoMessage(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Registers an object pointer and function pointer pair for InfoMessage on this
            // connection. Unlike the managed-handler form, this form does no null check before
            // calling ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _OracleConnection, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_InfoMessage(System.IntPtr FunctionPointer)
        {
            // Only the function pointer is passed, so the registration is looked up by event name,
            // connection and function pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _OracleConnection, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_InfoMessage(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate variant registers the same way as the pointer pair but carries a
            // managed Delegate in place of a function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _OracleConnection, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_InfoMessage(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _OracleConnection, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_StateChange(StateChangeEventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same Keep and Take pairing as InfoMessage, keyed with the name
                // StateChange. The name string must be identical in the Add and Remove calls for
                // the lookup to match.
                _OracleConnection.StateChange += ClrEventCallbacks.Instance.KeepHandler<System.Data.StateChangeEventHandler>("StateChange", _OracleConnection, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_StateChange(StateChangeEventHandler Event)
        {
            if (Event != null)
            {
                _OracleConnection.StateChange -= ClrEventCallbacks.Instance.TakeHandler<System.Data.StateChangeEventHandler>("StateChange", _OracleConnection, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_StateChange(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _OracleConnection, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_StateChange(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _OracleConnection, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_StateChange(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _OracleConnection, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_StateChange(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _OracleConnection, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                // Disposed follows the same three subscription forms, each keyed with the name
                // Disposed.
                _OracleConnection.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _OracleConnection, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _OracleConnection.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _OracleConnection, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleConnection, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleConnection, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleConnection, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleConnection, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Data.OracleClient.OracleTransaction BeginTransaction()
        {
            // The declared return type is the VallaRel wrapper, so the framework transaction is
            // converted on return through a conversion defined on that wrapper type.
            return _OracleConnection.BeginTransaction();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Data.OracleClient.OracleTransaction BeginTransaction(System.Data.IsolationLevel il)
        {
            return _OracleConnection.BeginTransaction(il);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void ChangeDatabase(System.String value)
        {
            _OracleConnection.ChangeDatabase(value);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void Close()
        {
            _OracleConnection.Close();
        }
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Data.OracleClient.OracleCommand CreateCommand()
        {
            return _OracleConnection.CreateCommand();
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void EnlistDistributedTransaction(VallaRel.EnterpriseServices.ITransaction distributedTransaction)
        {
            // The VallaRel transaction wrapper is unwrapped to the framework ITransaction before
            // enlisting.
            _OracleConnection.EnlistDistributedTransaction(VallaRel.Common.ClrUtils.UnWrap<System.EnterpriseServices.ITransaction>(distributedTransaction));
        }
        [System.Runtime.InteropServices.DispId(32)]
        public void Open()
        {
            _OracleConnection.Open();
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void EnlistTransaction(VallaRel.Transactions.Transaction transaction)
        {
            // Unlike EnlistDistributedTransaction, the argument is passed without ClrUtils.UnWrap.
            // This relies on a conversion from the VallaRel Transaction type to the framework
            // type.
            _OracleConnection.EnlistTransaction(transaction);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Data.DataTable GetSchema()
        {
            return _OracleConnection.GetSchema();
        }
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Data.DataTable GetSchema(System.String collectionName)
        {
            return _OracleConnection.GetSchema(collectionName);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Data.DataTable GetSchema(System.String collectionName, VallaRel.StringArray restrictionValues)
        {
            // restrictionValues reaches the framework overload through a conversion from
            // StringArray to the string array that overload takes.
            return _OracleConnection.GetSchema(collectionName, restrictionValues);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Threading.Tasks.Task OpenAsync()
        {
            // The framework Task is converted to the VallaRel Task wrapper, so callers await or
            // inspect it through that wrapper.
            return _OracleConnection.OpenAsync();
        }
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Threading.Tasks.Task OpenAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _OracleConnection.OpenAsync(cancellationToken);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public void Dispose()
        {
            // Disposes the framework connection but leaves _OracleConnection set, so later calls
            // on this wrapper still reach the disposed object. Handlers attached to Disposed are
            // raised by the framework component during this call.
            _OracleConnection.Dispose();
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public override System.String ToString()
        {
            return _OracleConnection.ToString();
        }
        [System.Runtime.InteropServices.DispId(41)]
        public System.Object GetLifetimeService()
        {
            // Each lifetime-service member comes in two forms. This form returns the framework
            // result as a plain object, and the underscore form wraps the same result as a
            // ClrObject.
            return _OracleConnection.GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleConnection.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(43)]
        public System.Object InitializeLifetimeService()
        {
            return _OracleConnection.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleConnection.InitializeLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
        {
            // requestedType is converted from VallaRel.Type to System.Type, and the framework
            // ObjRef is converted back to the VallaRel wrapper.
            return _OracleConnection.CreateObjRef(requestedType);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the framework comparison
            // runs. Together with the forwarded GetHashCode, this keeps equality and hashing tied
            // to the wrapped connection.
            return _OracleConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(47)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
        {
            // This overload covers callers that hold a ClrObject and applies the same
            // unwrap-then-compare step.
            return _OracleConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(48)]
        public override System.Int32 GetHashCode()
        {
            // Returns the wrapped connection's hash, so it agrees with the Equals overloads above.
            return _OracleConnection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.Data.Common.DbConnection AsDbConnection()
        {
            // Each As method wraps the same connection as a different base class or interface
            // view. No new connection is created.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbConnection>(_OracleConnection);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OracleConnection);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_OracleConnection);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Data.IDbConnection AsIDbConnection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.IDbConnection>(_OracleConnection);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public System.ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(_OracleConnection);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and returns the framework connection's runtime type converted
            // to VallaRel.Type.
            return _OracleConnection.GetType();
        }
        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper class, not of the framework
            // connection.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(56)]
        public System.Object Unwrap()
        {
            // Returns the framework connection directly, so calls made on the result bypass this
            // wrapper.
            return _OracleConnection;
        }
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer with the framework connection, not with this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_OracleConnection);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public ClrObject AsClrObject()
        {
            // Produces the same ClrObject as the implicit conversion above, but without that
            // conversion's null check.
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleConnection);
        }
    }
}
