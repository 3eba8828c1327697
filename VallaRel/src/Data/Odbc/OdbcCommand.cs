/*
 * Wraps a System.Data.Odbc.OdbcCommand held in one private field and forwards each property, event
 * and method to it, converting arguments and results between the framework types and the VallaRel
 * wrapper types. A wrapper is built around an existing command, from command text with an optional
 * connection and transaction, or by unwrapping a DbCommand or ClrObject. Implicit conversions let
 * callers pass the wrapper where the framework command is expected and back again. Disposed
 * subscriptions go through the shared ClrEventCallbacks instance, keyed by event name and inner
 * command. Each member carries a fixed DispId dispatch number.
 */
namespace VallaRel.Data.Odbc
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using VallaRel.Common;
	using VallaRel.ComponentModel;
	using VallaRel.Data;
	using VallaRel.Data.Common;
	using VallaRel.Data.Odbc;
	using VallaRel.Runtime.Remoting;
	using VallaRel.Runtime.Serialization;
	using VallaRel.Threading;
	using VallaRel.Threading.Tasks;

	public class OdbcCommand : IClrObject
	{
		/// <summary>
		/// Every member reads this field without a null check, so a wrapper built around null
		/// stores it as is and throws NullReferenceException on its first member call.
		/// </summary>
		private System.Data.Odbc.OdbcCommand _OdbcCommand;

		public OdbcCommand(System.Data.Odbc.OdbcCommand odbcCommand)
		{
			this._OdbcCommand = odbcCommand;
		}

		public OdbcCommand()
		{
			this._OdbcCommand = new System.Data.Odbc.OdbcCommand();
		}

		public OdbcCommand(string cmdText)
		{
			this._OdbcCommand = new System.Data.Odbc.OdbcCommand(cmdText);
		}

		public OdbcCommand(string cmdText, OdbcConnection connection)
		{
			// The casts compile only through user-defined conversions between the wrapper and
			// framework connection and transaction types, since those classes are otherwise
			// unrelated.
			this._OdbcCommand = new System.Data.Odbc.OdbcCommand(cmdText, (System.Data.Odbc.OdbcConnection) connection);
		}

		public OdbcCommand(string cmdText, OdbcConnection connection, OdbcTransaction transaction)
		{
			this._OdbcCommand = new System.Data.Odbc.OdbcCommand(cmdText, (System.Data.Odbc.OdbcConnection) connection, (System.Data.Odbc.OdbcTransaction) transaction);
		}

		/// <summary>
		/// ClrUtils.UnWrap extracts the framework command from the DbCommand wrapper, and the
		/// constructor taking a framework command then stores it.
		/// </summary>
		public OdbcCommand(DbCommand dbcommand) : this(ClrUtils.UnWrap<System.Data.Odbc.OdbcCommand>(dbcommand))
		{
		}

		public static implicit operator System.Data.Odbc.OdbcCommand (OdbcCommand odbcCommand)
		{
			// Null maps to null in both directions, so none of these conversions throws on a null
			// operand.
			if (odbcCommand != null)
			{
				return odbcCommand._OdbcCommand;
			}
			return null;
		}

		public static implicit operator OdbcCommand (System.Data.Odbc.OdbcCommand odbcCommand)
		{
			if ((odbcCommand != null))
			{
				// Each conversion allocates a new wrapper, so converting the same command twice
				// yields two distinct wrapper objects that share one inner command.
				return new OdbcCommand(odbcCommand);
			}
			return null;
		}

		public static implicit operator ClrObject (OdbcCommand odbcCommand)
		{
			if (odbcCommand != null)
			{
				return ClrUtils.AsClrObject(odbcCommand._OdbcCommand);
			}
			return null;
		}

		public static implicit operator OdbcCommand (ClrObject rObject)
		{
			// The explicit cast types the null, so the comparison is made as ClrObject.
			if (!(rObject == (ClrObject) null))
			{
				// If the unwrapped object is not an ODBC command, this cast throws
				// InvalidCastException.
				return new OdbcCommand((System.Data.Odbc.OdbcCommand) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		#region Properties
		[DispId(0)]
		public string CommandText
		{
			get
			{
				return this._OdbcCommand.CommandText;
			}

			set
			{
				this._OdbcCommand.CommandText = value;
			}
		}

		[DispId(1)]
		public int CommandTimeout
		{
			get
			{
				return this._OdbcCommand.CommandTimeout;
			}

			set
			{
				this._OdbcCommand.CommandTimeout = value;
			}
		}

		[DispId(2)]
		public System.Data.CommandType CommandType
		{
			get
			{
				return this._OdbcCommand.CommandType;
			}

			set
			{
				this._OdbcCommand.CommandType = value;
			}
		}

		[DispId(3)]
		public OdbcConnection Connection
		{
			get
			{
				return (OdbcConnection) this._OdbcCommand.Connection;
			}

			set
			{
				this._OdbcCommand.Connection = (System.Data.Odbc.OdbcConnection) value;
			}
		}

		[DispId(4)]
		public bool DesignTimeVisible
		{
			get
			{
				return this._OdbcCommand.DesignTimeVisible;
			}

			set
			{
				this._OdbcCommand.DesignTimeVisible = value;
			}
		}

		[DispId(5)]
		public OdbcParameterCollection Parameters
		{
			get
			{
				// There is no setter because the inner command owns its parameter collection; add
				// parameters through the returned collection instead.
				return (OdbcParameterCollection) this._OdbcCommand.Parameters;
			}
		}

		[DispId(6)]
		public OdbcTransaction Transaction
		{
			get
			{
				return (OdbcTransaction) this._OdbcCommand.Transaction;
			}

			set
			{
				this._OdbcCommand.Transaction = (System.Data.Odbc.OdbcTransaction) value;
			}
		}

		[DispId(7)]
		public System.Data.UpdateRowSource UpdatedRowSource
		{
			get
			{
				return this._OdbcCommand.UpdatedRowSource;
			}

			set
			{
				this._OdbcCommand.UpdatedRowSource = value;
			}
		}

		[DispId(8)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// The site is rewrapped as the VallaRel interface on each read, and the setter
				// unwraps it before handing it to the inner command.
				return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._OdbcCommand.Site);
			}

			set
			{
				this._OdbcCommand.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[DispId(9)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._OdbcCommand.Container);
			}
		}
		#endregion

		#region Events

		[DispId(10)]
		public void Add_Disposed(EventHandler Event)
		{
			if ((Event != null))
			{
				// The forwarding lambda is stored with ClrEventCallbacks under the event name,
				// inner command and caller handler, which lets Remove_Disposed detach the same
				// delegate later; a null handler is ignored rather than subscribed.
				this._OdbcCommand.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._OdbcCommand, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(11)]
		public void Remove_Disposed(EventHandler Event)
		{
			if ((Event != null))
			{
				// ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
				// handler, so this detaches it.
				this._OdbcCommand.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._OdbcCommand, Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(12)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This registers a native callback by object pointer and function pointer instead of a
			// managed delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._OdbcCommand, DelphiObject, FunctionPointer);
		}

		[DispId(13)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			// Only the function pointer, event name and command are passed here, so removal does
			// not use the object pointer given at registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._OdbcCommand, FunctionPointer);
		}

		[DispId(14)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This registration overload keeps a managed delegate alongside the object pointer,
			// and Remove_Disposed(Delegate) undoes it by that delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._OdbcCommand, DelphiObject, ADelegate);
		}

		[DispId(15)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._OdbcCommand, ADelegate);
		}

		#endregion

		#region Methods

		[DispId(16)]
		public void ResetCommandTimeout()
		{
			this._OdbcCommand.ResetCommandTimeout();
		}

		[DispId(17)]
		public void Cancel()
		{
			this._OdbcCommand.Cancel();
		}

		[DispId(18)]
		public OdbcParameter CreateParameter()
		{
			return (OdbcParameter) this._OdbcCommand.CreateParameter();
		}

		[DispId(19)]
		public int ExecuteNonQuery()
		{
			// Returns the affected row count reported by the ODBC driver.
			return this._OdbcCommand.ExecuteNonQuery();
		}

		[DispId(20)]
		public OdbcDataReader ExecuteReader()
		{
			return (OdbcDataReader) this._OdbcCommand.ExecuteReader();
		}

		[DispId(21)]
		public OdbcDataReader ExecuteReader(System.Data.CommandBehavior behavior)
		{
			return (OdbcDataReader) this._OdbcCommand.ExecuteReader(behavior);
		}

		[DispId(22)]
		public object ExecuteScalar()
		{
			// Returns the first column of the first row as a raw object, or null when the result
			// set is empty.
			return this._OdbcCommand.ExecuteScalar();
		}

		[DispId(23)]
		public ClrObject ExecuteScalar_()
		{
			Object ret;
			ret = this._OdbcCommand.ExecuteScalar();
			// Same query as ExecuteScalar, but the result is boxed into a ClrObject so callers get
			// a handle rather than a raw value.
			return ClrUtils.AsClrObject(ret);
		}

		[DispId(24)]
		public void Prepare()
		{
			this._OdbcCommand.Prepare();
		}

		[DispId(25)]
		public GenericTask ExecuteNonQueryAsync()
		{
			// The returned Task is wrapped as a GenericTask, so the row count must be read from
			// that task once it completes.
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteNonQueryAsync());
		}

		[DispId(26)]
		public GenericTask ExecuteNonQueryAsync(CancellationToken cancellationToken)
		{
			// The wrapper token is converted to System.Threading.CancellationToken before it
			// reaches the inner command.
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteNonQueryAsync((System.Threading.CancellationToken) cancellationToken));
		}

		[DispId(27)]
		public GenericTask ExecuteReaderAsync()
		{
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteReaderAsync());
		}

		[DispId(28)]
		public GenericTask ExecuteReaderAsync(CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteReaderAsync((System.Threading.CancellationToken) cancellationToken));
		}

		[DispId(29)]
		public GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior)
		{
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteReaderAsync(behavior));
		}

		[DispId(30)]
		public GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior, CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteReaderAsync(behavior, (System.Threading.CancellationToken) cancellationToken));
		}

		[DispId(31)]
		public GenericTask ExecuteScalarAsync()
		{
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteScalarAsync());
		}

		[DispId(32)]
		public GenericTask ExecuteScalarAsync(CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(this._OdbcCommand.ExecuteScalarAsync((System.Threading.CancellationToken) cancellationToken));
		}


		[DispId(33)]
		public void Dispose()
		{
			// Disposing the inner command raises its Disposed event, which reaches every handler
			// and callback registered above.
			this._OdbcCommand.Dispose();
		}

		[DispId(34)]
		public override string ToString()
		{
			string retval;
			retval = this._OdbcCommand.ToString();
			return retval;
		}

		[DispId(35)]
		public object GetLifetimeService()
		{
			return this._OdbcCommand.GetLifetimeService();
		}

		[DispId(36)]
		public ClrObject GetLifetimeService_()
		{
			Object ret;
			ret = this._OdbcCommand.GetLifetimeService();
			return ClrUtils.AsClrObject(ret);
		}

		[DispId(37)]
		public object InitializeLifetimeService()
		{
			return this._OdbcCommand.InitializeLifetimeService();
		}

		[DispId(38)]
		public ClrObject InitializeLifetimeService_()
		{
			Object ret;
			ret = this._OdbcCommand.InitializeLifetimeService();
			return ClrUtils.AsClrObject(ret);
		}

		[DispId(39)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			VallaRel.Runtime.Remoting.ObjRef ret;
			// The Type argument and the ObjRef result both cross the wrapper boundary through
			// conversions.
			ret = (VallaRel.Runtime.Remoting.ObjRef) this._OdbcCommand.CreateObjRef((System.Type) requestedType);
			return ret;
		}

		[DispId(40)]
		public override bool Equals(object obj)
		{
			bool ret;
			// The argument passes through ClrUtils.UnwrapObject before the inner command compares
			// against it, and GetHashCode likewise uses the inner command's hash, keeping the two
			// consistent.
			ret = this._OdbcCommand.Equals(ClrUtils.UnwrapObject(obj));
			return ret;
		}

		[DispId(41)]
		public bool Equals(ClrObject obj)
		{
			bool ret;
			ret = this._OdbcCommand.Equals(ClrUtils.UnwrapObject(obj));
			return ret;
		}

		[DispId(42)]
		public override int GetHashCode()
		{
			int ret;
			ret = this._OdbcCommand.GetHashCode();
			return ret;
		}

		[DispId(43)]
		public VallaRel.Data.Common.DbCommand AsDbCommand()
		{
			VallaRel.Data.Common.DbCommand ret;
			// Each As method passes the same inner command to ClrUtils.Wrap under a different
			// target type.
			ret = ClrUtils.Wrap<VallaRel.Data.Common.DbCommand>(this._OdbcCommand);
			return ret;
		}

		[DispId(44)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			VallaRel.ComponentModel.IComponent ret;
			ret = ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._OdbcCommand);
			return ret;
		}

		[DispId(45)]
		public IDisposable AsIDisposable()
		{
			IDisposable ret;
			ret = ClrUtils.Wrap<IDisposable>(this._OdbcCommand);
			return ret;
		}

		[DispId(46)]
		public IDbCommand AsIDbCommand()
		{
			IDbCommand ret;
			ret = ClrUtils.Wrap<IDbCommand>(this._OdbcCommand);
			return ret;
		}

		[DispId(47)]
		public ICloneable AsICloneable()
		{
			ICloneable ret;
			ret = ClrUtils.Wrap<ICloneable>(this._OdbcCommand);
			return ret;
		}

		[DispId(48)]
		public new VallaRel.Type GetType()
		{
			Type retval;
			// This hides object.GetType and reports the type of the inner framework command, not
			// of this wrapper.
			retval = (Type) this._OdbcCommand.GetType();
			return retval;
		}

		[DispId(49)]
		public Type GetWrappedType()
		{
			// base.GetType returns the runtime type of this wrapper class itself, the reverse of
			// what GetType above reports.
			return (Type) base.GetType();
		}

		[DispId(50)]
		public object Unwrap()
		{
			// Returns the inner framework command directly, unconverted.
			return this._OdbcCommand;
		}

		[DispId(51)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._OdbcCommand);
		}

		[DispId(52)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._OdbcCommand);
		}
		#endregion
	}
}
