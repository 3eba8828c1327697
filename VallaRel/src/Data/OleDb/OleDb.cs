/*
 * Wraps ADO.NET OLE DB objects so that COM clients can drive them. OleDbDataAdapter holds one
 * framework adapter and forwards its properties and its Fill, FillSchema and Update calls to it,
 * converting types at the boundary through casts and ClrUtils. Each of its four events has three
 * Add/Remove pairs: one for managed handlers recorded through ClrEventCallbacks, and two for
 * native pointer or delegate callbacks registered there. OleDbInfoMessageEventArgs gives read-only
 * access to a message event's arguments, and two helper classes expose static framework calls as
 * instance methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;



namespace VallaRel.Data.OleDb
{
	/// <summary>
	/// The fixed Guid gives the class a stable COM identity, and ClassInterfaceType.None stops a
	/// class interface from being generated. DispIds here run from 0 to 79 without gaps, and
	/// late-bound clients may hold them, so renumbering or inserting in the middle changes what
	/// existing callers invoke.
	/// </summary>
	[Guid("a77630ab-fc28-46af-b3ab-ac177a89c0ca")]
	[ClassInterface(ClassInterfaceType.None)]
	public class OleDbDataAdapter : IClrObject
	{
		/// <summary>
		/// The single framework adapter that every member forwards to. It is assigned only in
		/// constructors, and Unwrap and the outgoing framework conversion return this same
		/// reference, so state changed through either is seen here.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter _OleDbDataAdapter;

		/// <summary>
		/// Null maps to null, so a missing adapter crosses the boundary as null rather than as a
		/// wrapper around null. Each non-null conversion builds a new wrapper, so converting one
		/// adapter twice gives two distinct wrappers that still compare equal through Equals below.
		/// </summary>
		public static implicit operator OleDbDataAdapter(System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter)
		{
			if (oleDbDataAdapter != null)
			{
				return new OleDbDataAdapter(oleDbDataAdapter);
			}
			return null;
		}

		public static implicit operator System.Data.OleDb.OleDbDataAdapter(OleDbDataAdapter oleDbDataAdapter)
		{
			if (oleDbDataAdapter != null)
			{
				return oleDbDataAdapter._OleDbDataAdapter;
			}
			return null;
		}

		/// <summary>
		/// UnwrapObject's result is cast to the framework adapter, so a ClrObject holding any other
		/// type throws InvalidCastException here.
		/// </summary>
		public static implicit operator OleDbDataAdapter(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new OleDbDataAdapter((System.Data.OleDb.OleDbDataAdapter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(OleDbDataAdapter oleDbDataAdapter)
		{
			if (oleDbDataAdapter != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(oleDbDataAdapter._OleDbDataAdapter);
			}
			return null;
		}

		/// <summary>
		/// The four command properties convert between the wrapper OleDbCommand and the framework
		/// command by cast in both directions. The adapter runs SelectCommand for Fill and
		/// FillSchema, and runs the other three for rows that Update finds deleted, added or
		/// modified.
		/// </summary>
		[DispId(0)]
		public OleDbCommand DeleteCommand
		{
			get
			{
				return (OleDbCommand)_OleDbDataAdapter.DeleteCommand;
			}
			set
			{
				_OleDbDataAdapter.DeleteCommand = (System.Data.OleDb.OleDbCommand)value;
			}
		}

		[DispId(1)]
		public OleDbCommand InsertCommand
		{
			get
			{
				return (OleDbCommand)_OleDbDataAdapter.InsertCommand;
			}
			set
			{
				_OleDbDataAdapter.InsertCommand = (System.Data.OleDb.OleDbCommand)value;
			}
		}

		[DispId(2)]
		public OleDbCommand SelectCommand
		{
			get
			{
				return (OleDbCommand)_OleDbDataAdapter.SelectCommand;
			}
			set
			{
				_OleDbDataAdapter.SelectCommand = (System.Data.OleDb.OleDbCommand)value;
			}
		}

		[DispId(3)]
		public OleDbCommand UpdateCommand
		{
			get
			{
				return (OleDbCommand)_OleDbDataAdapter.UpdateCommand;
			}
			set
			{
				_OleDbDataAdapter.UpdateCommand = (System.Data.OleDb.OleDbCommand)value;
			}
		}

		/// <summary>
		/// Forwarded to the DbDataAdapter base, where the property is declared; which values are
		/// accepted is decided by the framework adapter, not here.
		/// </summary>
		[DispId(4)]
		public int UpdateBatchSize
		{
			get
			{
				return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).UpdateBatchSize;
			}
			set
			{
				((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).UpdateBatchSize = value;
			}
		}

		/// <summary>
		/// The DataAdapter settings from here through ReturnProviderSpecificTypes are plain
		/// pass-throughs with no caching, so a value read here reflects the adapter's current
		/// setting, including changes made through Unwrap.
		/// </summary>
		[DispId(5)]
		public bool AcceptChangesDuringFill
		{
			get
			{
				return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).AcceptChangesDuringFill;
			}
			set
			{
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).AcceptChangesDuringFill = value;
			}
		}

		[DispId(6)]
		public bool AcceptChangesDuringUpdate
		{
			get
			{
				return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).AcceptChangesDuringUpdate;
			}
			set
			{
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).AcceptChangesDuringUpdate = value;
			}
		}

		[DispId(7)]
		public bool ContinueUpdateOnError
		{
			get
			{
				return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).ContinueUpdateOnError;
			}
			set
			{
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).ContinueUpdateOnError = value;
			}
		}

		/// <summary>
		/// ResetFillLoadOption and ShouldSerializeFillLoadOption further down act on this same
		/// setting.
		/// </summary>
		[DispId(8)]
		public System.Data.LoadOption FillLoadOption
		{
			get
			{
				return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).FillLoadOption;
			}
			set
			{
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).FillLoadOption = value;
			}
		}

		[DispId(9)]
		public System.Data.MissingMappingAction MissingMappingAction
		{
			get
			{
				return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).MissingMappingAction;
			}
			set
			{
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).MissingMappingAction = value;
			}
		}

		[DispId(10)]
		public System.Data.MissingSchemaAction MissingSchemaAction
		{
			get
			{
				return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).MissingSchemaAction;
			}
			set
			{
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).MissingSchemaAction = value;
			}
		}

		[DispId(11)]
		public bool ReturnProviderSpecificTypes
		{
			get
			{
				return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).ReturnProviderSpecificTypes;
			}
			set
			{
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).ReturnProviderSpecificTypes = value;
			}
		}

		/// <summary>
		/// Has no setter, matching the framework property; the framework's mapping collection is
		/// converted by cast to the wrapper collection type.
		/// </summary>
		[DispId(12)]
		public VallaRel.Data.Common.DataTableMappingCollection TableMappings
		{
			get
			{
				return (VallaRel.Data.Common.DataTableMappingCollection)((System.Data.Common.DataAdapter)_OleDbDataAdapter).TableMappings;
			}
		}

		/// <summary>
		/// The getter wraps the framework site with ClrUtils.Wrap, and the setter unwraps the
		/// caller's site with ClrUtils.UnWrap, so the component stores a framework ISite.
		/// </summary>
		[DispId(13)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(((System.ComponentModel.Component)_OleDbDataAdapter).Site);
			}
			set
			{
				((System.ComponentModel.Component)_OleDbDataAdapter).Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		/// <summary>
		/// Read-only, because a Component takes its container from its Site, so this changes only
		/// when Site is set.
		/// </summary>
		[DispId(14)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(((System.ComponentModel.Component)_OleDbDataAdapter).Container);
			}
		}

		/// <summary>
		/// Stores the given adapter as is, with no null check, so a null here makes every
		/// forwarding member throw NullReferenceException on first use. The incoming conversion
		/// operators build wrappers through this constructor.
		/// </summary>
		public OleDbDataAdapter(System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter)
		{
			_OleDbDataAdapter = oleDbDataAdapter;
		}

		/// <summary>
		/// Creates an adapter with no commands, so SelectCommand must be set before Fill.
		/// </summary>
		public OleDbDataAdapter()
		{
			_OleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
		}

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			_OleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter((System.Data.OleDb.OleDbCommand)selectCommand);
		}

		/// <summary>
		/// The framework builds a new connection for the select command from the connection string.
		/// </summary>
		public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
		{
			_OleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(selectCommandText, selectConnectionString);
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			_OleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(selectCommandText, (System.Data.OleDb.OleDbConnection)selectConnection);
		}

		/// <summary>
		/// Chains to the first constructor after UnWrap extracts the framework OleDbDataAdapter
		/// from the general DbDataAdapter wrapper.
		/// </summary>
		public OleDbDataAdapter(VallaRel.Data.Common.DbDataAdapter dbdataadapter) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OleDb.OleDbDataAdapter>(dbdataadapter))
		{
		}

		/// <summary>
		/// Wraps the caller's handler in a lambda that casts the framework args to the wrapper type
		/// and invokes it. KeepHandler receives the event name, the adapter, the handler and that
		/// lambda, and the delegate it returns is the one subscribed. A null handler is ignored, so
		/// adding null does nothing.
		/// </summary>
		[DispId(15)]
		public void Add_RowUpdated(OleDbRowUpdatedEventHandler Event)
		{
			if (Event != null) {
				_OleDbDataAdapter.RowUpdated += ClrEventCallbacks.Instance.KeepHandler<System.Data.OleDb.OleDbRowUpdatedEventHandler>("RowUpdated", _OleDbDataAdapter, Event, (object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e) => {
					Event.Invoke(sender, (OleDbRowUpdatedEventArgs)e);
					return;
				});
			}
		}

		/// <summary>
		/// Builds a fresh lambda like the one used when adding, but -= removes only a delegate
		/// equal to one already subscribed, and a new lambda is a different delegate. The removal
		/// therefore takes effect only if TakeHandler returns the delegate that KeepHandler
		/// produced for this event, adapter and handler; otherwise the event is left unchanged.
		/// </summary>
		[DispId(16)]
		public void Remove_RowUpdated(OleDbRowUpdatedEventHandler Event)
		{
			if (Event != null) {
				_OleDbDataAdapter.RowUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.Data.OleDb.OleDbRowUpdatedEventHandler>("RowUpdated", _OleDbDataAdapter, Event, (object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e) => {
					Event.Invoke(sender, (OleDbRowUpdatedEventArgs)e);
					return;
				});
			}
		}

		/// <summary>
		/// Registers a native callback for RowUpdated, given as an object pointer and a function
		/// pointer, with ClrEventCallbacks instead of subscribing here. Neither pointer is checked
		/// before it is passed on.
		/// </summary>
		[DispId(17)]
		public void Add_RowUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _OleDbDataAdapter, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Unregistering passes only the function pointer, with the event name and adapter, so it
		/// must be the same pointer given to the matching Add.
		/// </summary>
		[DispId(18)]
		public void Remove_RowUpdated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _OleDbDataAdapter, FunctionPointer);
		}

		/// <summary>
		/// Delegate form of the native registration; Remove_RowUpdated(Delegate) is given the
		/// delegate to remove, so it should be the one registered here.
		/// </summary>
		[DispId(19)]
		public void Add_RowUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _OleDbDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(20)]
		public void Remove_RowUpdated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _OleDbDataAdapter, ADelegate);
		}

		/// <summary>
		/// Same pattern as Add_RowUpdated. RowUpdating fires during Update before each row's
		/// command runs, so a handler can inspect the row's command and status before execution.
		/// </summary>
		[DispId(21)]
		public void Add_RowUpdating(OleDbRowUpdatingEventHandler Event)
		{
			if (Event != null) {
				_OleDbDataAdapter.RowUpdating += ClrEventCallbacks.Instance.KeepHandler<System.Data.OleDb.OleDbRowUpdatingEventHandler>("RowUpdating", _OleDbDataAdapter, Event, (object sender, System.Data.OleDb.OleDbRowUpdatingEventArgs e) => {
					Event.Invoke(sender, (OleDbRowUpdatingEventArgs)e);
					return;
				});
			}
		}

		[DispId(22)]
		public void Remove_RowUpdating(OleDbRowUpdatingEventHandler Event)
		{
			if (Event != null) {
				_OleDbDataAdapter.RowUpdating -= ClrEventCallbacks.Instance.TakeHandler<System.Data.OleDb.OleDbRowUpdatingEventHandler>("RowUpdating", _OleDbDataAdapter, Event, (object sender, System.Data.OleDb.OleDbRowUpdatingEventArgs e) => {
					Event.Invoke(sender, (OleDbRowUpdatingEventArgs)e);
					return;
				});
			}
		}

		[DispId(23)]
		public void Add_RowUpdating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _OleDbDataAdapter, DelphiObject, FunctionPointer);
		}

		[DispId(24)]
		public void Remove_RowUpdating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _OleDbDataAdapter, FunctionPointer);
		}

		[DispId(25)]
		public void Add_RowUpdating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _OleDbDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(26)]
		public void Remove_RowUpdating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _OleDbDataAdapter, ADelegate);
		}

		/// <summary>
		/// FillError is declared on DataAdapter, so the adapter is cast to that type both to
		/// subscribe and as the source passed to KeepHandler. It fires when Fill meets an error,
		/// and a handler that sets Continue on the args lets the fill carry on.
		/// </summary>
		[DispId(27)]
		public void Add_FillError(FillErrorEventHandler Event)
		{
			if (Event != null) {
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).FillError += ClrEventCallbacks.Instance.KeepHandler<System.Data.FillErrorEventHandler>("FillError", ((System.Data.Common.DataAdapter)_OleDbDataAdapter), Event, (object sender, System.Data.FillErrorEventArgs e) => {
					Event.Invoke(sender, (FillErrorEventArgs)e);
					return;
				});
			}
		}

		[DispId(28)]
		public void Remove_FillError(FillErrorEventHandler Event)
		{
			// The cast does not change the reference, so TakeHandler sees the same source object
			// that Add_FillError gave KeepHandler.
			if (Event != null) {
				((System.Data.Common.DataAdapter)_OleDbDataAdapter).FillError -= ClrEventCallbacks.Instance.TakeHandler<System.Data.FillErrorEventHandler>("FillError", ((System.Data.Common.DataAdapter)_OleDbDataAdapter), Event, (object sender, System.Data.FillErrorEventArgs e) => {
					Event.Invoke(sender, (FillErrorEventArgs)e);
					return;
				});
			}
		}

		/// <summary>
		/// The pointer and delegate registrations pass the uncast adapter, which is the same object
		/// as the DataAdapter cast used above.
		/// </summary>
		[DispId(29)]
		public void Add_FillError(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _OleDbDataAdapter, DelphiObject, FunctionPointer);
		}

		[DispId(30)]
		public void Remove_FillError(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _OleDbDataAdapter, FunctionPointer);
		}

		[DispId(31)]
		public void Add_FillError(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _OleDbDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(32)]
		public void Remove_FillError(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _OleDbDataAdapter, ADelegate);
		}

		/// <summary>
		/// Disposed is declared on Component, and Component.Dispose raises it, so a handler added
		/// here runs when Dispose below is called. Here the lambda calls the handler directly, and
		/// the cast converts only the framework EventArgs.
		/// </summary>
		[DispId(33)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null) {
				((System.ComponentModel.Component)_OleDbDataAdapter).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_OleDbDataAdapter), Event, (object sender, System.EventArgs e) => {
					Event(sender, (EventArgs)e);
					return;
				});
			}
		}

		[DispId(34)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null) {
				((System.ComponentModel.Component)_OleDbDataAdapter).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_OleDbDataAdapter), Event, (object sender, System.EventArgs e) => {
					Event(sender, (EventArgs)e);
					return;
				}) ;
			}
		}

		[DispId(35)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbDataAdapter, DelphiObject, FunctionPointer);
		}

		[DispId(36)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbDataAdapter, FunctionPointer);
		}

		[DispId(37)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OleDbDataAdapter, DelphiObject, ADelegate);
		}

		[DispId(38)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OleDbDataAdapter, ADelegate);
		}

		/// <summary>
		/// Loads rows from an ADO Recordset or Record into the table through the framework's OLE
		/// DB-specific Fill, after passing the argument through UnwrapObject. Returns the number of
		/// rows added or refreshed.
		/// </summary>
		[DispId(39)]
		public int Fill(DataTable dataTable, object ADODBRecordSet)
		{
			return _OleDbDataAdapter.Fill((System.Data.DataTable)dataTable, VallaRel.Common.ClrUtils.UnwrapObject(ADODBRecordSet));
		}

		/// <summary>
		/// Same as the object overload; only the static type of the recordset argument differs,
		/// which lets callers pass a ClrObject.
		/// </summary>
		[DispId(40)]
		public int Fill(DataTable dataTable, ClrObject ADODBRecordSet)
		{
			return _OleDbDataAdapter.Fill((System.Data.DataTable)dataTable, VallaRel.Common.ClrUtils.UnwrapObject(ADODBRecordSet));
		}

		[DispId(41)]
		public int Fill(DataSet dataSet, object ADODBRecordSet, string srcTable)
		{
			return _OleDbDataAdapter.Fill((System.Data.DataSet)dataSet, VallaRel.Common.ClrUtils.UnwrapObject(ADODBRecordSet), srcTable);
		}

		[DispId(42)]
		public int Fill(DataSet dataSet, ClrObject ADODBRecordSet, string srcTable)
		{
			return _OleDbDataAdapter.Fill((System.Data.DataSet)dataSet, VallaRel.Common.ClrUtils.UnwrapObject(ADODBRecordSet), srcTable);
		}

		/// <summary>
		/// Adds columns and constraints but no rows. Source keeps the data source's column names,
		/// while Mapped applies TableMappings first. The returned framework table is cast to the
		/// wrapper DataTable.
		/// </summary>
		[DispId(43)]
		public DataTable FillSchema(DataTable dataTable, System.Data.SchemaType schemaType)
		{
			return (DataTable)((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).FillSchema((System.Data.DataTable)dataTable, schemaType);
		}

		/// <summary>
		/// The framework's DataTable[] of configured tables is converted by cast to DataTableArray.
		/// </summary>
		[DispId(44)]
		public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType)
		{
			return (DataTableArray)((System.Data.Common.DataAdapter)_OleDbDataAdapter).FillSchema((System.Data.DataSet)dataSet, schemaType);
		}

		[DispId(45)]
		public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType, string srcTable)
		{
			return (DataTableArray)((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).FillSchema((System.Data.DataSet)dataSet, schemaType, srcTable);
		}

		/// <summary>
		/// Each Fill overload casts its arguments to framework types and returns the framework's
		/// count of rows added or refreshed; they differ only in which tables they load and how
		/// many records.
		/// </summary>
		[DispId(46)]
		public int Fill(DataSet dataSet)
		{
			return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).Fill((System.Data.DataSet)dataSet);
		}

		[DispId(47)]
		public int Fill(DataSet dataSet, string srcTable)
		{
			return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).Fill((System.Data.DataSet)dataSet, srcTable);
		}

		/// <summary>
		/// Skips startRecord records and then loads at most maxRecords into srcTable. For example,
		/// startRecord 10 with maxRecords 5 loads the eleventh through fifteenth records, and
		/// maxRecords 0 loads every record after the start.
		/// </summary>
		[DispId(48)]
		public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
		{
			return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).Fill((System.Data.DataSet)dataSet, startRecord, maxRecords, srcTable);
		}

		[DispId(49)]
		public int Fill(DataTable dataTable)
		{
			return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).Fill((System.Data.DataTable)dataTable);
		}

		/// <summary>
		/// Converts the DataTableArray to a framework DataTable[] and fills those tables from the
		/// select command's result sets, using the same start and count rules as the paged DataSet
		/// overload.
		/// </summary>
		[DispId(50)]
		public int Fill(int startRecord, int maxRecords, DataTableArray dataTables)
		{
			return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).Fill(startRecord, maxRecords, (System.Data.DataTable[])dataTables);
		}

		/// <summary>
		/// Returns the parameters that Fill uses for the select command, converted by cast to
		/// IDataParameterArray.
		/// </summary>
		[DispId(51)]
		public IDataParameterArray GetFillParameters()
		{
			return (IDataParameterArray)((System.Data.Common.DataAdapter)_OleDbDataAdapter).GetFillParameters();
		}

		/// <summary>
		/// Each Update overload runs InsertCommand, UpdateCommand or DeleteCommand for each row
		/// according to its RowState and returns the number of rows updated. Whether a failing row
		/// stops the run depends on ContinueUpdateOnError.
		/// </summary>
		[DispId(52)]
		public int Update(DataSet dataSet)
		{
			return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).Update((System.Data.DataSet)dataSet);
		}

		/// <summary>
		/// Only the given rows are sent; for example, an array of three modified rows runs
		/// UpdateCommand three times.
		/// </summary>
		[DispId(53)]
		public int Update(DataRowArray dataRows)
		{
			return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).Update((System.Data.DataRow[])dataRows);
		}

		[DispId(54)]
		public int Update(DataTable dataTable)
		{
			return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).Update((System.Data.DataTable)dataTable);
		}

		[DispId(55)]
		public int Update(DataSet dataSet, string srcTable)
		{
			return ((System.Data.Common.DbDataAdapter)_OleDbDataAdapter).Update((System.Data.DataSet)dataSet, srcTable);
		}

		/// <summary>
		/// Designer serialization helpers of DataAdapter, forwarded as is.
		/// </summary>
		[DispId(56)]
		public bool ShouldSerializeAcceptChangesDuringFill()
		{
			return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).ShouldSerializeAcceptChangesDuringFill();
		}

		[DispId(57)]
		public void ResetFillLoadOption()
		{
			((System.Data.Common.DataAdapter)_OleDbDataAdapter).ResetFillLoadOption();
		}

		[DispId(58)]
		public bool ShouldSerializeFillLoadOption()
		{
			return ((System.Data.Common.DataAdapter)_OleDbDataAdapter).ShouldSerializeFillLoadOption();
		}

		/// <summary>
		/// Disposes the framework adapter, which raises Disposed. The wrapper keeps its reference,
		/// so later calls reach a disposed adapter.
		/// </summary>
		[DispId(59)]
		public void Dispose()
		{
			((System.ComponentModel.Component)_OleDbDataAdapter).Dispose();
		}

		[DispId(60)]
		public override string ToString()
		{
			return ((object)_OleDbDataAdapter).ToString();
		}

		/// <summary>
		/// These come from MarshalByRefObject. Each object-returning method has an underscore twin
		/// that returns the same value converted by ClrUtils.AsClrObject.
		/// </summary>
		[DispId(61)]
		public object GetLifetimeService()
		{
			return ((System.MarshalByRefObject)_OleDbDataAdapter).GetLifetimeService();
		}

		[DispId(62)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_OleDbDataAdapter).GetLifetimeService());
		}

		[DispId(63)]
		public object InitializeLifetimeService()
		{
			return ((System.MarshalByRefObject)_OleDbDataAdapter).InitializeLifetimeService();
		}

		[DispId(64)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_OleDbDataAdapter).InitializeLifetimeService());
		}

		/// <summary>
		/// Casts the Type argument to System.Type and casts the resulting ObjRef to the library's
		/// ObjRef type.
		/// </summary>
		[DispId(65)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef)((System.MarshalByRefObject)_OleDbDataAdapter).CreateObjRef((System.Type)requestedType);
		}

		/// <summary>
		/// Unwraps the argument before comparing, so the test runs on the inner adapters: two
		/// wrappers around one adapter are equal, and a wrapper equals its own inner adapter.
		/// GetHashCode below hashes that same adapter, so equal wrappers hash alike.
		/// </summary>
		[DispId(66)]
		public override bool Equals(object obj)
		{
			return ((object)_OleDbDataAdapter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(67)]
		public bool Equals(ClrObject obj)
		{
			return ((object)_OleDbDataAdapter).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(68)]
		public override int GetHashCode()
		{
			return ((object)_OleDbDataAdapter).GetHashCode();
		}

		/// <summary>
		/// Each As method passes the inner adapter to ClrUtils.Wrap with a different target type,
		/// giving a view typed for that interface over this adapter.
		/// </summary>
		[DispId(69)]
		public VallaRel.Data.Common.DbDataAdapter AsDbDataAdapter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Common.DbDataAdapter>(_OleDbDataAdapter);
		}

		[DispId(70)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OleDbDataAdapter);
		}

		[DispId(71)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_OleDbDataAdapter);
		}

		[DispId(72)]
		public IDataAdapter AsIDataAdapter()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataAdapter>(_OleDbDataAdapter);
		}

		[DispId(73)]
		public IDbDataAdapter AsIDbDataAdapter()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDbDataAdapter>(_OleDbDataAdapter);
		}

		[DispId(74)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_OleDbDataAdapter);
		}

		/// <summary>
		/// Hides object.GetType, so a caller asking this wrapper for its type gets the framework
		/// adapter's type.
		/// </summary>
		[DispId(75)]
		public new Type GetType()
		{
			return (Type)((object)_OleDbDataAdapter).GetType();
		}

		/// <summary>
		/// Returns the wrapper class's own runtime type through base.GetType, bypassing the hiding
		/// GetType above.
		/// </summary>
		[DispId(76)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the stored reference itself, so changes made through it show up in this wrapper.
		/// </summary>
		[DispId(77)]
		public object Unwrap()
		{
			return _OleDbDataAdapter;
		}

		[DispId(78)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_OleDbDataAdapter);
		}

		[DispId(79)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OleDbDataAdapter);
		}
	}

	/// <summary>
	/// Holds no state and only forwards to a static framework method, so every instance behaves the
	/// same.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class OleDbCommandBuilderHelper 
	{

        [DispId(0)]
        public void DeriveParameters(VallaRel.Data.OleDb.OleDbCommand command)
        {
            // Asks the data source about the stored procedure named in CommandText and fills the
            // command's Parameters from the answer. The command's connection must be open and its
            // CommandType must be StoredProcedure.
            System.Data.OleDb.OleDbCommandBuilder.DeriveParameters((System.Data.OleDb.OleDbCommand)command);
            return;
        }
    }

	/// <summary>
	/// Read-only wrapper over OLE DB informational-message event args; as with the adapter, its
	/// Guid and its DispIds from 0 to 13 form its COM contract.
	/// </summary>
	[Guid("cbb94425-0188-4c52-88a3-82d70b64bede")]
	[ClassInterface(ClassInterfaceType.None)]
	public class OleDbInfoMessageEventArgs : IClrObject
	{
        private System.Data.OleDb.OleDbInfoMessageEventArgs _OleDbInfoMessageEventArgs;

		public static implicit operator OleDbInfoMessageEventArgs(System.Data.OleDb.OleDbInfoMessageEventArgs oleDbInfoMessageEventArgs)
		{
			if (oleDbInfoMessageEventArgs != null)
			{
				return new OleDbInfoMessageEventArgs(oleDbInfoMessageEventArgs);
			}
			return null;
		}

		public static implicit operator System.Data.OleDb.OleDbInfoMessageEventArgs(OleDbInfoMessageEventArgs oleDbInfoMessageEventArgs)
		{
			if (oleDbInfoMessageEventArgs != null)
			{
				return oleDbInfoMessageEventArgs._OleDbInfoMessageEventArgs;
			}
			return null;
		}

		/// <summary>
		/// A ClrObject that does not hold framework OleDbInfoMessageEventArgs throws
		/// InvalidCastException at this cast.
		/// </summary>
		public static implicit operator OleDbInfoMessageEventArgs(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new OleDbInfoMessageEventArgs((System.Data.OleDb.OleDbInfoMessageEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(OleDbInfoMessageEventArgs oleDbInfoMessageEventArgs)
		{
			if (oleDbInfoMessageEventArgs != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(oleDbInfoMessageEventArgs._OleDbInfoMessageEventArgs);
			}
			return null;
		}

		/// <summary>
		/// The four properties read through to the framework args without caching, and each
		/// converts its value only where the type differs.
		/// </summary>
		[DispId(0)]
		public int ErrorCode
		{
			get
			{
				return _OleDbInfoMessageEventArgs.ErrorCode;
			}
		}

		[DispId(1)]
		public OleDbErrorCollection Errors
		{
			get
			{
				return (OleDbErrorCollection)_OleDbInfoMessageEventArgs.Errors;
			}
		}

		[DispId(2)]
		public string Message
		{
			get
			{
				return _OleDbInfoMessageEventArgs.Message;
			}
		}

		[DispId(3)]
		public string Source
		{
			get
			{
				return _OleDbInfoMessageEventArgs.Source;
			}
		}

		/// <summary>
		/// Has no null check, so a null here makes each property throw when read.
		/// </summary>
		public OleDbInfoMessageEventArgs(System.Data.OleDb.OleDbInfoMessageEventArgs oleDbInfoMessageEventArgs)
		{
			_OleDbInfoMessageEventArgs = oleDbInfoMessageEventArgs;
		}

		/// <summary>
		/// Accepts the general EventArgs wrapper and chains to the constructor above after UnWrap
		/// extracts the framework OleDbInfoMessageEventArgs.
		/// </summary>
		public OleDbInfoMessageEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OleDb.OleDbInfoMessageEventArgs>(eventargs))
		{
		}

		[DispId(4)]
		public override string ToString()
		{
			return ((object)_OleDbInfoMessageEventArgs).ToString();
		}

		/// <summary>
		/// Compares the unwrapped argument with the inner args, so two wrappers of one args object
		/// are equal; GetHashCode hashes that same inner object.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			return ((object)_OleDbInfoMessageEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return ((object)_OleDbInfoMessageEventArgs).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return ((object)_OleDbInfoMessageEventArgs).GetHashCode();
		}

		[DispId(8)]
		public EventArgs AsEventArgs()
		{
			return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_OleDbInfoMessageEventArgs);
		}

		/// <summary>
		/// Hides object.GetType to report the framework args type; GetWrappedType returns the
		/// wrapper's own type.
		/// </summary>
		[DispId(9)]
		public new Type GetType()
		{
			return (Type)((object)_OleDbInfoMessageEventArgs).GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _OleDbInfoMessageEventArgs;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_OleDbInfoMessageEventArgs);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OleDbInfoMessageEventArgs);
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	public class OleDbConnectionHelper
	{

        [DispId(0)]
        public void ReleaseObjectPool()
        {
            // Static and tied to no single connection: it marks the OLE DB pool for release once
            // the last provider connection using it is released, rather than closing connections
            // that are open.
            System.Data.OleDb.OleDbConnection.ReleaseObjectPool();
            return;
        }
	}
}
