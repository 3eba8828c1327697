/*
 * Wraps a System.Data.Common.DbCommand so that dispatch-based callers can drive it through
 * numbered members, each of which forwards to the one held command. Arguments and results are
 * converted between framework types and VallaRel wrapper types on the way in and out. Implicit
 * conversions link the wrapper, the framework command and ClrObject, and each of them maps null to
 * null. The Disposed event can be hooked with a managed handler, a function pointer or a delegate,
 * and every route goes through ClrEventCallbacks keyed by the event name and the underlying
 * command. The wrapped command is the only field, and Equals and GetHashCode delegate to it.
 */
using System;
using IntPtr = System.IntPtr;
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using System.Data;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common
{
	public class DbCommand : IClrObject
	{
		/// <summary>
		/// The only state, set once by a constructor and never reassigned. The public constructor
		/// accepts null, and a null here makes the forwarding members throw NullReferenceException.
		/// </summary>
		private System.Data.Common.DbCommand _DbCommand;

		public DbCommand(System.Data.Common.DbCommand dbCommand)
		{
			_DbCommand = dbCommand;
		}

		/// <summary>
		/// Takes the framework command out of a Component wrapper through ClrUtils.UnWrap, then
		/// reuses the main constructor.
		/// </summary>
		public DbCommand(Component component)
			: this(ClrUtils.UnWrap<System.Data.Common.DbCommand>(component))
		{ }

		public static implicit operator DbCommand(System.Data.Common.DbCommand dbCommand)
		{
			// Each conversion allocates a new wrapper, so two conversions of the same command give
			// distinct objects that still compare equal through Equals below.
			return dbCommand == null ? (DbCommand)null : new DbCommand(dbCommand);
		}

		public static implicit operator System.Data.Common.DbCommand(DbCommand dbCommand)
		{
			return dbCommand == null ? (System.Data.Common.DbCommand)null : dbCommand._DbCommand;
		}

		public static implicit operator DbCommand(ClrObject rObject)
		{
			// The unwrapped object is cast to the framework command type, so an object of any
			// other type raises InvalidCastException rather than producing null.
			return rObject == (ClrObject)null ? (DbCommand)null : new DbCommand((System.Data.Common.DbCommand)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DbCommand dbCommand)
		{
			return dbCommand == null ? (ClrObject)null : ClrUtils.AsClrObject((object)dbCommand._DbCommand);
		}

		/// <summary>
		/// DispId values number the members from 0 upward in declaration order. Dispatch callers
		/// that bind by number reach a member through this value, so inserting or renumbering
		/// members sends later calls to different members.
		/// </summary>
		[DispId(0)]
		public string CommandText
		{
			get
			{
				return _DbCommand.CommandText;
			}
			set
			{
				_DbCommand.CommandText = value;
			}
		}

		[DispId(1)]
		public int CommandTimeout
		{
			get
			{
				return _DbCommand.CommandTimeout;
			}
			set
			{
				_DbCommand.CommandTimeout = value;
			}
		}

		[DispId(2)]
		public System.Data.CommandType CommandType
		{
			get
			{
				return _DbCommand.CommandType;
			}
			set
			{
				_DbCommand.CommandType = value;
			}
		}

		[DispId(3)]
		public DbConnection Connection
		{
			get
			{
				// The getter converts the framework connection to the wrapper type, and the setter
				// casts the wrapper back to System.Data.Common.DbConnection, so both sides refer
				// to the connection the command itself uses.
				return (DbConnection)_DbCommand.Connection;
			}
			set
			{
				_DbCommand.Connection = (System.Data.Common.DbConnection)value;
			}
		}

		[DispId(4)]
		public bool DesignTimeVisible
		{
			get
			{
				return _DbCommand.DesignTimeVisible;
			}
			set
			{
				_DbCommand.DesignTimeVisible = value;
			}
		}

		[DispId(5)]
		public DbParameterCollection Parameters
		{
			get
			{
				// This is read-only, as on the framework command; parameters are changed through
				// the returned collection.
				return (DbParameterCollection)_DbCommand.Parameters;
			}
		}

		[DispId(6)]
		public DbTransaction Transaction
		{
			get
			{
				return (DbTransaction)_DbCommand.Transaction;
			}
			set
			{
				_DbCommand.Transaction = (System.Data.Common.DbTransaction)value;
			}
		}

		[DispId(7)]
		public System.Data.UpdateRowSource UpdatedRowSource
		{
			get
			{
				return _DbCommand.UpdatedRowSource;
			}
			set
			{
				_DbCommand.UpdatedRowSource = value;
			}
		}

		[DispId(8)]
		public ISite Site
		{
			get
			{
				return ClrUtils.Wrap<ISite>(_DbCommand.Site);
			}
			set
			{
				_DbCommand.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[DispId(9)]
		public IContainer Container
		{
			get
			{
				return ClrUtils.Wrap<IContainer>(((System.ComponentModel.Component)_DbCommand).Container);
			}
		}

		[DispId(10)]
		public void Add_Disposed(EventHandler Event)
		{
			// A null handler is ignored. KeepHandler receives the event name, the component, the
			// caller's handler and an adapter lambda, and whatever it returns is the delegate
			// attached to Disposed.
			if (Event != null)
			{
				((System.ComponentModel.Component)_DbCommand).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_DbCommand), Event, (sender, e) =>
					{
						Event(sender, (EventArgs)e);
					});
			}
		}

		[DispId(11)]
		public void Remove_Disposed(EventHandler Event)
		{
			// The lambda built here is a new delegate, so the -= only detaches something if
			// TakeHandler, given the same name, component and handler used in Add_Disposed,
			// returns the delegate that was attached there.
			if (Event != null)
			{
				((System.ComponentModel.Component)_DbCommand).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_DbCommand), Event, (sender, e) =>
					{
						Event(sender, (EventArgs)e);
					});
			}
		}

		[DispId(12)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The callback is registered under the event name and the underlying command; the
			// matching removal at DispId 13 identifies it by the function pointer alone.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DbCommand, DelphiObject, FunctionPointer);
		}

		[DispId(13)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DbCommand, FunctionPointer);
		}

		[DispId(14)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the same registration with a delegate in place of a function pointer; DispId
			// 15 removes it by that delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DbCommand, DelphiObject, ADelegate);
		}

		[DispId(15)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DbCommand, ADelegate);
		}

		[DispId(16)]
		public void Cancel()
		{
			_DbCommand.Cancel();
		}

		[DispId(17)]
		public DbParameter CreateParameter()
		{
			return (DbParameter)_DbCommand.CreateParameter();
		}

		[DispId(18)]
		public int ExecuteNonQuery()
		{
			return _DbCommand.ExecuteNonQuery();
		}

		[DispId(19)]
		public DbDataReader ExecuteReader()
		{
			return (DbDataReader)_DbCommand.ExecuteReader();
		}

		[DispId(20)]
		public DbDataReader ExecuteReader(System.Data.CommandBehavior behavior)
		{
			return (DbDataReader)_DbCommand.ExecuteReader(behavior);
		}

		[DispId(21)]
		public GenericTask ExecuteNonQueryAsync()
		{
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteNonQueryAsync());
		}

		[DispId(22)]
		public GenericTask ExecuteNonQueryAsync(CancellationToken cancellationToken)
		{
			// The VallaRel token is cast to the framework token before the call, and the returned
			// framework task is wrapped as a GenericTask whatever its result type.
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteNonQueryAsync((System.Threading.CancellationToken)cancellationToken));
		}

		[DispId(23)]
		public GenericTask ExecuteReaderAsync()
		{
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteReaderAsync());
		}

		[DispId(24)]
		public GenericTask ExecuteReaderAsync(CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteReaderAsync((System.Threading.CancellationToken)cancellationToken));
		}

		[DispId(25)]
		public GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior)
		{
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteReaderAsync(behavior));
		}

		[DispId(26)]
		public GenericTask ExecuteReaderAsync(System.Data.CommandBehavior behavior, CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteReaderAsync(behavior, (System.Threading.CancellationToken)cancellationToken));
		}

		[DispId(27)]
		public GenericTask ExecuteScalarAsync()
		{
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteScalarAsync());
		}

		[DispId(28)]
		public GenericTask ExecuteScalarAsync(CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(_DbCommand.ExecuteScalarAsync((System.Threading.CancellationToken)cancellationToken));
		}

		[DispId(29)]
		public object ExecuteScalar()
		{
			// Returns the raw first-column value, which is null for an empty result set.
			// ExecuteScalar_ returns the same value as a ClrObject, and the trailing underscore is
			// needed because C# cannot overload on return type alone.
			return _DbCommand.ExecuteScalar();
		}

		[DispId(30)]
		public ClrObject ExecuteScalar_()
		{
			return ClrUtils.AsClrObject(_DbCommand.ExecuteScalar());
		}

		[DispId(31)]
		public void Prepare()
		{
			_DbCommand.Prepare();
		}

		/// <summary>
		/// Disposes the underlying command, but the wrapper keeps its reference, so later calls
		/// still reach the disposed command.
		/// </summary>
		[DispId(32)]
		public void Dispose()
		{
			((System.ComponentModel.Component)_DbCommand).Dispose();
		}

		[DispId(33)]
		public override string ToString()
		{
			return _DbCommand.ToString();
		}

		[DispId(34)]
		public object GetLifetimeService()
		{
			return _DbCommand.GetLifetimeService();
		}

		[DispId(35)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_DbCommand.GetLifetimeService());
		}

		[DispId(36)]
		public object InitializeLifetimeService()
		{
			return _DbCommand.InitializeLifetimeService();
		}

		[DispId(37)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_DbCommand.InitializeLifetimeService());
		}

		[DispId(38)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef)((System.MarshalByRefObject)_DbCommand).CreateObjRef((System.Type)requestedType);
		}

		[DispId(39)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so that a wrapper and the framework command it holds
			// compare equal; GetHashCode also delegates, which keeps hashing consistent with this.
			return _DbCommand.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(40)]
		public bool Equals(ClrObject obj)
		{
			return _DbCommand.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(41)]
		public override int GetHashCode()
		{
			return _DbCommand.GetHashCode();
		}

		[DispId(42)]
		public Component AsComponent()
		{
			// These As methods pass the same underlying command to ClrUtils.Wrap under other
			// target types.
			return ClrUtils.Wrap<Component>(_DbCommand);
		}

		[DispId(43)]
		public IComponent AsIComponent()
		{
			return ClrUtils.Wrap<IComponent>(_DbCommand);
		}

		[DispId(44)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DbCommand);
		}

		[DispId(45)]
		public IDbCommand AsIDbCommand()
		{
			return ClrUtils.Wrap<IDbCommand>(_DbCommand);
		}

		[DispId(46)]
		public new Type GetType()
		{
			// Hides Object.GetType with new and returns the runtime type of the wrapped command,
			// such as a provider-specific subclass. GetWrappedType below returns this wrapper's
			// own type through base.GetType.
			return _DbCommand.GetType();
		}

		[DispId(47)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(48)]
		public object Unwrap()
		{
			// Hands out the framework command itself, so anything done through it also affects
			// this wrapper.
			return _DbCommand;
		}

		[DispId(49)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DbCommand);
		}

		[DispId(50)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DbCommand);
		}
	}
}
