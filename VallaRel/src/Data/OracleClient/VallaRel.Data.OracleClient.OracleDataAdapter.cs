/*
 * Exposes a framework Oracle data adapter to a host through a wrapper whose members carry fixed
 * DispId values. Each call is forwarded to one private adapter instance that is set at
 * construction. Arguments and results cross between VallaRel wrapper types and framework types
 * through casts and implicit conversions, and this class's own conversions map null to null in
 * both directions. Each event offers three subscription forms: a typed host handler that is kept
 * and retrieved through ClrEventCallbacks, a function pointer with its owner, or a delegate with
 * its owner. All three forms are keyed by the event name and the wrapped adapter. Fill, FillSchema
 * and Update are delegated to the framework base classes.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data.Common;

namespace VallaRel.Data.OracleClient
{
	/// <summary>
	/// Holds no state besides the wrapped adapter, so two wrappers over the same adapter share
	/// every setting, command and subscription.
	/// </summary>
	public class OracleDataAdapter : IClrObject
	{
		/// <summary>
		/// Never reassigned after construction; if a constructor was given null, every member
		/// throws NullReferenceException when used.
		/// </summary>
		private global::System.Data.OracleClient.OracleDataAdapter _OracleDataAdapter;

		/// <summary>
		/// Takes the adapter as it is, with no null check; the implicit conversions below are the
		/// paths that turn null into null instead of into a wrapper.
		/// </summary>
		public OracleDataAdapter(global::System.Data.OracleClient.OracleDataAdapter oracleDataAdapter)
		{
			_OracleDataAdapter = oracleDataAdapter;
		}

		/// <summary>
		/// Builds a fresh framework adapter with no commands set, so SelectCommand must be assigned
		/// before Fill has anything to run.
		/// </summary>
		public OracleDataAdapter()
			: this(new global::System.Data.OracleClient.OracleDataAdapter())
		{
		}

		/// <summary>
		/// The wrapper command is converted to the framework command by explicit cast, and that
		/// command becomes the adapter's SelectCommand.
		/// </summary>
		public OracleDataAdapter(VallaRel.Data.OracleClient.OracleCommand selectCommand)
			: this(new global::System.Data.OracleClient.OracleDataAdapter((global::System.Data.OracleClient.OracleCommand)selectCommand))
		{
		}

		/// <summary>
		/// The framework adapter builds its own connection from the connection string and its
		/// select command from the text.
		/// </summary>
		public OracleDataAdapter(string selectCommandText, string selectConnectionString)
			: this(new global::System.Data.OracleClient.OracleDataAdapter(selectCommandText, selectConnectionString))
		{
		}

		/// <summary>
		/// Uses the given connection for the select command instead of creating a new one.
		/// </summary>
		public OracleDataAdapter(string selectCommandText, VallaRel.Data.OracleClient.OracleConnection selectConnection)
			: this(new global::System.Data.OracleClient.OracleDataAdapter(selectCommandText, (global::System.Data.OracleClient.OracleConnection)selectConnection))
		{
		}

		/// <summary>
		/// Accepts the general DbDataAdapter wrapper and asks ClrUtils.UnWrap for the framework
		/// OracleDataAdapter inside it; the cast to DbDataAdapter only selects this overload.
		/// </summary>
		public OracleDataAdapter(VallaRel.Data.Common.DbDataAdapter dbdataadapter)
			: this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.OracleClient.OracleDataAdapter>((VallaRel.Data.Common.DbDataAdapter)dbdataadapter))
		{
		}

		/// <summary>
		/// Creates a new wrapper on each call, so converting the same adapter twice yields two
		/// distinct wrappers; for that reason Equals and GetHashCode below work on the wrapped
		/// adapter, not on wrapper identity.
		/// </summary>
		public static implicit operator VallaRel.Data.OracleClient.OracleDataAdapter(global::System.Data.OracleClient.OracleDataAdapter oracleDataAdapter)
		{
			if (oracleDataAdapter != null)
			{
				return new VallaRel.Data.OracleClient.OracleDataAdapter(oracleDataAdapter);
			}
			return null;
		}

		/// <summary>
		/// Null-conditional access returns null for a null wrapper instead of throwing.
		/// </summary>
		public static implicit operator global::System.Data.OracleClient.OracleDataAdapter(VallaRel.Data.OracleClient.OracleDataAdapter oracleDataAdapter)
		{
			return oracleDataAdapter?._OracleDataAdapter;
		}

		/// <summary>
		/// The object returned by ClrUtils.UnwrapObject is cast to the framework adapter, so a
		/// non-null object of any other type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.Data.OracleClient.OracleDataAdapter(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new VallaRel.Data.OracleClient.OracleDataAdapter((global::System.Data.OracleClient.OracleDataAdapter)VallaRel.Common.ClrUtils.UnwrapObject((ClrObject)rObject));
			}
			return null;
		}

		/// <summary>
		/// Gives the host a ClrObject for the wrapped adapter, not for this wrapper.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.Data.OracleClient.OracleDataAdapter oracleDataAdapter)
		{
			if (oracleDataAdapter != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(oracleDataAdapter._OracleDataAdapter);
			}
			return null;
		}

		/// <summary>
		/// The getter converts the framework command to the VallaRel command, and the setter
		/// converts back by explicit cast. Update runs this command for rows marked as deleted.
		/// </summary>
		[DispId(0)]
		public VallaRel.Data.OracleClient.OracleCommand DeleteCommand
		{
			get
			{
				return _OracleDataAdapter.DeleteCommand;
			}
			set
			{
				_OracleDataAdapter.DeleteCommand = (global::System.Data.OracleClient.OracleCommand)value;
			}
		}

		/// <summary>
		/// Update runs this command for rows in the Added state; it uses the same conversions as
		/// DeleteCommand.
		/// </summary>
		[DispId(1)]
		public VallaRel.Data.OracleClient.OracleCommand InsertCommand
		{
			get
			{
				return _OracleDataAdapter.InsertCommand;
			}
			set
			{
				_OracleDataAdapter.InsertCommand = (global::System.Data.OracleClient.OracleCommand)value;
			}
		}

		/// <summary>
		/// Fill, FillSchema and GetFillParameters all draw on this command.
		/// </summary>
		[DispId(2)]
		public VallaRel.Data.OracleClient.OracleCommand SelectCommand
		{
			get
			{
				return _OracleDataAdapter.SelectCommand;
			}
			set
			{
				_OracleDataAdapter.SelectCommand = (global::System.Data.OracleClient.OracleCommand)value;
			}
		}

		/// <summary>
		/// The double cast through object reaches the member as declared on DbDataAdapter. The
		/// value is passed on unchecked here, so only the framework decides which sizes it accepts.
		/// </summary>
		[DispId(3)]
		public int UpdateBatchSize
		{
			get
			{
				return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).UpdateBatchSize;
			}
			set
			{
				((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).UpdateBatchSize = value;
			}
		}

		/// <summary>
		/// Update runs this command for rows in the Modified state.
		/// </summary>
		[DispId(4)]
		public VallaRel.Data.OracleClient.OracleCommand UpdateCommand
		{
			get
			{
				return _OracleDataAdapter.UpdateCommand;
			}
			set
			{
				_OracleDataAdapter.UpdateCommand = (global::System.Data.OracleClient.OracleCommand)value;
			}
		}

		/// <summary>
		/// ShouldSerializeAcceptChangesDuringFill below reports whether this setting differs from
		/// its default.
		/// </summary>
		[DispId(5)]
		public bool AcceptChangesDuringFill
		{
			get
			{
				return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).AcceptChangesDuringFill;
			}
			set
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).AcceptChangesDuringFill = value;
			}
		}

		[DispId(6)]
		public bool AcceptChangesDuringUpdate
		{
			get
			{
				return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).AcceptChangesDuringUpdate;
			}
			set
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).AcceptChangesDuringUpdate = value;
			}
		}

		/// <summary>
		/// When true, a failing row does not abort Update; the framework records the error on that
		/// row and moves on to the next one.
		/// </summary>
		[DispId(7)]
		public bool ContinueUpdateOnError
		{
			get
			{
				return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).ContinueUpdateOnError;
			}
			set
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).ContinueUpdateOnError = value;
			}
		}

		/// <summary>
		/// ResetFillLoadOption and ShouldSerializeFillLoadOption below act on this same setting.
		/// </summary>
		[DispId(8)]
		public global::System.Data.LoadOption FillLoadOption
		{
			get
			{
				return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).FillLoadOption;
			}
			set
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).FillLoadOption = value;
			}
		}

		[DispId(9)]
		public global::System.Data.MissingMappingAction MissingMappingAction
		{
			get
			{
				return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).MissingMappingAction;
			}
			set
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).MissingMappingAction = value;
			}
		}

		/// <summary>
		/// Decides what Fill does with columns or tables that the target DataSet lacks, for example
		/// adding them or raising an error.
		/// </summary>
		[DispId(10)]
		public global::System.Data.MissingSchemaAction MissingSchemaAction
		{
			get
			{
				return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).MissingSchemaAction;
			}
			set
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).MissingSchemaAction = value;
			}
		}

		/// <summary>
		/// When true, Fill loads values as Oracle provider types instead of common CLR types.
		/// </summary>
		[DispId(11)]
		public bool ReturnProviderSpecificTypes
		{
			get
			{
				return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).ReturnProviderSpecificTypes;
			}
			set
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).ReturnProviderSpecificTypes = value;
			}
		}

		[DispId(12)]
		public VallaRel.Data.Common.DataTableMappingCollection TableMappings
		{
			get
			{
				// The cast relies on a conversion defined on the VallaRel mapping collection; the
				// collection itself is the adapter's live one.
				return (VallaRel.Data.Common.DataTableMappingCollection)((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).TableMappings;
			}
		}

		/// <summary>
		/// The getter wraps the framework site for the host, and the setter unwraps the host's site
		/// back to the framework interface before assigning it.
		/// </summary>
		[DispId(13)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>((global::System.ComponentModel.ISite)((global::System.ComponentModel.Component)(object)_OracleDataAdapter).Site);
			}
			set
			{
				((global::System.ComponentModel.Component)(object)_OracleDataAdapter).Site = VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ISite>((VallaRel.ComponentModel.ISite)value);
			}
		}

		/// <summary>
		/// Read-only because the framework component exposes no setter for its container.
		/// </summary>
		[DispId(14)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>((global::System.ComponentModel.IContainer)((global::System.ComponentModel.Component)(object)_OracleDataAdapter).Container);
			}
		}

		/// <summary>
		/// A null handler is ignored. KeepHandler stores the host handler against the event name
		/// and the adapter, and it returns the delegate that is subscribed. That delegate converts
		/// each framework RowUpdated argument to the VallaRel wrapper before calling the host.
		/// </summary>
		[DispId(15)]
		public void Add_RowUpdated(OracleRowUpdatedEventHandler Event)
		{
			if (Event != null)
			{
				_OracleDataAdapter.RowUpdated += ClrEventCallbacks.Instance.KeepHandler<System.Data.OracleClient.OracleRowUpdatedEventHandler>("RowUpdated", _OracleDataAdapter, Event, delegate(object sender, global::System.Data.OracleClient.OracleRowUpdatedEventArgs e)
				{
					// The cast to the VallaRel args type converts the framework args for the host
					// handler.
					Event((object)sender, (VallaRel.Data.OracleClient.OracleRowUpdatedEventArgs)e);
				});
			}
		}

		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_RowUpdated subscribed for this
		/// handler, so this detaches it.
		/// </summary>
		[DispId(16)]
		public void Remove_RowUpdated(OracleRowUpdatedEventHandler Event)
		{
			// A null handler is ignored, as in Add_RowUpdated.
			if (Event != null)
			{
				_OracleDataAdapter.RowUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.Data.OracleClient.OracleRowUpdatedEventHandler>("RowUpdated", _OracleDataAdapter, Event, delegate(object sender, global::System.Data.OracleClient.OracleRowUpdatedEventArgs e)
				{
					Event((object)sender, (VallaRel.Data.OracleClient.OracleRowUpdatedEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Registers a raw function pointer with its owner object for RowUpdated; this method
		/// attaches no delegate to the framework event itself.
		/// </summary>
		[DispId(17)]
		public void Add_RowUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _OracleDataAdapter, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer identifies the registration to drop; the owner object passed
		/// when adding is not needed.
		/// </summary>
		[DispId(18)]
		public void Remove_RowUpdated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _OracleDataAdapter, FunctionPointer);
		}

		/// <summary>
		/// Works like the pointer form, except that the callback is a managed delegate.
		/// </summary>
		[DispId(19)]
		public void Add_RowUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _OracleDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(20)]
		public void Remove_RowUpdated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _OracleDataAdapter, ADelegate);
		}

		/// <summary>
		/// Follows the same scheme as Add_RowUpdated. RowUpdating fires before each row's command
		/// runs, so a handler sees the command that is about to execute.
		/// </summary>
		[DispId(21)]
		public void Add_RowUpdating(OracleRowUpdatingEventHandler Event)
		{
			if (Event != null)
			{
				_OracleDataAdapter.RowUpdating += ClrEventCallbacks.Instance.KeepHandler<System.Data.OracleClient.OracleRowUpdatingEventHandler>("RowUpdating", _OracleDataAdapter, Event, delegate(object sender, global::System.Data.OracleClient.OracleRowUpdatingEventArgs e)
				{
					Event((object)sender, (VallaRel.Data.OracleClient.OracleRowUpdatingEventArgs)e);
				});
			}
		}

		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_RowUpdating subscribed for this
		/// handler, so this detaches it.
		/// </summary>
		[DispId(22)]
		public void Remove_RowUpdating(OracleRowUpdatingEventHandler Event)
		{
			if (Event != null)
			{
				_OracleDataAdapter.RowUpdating -= ClrEventCallbacks.Instance.TakeHandler<System.Data.OracleClient.OracleRowUpdatingEventHandler>("RowUpdating", _OracleDataAdapter, Event, delegate(object sender, global::System.Data.OracleClient.OracleRowUpdatingEventArgs e)
				{
					Event((object)sender, (VallaRel.Data.OracleClient.OracleRowUpdatingEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Pointer registration for RowUpdating; Remove_RowUpdating drops it later by the same
		/// pointer.
		/// </summary>
		[DispId(23)]
		public void Add_RowUpdating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _OracleDataAdapter, DelphiObject, FunctionPointer);
		}

		[DispId(24)]
		public void Remove_RowUpdating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _OracleDataAdapter, FunctionPointer);
		}

		[DispId(25)]
		public void Add_RowUpdating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _OracleDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(26)]
		public void Remove_RowUpdating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _OracleDataAdapter, ADelegate);
		}

		/// <summary>
		/// FillError is declared on the DataAdapter base, hence the cast. The cast keeps object
		/// identity, so KeepHandler is keyed on the same adapter that the pointer overloads pass.
		/// </summary>
		[DispId(27)]
		public void Add_FillError(FillErrorEventHandler Event)
		{
			if (Event != null)
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).FillError += ClrEventCallbacks.Instance.KeepHandler<System.Data.FillErrorEventHandler>("FillError", ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter), Event, delegate(object sender, global::System.Data.FillErrorEventArgs e)
				{
					// Runs while Fill is in progress; the args let a handler decide whether Fill
					// continues past the failing row.
					Event((object)sender, (FillErrorEventArgs)e);
				});
			}
		}

		[DispId(28)]
		public void Remove_FillError(FillErrorEventHandler Event)
		{
			if (Event != null)
			{
				((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).FillError -= ClrEventCallbacks.Instance.TakeHandler<System.Data.FillErrorEventHandler>("FillError", ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter), Event, delegate(object sender, global::System.Data.FillErrorEventArgs e)
				{
					Event((object)sender, (FillErrorEventArgs)e);
				});
			}
		}

		[DispId(29)]
		public void Add_FillError(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _OracleDataAdapter, DelphiObject, FunctionPointer);
		}

		[DispId(30)]
		public void Remove_FillError(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _OracleDataAdapter, FunctionPointer);
		}

		[DispId(31)]
		public void Add_FillError(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _OracleDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(32)]
		public void Remove_FillError(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _OracleDataAdapter, ADelegate);
		}

		/// <summary>
		/// The framework EventArgs is cast to the VallaRel EventArgs wrapper before the host
		/// handler sees it.
		/// </summary>
		[DispId(33)]
		public void Add_Disposed(EventHandler Event)
		{
			// Component.Dispose raises Disposed, so a handler added here is called from this
			// class's Dispose.
			if (Event != null)
			{
				((global::System.ComponentModel.Component)(object)_OracleDataAdapter).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((global::System.ComponentModel.Component)(object)_OracleDataAdapter), Event, delegate(object sender, global::System.EventArgs e)
				{
					Event((object)sender, (VallaRel.EventArgs)e);
				});
			}
		}

		[DispId(34)]
		public void Remove_Disposed(EventHandler Event)
		{
			// A null handler is ignored here, as it is when subscribing.
			if (Event != null)
			{
				((global::System.ComponentModel.Component)(object)_OracleDataAdapter).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((global::System.ComponentModel.Component)(object)_OracleDataAdapter), Event, delegate(object sender, global::System.EventArgs e)
				{
					Event((object)sender, (VallaRel.EventArgs)e);
				});
			}
		}

		/// <summary>
		/// The pointer forms pass the adapter without a cast; it is the same object that the typed
		/// forms cast to Component.
		/// </summary>
		[DispId(35)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleDataAdapter, DelphiObject, FunctionPointer);
		}

		[DispId(36)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleDataAdapter, FunctionPointer);
		}

		[DispId(37)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OracleDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(38)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OracleDataAdapter, ADelegate);
		}

		/// <summary>
		/// Adds the select command's schema to the given table without loading any rows; the
		/// returned framework table is converted to the VallaRel DataTable wrapper.
		/// </summary>
		[DispId(39)]
		public DataTable FillSchema(DataTable dataTable, global::System.Data.SchemaType schemaType)
		{
			return (DataTable)((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).FillSchema((global::System.Data.DataTable)dataTable, schemaType);
		}

		/// <summary>
		/// Returns the tables whose schema was added, all in one DataTableArray.
		/// </summary>
		[DispId(40)]
		public DataTableArray FillSchema(DataSet dataSet, global::System.Data.SchemaType schemaType)
		{
			return (DataTableArray)((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).FillSchema((global::System.Data.DataSet)dataSet, schemaType);
		}

		/// <summary>
		/// srcTable names the source table mapping that chooses the target table in the DataSet.
		/// </summary>
		[DispId(41)]
		public DataTableArray FillSchema(DataSet dataSet, global::System.Data.SchemaType schemaType, string srcTable)
		{
			return (DataTableArray)((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).FillSchema((global::System.Data.DataSet)dataSet, schemaType, srcTable);
		}

		/// <summary>
		/// Returns the count of rows added or refreshed, as reported by the framework.
		/// </summary>
		[DispId(42)]
		public int Fill(DataSet dataSet)
		{
			return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).Fill((global::System.Data.DataSet)dataSet);
		}

		[DispId(43)]
		public int Fill(DataSet dataSet, string srcTable)
		{
			return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).Fill((global::System.Data.DataSet)dataSet, srcTable);
		}

		/// <summary>
		/// startRecord is zero-based and maxRecords caps the number of rows loaded; for example, 10
		/// and 5 load the eleventh through fifteenth rows of the result.
		/// </summary>
		[DispId(44)]
		public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
		{
			return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).Fill((global::System.Data.DataSet)dataSet, startRecord, maxRecords, srcTable);
		}

		[DispId(45)]
		public int Fill(DataTable dataTable)
		{
			return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).Fill((global::System.Data.DataTable)dataTable);
		}

		/// <summary>
		/// Fills several tables from one command; the VallaRel array is cast to a framework
		/// DataTable array first.
		/// </summary>
		[DispId(46)]
		public int Fill(int startRecord, int maxRecords, DataTableArray dataTables)
		{
			return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).Fill(startRecord, maxRecords, (global::System.Data.DataTable[])dataTables);
		}

		/// <summary>
		/// Returns the parameters of SelectCommand, converted to the VallaRel parameter array.
		/// </summary>
		[DispId(47)]
		public IDataParameterArray GetFillParameters()
		{
			return (IDataParameterArray)((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).GetFillParameters();
		}

		/// <summary>
		/// Runs InsertCommand, UpdateCommand or DeleteCommand for each changed row and returns the
		/// number of rows updated.
		/// </summary>
		[DispId(48)]
		public int Update(DataSet dataSet)
		{
			return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).Update((global::System.Data.DataSet)dataSet);
		}

		/// <summary>
		/// Sends only the listed rows, each according to its row state.
		/// </summary>
		[DispId(49)]
		public int Update(DataRowArray dataRows)
		{
			return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).Update((global::System.Data.DataRow[])dataRows);
		}

		[DispId(50)]
		public int Update(DataTable dataTable)
		{
			return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).Update((global::System.Data.DataTable)dataTable);
		}

		[DispId(51)]
		public int Update(DataSet dataSet, string srcTable)
		{
			return ((global::System.Data.Common.DbDataAdapter)(object)_OracleDataAdapter).Update((global::System.Data.DataSet)dataSet, srcTable);
		}

		[DispId(52)]
		public bool ShouldSerializeAcceptChangesDuringFill()
		{
			return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).ShouldSerializeAcceptChangesDuringFill();
		}

		/// <summary>
		/// Sets FillLoadOption back to its default.
		/// </summary>
		[DispId(53)]
		public void ResetFillLoadOption()
		{
			((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).ResetFillLoadOption();
		}

		[DispId(54)]
		public bool ShouldSerializeFillLoadOption()
		{
			return ((global::System.Data.Common.DataAdapter)(object)_OracleDataAdapter).ShouldSerializeFillLoadOption();
		}

		/// <summary>
		/// Disposes the wrapped framework adapter, which raises its Disposed event. This wrapper
		/// keeps its reference, so any later calls go to a disposed adapter.
		/// </summary>
		[DispId(55)]
		public void Dispose()
		{
			((global::System.ComponentModel.Component)(object)_OracleDataAdapter).Dispose();
		}

		[DispId(56)]
		public override string ToString()
		{
			return _OracleDataAdapter.ToString();
		}

		/// <summary>
		/// Returns the raw lifetime object; GetLifetimeService_ returns the same thing wrapped as a
		/// ClrObject.
		/// </summary>
		[DispId(57)]
		public object GetLifetimeService()
		{
			return ((global::System.MarshalByRefObject)(object)_OracleDataAdapter).GetLifetimeService();
		}

		[DispId(58)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(((global::System.MarshalByRefObject)(object)_OracleDataAdapter).GetLifetimeService());
		}

		/// <summary>
		/// Splits the same way as GetLifetimeService: the raw object here, a ClrObject in the form
		/// ending in an underscore.
		/// </summary>
		[DispId(59)]
		public object InitializeLifetimeService()
		{
			return ((global::System.MarshalByRefObject)(object)_OracleDataAdapter).InitializeLifetimeService();
		}

		[DispId(60)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(((global::System.MarshalByRefObject)(object)_OracleDataAdapter).InitializeLifetimeService());
		}

		/// <summary>
		/// The framework ObjRef is converted to the VallaRel ObjRef by explicit cast.
		/// </summary>
		[DispId(61)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(global::System.Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)((global::System.MarshalByRefObject)(object)_OracleDataAdapter).CreateObjRef((global::System.Type)requestedType);
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the comparison, so the result
		/// comes from the framework adapter's own Equals against what that call returns.
		/// </summary>
		[DispId(62)]
		public override bool Equals(object obj)
		{
			return _OracleDataAdapter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Overload for ClrObject arguments; it compares in the same way.
		/// </summary>
		[DispId(63)]
		public bool Equals(ClrObject obj)
		{
			return _OracleDataAdapter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the wrapped adapter, consistent with Equals comparing against it.
		/// </summary>
		[DispId(64)]
		public override int GetHashCode()
		{
			return _OracleDataAdapter.GetHashCode();
		}

		/// <summary>
		/// Each As method passes the same adapter to ClrUtils.Wrap under the view of another type.
		/// </summary>
		[DispId(65)]
		public VallaRel.Data.Common.DbDataAdapter AsDbDataAdapter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbDataAdapter>((global::System.Data.Common.DbDataAdapter)_OracleDataAdapter);
		}

		[DispId(66)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>((global::System.ComponentModel.IComponent)_OracleDataAdapter);
		}

		[DispId(67)]
		public global::System.IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.IDisposable>((global::System.IDisposable)_OracleDataAdapter);
		}

		[DispId(68)]
		public IDataAdapter AsIDataAdapter()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataAdapter>((global::System.Data.IDataAdapter)_OracleDataAdapter);
		}

		[DispId(69)]
		public IDbDataAdapter AsIDbDataAdapter()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDbDataAdapter>((global::System.Data.IDbDataAdapter)_OracleDataAdapter);
		}

		[DispId(70)]
		public global::System.ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.ICloneable>((global::System.ICloneable)_OracleDataAdapter);
		}

		/// <summary>
		/// Hides object.GetType so that it reports the wrapped framework adapter's type, while
		/// GetWrappedType returns this wrapper class's own type.
		/// </summary>
		[DispId(71)]
		public new VallaRel.Type GetType()
		{
			return _OracleDataAdapter.GetType();
		}

		[DispId(72)]
		public global::System.Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Gives back the framework adapter itself.
		/// </summary>
		[DispId(73)]
		public object Unwrap()
		{
			return _OracleDataAdapter;
		}

		/// <summary>
		/// Returns the pointer to the wrapped adapter that ClrUtils.AsPointer produces.
		/// </summary>
		[DispId(74)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_OracleDataAdapter);
		}

		/// <summary>
		/// Gives the same result as the implicit ClrObject conversion does for a non-null wrapper.
		/// </summary>
		[DispId(75)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OracleDataAdapter);
		}
	}
}
