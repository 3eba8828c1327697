/*
 * Wraps a System.Data.Odbc.OdbcDataAdapter held in one private field and forwards properties,
 * Fill, FillSchema, Update and lifetime calls to it, converting VallaRel argument and result types
 * to and from their System.Data counterparts. Implicit operators move between the wrapper, the raw
 * adapter and ClrObject, and each maps null to null. Each of the events RowUpdated, RowUpdating,
 * FillError and Disposed gets Add_/Remove_ pairs in three forms, all routed through
 * ClrEventCallbacks.Instance. Each member carries its own DispId number, which late-bound callers
 * invoke it by, so renumbering or reusing an id changes what those callers reach.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Data;
using System.Data.Odbc;
using System.ComponentModel;
using VallaRel.Data.Common;
namespace VallaRel.Data.Odbc {
	public class OdbcDataAdapter: IClrObject {
		/// <summary>
		/// The only state. Every member dereferences it without a check, so a wrapper built over
		/// null throws NullReferenceException on its first use.
		/// </summary>
		private System.Data.Odbc.OdbcDataAdapter _OdbcDataAdapter;
		/// <summary>
		/// Stores the reference as given; any other wrapper or code holding the same adapter sees
		/// the same commands, mappings and event subscriptions.
		/// </summary>
		public OdbcDataAdapter(System.Data.Odbc.OdbcDataAdapter odbcDataAdapter)
		{
			_OdbcDataAdapter = odbcDataAdapter;
		}

		/// <summary>
		/// The new adapter has no SelectCommand, so one must be assigned before Fill or FillSchema
		/// can run.
		/// </summary>
		public OdbcDataAdapter()
		 {
			_OdbcDataAdapter = new System.Data.Odbc.OdbcDataAdapter();
		}

		/// <summary>
		/// The command becomes the adapter's SelectCommand; Insert, Update and Delete commands stay
		/// unset.
		/// </summary>
		public OdbcDataAdapter(OdbcCommand selectCommand)
		 {
			_OdbcDataAdapter = new System.Data.Odbc.OdbcDataAdapter((System.Data.Odbc.OdbcCommand) selectCommand);
		}

		/// <summary>
		/// The adapter builds its own SelectCommand from the text, bound to the given connection.
		/// </summary>
		public OdbcDataAdapter(System.String selectCommandText, OdbcConnection selectConnection)
		 {
			_OdbcDataAdapter = new System.Data.Odbc.OdbcDataAdapter(selectCommandText, (System.Data.Odbc.OdbcConnection) selectConnection);
		}

		/// <summary>
		/// The adapter creates a new OdbcConnection from the string for its SelectCommand instead
		/// of sharing an existing one.
		/// </summary>
		public OdbcDataAdapter(System.String selectCommandText, System.String selectConnectionString)
		 {
			_OdbcDataAdapter = new System.Data.Odbc.OdbcDataAdapter(selectCommandText, selectConnectionString);
		}

		/// <summary>
		/// Unwraps the base-class wrapper and chains to the first constructor, so the same
		/// reference-sharing rule applies.
		/// </summary>
		public OdbcDataAdapter(VallaRel.Data.Common.DbDataAdapter dbdataadapter) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Odbc.OdbcDataAdapter>(dbdataadapter)) {}

		/// <summary>
		/// Each conversion allocates a new wrapper. No operator == is defined here, so == on two
		/// wrappers of one adapter compares wrapper references; use Equals to compare the inner
		/// adapters.
		/// </summary>
		public static implicit operator OdbcDataAdapter(System.Data.Odbc.OdbcDataAdapter odbcDataAdapter) {
			return odbcDataAdapter != null ? new OdbcDataAdapter(odbcDataAdapter) : null;
		}

		/// <summary>
		/// Hands back the inner adapter itself, not a copy.
		/// </summary>
		public static implicit operator System.Data.Odbc.OdbcDataAdapter(OdbcDataAdapter odbcDataAdapter) {
			return odbcDataAdapter != null ? odbcDataAdapter._OdbcDataAdapter : null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the ClrObject holds anything other than
		/// an OdbcDataAdapter.
		/// </summary>
		public static implicit operator OdbcDataAdapter(ClrObject rObject) {
			return rObject != null ? new OdbcDataAdapter((System.Data.Odbc.OdbcDataAdapter) ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(OdbcDataAdapter odbcDataAdapter) {
			return odbcDataAdapter != null ? ClrUtils.AsClrObject(odbcDataAdapter._OdbcDataAdapter) : null;
		}

		/// <summary>
		/// The four command properties cast between the parameter type and
		/// System.Data.Odbc.OdbcCommand on both get and set; Update picks among Insert, Update and
		/// Delete per row state.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]public OdbcCommand DeleteCommand { get => (OdbcCommand) _OdbcDataAdapter.DeleteCommand; set => _OdbcDataAdapter.DeleteCommand = (System.Data.Odbc.OdbcCommand) value; }

		[System.Runtime.InteropServices.DispIdAttribute(1)]public OdbcCommand InsertCommand { get => (OdbcCommand) _OdbcDataAdapter.InsertCommand; set => _OdbcDataAdapter.InsertCommand = (System.Data.Odbc.OdbcCommand) value; }

		[System.Runtime.InteropServices.DispIdAttribute(2)]public OdbcCommand SelectCommand { get => (OdbcCommand) _OdbcDataAdapter.SelectCommand; set => _OdbcDataAdapter.SelectCommand = (System.Data.Odbc.OdbcCommand) value; }

		[System.Runtime.InteropServices.DispIdAttribute(3)]public OdbcCommand UpdateCommand { get => (OdbcCommand) _OdbcDataAdapter.UpdateCommand; set => _OdbcDataAdapter.UpdateCommand = (System.Data.Odbc.OdbcCommand) value; }

		[System.Runtime.InteropServices.DispIdAttribute(4)]public System.Int32 UpdateBatchSize { get => _OdbcDataAdapter.UpdateBatchSize; set => _OdbcDataAdapter.UpdateBatchSize = value; }

		[System.Runtime.InteropServices.DispIdAttribute(5)]public System.Boolean AcceptChangesDuringFill { get => _OdbcDataAdapter.AcceptChangesDuringFill; set => _OdbcDataAdapter.AcceptChangesDuringFill = value; }

		[System.Runtime.InteropServices.DispIdAttribute(6)]public System.Boolean AcceptChangesDuringUpdate { get => _OdbcDataAdapter.AcceptChangesDuringUpdate; set => _OdbcDataAdapter.AcceptChangesDuringUpdate = value; }

		/// <summary>
		/// When true, a row whose command fails during Update gets a row error and the remaining
		/// rows are still sent; when false the failure stops Update with an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]public System.Boolean ContinueUpdateOnError { get => _OdbcDataAdapter.ContinueUpdateOnError; set => _OdbcDataAdapter.ContinueUpdateOnError = value; }

		/// <summary>
		/// Controls how Fill merges incoming rows into existing ones; ResetFillLoadOption and
		/// ShouldSerializeFillLoadOption below act on this same setting.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]public System.Data.LoadOption FillLoadOption { get => _OdbcDataAdapter.FillLoadOption; set => _OdbcDataAdapter.FillLoadOption = value; }

		[System.Runtime.InteropServices.DispIdAttribute(9)]public System.Data.MissingMappingAction MissingMappingAction { get => _OdbcDataAdapter.MissingMappingAction; set => _OdbcDataAdapter.MissingMappingAction = value; }

		[System.Runtime.InteropServices.DispIdAttribute(10)]public System.Data.MissingSchemaAction MissingSchemaAction { get => _OdbcDataAdapter.MissingSchemaAction; set => _OdbcDataAdapter.MissingSchemaAction = value; }

		[System.Runtime.InteropServices.DispIdAttribute(11)]public System.Boolean ReturnProviderSpecificTypes { get => _OdbcDataAdapter.ReturnProviderSpecificTypes; set => _OdbcDataAdapter.ReturnProviderSpecificTypes = value; }

		/// <summary>
		/// Get-only; maps source table names to DataSet table names, and the srcTable overloads of
		/// Fill and Update resolve their name through these mappings.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]public VallaRel.Data.Common.DataTableMappingCollection TableMappings { get => (VallaRel.Data.Common.DataTableMappingCollection) _OdbcDataAdapter.TableMappings; }

		/// <summary>
		/// The getter wraps the framework site and the setter unwraps the given one, so the adapter
		/// only ever holds a System.ComponentModel.ISite.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]public VallaRel.ComponentModel.ISite Site { get => ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_OdbcDataAdapter.Site); set => _OdbcDataAdapter.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }

		[System.Runtime.InteropServices.DispIdAttribute(14)]public VallaRel.ComponentModel.IContainer Container { get => ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_OdbcDataAdapter.Container); }

		/// <summary>
		/// A null handler is ignored. The lambda is a new delegate instance on every call, so it is
		/// handed to KeepHandler under the event name and adapter, and whatever delegate
		/// KeepHandler returns is what gets subscribed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]public void Add_RowUpdated(OdbcRowUpdatedEventHandler Event) {
			if(Event != null) _OdbcDataAdapter.RowUpdated += ClrEventCallbacks.Instance.KeepHandler<System.Data.Odbc.OdbcRowUpdatedEventHandler>("RowUpdated", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		/// <summary>
		/// The lambda built here never equals the one built when adding, so -= detaches the earlier
		/// subscription only if TakeHandler returns the delegate that KeepHandler gave out for the
		/// same name, adapter and handler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]public void Remove_RowUpdated(OdbcRowUpdatedEventHandler Event) {
			if(Event != null) _OdbcDataAdapter.RowUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.Data.Odbc.OdbcRowUpdatedEventHandler>("RowUpdated", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		/// <summary>
		/// Native callback form: an object pointer and a function pointer are registered under the
		/// event name with no null check here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]public void Add_RowUpdated(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _OdbcDataAdapter, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal is identified by the event name, the adapter and the function pointer alone; the
		/// name must match the one used when registering or the callback stays attached.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]public void Remove_RowUpdated(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _OdbcDataAdapter, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer form, but the callee is a managed Delegate paired with
		/// the object pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]public void Add_RowUpdated(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _OdbcDataAdapter, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Unregisters by the Delegate given to the matching Add_RowUpdated overload.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]public void Remove_RowUpdated(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _OdbcDataAdapter, ADelegate);
		}

		/// <summary>
		/// RowUpdating is raised before each row's command runs during Update, RowUpdated after it;
		/// the same null rule and KeepHandler/TakeHandler pairing apply as for RowUpdated.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]public void Add_RowUpdating(OdbcRowUpdatingEventHandler Event) {
			if(Event != null) _OdbcDataAdapter.RowUpdating += ClrEventCallbacks.Instance.KeepHandler<System.Data.Odbc.OdbcRowUpdatingEventHandler>("RowUpdating", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		[System.Runtime.InteropServices.DispIdAttribute(22)]public void Remove_RowUpdating(OdbcRowUpdatingEventHandler Event) {
			if(Event != null) _OdbcDataAdapter.RowUpdating -= ClrEventCallbacks.Instance.TakeHandler<System.Data.Odbc.OdbcRowUpdatingEventHandler>("RowUpdating", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		[System.Runtime.InteropServices.DispIdAttribute(23)]public void Add_RowUpdating(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _OdbcDataAdapter, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(24)]public void Remove_RowUpdating(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _OdbcDataAdapter, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(25)]public void Add_RowUpdating(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _OdbcDataAdapter, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(26)]public void Remove_RowUpdating(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _OdbcDataAdapter, ADelegate);
		}

		/// <summary>
		/// FillError is raised when Fill cannot add or convert a row; a handler may set Continue on
		/// the event args to skip the row instead of failing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]public void Add_FillError(FillErrorEventHandler Event) {
			if(Event != null) _OdbcDataAdapter.FillError += ClrEventCallbacks.Instance.KeepHandler<System.Data.FillErrorEventHandler>("FillError", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		[System.Runtime.InteropServices.DispIdAttribute(28)]public void Remove_FillError(FillErrorEventHandler Event) {
			if(Event != null) _OdbcDataAdapter.FillError -= ClrEventCallbacks.Instance.TakeHandler<System.Data.FillErrorEventHandler>("FillError", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		[System.Runtime.InteropServices.DispIdAttribute(29)]public void Add_FillError(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _OdbcDataAdapter, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(30)]public void Remove_FillError(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _OdbcDataAdapter, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(31)]public void Add_FillError(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _OdbcDataAdapter, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(32)]public void Remove_FillError(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _OdbcDataAdapter, ADelegate);
		}

		/// <summary>
		/// Disposed is raised when the inner adapter is disposed, including through Dispose below.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33)]public void Add_Disposed(EventHandler Event) {
			if(Event != null) _OdbcDataAdapter.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		[System.Runtime.InteropServices.DispIdAttribute(34)]public void Remove_Disposed(EventHandler Event) {
			if(Event != null) _OdbcDataAdapter.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _OdbcDataAdapter, Event, (sender, e) =>Event(sender, e));
		}

		[System.Runtime.InteropServices.DispIdAttribute(35)]public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OdbcDataAdapter, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(36)]public void Remove_Disposed(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OdbcDataAdapter, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(37)]public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _OdbcDataAdapter, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(38)]public void Remove_Disposed(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _OdbcDataAdapter, ADelegate);
		}

		/// <summary>
		/// Adds or configures columns and keys on the given table from the SelectCommand's result
		/// schema without loading rows; the schema type picks whether table mappings are applied.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]public VallaRel.Data.DataTable FillSchema(VallaRel.Data.DataTable dataTable, System.Data.SchemaType schemaType) {
			return _OdbcDataAdapter.FillSchema(dataTable, schemaType);
		}

		/// <summary>
		/// Returns one table per result set whose schema was added to the DataSet.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]public VallaRel.Data.DataTableArray FillSchema(VallaRel.Data.DataSet dataSet, System.Data.SchemaType schemaType) {
			return _OdbcDataAdapter.FillSchema(dataSet, schemaType);
		}

		[System.Runtime.InteropServices.DispIdAttribute(41)]public VallaRel.Data.DataTableArray FillSchema(VallaRel.Data.DataSet dataSet, System.Data.SchemaType schemaType, System.String srcTable) {
			return _OdbcDataAdapter.FillSchema(dataSet, schemaType, srcTable);
		}

		/// <summary>
		/// Returns the number of rows added or refreshed; result sets land in tables named through
		/// TableMappings.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]public System.Int32 Fill(VallaRel.Data.DataSet dataSet) {
			return _OdbcDataAdapter.Fill(dataSet);
		}

		[System.Runtime.InteropServices.DispIdAttribute(43)]public System.Int32 Fill(VallaRel.Data.DataSet dataSet, System.String srcTable) {
			return _OdbcDataAdapter.Fill(dataSet, srcTable);
		}

		/// <summary>
		/// Loads a window of records: startRecord 10 with maxRecords 5 keeps the zero-based records
		/// 10 to 14 and discards the rest; maxRecords 0 keeps all records from startRecord on.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]public System.Int32 Fill(VallaRel.Data.DataSet dataSet, System.Int32 startRecord, System.Int32 maxRecords, System.String srcTable) {
			return _OdbcDataAdapter.Fill(dataSet, startRecord, maxRecords, srcTable);
		}

		[System.Runtime.InteropServices.DispIdAttribute(45)]public System.Int32 Fill(VallaRel.Data.DataTable dataTable) {
			return _OdbcDataAdapter.Fill(dataTable);
		}

		/// <summary>
		/// Fills the given tables in order with the same window rule as the paged Fill above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]public System.Int32 Fill(System.Int32 startRecord, System.Int32 maxRecords, VallaRel.Data.DataTableArray dataTables) {
			return _OdbcDataAdapter.Fill(startRecord, maxRecords, dataTables);
		}

		/// <summary>
		/// Returns the parameters the SelectCommand is run with during Fill.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]public IDataParameterArray GetFillParameters() {
			return _OdbcDataAdapter.GetFillParameters();
		}

		/// <summary>
		/// Sends each added, changed or deleted row through the matching command and returns how
		/// many rows were updated successfully.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48)]public System.Int32 Update(VallaRel.Data.DataSet dataSet) {
			return _OdbcDataAdapter.Update(dataSet);
		}

		/// <summary>
		/// Updates only the listed rows, each by its own row state.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49)]public System.Int32 Update(VallaRel.Data.DataRowArray dataRows) {
			return _OdbcDataAdapter.Update(dataRows);
		}

		[System.Runtime.InteropServices.DispIdAttribute(50)]public System.Int32 Update(VallaRel.Data.DataTable dataTable) {
			return _OdbcDataAdapter.Update(dataTable);
		}

		/// <summary>
		/// Updates the DataSet table that srcTable maps to through TableMappings.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)]public System.Int32 Update(VallaRel.Data.DataSet dataSet, System.String srcTable) {
			return _OdbcDataAdapter.Update(dataSet, srcTable);
		}

		[System.Runtime.InteropServices.DispIdAttribute(52)]public System.Boolean ShouldSerializeAcceptChangesDuringFill() {
			return _OdbcDataAdapter.ShouldSerializeAcceptChangesDuringFill();
		}

		[System.Runtime.InteropServices.DispIdAttribute(53)]public void ResetFillLoadOption() {
			_OdbcDataAdapter.ResetFillLoadOption();
		}

		[System.Runtime.InteropServices.DispIdAttribute(54)]public System.Boolean ShouldSerializeFillLoadOption() {
			return _OdbcDataAdapter.ShouldSerializeFillLoadOption();
		}

		/// <summary>
		/// Disposes the inner adapter; the wrapper stays usable as an object, but later calls go to
		/// the disposed adapter.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]public void Dispose() {
			_OdbcDataAdapter.Dispose();
		}

		[System.Runtime.InteropServices.DispIdAttribute(56)] public override string ToString() {
			return _OdbcDataAdapter.ToString();
		}

		/// <summary>
		/// Returns the raw lifetime object; the underscore variant below returns the same value
		/// wrapped as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]public object GetLifetimeService() {
			return _OdbcDataAdapter.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispIdAttribute(58)]public ClrObject GetLifetimeService_() {
			return ClrUtils.AsClrObject(_OdbcDataAdapter.GetLifetimeService());
		}

		[System.Runtime.InteropServices.DispIdAttribute(59)]public object InitializeLifetimeService() {
			return _OdbcDataAdapter.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispIdAttribute(60)]public ClrObject InitializeLifetimeService_() {
			return ClrUtils.AsClrObject(_OdbcDataAdapter.InitializeLifetimeService());
		}

		/// <summary>
		/// The requested type is cast to System.Type before being passed to the inner adapter.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
			return _OdbcDataAdapter.CreateObjRef((System.Type) requestedType);
		}

		/// <summary>
		/// The argument is unwrapped first, so a wrapper and a raw object are both compared against
		/// the inner adapter by that adapter's Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)] public override bool Equals(object obj) {
			return _OdbcDataAdapter.Equals((System.Object) ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispIdAttribute(63)]public bool Equals(ClrObject obj) {
			return _OdbcDataAdapter.Equals((System.Object) ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Takes the inner adapter's hash so it agrees with Equals above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)] public override int GetHashCode() {
			return _OdbcDataAdapter.GetHashCode();
		}

		/// <summary>
		/// The As* methods wrap the same inner adapter under a different base type or interface; no
		/// new adapter is created.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(65)]public VallaRel.Data.Common.DbDataAdapter AsDbDataAdapter() {
			return ClrUtils.Wrap<VallaRel.Data.Common.DbDataAdapter>(_OdbcDataAdapter);
		}

		[System.Runtime.InteropServices.DispIdAttribute(66)]public VallaRel.ComponentModel.IComponent AsIComponent() {
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_OdbcDataAdapter);
		}

		[System.Runtime.InteropServices.DispIdAttribute(67)]public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(_OdbcDataAdapter);
		}

		[System.Runtime.InteropServices.DispIdAttribute(68)]public IDataAdapter AsIDataAdapter() {
			return ClrUtils.Wrap<IDataAdapter>(_OdbcDataAdapter);
		}

		[System.Runtime.InteropServices.DispIdAttribute(69)]public IDbDataAdapter AsIDbDataAdapter() {
			return ClrUtils.Wrap<IDbDataAdapter>(_OdbcDataAdapter);
		}

		[System.Runtime.InteropServices.DispIdAttribute(70)]public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(_OdbcDataAdapter);
		}

		/// <summary>
		/// Returns the inner adapter's runtime type. This hides object.GetType rather than
		/// overriding it, so a call through an object-typed reference still returns the wrapper's
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]public Type GetType() {
			return _OdbcDataAdapter.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own runtime type, VallaRel.Data.Odbc.OdbcDataAdapter, not the
		/// wrapped framework type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(72)]public Type GetWrappedType() {
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner reference, the same object the implicit conversion yields.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73)]public object Unwrap() {
			return _OdbcDataAdapter;
		}

		[System.Runtime.InteropServices.DispIdAttribute(74)]public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_OdbcDataAdapter);
		}

		/// <summary>
		/// Same result as the implicit ClrObject conversion, but without its null check, since this
		/// instance is never null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75)]public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_OdbcDataAdapter);
		}

	}
}
