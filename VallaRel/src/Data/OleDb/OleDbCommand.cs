/*
 * Wraps a System.Data.OleDb.OleDbCommand in a class that implements IClrObject, and nearly every
 * member forwards to that one held command. Arguments and results are converted between VallaRel
 * wrapper types and the ADO.NET types on the way in and out. Implicit operators let the wrapper,
 * the raw command and a ClrObject stand in for one another, and each maps null to null. The
 * Disposed event can be subscribed through managed delegates, through object and function
 * pointers, or through a Delegate, and every registration goes through ClrEventCallbacks keyed by
 * the event name and the held command.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading.Tasks;

namespace VallaRel.Data.OleDb
{
	public class OleDbCommand : IClrObject
	{
		/// <summary>
		/// The single underlying command. It is assigned only in constructors and never replaced.
		/// The forwarding members use it without a null check, so a wrapper built around null
		/// throws NullReferenceException on first use.
		/// </summary>
		private System.Data.OleDb.OleDbCommand _OleDbCommand;
		public OleDbCommand(System.Data.OleDb.OleDbCommand oleDbCommand)
		{
			_OleDbCommand = oleDbCommand;
		}
		public OleDbCommand()
		{
			_OleDbCommand = new System.Data.OleDb.OleDbCommand();
		}
		public OleDbCommand(string cmdText)
		{
			_OleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText);
		}
		public OleDbCommand(string cmdText , VallaRel.Data.OleDb.OleDbConnection connection)
		{
			// The explicit casts go through conversions declared on the connection and transaction
			// wrappers, so the System.Data.OleDb constructor receives the underlying ADO.NET
			// objects.
			_OleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText , (System.Data.OleDb.OleDbConnection)connection);
		}
		public OleDbCommand(string cmdText , VallaRel.Data.OleDb.OleDbConnection connection , VallaRel.Data.OleDb.OleDbTransaction transaction)
		{
			_OleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText , (System.Data.OleDb.OleDbConnection)connection , (System.Data.OleDb.OleDbTransaction)transaction);
		}
		/// <summary>
		/// Converts through UnWrap&lt;System.Data.OleDb.OleDbCommand&gt; and then chains to the
		/// wrapping constructor, so no new command is created here.
		/// </summary>
		public OleDbCommand(VallaRel.Data.Common.DbCommand dbcommand) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OleDb.OleDbCommand>(dbcommand))
		{
		}
		/// <summary>
		/// Each conversion from a raw command allocates a new wrapper, so two wrappers around one
		/// command are distinct objects. Compare them with Equals, which forwards to the command,
		/// rather than by reference.
		/// </summary>
		public static implicit operator OleDbCommand(System.Data.OleDb.OleDbCommand oleDbCommand)
		{
			if (oleDbCommand != null)
			{
				return new OleDbCommand(oleDbCommand);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Returns the held command field itself, and null passes through as null.
		/// </summary>
		public static implicit operator System.Data.OleDb.OleDbCommand(OleDbCommand oleDbCommand)
		{
			if (oleDbCommand != null)
			{
				return oleDbCommand._OleDbCommand;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// The result of UnwrapObject is cast directly. A ClrObject holding anything other than an
		/// OleDb command throws InvalidCastException, and one yielding null produces a wrapper
		/// around null.
		/// </summary>
		public static implicit operator OleDbCommand(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new OleDbCommand((System.Data.OleDb.OleDbCommand)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(OleDbCommand oleDbCommand)
		{
			if (oleDbCommand != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(oleDbCommand._OleDbCommand);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Dispatch numbers run from 0 upward through the members in declaration order. Late-bound
		/// callers reach members by these numbers, so renumbering or reordering changes which
		/// member an existing caller invokes.
		/// </summary>
		[DispId(0)]
		public string CommandText
		{
			get
			{
				return _OleDbCommand.CommandText;
			}
			set
			{
				_OleDbCommand.CommandText = value;
			}
		}
		/// <summary>
		/// The value is in seconds and is forwarded unchanged. ADO.NET rejects a negative value
		/// with ArgumentException and treats 0 as no limit.
		/// </summary>
		[DispId(1)]
		public int CommandTimeout
		{
			get
			{
				return _OleDbCommand.CommandTimeout;
			}
			set
			{
				_OleDbCommand.CommandTimeout = value;
			}
		}
		[DispId(2)]
		public System.Data.CommandType CommandType
		{
			get
			{
				return _OleDbCommand.CommandType;
			}
			set
			{
				_OleDbCommand.CommandType = value;
			}
		}
		/// <summary>
		/// Neither accessor casts explicitly. The compiler applies the implicit conversions between
		/// the connection wrapper and System.Data.OleDb.OleDbConnection on every get and set, and
		/// no wrapper is cached here.
		/// </summary>
		[DispId(3)]
		public VallaRel.Data.OleDb.OleDbConnection Connection
		{
			get
			{
				return _OleDbCommand.Connection;
			}
			set
			{
				_OleDbCommand.Connection = value;
			}
		}
		[DispId(4)]
		public bool DesignTimeVisible
		{
			get
			{
				return _OleDbCommand.DesignTimeVisible;
			}
			set
			{
				_OleDbCommand.DesignTimeVisible = value;
			}
		}
		/// <summary>
		/// There is no setter. The collection is read from the command each time and converted
		/// implicitly to the wrapper type.
		/// </summary>
		[DispId(5)]
		public VallaRel.Data.OleDb.OleDbParameterCollection Parameters
		{
			get
			{
				return _OleDbCommand.Parameters;
			}
		}
		[DispId(6)]
		public VallaRel.Data.OleDb.OleDbTransaction Transaction
		{
			get
			{
				return _OleDbCommand.Transaction;
			}
			set
			{
				_OleDbCommand.Transaction = value;
			}
		}
		[DispId(7)]
		public System.Data.UpdateRowSource UpdatedRowSource
		{
			get
			{
				return _OleDbCommand.UpdatedRowSource;
			}
			set
			{
				_OleDbCommand.UpdatedRowSource = value;
			}
		}
		[DispId(8)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_OleDbCommand.Site);
			}
			set
			{
				_OleDbCommand.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}
		[DispId(9)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_OleDbCommand.Container);
			}
		}
		/// <summary>
		/// A null Event is ignored. Otherwise the lambda that adapts the event arguments goes to
		/// KeepHandler, keyed by "Disposed", the command and Event, and the delegate KeepHandler
		/// returns is the one attached to the command.
		/// </summary>
		[DispId(10)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_OleDbCommand.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _OleDbCommand, Event, (object sender , System.EventArgs e) =>
				{
					Event.Invoke(sender , (EventArgs)e);
				});
			}
		}
		/// <summary>
		/// The -= relies on TakeHandler returning the delegate that KeepHandler stored for the same
		/// name, command and Event. The lambda built here is a new delegate instance and would not
		/// match the one attached earlier.
		/// </summary>
		[DispId(11)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				_OleDbCommand.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _OleDbCommand, Event, (object sender , System.EventArgs e) =>
				{
					Event.Invoke(sender , (EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Registers the object pointer and function pointer with ClrEventCallbacks. The command's
		/// Disposed event is not touched directly here.
		/// </summary>
		[DispId(12)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbCommand, DelphiObject, FunctionPointer);
		}
		/// <summary>
		/// Identifies the callback by its function pointer alone, so the object pointer given when
		/// adding is not needed to remove it.
		/// </summary>
		[DispId(13)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbCommand, FunctionPointer);
		}
		[DispId(14)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration as the pointer overload, with the callback given as a Delegate.
			// Remove_Disposed(Delegate) removes it by that Delegate alone.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbCommand, DelphiObject, ADelegate);
		}
		[DispId(15)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbCommand, ADelegate);
		}
		[DispId(16)]
		public void ResetCommandTimeout()
		{
			// Restores the ADO.NET default timeout of 30 seconds.
			_OleDbCommand.ResetCommandTimeout();
		}
		[DispId(17)]
		public void Cancel()
		{
			_OleDbCommand.Cancel();
		}
		[DispId(18)]
		public VallaRel.Data.OleDb.OleDbCommand Clone()
		{
			return _OleDbCommand.Clone();
		}
		[DispId(19)]
		public VallaRel.Data.OleDb.OleDbParameter CreateParameter()
		{
			return _OleDbCommand.CreateParameter();
		}
		[DispId(20)]
		public VallaRel.Data.OleDb.OleDbDataReader ExecuteReader()
		{
			// The command's connection must be open before executing. The reader comes back
			// through the implicit conversion to the reader wrapper.
			return _OleDbCommand.ExecuteReader();
		}
		[DispId(21)]
		public VallaRel.Data.OleDb.OleDbDataReader ExecuteReader(System.Data.CommandBehavior behavior)
		{
			return _OleDbCommand.ExecuteReader(behavior);
		}
		[DispId(22)]
		public int ExecuteNonQuery()
		{
			return _OleDbCommand.ExecuteNonQuery();
		}
		[DispId(23)]
		public object ExecuteScalar()
		{
			// Returns the first column of the first row as a raw object, or null when the result
			// set is empty.
			return _OleDbCommand.ExecuteScalar();
		}
		[DispId(24)]
		public ClrObject ExecuteScalar_()
		{
			// Same query as ExecuteScalar, with the value passed through AsClrObject. The trailing
			// underscore marks the ClrObject-returning twin, as with the lifetime service members
			// below.
			return VallaRel.Common.ClrUtils.AsClrObject(_OleDbCommand.ExecuteScalar());
		}
		[DispId(25)]
		public void Prepare()
		{
			_OleDbCommand.Prepare();
		}
		[DispId(26)]
		public GenericTask ExecuteNonQueryAsync()
		{
			// The Task from ADO.NET is handed to Wrap<GenericTask> without being awaited, so
			// completion and faults are observed through the returned GenericTask.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteNonQueryAsync());
		}
		[DispId(27)]
		public GenericTask ExecuteNonQueryAsync(VallaRel.Threading.CancellationToken cancellationToken)
		{
			// The VallaRel token is cast to System.Threading.CancellationToken before it reaches
			// ADO.NET, and the other token overloads follow the same pattern.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteNonQueryAsync((System.Threading.CancellationToken)cancellationToken));
		}
		[DispId(28)]
		public GenericTask ExecuteReaderAsync()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteReaderAsync());
		}
		[DispId(29)]
		public GenericTask ExecuteReaderAsync(VallaRel.Threading.CancellationToken cancellationToken)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteReaderAsync((System.Threading.CancellationToken)cancellationToken));
		}
		[DispId(30)]
		public GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteReaderAsync(behavior));
		}
		[DispId(31)]
		public GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior , VallaRel.Threading.CancellationToken cancellationToken)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteReaderAsync(behavior , (System.Threading.CancellationToken)cancellationToken));
		}
		[DispId(32)]
		public GenericTask ExecuteScalarAsync()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteScalarAsync());
		}
		[DispId(33)]
		public GenericTask ExecuteScalarAsync(VallaRel.Threading.CancellationToken cancellationToken)
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OleDbCommand.ExecuteScalarAsync((System.Threading.CancellationToken)cancellationToken));
		}
		[DispId(34)]
		public void Dispose()
		{
			// The wrapper keeps its reference after disposal, so members called afterwards act on
			// a disposed command.
			_OleDbCommand.Dispose();
		}
		[DispId(35)]
		public override string ToString()
		{
			return _OleDbCommand.ToString();
		}
		[DispId(36)]
		public object GetLifetimeService()
		{
			return _OleDbCommand.GetLifetimeService();
		}
		[DispId(37)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OleDbCommand.GetLifetimeService());
		}
		[DispId(38)]
		public object InitializeLifetimeService()
		{
			return _OleDbCommand.InitializeLifetimeService();
		}
		[DispId(39)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OleDbCommand.InitializeLifetimeService());
		}
		[DispId(40)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return _OleDbCommand.CreateObjRef(requestedType);
		}
		[DispId(41)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a ClrObject or wrapper around the same command
			// can compare equal. GetHashCode forwards to the command to stay consistent with this.
			return _OleDbCommand.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(42)]
		public bool Equals(ClrObject obj)
		{
			return _OleDbCommand.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(43)]
		public override int GetHashCode()
		{
			return _OleDbCommand.GetHashCode();
		}
		[DispId(44)]
		public DbCommand AsDbCommand()
		{
			// Each As method passes the same held command to Wrap with a different target type, a
			// base class or interface of OleDbCommand.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbCommand>(_OleDbCommand);
		}
		[DispId(45)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OleDbCommand);
		}
		[DispId(46)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_OleDbCommand);
		}
		[DispId(47)]
		public IDbCommand AsIDbCommand()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDbCommand>(_OleDbCommand);
		}
		[DispId(48)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_OleDbCommand);
		}
		[DispId(49)]
		public new Type GetType()
		{
			return _OleDbCommand.GetType();
		}
		[DispId(50)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(51)]
		public object Unwrap()
		{
			return _OleDbCommand;
		}
		[DispId(52)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_OleDbCommand);
		}
		[DispId(53)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OleDbCommand);
		}
	}
}
