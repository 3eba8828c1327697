/*
 * Exposes a System.Data.OracleClient.OracleCommand to late-bound callers through members with
 * fixed DispId numbers, and forwards each member to the one command held in _OracleCommand.
 * Constructors either adopt an existing provider command or build a new one, converting wrapper
 * connections and transactions to provider types first. Implicit operators move between this
 * wrapper, the raw command and ClrObject, and provider results are cast or passed through ClrUtils
 * before they are returned. Disposed handlers are recorded in ClrEventCallbacks.Instance under the
 * event name and the command, so each removal call must pass the same handler, pointer or delegate
 * given to the matching add call.
 */
using System;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.OracleClient
{
    #region Class: OracleCommand

    ///<summary>
    /// Calls methods of OracleCommand in a classic way
    /// using DispIdAttribute to call methods.
    /// </summary>
    public class OracleCommand : IClrObject
    {
        #region Attributes
        /// <summary>
        /// All members delegate to this command. It is set only by the constructors.
        /// </summary>
        private System.Data.OracleClient.OracleCommand _OracleCommand;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the reference it is given, so this wrapper and every other holder of that command
        /// act on the same object; a null argument is stored as is.
        /// </summary>
        public OracleCommand(System.Data.OracleClient.OracleCommand oracleCommand)
        {
            _OracleCommand = oracleCommand;
        }

        /// <summary>
        /// Creates a fresh provider command with no text and no connection; until CommandText and
        /// Connection are assigned through the properties below, there is nothing for the Execute
        /// methods to run.
        /// </summary>
        public OracleCommand()
        {
            _OracleCommand = new System.Data.OracleClient.OracleCommand();
        }

        /// <summary>
        /// Only the text is set here; the connection stays unset until the Connection property is
        /// assigned.
        /// </summary>
        public OracleCommand(string commandText)
        {
            _OracleCommand = new System.Data.OracleClient.OracleCommand(commandText);
        }

        /// <summary>
        /// The connection wrapper is converted to the underlying type first; a null wrapper
        /// converts to a null connection.
        /// </summary>
        public OracleCommand(string commandText, 
                             OracleConnection connection)
        {
            // The cast uses the user-defined conversion from the wrapper OracleConnection, and the
            // local keeps the provider type that the command constructor requires.
            System.Data.OracleClient.OracleConnection l_OracleConnection = 
            (System.Data.OracleClient.OracleConnection)connection;
            _OracleCommand = new System.Data.OracleClient.OracleCommand(commandText, l_OracleConnection);
        }

        /// <summary>
        /// The connection and transaction are unwrapped separately; the underlying command
        /// constructor receives both.
        /// </summary>
        public OracleCommand(string commandText,
                             OracleConnection connection,
                             OracleTransaction tx)
        {
            System.Data.OracleClient.OracleConnection l_OracleConnection =
            (System.Data.OracleClient.OracleConnection)connection;
            // The transaction is converted to the provider type the same way as the connection
            // just above, before either is handed to the provider.
            System.Data.OracleClient.OracleTransaction l_OracleTransaction =
            (System.Data.OracleClient.OracleTransaction)tx;
            // Text, connection and transaction go over in one call, so the new command starts with
            // all three already set.
            _OracleCommand = new System.Data.OracleClient.OracleCommand(commandText, l_OracleConnection, l_OracleTransaction);
        }

        #region Wrapper constructors based on VallaRel

        /// <summary>
        /// Reuses a generic command wrapper's underlying object instead of creating a new command.
        /// </summary>
        public OracleCommand(VallaRel.Data.Common.DbCommand dbcommand) : 
               this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OracleClient.OracleCommand>(dbcommand))
        {
        }

        #endregion
        #endregion

        #region Implicit/Explicit Conversion operators

        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of the same command give
        /// distinct wrapper objects; compare them with Equals, which looks at the held command, not
        /// with reference equality.
        /// </summary>
        public static implicit operator OracleCommand(System.Data.OracleClient.OracleCommand oracleCommand)
        {
            if (oracleCommand != null)
            {
                return new OracleCommand(oracleCommand);
            }
            return null;
        }

        /// <summary>
        /// Hands out the held command itself, so code using the raw object shares all state, such
        /// as parameters and connection, with this wrapper.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleCommand(OracleCommand oracleCommand)
        {
            if (oracleCommand != null)
            {
                return oracleCommand._OracleCommand;
            }
            return null;
        }

        /// <summary>
        /// The explicit cast fails if the ClrObject does not hold an OracleCommand.
        /// </summary>
        public static implicit operator OracleCommand(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper rather than a wrapper around null.
            if (!(rObject == null))
            {
                return new OracleCommand((System.Data.OracleClient.OracleCommand)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(OracleCommand oracleCommand)
        {
            if (oracleCommand != null)
            {
                // The held command goes to ClrUtils.AsClrObject, the same call the AsClrObject
                // method below makes.
                return VallaRel.Common.ClrUtils.AsClrObject(oracleCommand._OracleCommand);
            }
            return null;
        }


        #endregion

        #region Attributes

        /// <summary>
        /// Reads and writes pass straight through with no check in the wrapper, so any text,
        /// including null or empty, reaches the provider unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string CommandText { get { return _OracleCommand.CommandText; } set { _OracleCommand.CommandText = value; } }

        /// <summary>
        /// Passed through unchanged; ResetCommandTimeout below restores the provider's default
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int CommandTimeout { get { return _OracleCommand.CommandTimeout; } set { _OracleCommand.CommandTimeout = value; } }

        /// <summary>
        /// Uses the System.Data enum directly, so neither the getter nor the setter needs a
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Data.CommandType CommandType { get { return _OracleCommand.CommandType; } set { _OracleCommand.CommandType = value; } }

        /// <summary>
        /// Both the getter and the setter convert on each access, so the getter returns a new
        /// wrapper each time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public OracleConnection Connection { get { return (OracleConnection)_OracleCommand.Connection; } set { _OracleCommand.Connection = (System.Data.OracleClient.OracleConnection)value; } }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool DesignTimeVisible { get { return _OracleCommand.DesignTimeVisible; } set { _OracleCommand.DesignTimeVisible = value; } }

        /// <summary>
        /// There is no setter; the getter casts the provider's collection to the wrapper type on
        /// each read, so parameters are changed only through the collection's own members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public OracleParameterCollection Parameters { get { return (OracleParameterCollection)_OracleCommand.Parameters; } }

        /// <summary>
        /// Converted in both directions on every access, in the same way as Connection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public OracleTransaction Transaction { get { return (OracleTransaction)_OracleCommand.Transaction; } set { _OracleCommand.Transaction = (System.Data.OracleClient.OracleTransaction)value; } }

        /// <summary>
        /// Uses the System.Data enum directly; it decides how command results are written back to
        /// the row when the command runs during a data adapter update.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.Data.UpdateRowSource UpdatedRowSource { get { return _OracleCommand.UpdatedRowSource; } set { _OracleCommand.UpdatedRowSource = value; } }

        /// <summary>
        /// The site is wrapped on read and unwrapped on write, so only wrapped sites can be
        /// assigned from callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.ComponentModel.ISite Site { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_OracleCommand.Site); } set { _OracleCommand.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

        /// <summary>
        /// Read-only; the provider's container is passed to ClrUtils.Wrap on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.ComponentModel.IContainer Container { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_OracleCommand.Container); } }

        /// <summary>
        /// A null handler is ignored. The handler is wrapped in a new lambda, which
        /// ClrEventCallbacks keeps for Remove_Disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Add_Disposed(EventHandler Event)
        {
            // Without this check a null handler would be captured by the lambda below and throw
            // NullReferenceException when Disposed is raised.
            if (Event != null)
            {
                // KeepHandler receives the event name, the command and the caller's handler along
                // with the new lambda; Remove_Disposed passes the same first three values to find
                // the subscription again.
                _OracleCommand.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _OracleCommand, Event, new System.EventHandler((sender, e) =>
                {
                    // The sender is whatever raises Disposed, which is the provider command rather
                    // than this wrapper.
                    Event(sender, (EventArgs)e);
                }));
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Remove_Disposed(EventHandler Event)
        {
            // A null handler is ignored, matching Add_Disposed.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
                // handler, so this detaches it.
                _OracleCommand.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _OracleCommand, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                }));
            }
        }

        /// <summary>
        /// Registers a native callback by object and function pointer under the event name
        /// "Disposed". Removal is keyed by the function pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Nothing is added to _OracleCommand.Disposed in this method itself; the native object
            // and function pointer are handed to ClrEventCallbacks together with the command and
            // the event name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleCommand, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration here, so two registrations
            // with the same pointer on this command and event cannot be told apart by this call.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleCommand, FunctionPointer);
        }

        /// <summary>
        /// The delegate form has its own removal overload, keyed by the delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registered under the same event name and command as the pointer form, so the two
            // forms share one keyspace per command.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleCommand, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            // Must receive the same delegate instance given to the Delegate overload of
            // Add_Disposed.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleCommand, ADelegate);
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void ResetCommandTimeout()
        {
            // Restores CommandTimeout to the provider's default value.
            _OracleCommand.ResetCommandTimeout();
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Cancel()
        {
            // Acts on the command itself; the async overloads below cancel through a token
            // instead.
            _OracleCommand.Cancel();
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Clone()
        {
            // Returns the provider's clone as a plain object; Clone_ makes another clone and
            // returns it as a ClrObject.
            return _OracleCommand.Clone();
        }

        /// <summary>
        /// The trailing underscore marks the variant that returns the result as a ClrObject instead
        /// of a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.ClrObject Clone_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommand.Clone());
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.Data.OracleClient.OracleParameter CreateParameter()
        {
            // The new parameter is not added to Parameters; add it to that collection before
            // executing.
            return (VallaRel.Data.OracleClient.OracleParameter)_OracleCommand.CreateParameter();
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public int ExecuteNonQuery()
        {
            // Returns the provider's count of affected rows unchanged.
            return _OracleCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// The out parameter is assigned before the call so that it holds a default value even if
        /// the call throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public int ExecuteOracleNonQuery(out VallaRel.Data.OracleClient.OracleString rowid)
        {
            rowid = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Data.OracleClient.OracleString>();
            // The underlying method needs its own out variable of the provider type; its value is
            // converted to the wrapper only after the call succeeds.
            System.Data.OracleClient.OracleString l_rowid = VallaRel.Common.ClrUtils.GetDefault<System.Data.OracleClient.OracleString>();
            int l_result = _OracleCommand.ExecuteOracleNonQuery(out l_rowid);
            // The conversion to the wrapper OracleString is a cast on the value returned through
            // the provider's out variable.
            rowid = (VallaRel.Data.OracleClient.OracleString)l_rowid;
            return l_result;
        }

        /// <summary>
        /// Returns the provider-specific value, whereas ExecuteScalar returns the ordinary CLR
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public object ExecuteOracleScalar()
        {
            return _OracleCommand.ExecuteOracleScalar();
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.ClrObject ExecuteOracleScalar_()
        {
            // Runs the command again and passes the provider-specific result through
            // ClrUtils.AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommand.ExecuteOracleScalar());
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Data.OracleClient.OracleDataReader ExecuteReader()
        {
            // Uses the provider's default CommandBehavior and casts the reader to the wrapper
            // type.
            return (VallaRel.Data.OracleClient.OracleDataReader)_OracleCommand.ExecuteReader();
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.Data.OracleClient.OracleDataReader ExecuteReader(System.Data.CommandBehavior behavior)
        {
            // The behavior flags reach the provider unchanged, for example
            // CommandBehavior.CloseConnection closes the connection when the reader is closed.
            return (VallaRel.Data.OracleClient.OracleDataReader)_OracleCommand.ExecuteReader(behavior);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public object ExecuteScalar()
        {
            // Returns the first column of the first row in ordinary CLR form; ExecuteScalar_ runs
            // the command again and returns that value as a ClrObject.
            return _OracleCommand.ExecuteScalar();
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public VallaRel.ClrObject ExecuteScalar_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommand.ExecuteScalar());
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void Prepare()
        {
            // Forwards to the provider's Prepare with no arguments.
            _OracleCommand.Prepare();
        }

        /// <summary>
        /// The returned task is wrapped as a generic task, so callers must unwrap it to read a
        /// typed result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteNonQueryAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteNonQueryAsync());
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteNonQueryAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            // The caller's token is converted to System.Threading.CancellationToken before it is
            // passed on.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteNonQueryAsync((System.Threading.CancellationToken)cancellationToken));
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync()
        {
            // The task from the provider is wrapped as a GenericTask in the same way as in
            // ExecuteNonQueryAsync.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteReaderAsync());
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            // The token is converted before the call, as in the ExecuteNonQueryAsync overload that
            // takes a token.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteReaderAsync((System.Threading.CancellationToken)cancellationToken));
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior)
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteReaderAsync(behavior));
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior, VallaRel.Threading.CancellationToken cancellationToken)
        {
            // Both arguments are forwarded; only the token needs a conversion, because the
            // behavior is already a System.Data enum.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteReaderAsync(behavior, (System.Threading.CancellationToken)cancellationToken));
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteScalarAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteScalarAsync());
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public VallaRel.Threading.Tasks.GenericTask ExecuteScalarAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            // Same token conversion and task wrapping as the other async overloads.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleCommand.ExecuteScalarAsync((System.Threading.CancellationToken)cancellationToken));
        }

        /// <summary>
        /// Disposes the underlying command; this wrapper stays usable only for calls that do not
        /// touch the disposed command.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public void Dispose()
        {
            _OracleCommand.Dispose();
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public override string ToString()
        {
            // Returns the provider command's text form, not a description of this wrapper.
            return _OracleCommand.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public object GetLifetimeService()
        {
            // Remoting lifetime members are forwarded as they are, since the provider command
            // derives from MarshalByRefObject through Component.
            return _OracleCommand.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            // Returns the same kind of lifetime object as GetLifetimeService, passed through
            // ClrUtils.AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommand.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public object InitializeLifetimeService()
        {
            return _OracleCommand.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            // Calls InitializeLifetimeService again and returns its result as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommand.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type goes to the provider, and the resulting ObjRef is cast to the
            // wrapper ObjRef type.
            return (VallaRel.Runtime.Remoting.ObjRef)_OracleCommand.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to the raw command it
        /// holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public override bool Equals(object obj)
        {
            return _OracleCommand.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            // The ClrObject overload unwraps its argument the same way as the object overload.
            return _OracleCommand.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public override int GetHashCode()
        {
            // Hashes the held command, so wrappers that Equals reports as equal give equal hash
            // codes.
            return _OracleCommand.GetHashCode();
        }

        #endregion

        #region Convertors to wrapped classes in VallaRel

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public VallaRel.Data.Common.DbCommand AsDbCommand()
        {
            // Passes the held command to ClrUtils.Wrap with DbCommand as the target type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbCommand>(_OracleCommand);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // Same pattern with IComponent as the target type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OracleCommand);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public IDisposable AsIDisposable()
        {
            // Same pattern with IDisposable as the target type.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_OracleCommand);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public VallaRel.Data.IDbCommand AsIDbCommand()
        {
            // Same pattern with IDbCommand as the target type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.IDbCommand>(_OracleCommand);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public ICloneable AsICloneable()
        {
            // Same pattern with ICloneable as the target type.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_OracleCommand);
        }
        #endregion

        #region IClrObject methods
        /// <summary>
        /// Hides object.GetType: it returns the wrapped command's type, while GetWrappedType
        /// returns this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public Type GetType()
        {
            return (Type)_OracleCommand.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public Type GetWrappedType()
        {
            // base.GetType reports the wrapper class itself.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public object Unwrap()
        {
            // Returns the same reference that the implicit conversion to the provider type hands
            // out.
            return _OracleCommand;
        }

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public IntPtr AsPointer()
        {
            // Passes the held command to ClrUtils.AsPointer; the result is whatever that call
            // returns.
            return VallaRel.Common.ClrUtils.AsPointer(_OracleCommand);
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Same call as the implicit conversion to ClrObject, made on an instance already known
            // to be non-null.
            return VallaRel.Common.ClrUtils.AsClrObject(_OracleCommand);
        }

        #endregion
    }
    #endregion
}
