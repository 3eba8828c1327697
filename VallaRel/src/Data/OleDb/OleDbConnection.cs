/*
 * Exposes a System.Data.OleDb.OleDbConnection to late-bound callers by holding one instance in
 * _OleDbConnection and forwarding each DispId-tagged member to it. Arguments and results cross the
 * boundary either by cast to the VallaRel type or through ClrUtils Wrap, UnWrap and AsClrObject.
 * Every event has three pairs of add and remove members: one for a managed VallaRel handler,
 * routed through ClrEventCallbacks KeepHandler and TakeHandler, and two for native callbacks given
 * as a DelphiObject with a function pointer or a delegate, registered under the event's name.
 * Implicit operators convert between the wrapper, the .NET connection and ClrObject, and each maps
 * null to null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Runtime.InteropServices;

using System.EnterpriseServices;
using System.Transactions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.MetadataServices;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

using Common = VallaRel.Common;
using VallaRel.Data.Common;
using Task = VallaRel.Threading.Tasks.Task;
using VallaRel.ComponentModel;
using VallaRel.EnterpriseServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Transactions;
using System.ComponentModel.Design;
using Microsoft.Win32;

namespace VallaRel.Data.OleDb
{
    public class OleDbConnection : IClrObject
    {
		#region Constructor

		/// <summary>
		/// Stores the given connection as is, with no null check, so every forwarding member later
		/// dereferences whatever was passed here.
		/// </summary>
		public OleDbConnection(System.Data.OleDb.OleDbConnection oleDbConnection)
        {
			   _OleDbConnection = oleDbConnection;
        }
        
        /// <summary>
        /// Only builds the connection from the string; it stays closed until Open or OpenAsync is
        /// called.
        /// </summary>
        public OleDbConnection(System.String connectionString)
        {
		_OleDbConnection = new System.Data.OleDb.OleDbConnection(connectionString);
        }
        /// <summary>
        /// The connection starts with no connection string, so ConnectionString has to be set
        /// before Open.
        /// </summary>
        public OleDbConnection() 
        {
			_OleDbConnection = new System.Data.OleDb.OleDbConnection();
        }
		
        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for the OleDb
        /// connection type.
        /// </summary>
        public OleDbConnection(VallaRel.Data.Common.DbConnection dbconnection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OleDb.OleDbConnection>(dbconnection))
		{
		}


        #endregion
        #region Private instance

		/// <summary>
		/// Component instance
		/// </summary>
		private System.Data.OleDb.OleDbConnection _OleDbConnection;

		#endregion

        # region Operators

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so converting the same connection twice gives
        /// two distinct wrapper objects; compare them with Equals, not by reference.
        /// </summary>
        public static implicit operator OleDbConnection(System.Data.OleDb.OleDbConnection oleDbConnection)
        {
            return (oleDbConnection == null ? null : new OleDbConnection(oleDbConnection));
        }
        
		/// <summary>
		/// Hands back the held instance itself, so code using the result shares state with this
		/// wrapper.
		/// </summary>
		public static implicit operator System.Data.OleDb.OleDbConnection(OleDbConnection oleDbConnection)
        {
            return (oleDbConnection == null ? null : oleDbConnection._OleDbConnection);
        }

        public static implicit operator OleDbConnection(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject that holds anything other than
            // an OleDbConnection throws InvalidCastException here.
            return (rObject == null ? null : new OleDbConnection((System.Data.OleDb.OleDbConnection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(OleDbConnection oleDbConnection)
        {
            return (oleDbConnection == null ? null : VallaRel.Common.ClrUtils.AsClrObject(oleDbConnection._OleDbConnection));
        }
        #endregion

        #region Member-Properties

		

			/// <summary>
			/// The DispId values run from 0 to 61 across the class and are how late-bound callers
			/// identify members, so renumbering or reusing one changes which member an existing
			/// caller reaches.
			/// </summary>
			[DispId(0)]
			public System.String ConnectionString
			{
				get { return (System.String)_OleDbConnection.ConnectionString; }
				set { _OleDbConnection.ConnectionString = value; }
			}
			
			[DispId(1)]
			public System.Int32 ConnectionTimeout
			{
				get { return (System.Int32)_OleDbConnection.ConnectionTimeout; }
			}
			
			[DispId(2)]
			public System.String Database
			{
				get { return (System.String)_OleDbConnection.Database; }
			}
			
			[DispId(3)]
			public System.String DataSource
			{
				get { return (System.String)_OleDbConnection.DataSource; }
			}
			
			[DispId(4)]
			public System.String Provider
			{
				get { return (System.String)_OleDbConnection.Provider; }
			}
			
			[DispId(5)]
			public System.String ServerVersion
			{
				get { return (System.String)_OleDbConnection.ServerVersion; }
			}
			
			[DispId(6)]
			public System.Data.ConnectionState State
			{
				get { return (System.Data.ConnectionState)_OleDbConnection.State; }
			}
			
			[DispId(7)]
			public VallaRel.ComponentModel.ISite Site
			{
				// The getter wraps the component's site through ClrUtils.Wrap, and the setter
				// unwraps a VallaRel site back to System.ComponentModel.ISite before assigning it.
				get { return (VallaRel.ComponentModel.ISite)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_OleDbConnection.Site); }
				set { _OleDbConnection.Site = (System.ComponentModel.ISite)VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
			}
			
			[DispId(8)]
			public VallaRel.ComponentModel.IContainer Container
			{
				get { return (VallaRel.ComponentModel.IContainer)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_OleDbConnection.Container); }
			}
			
        #endregion

        #region Member-Events

		

			/// <summary>
			/// Managed handlers are adapted through a lambda that casts the .NET event args to the
			/// VallaRel args type. A null handler is ignored instead of being subscribed.
			/// </summary>
			[DispId(9)]
			public void Add_InfoMessage(VallaRel.Data.OleDb.OleDbInfoMessageEventHandler Event)
			{
				// KeepHandler receives the event name, the connection, the caller's handler and an
				// adapter lambda, and its return value is what gets subscribed; Remove_InfoMessage
				// must pass the same name, connection and handler for TakeHandler to produce the
				// delegate to unsubscribe.
				if (Event != null)
				_OleDbConnection.InfoMessage += ClrEventCallbacks.Instance.KeepHandler<System.Data.OleDb.OleDbInfoMessageEventHandler>("InfoMessage", _OleDbConnection, Event, (object sender, System.Data.OleDb.OleDbInfoMessageEventArgs e) => Event(sender, (VallaRel.Data.OleDb.OleDbInfoMessageEventArgs)e));
			}
			
			[DispId(10)]
			public void Remove_InfoMessage(VallaRel.Data.OleDb.OleDbInfoMessageEventHandler Event)
			{
				if (Event != null)
				_OleDbConnection.InfoMessage -= ClrEventCallbacks.Instance.TakeHandler<System.Data.OleDb.OleDbInfoMessageEventHandler>("InfoMessage", _OleDbConnection, Event, (object sender, System.Data.OleDb.OleDbInfoMessageEventArgs e) => Event(sender, (VallaRel.Data.OleDb.OleDbInfoMessageEventArgs)e));
			}
			
			[DispId(11)]
			public void Add_InfoMessage(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				// Native callbacks are keyed by the string "InfoMessage" plus the connection, so
				// the name must match the one used in Remove_InfoMessage, which identifies the
				// callback by its function pointer alone.
				ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _OleDbConnection, DelphiObject, FunctionPointer);
			}
			
			[DispId(12)]
			public void Remove_InfoMessage(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _OleDbConnection, FunctionPointer);
			}
			
			[DispId(13)]
			public void Add_InfoMessage(IntPtr DelphiObject, Delegate ADelegate)
			{
				// Same registration keyed by name and connection, but the callback is a delegate,
				// and removal matches on that delegate.
				ClrEventCallbacks.Instance.RegisterEventCallBack("InfoMessage", _OleDbConnection, DelphiObject, ADelegate);
			}
			
			[DispId(14)]
			public void Remove_InfoMessage(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("InfoMessage", _OleDbConnection, ADelegate);
			}
			
			[DispId(15)]
			public void Add_StateChange(VallaRel.Data.StateChangeEventHandler Event)
			{
				// Follows the InfoMessage pattern; the adapter casts
				// System.Data.StateChangeEventArgs to the VallaRel args type before calling the
				// handler.
				if (Event != null)
				_OleDbConnection.StateChange += ClrEventCallbacks.Instance.KeepHandler<System.Data.StateChangeEventHandler>("StateChange", _OleDbConnection, Event, (object sender, System.Data.StateChangeEventArgs e) => Event(sender, (VallaRel.Data.StateChangeEventArgs)e));
			}
			
			[DispId(16)]
			public void Remove_StateChange(VallaRel.Data.StateChangeEventHandler Event)
			{
				if (Event != null)
				_OleDbConnection.StateChange -= ClrEventCallbacks.Instance.TakeHandler<System.Data.StateChangeEventHandler>("StateChange", _OleDbConnection, Event, (object sender, System.Data.StateChangeEventArgs e) => Event(sender, (VallaRel.Data.StateChangeEventArgs)e));
			}
			
			[DispId(17)]
			public void Add_StateChange(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _OleDbConnection, DelphiObject, FunctionPointer);
			}
			
			[DispId(18)]
			public void Remove_StateChange(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _OleDbConnection, FunctionPointer);
			}
			
			[DispId(19)]
			public void Add_StateChange(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("StateChange", _OleDbConnection, DelphiObject, ADelegate);
			}
			
			[DispId(20)]
			public void Remove_StateChange(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("StateChange", _OleDbConnection, ADelegate);
			}
			
			[DispId(21)]
			public void Add_Disposed(VallaRel.EventHandler Event)
			{
				// Disposed follows the same pattern, with plain System.EventArgs cast to
				// VallaRel.EventArgs.
				if (Event != null)
				_OleDbConnection.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _OleDbConnection, Event, (object sender, System.EventArgs e) => Event(sender, (VallaRel.EventArgs)e));
			}
			
			[DispId(22)]
			public void Remove_Disposed(VallaRel.EventHandler Event)
			{
				if (Event != null)
				_OleDbConnection.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _OleDbConnection, Event, (object sender, System.EventArgs e) => Event(sender, (VallaRel.EventArgs)e));
			}
			
			[DispId(23)]
			public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbConnection, DelphiObject, FunctionPointer);
			}
			
			[DispId(24)]
			public void Remove_Disposed(IntPtr FunctionPointer)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbConnection, FunctionPointer);
			}
			
			[DispId(25)]
			public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbConnection, DelphiObject, ADelegate);
			}
			
			[DispId(26)]
			public void Remove_Disposed(Delegate ADelegate)
			{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbConnection, ADelegate);
			}
			
        #endregion

        #region Functions

		

			[DispId(27)]
			public void ResetState()
			{
				_OleDbConnection.ResetState();
			}
			
			[DispId(28)]
			public VallaRel.Data.OleDb.OleDbTransaction BeginTransaction()
			{
				// The explicit cast invokes the implicit operator of the VallaRel OleDbTransaction
				// class, so every call returns a new wrapper around the transaction the connection
				// started.
				return (VallaRel.Data.OleDb.OleDbTransaction)_OleDbConnection.BeginTransaction();
			}
			
			[DispId(29)]
			public VallaRel.Data.OleDb.OleDbTransaction BeginTransaction(System.Data.IsolationLevel isolationLevel)
			{
				return (VallaRel.Data.OleDb.OleDbTransaction)_OleDbConnection.BeginTransaction(isolationLevel);
			}
			
			[DispId(30)]
			public void ChangeDatabase(System.String value)
			{
				_OleDbConnection.ChangeDatabase(value);
			}
			
			[DispId(31)]
			public void Close()
			{
				_OleDbConnection.Close();
			}
			
			[DispId(32)]
			public VallaRel.Data.OleDb.OleDbCommand CreateCommand()
			{
				// The command is converted by the conversion defined on the VallaRel OleDbCommand
				// type.
				return (VallaRel.Data.OleDb.OleDbCommand)_OleDbConnection.CreateCommand();
			}
			
			[DispId(33)]
			public void EnlistDistributedTransaction(VallaRel.EnterpriseServices.ITransaction transaction)
			{
				// The VallaRel transaction is unwrapped to System.EnterpriseServices.ITransaction
				// before enlisting.
				_OleDbConnection.EnlistDistributedTransaction(VallaRel.Common.ClrUtils.UnWrap<System.EnterpriseServices.ITransaction>(transaction));
			}
			
			[DispId(34)]
			public VallaRel.Data.DataTable GetOleDbSchemaTable(VallaRel.Guid schema, VallaRel.ObjectArray restrictions)
			{
				// The schema GUID and the restriction array are converted to System.Guid and
				// System.Object[] by the casts defined on the VallaRel types.
				return (VallaRel.Data.DataTable)_OleDbConnection.GetOleDbSchemaTable((System.Guid)schema, (System.Object[])restrictions);
			}
			
			[DispId(35)]
			public void Open()
			{
				_OleDbConnection.Open();
			}
			
			[DispId(36)]
			public void EnlistTransaction(VallaRel.Transactions.Transaction transaction)
			{
				_OleDbConnection.EnlistTransaction((System.Transactions.Transaction)transaction);
			}
			
			[DispId(37)]
			public VallaRel.Data.DataTable GetSchema()
			{
				return (VallaRel.Data.DataTable)_OleDbConnection.GetSchema();
			}
			
			[DispId(38)]
			public VallaRel.Data.DataTable GetSchema(System.String collectionName)
			{
				return (VallaRel.Data.DataTable)_OleDbConnection.GetSchema(collectionName);
			}
			
			[DispId(39)]
			public VallaRel.Data.DataTable GetSchema(System.String collectionName, VallaRel.StringArray restrictionValues)
			{
				return (VallaRel.Data.DataTable)_OleDbConnection.GetSchema(collectionName, (System.String[])restrictionValues);
			}
			
			[DispId(40)]
			public VallaRel.Threading.Tasks.Task OpenAsync()
			{
				// The returned System task is converted to the VallaRel task type, and the open
				// finishes asynchronously.
				return (VallaRel.Threading.Tasks.Task)_OleDbConnection.OpenAsync();
			}
			
			[DispId(41)]
			public VallaRel.Threading.Tasks.Task OpenAsync(VallaRel.Threading.CancellationToken cancellationToken)
			{
				return (VallaRel.Threading.Tasks.Task)_OleDbConnection.OpenAsync((System.Threading.CancellationToken)cancellationToken);
			}
			
			[DispId(42)]
			public void Dispose()
			{
				// Disposes the held connection, which raises Disposed on any handlers registered
				// above; the wrapper keeps its reference to the disposed object.
				_OleDbConnection.Dispose();
			}
			
			[DispId(43)]
			public override System.String ToString()
			{
				return (System.String)_OleDbConnection.ToString();
			}
			
			[DispId(44)]
			public System.Object GetLifetimeService()
			{
				// Returns the lifetime service as a raw object; the underscore variant below
				// returns the same call's result wrapped as a ClrObject.
				return (System.Object)_OleDbConnection.GetLifetimeService();
			}
			
			[DispId(45)]
			public ClrObject GetLifetimeService_()
			{
				return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_OleDbConnection.GetLifetimeService());
			}
			
			[DispId(46)]
			public System.Object InitializeLifetimeService()
			{
				return (System.Object)_OleDbConnection.InitializeLifetimeService();
			}
			
			[DispId(47)]
			public ClrObject InitializeLifetimeService_()
			{
				return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_OleDbConnection.InitializeLifetimeService());
			}
			
			[DispId(48)]
			public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
			{
				return (VallaRel.Runtime.Remoting.ObjRef)_OleDbConnection.CreateObjRef((System.Type)requestedType);
			}
			
			[DispId(49)]
			public override System.Boolean Equals(System.Object obj)
			{
				// Unwraps the argument with ClrUtils.UnwrapObject and asks the held connection, so
				// the result reflects the underlying connection rather than the wrapper's
				// identity.
				return (System.Boolean)_OleDbConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(50)]
			public System.Boolean Equals(ClrObject obj)
			{
				return (System.Boolean)_OleDbConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(51)]
			public override System.Int32 GetHashCode()
			{
				// Hashes the held connection, consistent with Equals above.
				return (System.Int32)_OleDbConnection.GetHashCode();
			}
			
			[DispId(52)]
			public VallaRel.Data.Common.DbConnection AsDbConnection()
			{
				return (VallaRel.Data.Common.DbConnection)VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbConnection>(_OleDbConnection);
			}
			
			[DispId(53)]
			public VallaRel.ComponentModel.IComponent AsIComponent()
			{
				return (VallaRel.ComponentModel.IComponent)VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OleDbConnection);
			}
			
			[DispId(54)]
			public VallaRel.IDisposable AsIDisposable()
			{
				return (VallaRel.IDisposable)VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_OleDbConnection);
			}
			
			[DispId(55)]
			public VallaRel.Data.IDbConnection AsIDbConnection()
			{
				return (VallaRel.Data.IDbConnection)VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.IDbConnection>(_OleDbConnection);
			}
			
			[DispId(56)]
			public VallaRel.ICloneable AsICloneable()
			{
				return (VallaRel.ICloneable)VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_OleDbConnection);
			}
			
			[DispId(57)]
			public new VallaRel.Type GetType()
			{
				return (VallaRel.Type)_OleDbConnection.GetType();
			}
			
			[DispId(58)]
			public VallaRel.Type GetWrappedType()
			{
				return (VallaRel.Type)base.GetType();
			}
			
			[DispId(59)]
			public System.Object Unwrap()
			{
				// Returns the held instance itself, the same object the implicit conversion to the
				// .NET type yields.
				return (System.Object)_OleDbConnection;
			}
			
			[DispId(60)]
			public VallaRel.IntPtr AsPointer()
			{
				return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_OleDbConnection);
			}
			
			[DispId(61)]
			public ClrObject AsClrObject()
			{
				return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_OleDbConnection);
			}
			
        #endregion
    }
}
