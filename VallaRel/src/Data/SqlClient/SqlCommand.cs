/*
 * Wraps a System.Data.SqlClient.SqlCommand so that code outside the CLR can build, run and observe
 * SQL commands through the VallaRel type set. Every member forwards to the one inner command held
 * in _SqlCommand. Arguments are converted from VallaRel wrappers to native types on the way in,
 * and native results are wrapped on the way out. Implicit operators let the wrapper, the native
 * command and a ClrObject stand in for each other, mapping null to null. Event subscriptions go
 * through the shared ClrEventCallbacks registry, and each wrapped Begin handle must be handed back
 * to the matching End call.
 */
using System;
using System.Runtime.InteropServices;
using components = VallaRel.ComponentModel;
using threading = VallaRel.Threading;
using tasks = VallaRel.Threading.Tasks;
using system = VallaRel;
using collections = VallaRel.Collections;
using VallaRel.Reflection;
using clrw = VallaRel.Common.ClrUtils;
using common = VallaRel.Data.Common;
using sql = VallaRel.Data.Sql;
using VallaRel.Common;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Data.SqlClient
{
    /// <summary>
    /// The class holds no state besides the inner command, so every behaviour, including Equals and
    /// GetHashCode, comes from that command and not from the wrapper object itself.
    /// </summary>
    public class SqlCommand : IClrObject
    {
        /// <summary>
        /// The wrapped native command. Unwrap and the conversion to the native type return this
        /// same instance, so a change made through either side is seen by the other.
        /// </summary>
        private System.Data.SqlClient.SqlCommand _SqlCommand;

        /// <summary>
        /// Wraps an existing command without copying it. A null argument is stored as is, and later
        /// member calls then throw NullReferenceException, so callers pass a live command.
        /// </summary>
        public SqlCommand(System.Data.SqlClient.SqlCommand sqlCommand)
        {
            _SqlCommand = sqlCommand;
        }

        /// <summary>
        /// Creates a new native command with no text, connection or transaction; set these through
        /// the properties before executing.
        /// </summary>
        public SqlCommand()
        {
            _SqlCommand = new System.Data.SqlClient.SqlCommand();
        }

        public SqlCommand(string cmdText)
        {
            _SqlCommand = new System.Data.SqlClient.SqlCommand(cmdText);
        }

        /// <summary>
        /// The wrapper connection is converted to the native SqlConnection before the native
        /// constructor receives it, because the two types are unrelated.
        /// </summary>
        public SqlCommand(string cmdText, SqlConnection connection)
        {
            _SqlCommand = new System.Data.SqlClient.SqlCommand(cmdText, (System.Data.SqlClient.SqlConnection)connection);
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction)
        {
            // Both wrappers are converted to native types, so the native command is bound to the
            // same connection and transaction objects the caller's wrappers hold.
            _SqlCommand = new System.Data.SqlClient.SqlCommand(cmdText, (System.Data.SqlClient.SqlConnection)connection, (System.Data.SqlClient.SqlTransaction)transaction);
        }

        /// <summary>
        /// Unwraps the generic DbCommand to its native SqlCommand and reuses the wrapping
        /// constructor, so no new command is created and both objects share one command.
        /// </summary>
        public SqlCommand(common.DbCommand dbcommand) : this(dbcommand.UnWrap<System.Data.SqlClient.SqlCommand>())
        {

        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one native command twice gives two
        /// distinct wrapper objects around the same inner command.
        /// </summary>
        public static implicit operator SqlCommand(System.Data.SqlClient.SqlCommand sqlCommand)
        {
            return (sqlCommand == null)
                 ? null
                 : new SqlCommand(sqlCommand);
        }

        /// <summary>
        /// Hands out the inner instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.SqlClient.SqlCommand(SqlCommand sqlCommand)
        {
            return (sqlCommand == null)
                 ? null
                 : sqlCommand._SqlCommand;
        }

        /// <summary>
        /// The unwrapped object is cast to the native command type, so a ClrObject that holds any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator SqlCommand(ClrObject rObject)
        {
            return (rObject == null)
                 ? null
                 : new SqlCommand((System.Data.SqlClient.SqlCommand)rObject.UnwrapObject());
        }

        /// <summary>
        /// A null wrapper gives null rather than a ClrObject that wraps nothing.
        /// </summary>
        public static implicit operator ClrObject(SqlCommand sqlCommand)
        {
            return (sqlCommand == null)
                 ? null
                 : sqlCommand._SqlCommand.AsClrObject();
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch id for late-bound callers. Renumbering or
        /// reusing an id changes which member an existing caller reaches, so new members take the
        /// next free number.
        /// </summary>
        [DispId(0)]
        public SqlConnection Connection
        {
            get
            {
                return _SqlCommand.Connection;
            }
        
            set
            {
                // The wrapper is converted to the native connection for storage. The getter above
                // goes the other way through the wrapper's conversion from the native type.
                _SqlCommand.Connection = (System.Data.SqlClient.SqlConnection)value;
            }      
        
        }
    
        [DispId(1)]
        public bool NotificationAutoEnlist
        {
            get
            {
                return _SqlCommand.NotificationAutoEnlist;
            }
        
            set
            {
                _SqlCommand.NotificationAutoEnlist = value;
            }      
        
        }
    
        [DispId(2)]
        public sql.SqlNotificationRequest Notification
        {
            get
            {
                return _SqlCommand.Notification;
            }
        
            set
            {
                _SqlCommand.Notification = (System.Data.Sql.SqlNotificationRequest)value;
            }      
        
        }
    
        [DispId(3)]
        public SqlTransaction Transaction
        {
            get
            {
                return _SqlCommand.Transaction;
            }
        
            set
            {
                _SqlCommand.Transaction = (System.Data.SqlClient.SqlTransaction)value;
            }      
        
        }
    
        [DispId(4)]
        public string CommandText
        {
            get
            {
                return _SqlCommand.CommandText;
            }
        
            set
            {
                _SqlCommand.CommandText = value;
            }      
        
        }
    
        [DispId(5)]
        public int CommandTimeout
        {
            get
            {
                return _SqlCommand.CommandTimeout;
            }
        
            set
            {
                // The native command throws ArgumentException for a negative value, and zero means
                // waiting without limit; ResetCommandTimeout restores the default of 30 seconds.
                _SqlCommand.CommandTimeout = value;
            }      
        
        }
    
        [DispId(6)]
        public System.Data.CommandType CommandType
        {
            get
            {
                return _SqlCommand.CommandType;
            }
        
            set
            {
                _SqlCommand.CommandType = value;
            }      
        
        }
    
        [DispId(7)]
        public bool DesignTimeVisible
        {
            get
            {
                return _SqlCommand.DesignTimeVisible;
            }
        
            set
            {
                _SqlCommand.DesignTimeVisible = value;
            }      
        
        }
    
        /// <summary>
        /// The property is read-only, so callers add parameters to the returned collection rather
        /// than replacing it.
        /// </summary>
        [DispId(8)]
        public SqlParameterCollection Parameters
        {
            get
            {
                return (SqlParameterCollection)_SqlCommand.Parameters;
            }
        }
    
        [DispId(9)]
        public System.Data.UpdateRowSource UpdatedRowSource
        {
            get
            {
                return _SqlCommand.UpdatedRowSource;
            }
        
            set
            {
                _SqlCommand.UpdatedRowSource = value;
            }      
        
        }
    
        [DispId(10)]
        public components.ISite Site
        {
            get
            {
                return _SqlCommand.Site.Wrap<components.ISite>();
            }
        
            set
            {
                // The value is unwrapped before it is stored and the getter wraps on the way out,
                // so the native command only ever holds native site objects.
                _SqlCommand.Site = value.UnWrap<System.ComponentModel.ISite>();
            }      
        
        }
    
        [DispId(11)]
        public components.IContainer Container
        {
            get
            {
                return _SqlCommand.Container.Wrap<components.IContainer>();
            }
        }
    
        [DispId(12)]
        public void Add_StatementCompleted(VallaRel.Data.StatementCompletedEventHandler Event)
        {
            // A null handler is ignored. The caller's handler is not attached directly: a lambda
            // adapting the native delegate type to the VallaRel one is handed to the registry with
            // the event name and inner command, and whatever KeepHandler returns is attached.
            if (Event != null)
            _SqlCommand.StatementCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Data.StatementCompletedEventHandler>("StatementCompleted", _SqlCommand, Event, (sender, e) => Event(sender, e));
        }
            
    
        [DispId(13)]
        public void Remove_StatementCompleted(VallaRel.Data.StatementCompletedEventHandler Event)
        {
            // This lambda is a new closure and never equals the one built in Add. The -= therefore
            // detaches something only if TakeHandler returns the delegate that KeepHandler handed
            // to the event; otherwise the invocation list is left unchanged.
            if (Event != null)
            _SqlCommand.StatementCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Data.StatementCompletedEventHandler>("StatementCompleted", _SqlCommand, Event, (sender, e) => Event(sender, e));
        }
    
        [DispId(14)]
        public void Add_StatementCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a raw object and function pointer pair instead of a managed handler. This
            // method does not touch the native event itself, so attaching and invoking the pointer
            // is left entirely to ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatementCompleted", _SqlCommand, DelphiObject, FunctionPointer);
        }
    
        [DispId(15)]
        public void Remove_StatementCompleted(IntPtr FunctionPointer)
        {
            // Besides the event name and inner command, the function pointer is the only key
            // supplied, so it is the pointer given to the matching Add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatementCompleted", _SqlCommand, FunctionPointer);
        }
    
        [DispId(16)]
        public void Add_StatementCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same as the pointer form, with a delegate in place of the function pointer; the
            // matching Remove takes the same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatementCompleted", _SqlCommand, DelphiObject, ADelegate);
        }
    
        [DispId(17)]
        public void Remove_StatementCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatementCompleted", _SqlCommand, ADelegate);
        }
    
        [DispId(18)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            // Mirrors the StatementCompleted pair for the inner command's Disposed event. That
            // event is raised when the inner command is disposed, for example through Dispose on
            // this wrapper.
            if (Event != null)
            _SqlCommand.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _SqlCommand, Event, (sender, e) => Event(sender, e));
        }
            
    
        [DispId(19)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            // As with StatementCompleted, removal depends on TakeHandler returning the delegate
            // that was attached, not on the freshly built lambda.
            if (Event != null)
            _SqlCommand.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _SqlCommand, Event, (sender, e) => Event(sender, e));
        }
    
        [DispId(20)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Uses the same registry calls as the StatementCompleted pointer form, keyed by the
            // "Disposed" name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlCommand, DelphiObject, FunctionPointer);
        }
    
        [DispId(21)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlCommand, FunctionPointer);
        }
    
        [DispId(22)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlCommand, DelphiObject, ADelegate);
        }
    
        [DispId(23)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlCommand, ADelegate);
        }
    
        [DispId(24)]
        public void ResetCommandTimeout()
        {
            _SqlCommand.ResetCommandTimeout();
        }
             
        [DispId(25)]
        public void Prepare()
        {
            _SqlCommand.Prepare();
        }
             
        [DispId(26)]
        public void Cancel()
        {
            // For the native command, nothing happens if no execution is running, and a failed
            // cancel attempt raises no exception.
            _SqlCommand.Cancel();
        }
             
        [DispId(27)]
        public SqlParameter CreateParameter()
        {
            // The new parameter is not added to Parameters; callers add it themselves.
            return (SqlParameter)_SqlCommand.CreateParameter();
        }
             
        [DispId(28)]
        public Object ExecuteScalar()
        {
            // Returns the first column of the first row as a raw object: null when there are no
            // rows, DBNull.Value for a database NULL.
            return _SqlCommand.ExecuteScalar();
        }
             
        [DispId(29)]
        public ClrObject ExecuteScalar_()
        {
            // The trailing underscore sets this apart from ExecuteScalar, since C# cannot overload
            // on return type alone; the same scalar comes back as a ClrObject handle.
            return _SqlCommand.ExecuteScalar().AsClrObject();
        }
             
        [DispId(30)]
        public Int32 ExecuteNonQuery()
        {
            // Returns the number of rows affected by INSERT, UPDATE and DELETE, and -1 for other
            // statements such as SELECT.
            return _SqlCommand.ExecuteNonQuery();
        }
             
        [DispId(31)]
        public IAsyncResult BeginExecuteNonQuery()
        {
            // The native IAsyncResult is wrapped, and EndExecuteNonQuery unwraps it again, so this
            // wrapped value is what must be passed to End.
            return _SqlCommand.BeginExecuteNonQuery().Wrap<IAsyncResult>();
        }
             
        [DispId(32)]
        public IAsyncResult BeginExecuteNonQuery(AsyncCallback callback, Object stateObject)
        {
            // The adapter lambda is never null, so the native call always gets a callback, and a
            // null callback simply does nothing on completion. stateObject is unwrapped first, so
            // the native result's AsyncState holds the unwrapped object.
            return _SqlCommand.BeginExecuteNonQuery(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject()).Wrap<IAsyncResult>();
        }
             
        [DispId(33)]
        public IAsyncResult BeginExecuteNonQuery(AsyncCallback callback, ClrObject stateObject)
        {
            // Same body as the Object overload, for callers that hold the state as a ClrObject
            // handle.
            return _SqlCommand.BeginExecuteNonQuery(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject()).Wrap<IAsyncResult>();
        }
             
        [DispId(34)]
        public Int32 EndExecuteNonQuery(IAsyncResult asyncResult)
        {
            // The handle is unwrapped back to the native IAsyncResult. It has to come from
            // BeginExecuteNonQuery on this same inner command, and the call waits until that
            // execution finishes.
            return _SqlCommand.EndExecuteNonQuery(asyncResult.UnWrap<System.IAsyncResult>());
        }
             
        [DispId(35)]
        public VallaRel.Xml.XmlReader ExecuteXmlReader()
        {
            // The native XmlReader is converted to the VallaRel reader type, so callers read
            // through the wrapper.
            return (VallaRel.Xml.XmlReader)_SqlCommand.ExecuteXmlReader();
        }
             
        [DispId(36)]
        public IAsyncResult BeginExecuteXmlReader()
        {
            return _SqlCommand.BeginExecuteXmlReader().Wrap<IAsyncResult>();
        }
             
        [DispId(37)]
        public IAsyncResult BeginExecuteXmlReader(AsyncCallback callback, Object stateObject)
        {
            return _SqlCommand.BeginExecuteXmlReader(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject()).Wrap<IAsyncResult>();
        }
             
        [DispId(38)]
        public IAsyncResult BeginExecuteXmlReader(AsyncCallback callback, ClrObject stateObject)
        {
            return _SqlCommand.BeginExecuteXmlReader(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject()).Wrap<IAsyncResult>();
        }
             
        [DispId(39)]
        public VallaRel.Xml.XmlReader EndExecuteXmlReader(IAsyncResult asyncResult)
        {
            // Takes the wrapped handle returned by a BeginExecuteXmlReader overload and waits for
            // that execution before converting its reader.
            return (VallaRel.Xml.XmlReader)_SqlCommand.EndExecuteXmlReader(asyncResult.UnWrap<System.IAsyncResult>());
        }
             
        [DispId(40)]
        public IAsyncResult BeginExecuteReader()
        {
            return _SqlCommand.BeginExecuteReader().Wrap<IAsyncResult>();
        }
             
        [DispId(41)]
        public IAsyncResult BeginExecuteReader(AsyncCallback callback, Object stateObject)
        {
            return _SqlCommand.BeginExecuteReader(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject()).Wrap<IAsyncResult>();
        }
             
        [DispId(42)]
        public IAsyncResult BeginExecuteReader(AsyncCallback callback, ClrObject stateObject)
        {
            return _SqlCommand.BeginExecuteReader(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject()).Wrap<IAsyncResult>();
        }
             
        [DispId(43)]
        public SqlDataReader ExecuteReader()
        {
            // The returned reader keeps the connection busy until it is closed, so further
            // commands on that connection fail meanwhile unless multiple active result sets are
            // enabled.
            return (SqlDataReader)_SqlCommand.ExecuteReader();
        }
             
        [DispId(44)]
        public SqlDataReader ExecuteReader(System.Data.CommandBehavior behavior)
        {
            // The behavior flags change how the reader works; for example,
            // CommandBehavior.CloseConnection closes the connection when the reader is closed.
            return (SqlDataReader)_SqlCommand.ExecuteReader(behavior);
        }
             
        [DispId(45)]
        public IAsyncResult BeginExecuteReader(System.Data.CommandBehavior behavior)
        {
            return _SqlCommand.BeginExecuteReader(behavior).Wrap<IAsyncResult>();
        }
             
        [DispId(46)]
        public IAsyncResult BeginExecuteReader(AsyncCallback callback, Object stateObject, System.Data.CommandBehavior behavior)
        {
            // Same adapter and unwrapping as the other Begin overloads, with the behavior flags
            // passed through unchanged.
            return _SqlCommand.BeginExecuteReader(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject(), behavior).Wrap<IAsyncResult>();
        }
             
        [DispId(47)]
        public IAsyncResult BeginExecuteReader(AsyncCallback callback, ClrObject stateObject, System.Data.CommandBehavior behavior)
        {
            return _SqlCommand.BeginExecuteReader(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), stateObject.UnwrapObject(), behavior).Wrap<IAsyncResult>();
        }
             
        [DispId(48)]
        public SqlDataReader EndExecuteReader(IAsyncResult asyncResult)
        {
            // The handle must come from one of the BeginExecuteReader overloads on this command;
            // the native reader is then converted to the wrapper type.
            return (SqlDataReader)_SqlCommand.EndExecuteReader(asyncResult.UnWrap<System.IAsyncResult>());
        }
             
        [DispId(49)]
        public tasks.GenericTask ExecuteNonQueryAsync(threading.CancellationToken cancellationToken)
        {
            // The native Task is wrapped as a GenericTask. Its result is the affected row count
            // here, a reader, scalar or XmlReader in the other async methods.
            return _SqlCommand.ExecuteNonQueryAsync(cancellationToken).Wrap<tasks.GenericTask>();
        }
             
        [DispId(50)]
        public tasks.GenericTask ExecuteReaderAsync()
        {
            return _SqlCommand.ExecuteReaderAsync().Wrap<tasks.GenericTask>();
        }
             
        [DispId(51)]
        public tasks.GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior)
        {
            return _SqlCommand.ExecuteReaderAsync(behavior).Wrap<tasks.GenericTask>();
        }
             
        [DispId(52)]
        public tasks.GenericTask ExecuteReaderAsync(threading.CancellationToken cancellationToken)
        {
            return _SqlCommand.ExecuteReaderAsync(cancellationToken).Wrap<tasks.GenericTask>();
        }
             
        [DispId(53)]
        public tasks.GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior, threading.CancellationToken cancellationToken)
        {
            return _SqlCommand.ExecuteReaderAsync(behavior, cancellationToken).Wrap<tasks.GenericTask>();
        }
             
        [DispId(54)]
        public tasks.GenericTask ExecuteScalarAsync(threading.CancellationToken cancellationToken)
        {
            return _SqlCommand.ExecuteScalarAsync(cancellationToken).Wrap<tasks.GenericTask>();
        }
             
        [DispId(55)]
        public tasks.GenericTask ExecuteXmlReaderAsync()
        {
            return _SqlCommand.ExecuteXmlReaderAsync().Wrap<tasks.GenericTask>();
        }
             
        [DispId(56)]
        public tasks.GenericTask ExecuteXmlReaderAsync(threading.CancellationToken cancellationToken)
        {
            return _SqlCommand.ExecuteXmlReaderAsync(cancellationToken).Wrap<tasks.GenericTask>();
        }
             
        [DispId(57)]
        public SqlCommand Clone()
        {
            // The native Clone builds a separate command with copied settings, and the implicit
            // operator wraps it anew, so later changes to the clone do not reach this command.
            return (SqlCommand)_SqlCommand.Clone();
        }
             
        [DispId(58)]
        public tasks.GenericTask ExecuteNonQueryAsync()
        {
            return _SqlCommand.ExecuteNonQueryAsync().Wrap<tasks.GenericTask>();
        }
             
        [DispId(59)]
        public tasks.GenericTask ExecuteScalarAsync()
        {
            return _SqlCommand.ExecuteScalarAsync().Wrap<tasks.GenericTask>();
        }
             
        [DispId(60)]
        public void Dispose()
        {
            // Disposes the inner command, which raises its Disposed event; the wrapper has nothing
            // else to release.
            _SqlCommand.Dispose();
        }
             
        [DispId(61)]
        public override string ToString()
        {
            return _SqlCommand.ToString();
        }
             
        [DispId(62)]
        public Object GetLifetimeService()
        {
            // The native SqlCommand derives from MarshalByRefObject through Component, so this
            // cast succeeds for any non-null inner command.
            return ((System.MarshalByRefObject)_SqlCommand).GetLifetimeService();
        }
             
        [DispId(63)]
        public ClrObject GetLifetimeService_()
        {
            return ((System.MarshalByRefObject)_SqlCommand).GetLifetimeService().AsClrObject();
        }
             
        [DispId(64)]
        public Object InitializeLifetimeService()
        {
            // The as cast has the same result as the direct cast above, because the inner command
            // always derives from MarshalByRefObject.
            return (_SqlCommand as System.MarshalByRefObject).InitializeLifetimeService();
        }
             
        [DispId(65)]
        public ClrObject InitializeLifetimeService_()
        {
            return (_SqlCommand as System.MarshalByRefObject).InitializeLifetimeService().AsClrObject();
        }
             
        [DispId(66)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)(((System.MarshalByRefObject)_SqlCommand).CreateObjRef((System.Type)requestedType));
        }
             
        [DispId(67)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped and compared with the inner command, which uses reference
            // equality. The result therefore depends on what UnwrapObject yields for the argument.
            return _SqlCommand.Equals(obj.UnwrapObject());
        }
             
        [DispId(68)]
        public bool Equals(ClrObject obj)
        {
            return _SqlCommand.Equals(obj.UnwrapObject());
        }
             
        [DispId(69)]
        public override int GetHashCode()
        {
            // Delegates to the inner command so the hash agrees with Equals, which also compares
            // the inner command.
            return _SqlCommand.GetHashCode();
        }
             
        [DispId(70)]
        public common.DbCommand AsDbCommand()
        {
            // Each As method wraps the same inner command under another interface, so every view
            // shares its state and settings.
            return _SqlCommand.Wrap<common.DbCommand>();
        }
             
        [DispId(71)]
        public components.IComponent AsIComponent()
        {
            return _SqlCommand.Wrap<components.IComponent>();
        }
             
        [DispId(72)]
        public IDisposable AsIDisposable()
        {
            return _SqlCommand.Wrap<IDisposable>();
        }
             
        [DispId(73)]
        public IDbCommand AsIDbCommand()
        {
            return _SqlCommand.Wrap<IDbCommand>();
        }
             
        [DispId(74)]
        public system.ICloneable AsICloneable()
        {
            return _SqlCommand.Wrap<system.ICloneable>();
        }
             
        [DispId(75)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner command's type instead of the wrapper's.
            return (Type)_SqlCommand.GetType();
        }
             
        [DispId(76)]
        public Type GetWrappedType()
        {
            // base.GetType reports the runtime type of this wrapper object, the counterpart of
            // GetType above.
            return (Type)base.GetType();
        }
    
      [DispId(77)]
      public Object Unwrap()
      {
        // Returns the live inner instance, so changes made through it apply to this wrapper as
        // well.
        return _SqlCommand;
      }
      [DispId(78)]
      public IntPtr AsPointer()
      {
        return _SqlCommand.AsPointer();
      }  
      [DispId(79)]
      public ClrObject AsClrObject()
      {
        return _SqlCommand.AsClrObject();
      }    
    }
}
