/*
 * Exposes a System.Data.SqlClient data adapter, a parameter-derivation helper and info-message
 * event arguments to callers that bind by dispatch id or pass native function pointers. Each
 * wrapper class holds one System.Data object and forwards every property, event and method to it.
 * Constructors and implicit conversions move values between the wrapper, the inner System.Data
 * object and the ClrObject handle, and they map null to null. Arguments and results are cast to
 * and from the library's own wrapper types. Event subscriptions go through the shared
 * ClrEventCallbacks registry, which is handed the event name and the inner adapter on every add
 * and remove.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.SqlClient
{
    /// <summary>
    /// Wraps one System.Data.SqlClient.SqlDataAdapter, and every member below reads from or
    /// forwards to _SqlDataAdapter. The DispId attributes number the members in declaration order
    /// from 0 to 75, so a late-bound caller can name each overload separately, such as the five
    /// Fill variants.
    /// </summary>
    public class SqlDataAdapter : IClrObject
    {

        #region ' Constructor '
        /// <summary>
        /// This is the single inner adapter that every member acts on. Only the primary constructor
        /// sets it, and there is no null check, so a wrapper built around null fails with
        /// NullReferenceException on its first member access rather than at construction.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter _SqlDataAdapter;

        /// <summary>
        /// This is the primary constructor; every other constructor builds or extracts a
        /// System.Data adapter and chains here.
        /// </summary>
        public SqlDataAdapter(System.Data.SqlClient.SqlDataAdapter sqlDataAdapter)
        {
            _SqlDataAdapter = sqlDataAdapter;
        }

        public SqlDataAdapter() :
            this(new System.Data.SqlClient.SqlDataAdapter())
        {
        }

        /// <summary>
        /// Casts the wrapper command to its System.Data form before passing it to the inner
        /// constructor, which makes it the SelectCommand.
        /// </summary>
        public SqlDataAdapter(SqlCommand selectCommand) :
            this(new System.Data.SqlClient.SqlDataAdapter((System.Data.SqlClient.SqlCommand)selectCommand))
        {
        }

        /// <summary>
        /// The inner adapter creates its own SqlConnection from the connection string for the
        /// select command.
        /// </summary>
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) :
            this(new System.Data.SqlClient.SqlDataAdapter(selectCommandText, selectConnectionString))
        {
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) :
            this(new System.Data.SqlClient.SqlDataAdapter(selectCommandText, (System.Data.SqlClient.SqlConnection)selectConnection))
        {
        }

        #endregion

        #region ' WRAPPER Implementation '

        /// <summary>
        /// Lets a value held as the base DbDataAdapter wrapper be treated as this SQL-specific
        /// wrapper. UnWrap pulls out the inner object typed as
        /// System.Data.SqlClient.SqlDataAdapter, and the primary constructor stores it.
        /// </summary>
        public SqlDataAdapter(VallaRel.Data.Common.DbDataAdapter dbdataadapter) :
            this(dbdataadapter.UnWrap<System.Data.SqlClient.SqlDataAdapter>())
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each conversion allocates a new
        /// wrapper, so converting the same adapter twice gives two distinct wrapper objects whose
        /// reference comparison is false.
        /// </summary>
        public static implicit operator SqlDataAdapter(System.Data.SqlClient.SqlDataAdapter sqlDataAdapter)
        {
            if (sqlDataAdapter != null) 
                return new SqlDataAdapter(sqlDataAdapter);

            return null;
        }

        /// <summary>
        /// Hands back the stored adapter itself, so changes made through either reference act on
        /// one object.
        /// </summary>
        public static implicit operator System.Data.SqlClient.SqlDataAdapter(SqlDataAdapter sqlDataAdapter)
        {
            if (sqlDataAdapter != null) 
                return sqlDataAdapter._SqlDataAdapter;

            return null;
        }

        /// <summary>
        /// The unwrapped value is cast straight to System.Data.SqlClient.SqlDataAdapter, so a
        /// handle to any other kind of object throws InvalidCastException here. A handle whose
        /// unwrapped value is null yields a wrapper around null.
        /// </summary>
        public static implicit operator SqlDataAdapter(ClrObject rObject)
        {
            if (rObject != null) 
                return new SqlDataAdapter((System.Data.SqlClient.SqlDataAdapter)rObject.UnwrapObject());

            return null;
        }

        /// <summary>
        /// Builds the handle from the inner adapter rather than from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(SqlDataAdapter sqlDataAdapter)
        {
            if (sqlDataAdapter != null) 
                return sqlDataAdapter._SqlDataAdapter.AsClrObject();

            return null;
        }
        #endregion

        #region ' Properties '
        /// <summary>
        /// The four command properties convert between the wrapper SqlCommand and the System.Data
        /// one in both directions. The inner adapter uses SelectCommand for Fill and FillSchema,
        /// and during Update it uses the Insert, Update and Delete commands according to each row's
        /// state.
        /// </summary>
        [DispId(0)]
        public SqlCommand DeleteCommand { get { return (SqlCommand)(_SqlDataAdapter.DeleteCommand); } set { _SqlDataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)(value); } }

        [DispId(1)]
        public SqlCommand InsertCommand { get { return (SqlCommand)(_SqlDataAdapter.InsertCommand); } set { _SqlDataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)(value); } }

        [DispId(2)]
        public SqlCommand SelectCommand { get { return (SqlCommand)(_SqlDataAdapter.SelectCommand); } set { _SqlDataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)(value); } }

        /// <summary>
        /// A value of 1 sends each row on its own, 0 lets the server take the largest batch it can,
        /// and larger values group that many rows per round trip. The inner adapter rejects
        /// negative values with ArgumentOutOfRangeException.
        /// </summary>
        [DispId(3)]
        public int UpdateBatchSize { get { return (int)(_SqlDataAdapter.UpdateBatchSize); } set { _SqlDataAdapter.UpdateBatchSize = (int)(value); } }

        [DispId(4)]
        public SqlCommand UpdateCommand { get { return (SqlCommand)(_SqlDataAdapter.UpdateCommand); } set { _SqlDataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)(value); } }

        /// <summary>
        /// When true, rows loaded by Fill are accepted, so they start as Unchanged. When false they
        /// stay Added, and a later Update would insert them again.
        /// </summary>
        [DispId(5)]
        public bool AcceptChangesDuringFill { get { return (bool)(_SqlDataAdapter.AcceptChangesDuringFill); } set { _SqlDataAdapter.AcceptChangesDuringFill = (bool)(value); } }

        [DispId(6)]
        public bool AcceptChangesDuringUpdate { get { return (bool)(_SqlDataAdapter.AcceptChangesDuringUpdate); } set { _SqlDataAdapter.AcceptChangesDuringUpdate = (bool)(value); } }

        /// <summary>
        /// When true, a row that fails during Update gets an error recorded on it and the update
        /// moves on to the next row instead of throwing.
        /// </summary>
        [DispId(7)]
        public bool ContinueUpdateOnError { get { return (bool)(_SqlDataAdapter.ContinueUpdateOnError); } set { _SqlDataAdapter.ContinueUpdateOnError = (bool)(value); } }

        /// <summary>
        /// Controls how Fill merges incoming rows with rows already in the table that match by
        /// primary key.
        /// </summary>
        [DispId(8)]
        public System.Data.LoadOption FillLoadOption { get { return (System.Data.LoadOption)(_SqlDataAdapter.FillLoadOption); } set { _SqlDataAdapter.FillLoadOption = (System.Data.LoadOption)(value); } }

        [DispId(9)]
        public System.Data.MissingMappingAction MissingMappingAction { get { return (System.Data.MissingMappingAction)(_SqlDataAdapter.MissingMappingAction); } set { _SqlDataAdapter.MissingMappingAction = (System.Data.MissingMappingAction)(value); } }

        [DispId(10)]
        public System.Data.MissingSchemaAction MissingSchemaAction { get { return (System.Data.MissingSchemaAction)(_SqlDataAdapter.MissingSchemaAction); } set { _SqlDataAdapter.MissingSchemaAction = (System.Data.MissingSchemaAction)(value); } }

        [DispId(11)]
        public bool ReturnProviderSpecificTypes { get { return (bool)(_SqlDataAdapter.ReturnProviderSpecificTypes); } set { _SqlDataAdapter.ReturnProviderSpecificTypes = (bool)(value); } }

        /// <summary>
        /// There is no setter; mappings are changed through the returned collection, which is cast
        /// to the library's wrapper type.
        /// </summary>
        [DispId(12)]
        public VallaRel.Data.Common.DataTableMappingCollection TableMappings { get { return (VallaRel.Data.Common.DataTableMappingCollection)(_SqlDataAdapter.TableMappings); } }

        /// <summary>
        /// Both directions pass through Wrap and UnWrap with the System.ComponentModel interface,
        /// because that is the type the inner adapter stores.
        /// </summary>
        [DispId(13)]
        public VallaRel.ComponentModel.ISite Site { get { return (VallaRel.ComponentModel.ISite)(_SqlDataAdapter.Site.Wrap<VallaRel.ComponentModel.ISite>()); } set { _SqlDataAdapter.Site = (System.ComponentModel.ISite)(value.UnWrap<System.ComponentModel.ISite>()); } }

        /// <summary>
        /// The inner component reports its container through its Site, so this property has no
        /// setter.
        /// </summary>
        [DispId(14)]
        public VallaRel.ComponentModel.IContainer Container { get { return (VallaRel.ComponentModel.IContainer)(_SqlDataAdapter.Container.Wrap<VallaRel.ComponentModel.IContainer>()); } }

        #endregion

        #region ' Events '
        /// <summary>
        /// Adds a managed handler for the event raised after each row's command runs during Update.
        /// A new anonymous delegate casts the System.Data args to the wrapper type and calls Event.
        /// KeepHandler receives the event name, the inner adapter, Event and that delegate, and
        /// whatever it returns is what gets attached. A null Event is ignored.
        /// </summary>
        [DispId(15)]
        public void Add_RowUpdated(SqlRowUpdatedEventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.RowUpdated += ClrEventCallbacks.Instance.KeepHandler<System.Data.SqlClient.SqlRowUpdatedEventHandler>("RowUpdated", _SqlDataAdapter, Event, delegate (System.Object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e) {Event(sender, (SqlRowUpdatedEventArgs)(e));});
            }

        }

        /// <summary>
        /// The lambda built here is a new closure, so it never equals the one added earlier. What
        /// gets detached is the delegate that TakeHandler returns for this event name, adapter and
        /// Event, so removal rests on TakeHandler's result and not on the lambda.
        /// </summary>
        [DispId(16)]
        public void Remove_RowUpdated(SqlRowUpdatedEventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.RowUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.Data.SqlClient.SqlRowUpdatedEventHandler>("RowUpdated", _SqlDataAdapter, Event, delegate (System.Object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e) {Event(sender, (SqlRowUpdatedEventArgs)(e));});
            }

        }

        /// <summary>
        /// For native callers, an object pointer and a function pointer are registered with
        /// ClrEventCallbacks under "RowUpdated" and the inner adapter instead of a managed
        /// delegate. This method does not attach anything to the event directly.
        /// </summary>
        [DispId(17)]
        public void Add_RowUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _SqlDataAdapter, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Identifies the registration to drop by the function pointer, the event name and the
        /// adapter alone.
        /// </summary>
        [DispId(18)]
        public void Remove_RowUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _SqlDataAdapter, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, but with a Delegate in place of the raw
        /// function pointer.
        /// </summary>
        [DispId(19)]
        public void Add_RowUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdated", _SqlDataAdapter, DelphiObject, ADelegate);
        }

        [DispId(20)]
        public void Remove_RowUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdated", _SqlDataAdapter, ADelegate);
        }

        /// <summary>
        /// Follows the Add_RowUpdated pattern for the event the inner adapter raises before it runs
        /// the command for each row, while the row can still be changed or skipped.
        /// </summary>
        [DispId(21)]
        public void Add_RowUpdating(SqlRowUpdatingEventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.RowUpdating += ClrEventCallbacks.Instance.KeepHandler<System.Data.SqlClient.SqlRowUpdatingEventHandler>("RowUpdating", _SqlDataAdapter, Event, delegate (System.Object sender, System.Data.SqlClient.SqlRowUpdatingEventArgs e) {Event(sender, (SqlRowUpdatingEventArgs)(e));});
            }

        }

        [DispId(22)]
        public void Remove_RowUpdating(SqlRowUpdatingEventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.RowUpdating -= ClrEventCallbacks.Instance.TakeHandler<System.Data.SqlClient.SqlRowUpdatingEventHandler>("RowUpdating", _SqlDataAdapter, Event, delegate (System.Object sender, System.Data.SqlClient.SqlRowUpdatingEventArgs e) {Event(sender, (SqlRowUpdatingEventArgs)(e));});
            }

        }

        /// <summary>
        /// Native-pointer registration for RowUpdating, keyed the same way as the RowUpdated
        /// overloads.
        /// </summary>
        [DispId(23)]
        public void Add_RowUpdating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _SqlDataAdapter, DelphiObject, FunctionPointer);
        }

        [DispId(24)]
        public void Remove_RowUpdating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _SqlDataAdapter, FunctionPointer);
        }

        [DispId(25)]
        public void Add_RowUpdating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowUpdating", _SqlDataAdapter, DelphiObject, ADelegate);
        }

        [DispId(26)]
        public void Remove_RowUpdating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUpdating", _SqlDataAdapter, ADelegate);
        }

        /// <summary>
        /// FillError is raised when Fill meets an error it cannot handle itself, such as a value
        /// that cannot be converted to the column type. Handlers receive the args cast to the
        /// wrapper FillErrorEventArgs.
        /// </summary>
        [DispId(27)]
        public void Add_FillError(FillErrorEventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.FillError += ClrEventCallbacks.Instance.KeepHandler<System.Data.FillErrorEventHandler>("FillError", _SqlDataAdapter, Event, delegate (System.Object sender, System.Data.FillErrorEventArgs e) {Event(sender, (FillErrorEventArgs)(e));});
            }

        }

        [DispId(28)]
        public void Remove_FillError(FillErrorEventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.FillError -= ClrEventCallbacks.Instance.TakeHandler<System.Data.FillErrorEventHandler>("FillError", _SqlDataAdapter, Event, delegate (System.Object sender, System.Data.FillErrorEventArgs e) {Event(sender, (FillErrorEventArgs)(e));});
            }

        }

        [DispId(29)]
        public void Add_FillError(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _SqlDataAdapter, DelphiObject, FunctionPointer);
        }

        [DispId(30)]
        public void Remove_FillError(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _SqlDataAdapter, FunctionPointer);
        }

        [DispId(31)]
        public void Add_FillError(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FillError", _SqlDataAdapter, DelphiObject, ADelegate);
        }

        [DispId(32)]
        public void Remove_FillError(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FillError", _SqlDataAdapter, ADelegate);
        }

        /// <summary>
        /// The inner component raises Disposed when it is disposed, so handlers added here run when
        /// the Dispose method below is called.
        /// </summary>
        [DispId(33)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _SqlDataAdapter, Event, delegate (System.Object sender, System.EventArgs e) {Event(sender, (EventArgs)(e));});
            }

        }

        [DispId(34)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null) {
              _SqlDataAdapter.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _SqlDataAdapter, Event, delegate (System.Object sender, System.EventArgs e) {Event(sender, (EventArgs)(e));});
            }

        }

        [DispId(35)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlDataAdapter, DelphiObject, FunctionPointer);
        }

        [DispId(36)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlDataAdapter, FunctionPointer);
        }

        [DispId(37)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SqlDataAdapter, DelphiObject, ADelegate);
        }

        [DispId(38)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SqlDataAdapter, ADelegate);
        }

        #endregion

        #region ' Methods '
        /// <summary>
        /// Adds columns and constraints to the table from the select command's result schema
        /// without loading any rows. SchemaType.Mapped applies TableMappings, while Source keeps
        /// the names exactly as the query returns them.
        /// </summary>
        [DispId(39)]
        public DataTable FillSchema(DataTable dataTable, System.Data.SchemaType schemaType)
        {
            return (DataTable)(_SqlDataAdapter.FillSchema((System.Data.DataTable)dataTable, schemaType));
        }

        /// <summary>
        /// The inner call returns a DataTable[] of the tables it added or configured, and that
        /// array is cast to the wrapper array type.
        /// </summary>
        [DispId(40)]
        public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType)
        {
            return (DataTableArray)(_SqlDataAdapter.FillSchema((System.Data.DataSet)dataSet, schemaType));
        }

        [DispId(41)]
        public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType, string srcTable)
        {
            return (DataTableArray)(_SqlDataAdapter.FillSchema((System.Data.DataSet)dataSet, schemaType, srcTable));
        }

        /// <summary>
        /// Returns the number of rows added or refreshed across the data set, not the number of
        /// tables.
        /// </summary>
        [DispId(42)]
        public int Fill(DataSet dataSet)
        {
            return (int)(_SqlDataAdapter.Fill((System.Data.DataSet)dataSet));
        }

        [DispId(43)]
        public int Fill(DataSet dataSet, string srcTable)
        {
            return (int)(_SqlDataAdapter.Fill((System.Data.DataSet)dataSet, srcTable));
        }

        /// <summary>
        /// startRecord is zero-based and a maxRecords of 0 means no limit. For example, startRecord
        /// 20 with maxRecords 10 loads result rows 20 to 29 into srcTable and returns at most 10.
        /// </summary>
        [DispId(44)]
        public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
        {
            return (int)(_SqlDataAdapter.Fill((System.Data.DataSet)dataSet, startRecord, maxRecords, srcTable));
        }

        [DispId(45)]
        public int Fill(DataTable dataTable)
        {
            return (int)(_SqlDataAdapter.Fill((System.Data.DataTable)dataTable));
        }

        /// <summary>
        /// Multiple result sets from the select command fill the given tables in array order, and
        /// the array is cast to DataTable[] first.
        /// </summary>
        [DispId(46)]
        public int Fill(int startRecord, int maxRecords, DataTableArray dataTables)
        {
            return (int)(_SqlDataAdapter.Fill(startRecord, maxRecords, (System.Data.DataTable[])dataTables));
        }

        /// <summary>
        /// Returns the parameters of the SelectCommand, cast to the wrapper parameter array type.
        /// </summary>
        [DispId(47)]
        public IDataParameterArray GetFillParameters()
        {
            return (IDataParameterArray)(_SqlDataAdapter.GetFillParameters());
        }

        /// <summary>
        /// Runs the insert, update or delete command for each changed row according to its RowState
        /// and returns the number of rows updated. A command that affects zero rows throws
        /// DBConcurrencyException unless ContinueUpdateOnError is true.
        /// </summary>
        [DispId(48)]
        public int Update(DataSet dataSet)
        {
            return (int)(_SqlDataAdapter.Update((System.Data.DataSet)dataSet));
        }

        /// <summary>
        /// Only the given rows are sent, after the wrapper array is cast to DataRow[].
        /// </summary>
        [DispId(49)]
        public int Update(DataRowArray dataRows)
        {
            return (int)(_SqlDataAdapter.Update((System.Data.DataRow[])dataRows));
        }

        [DispId(50)]
        public int Update(DataTable dataTable)
        {
            return (int)(_SqlDataAdapter.Update((System.Data.DataTable)dataTable));
        }

        [DispId(51)]
        public int Update(DataSet dataSet, string srcTable)
        {
            return (int)(_SqlDataAdapter.Update((System.Data.DataSet)dataSet, srcTable));
        }

        /// <summary>
        /// This method and the two that follow serve designers: they tell whether a property
        /// differs from its default, or restore that default.
        /// </summary>
        [DispId(52)]
        public bool ShouldSerializeAcceptChangesDuringFill()
        {
            return (bool)(_SqlDataAdapter.ShouldSerializeAcceptChangesDuringFill());
        }

        [DispId(53)]
        public void ResetFillLoadOption()
        {
            _SqlDataAdapter.ResetFillLoadOption();
        }

        [DispId(54)]
        public bool ShouldSerializeFillLoadOption()
        {
            return (bool)(_SqlDataAdapter.ShouldSerializeFillLoadOption());
        }

        /// <summary>
        /// Disposes the inner adapter, which raises Disposed. The wrapper keeps its reference
        /// afterwards, so later calls reach a disposed adapter.
        /// </summary>
        [DispId(55)]
        public void Dispose()
        {
            _SqlDataAdapter.Dispose();
        }

        [DispId(56)]
        public override string ToString()
        {
            return (string)(_SqlDataAdapter.ToString());
        }

        /// <summary>
        /// The remoting lifetime object is returned as a plain object here.
        /// </summary>
        [DispId(57)]
        public object GetLifetimeService()
        {
            return (object)(_SqlDataAdapter.GetLifetimeService());
        }

        /// <summary>
        /// C# cannot overload on return type alone, so the underscore name carries the variant that
        /// returns the same result as a ClrObject handle.
        /// </summary>
        [DispId(58)]
        public ClrObject GetLifetimeService_()
        {
            return (ClrObject)(_SqlDataAdapter.GetLifetimeService().AsClrObject());
        }

        [DispId(59)]
        public object InitializeLifetimeService()
        {
            return (object)(_SqlDataAdapter.InitializeLifetimeService());
        }

        [DispId(60)]
        public ClrObject InitializeLifetimeService_()
        {
            return (ClrObject)(_SqlDataAdapter.InitializeLifetimeService().AsClrObject());
        }

        /// <summary>
        /// Casts the wrapper Type to System.Type before asking the inner adapter for a remoting
        /// reference.
        /// </summary>
        [DispId(61)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)(_SqlDataAdapter.CreateObjRef((System.Type)requestedType));
        }

        #endregion

        #region ' Implements '

        /// <summary>
        /// Equality is decided by the inner adapter's Equals against obj after UnwrapObject, and
        /// GetHashCode below also comes from the inner adapter.
        /// </summary>
        [DispId(62)]
        public override bool Equals(System.Object obj)
        {
            return (bool)(_SqlDataAdapter.Equals(obj.UnwrapObject()));
        }

        [DispId(63)]
        public bool Equals(ClrObject obj)
        {
            return (bool)(_SqlDataAdapter.Equals(obj.UnwrapObject()));
        }

        [DispId(64)]
        public override int GetHashCode()
        {
            return (int)(_SqlDataAdapter.GetHashCode());
        }

        /// <summary>
        /// Each As method returns the inner adapter typed as one of its base classes or interfaces,
        /// built through Wrap with the matching wrapper type.
        /// </summary>
        [DispId(65)]
        public VallaRel.Data.Common.DbDataAdapter AsDbDataAdapter()
        {
            return (VallaRel.Data.Common.DbDataAdapter)(_SqlDataAdapter.Wrap<VallaRel.Data.Common.DbDataAdapter>());
        }

        [DispId(66)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return (VallaRel.ComponentModel.IComponent)(_SqlDataAdapter.Wrap<VallaRel.ComponentModel.IComponent>());
        }

        [DispId(67)]
        public IDisposable AsIDisposable()
        {
            return (IDisposable)(_SqlDataAdapter.Wrap<IDisposable>());
        }

        [DispId(68)]
        public IDataAdapter AsIDataAdapter()
        {
            return (IDataAdapter)(_SqlDataAdapter.Wrap<IDataAdapter>());
        }

        [DispId(69)]
        public IDbDataAdapter AsIDbDataAdapter()
        {
            return (IDbDataAdapter)(_SqlDataAdapter.Wrap<IDbDataAdapter>());
        }

        [DispId(70)]
        public ICloneable AsICloneable()
        {
            return (ICloneable)(_SqlDataAdapter.Wrap<ICloneable>());
        }
        #endregion

        #region ' IClrObject Implements '

        /// <summary>
        /// Hides object.GetType, so callers going through this class see the inner System.Data
        /// type. Code holding the wrapper as object still gets the wrapper's own type.
        /// </summary>
        [DispId(71)]
        public Type GetType()
        {
            return (Type)(_SqlDataAdapter.GetType());
        }

        /// <summary>
        /// Calls object.GetType on this instance, so it returns the wrapper's own runtime type.
        /// </summary>
        [DispId(72)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        /// <summary>
        /// Returns the stored adapter itself, with no conversion.
        /// </summary>
        [DispId(73)]
        public object Unwrap()
        {
            return (object)(_SqlDataAdapter);
        }

        [DispId(74)]
        public IntPtr AsPointer()
        {
            return (IntPtr)(_SqlDataAdapter.AsPointer());
        }

        [DispId(75)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)(_SqlDataAdapter.AsClrObject());
        }
        #endregion
    }

    /// <summary>
    /// Holds no state; its one method forwards to the static SqlCommandBuilder.DeriveParameters,
    /// giving callers an instance member to invoke.
    /// </summary>
    public class SqlCommandBuilderHelper
    {
        #region ' Methods '

        /// <summary>
        /// The command must be a stored procedure on an open connection, otherwise
        /// InvalidOperationException is thrown. Any parameters already on the command are replaced
        /// by those read from the server.
        /// </summary>
        [DispId(0)]
        public void DeriveParameters(SqlCommand command)
        {
            System.Data.SqlClient.SqlCommandBuilder.DeriveParameters((System.Data.SqlClient.SqlCommand)command);
        }

        #endregion
    }

    /// <summary>
    /// Read-only wrapper for the args a SqlConnection passes with its InfoMessage event, which
    /// carries server messages that are below error severity.
    /// </summary>
    public class SqlInfoMessageEventArgs : IClrObject
    {

        #region ' Constructor '
        /// <summary>
        /// Set only by the constructor and never null-checked, so every property fails on a wrapper
        /// built around null.
        /// </summary>
        private System.Data.SqlClient.SqlInfoMessageEventArgs _SqlInfoMessageEventArgs;

        public SqlInfoMessageEventArgs(System.Data.SqlClient.SqlInfoMessageEventArgs sqlInfoMessageEventArgs)
        {
            _SqlInfoMessageEventArgs = sqlInfoMessageEventArgs;
        }

        /// <summary>
        /// Extracts the System.Data args from a value held as the general EventArgs wrapper, then
        /// chains to the primary constructor.
        /// </summary>
        public SqlInfoMessageEventArgs(EventArgs eventargs) :
            this(eventargs.UnWrap<System.Data.SqlClient.SqlInfoMessageEventArgs>())
        {
        }

        #endregion

        #region ' WRAPPER Implementation '

        public static implicit operator SqlInfoMessageEventArgs(System.Data.SqlClient.SqlInfoMessageEventArgs sqlInfoMessageEventArgs)
        {
            if (sqlInfoMessageEventArgs != null) 
                return new SqlInfoMessageEventArgs(sqlInfoMessageEventArgs);

            return null;
        }

        public static implicit operator System.Data.SqlClient.SqlInfoMessageEventArgs(SqlInfoMessageEventArgs sqlInfoMessageEventArgs)
        {
            if (sqlInfoMessageEventArgs != null) 
                return sqlInfoMessageEventArgs._SqlInfoMessageEventArgs;

            return null;
        }

        /// <summary>
        /// As with the adapter, a handle to any object that is not SqlInfoMessageEventArgs throws
        /// InvalidCastException on the cast.
        /// </summary>
        public static implicit operator SqlInfoMessageEventArgs(ClrObject rObject)
        {
            if (rObject != null) 
                return new SqlInfoMessageEventArgs((System.Data.SqlClient.SqlInfoMessageEventArgs)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(SqlInfoMessageEventArgs sqlInfoMessageEventArgs)
        {
            if (sqlInfoMessageEventArgs != null) 
                return sqlInfoMessageEventArgs._SqlInfoMessageEventArgs.AsClrObject();

            return null;
        }
        #endregion

        #region ' Properties '
        /// <summary>
        /// The server messages behind this event, cast to the wrapper collection type; Message and
        /// Source below are read from the same inner args.
        /// </summary>
        [DispId(0)]
        public SqlErrorCollection Errors { get { return (VallaRel.Data.SqlClient.SqlErrorCollection)(_SqlInfoMessageEventArgs.Errors); } }

        [DispId(1)]
        public string Message { get { return (string)(_SqlInfoMessageEventArgs.Message); } }

        [DispId(2)]
        public string Source { get { return (string)(_SqlInfoMessageEventArgs.Source); } }

        #endregion

        #region ' Methods '
        [DispId(3)]
        public override string ToString()
        {
            return (string)(_SqlInfoMessageEventArgs.ToString());
        }

        #endregion

        #region ' Implements '

        [DispId(4)]
        public override bool Equals(System.Object obj)
        {
            return (bool)(_SqlInfoMessageEventArgs.Equals(obj.UnwrapObject()));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return (bool)(_SqlInfoMessageEventArgs.Equals(obj.UnwrapObject()));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return (int)(_SqlInfoMessageEventArgs.GetHashCode());
        }

        /// <summary>
        /// Gives a view of the same inner args typed as the library's EventArgs wrapper.
        /// </summary>
        [DispId(7)]
        public VallaRel.EventArgs AsEventArgs()
        {
            return (VallaRel.EventArgs)(_SqlInfoMessageEventArgs.Wrap<VallaRel.EventArgs>());
        }

        #endregion

        #region ' IClrObject Implements '

        /// <summary>
        /// Hides object.GetType in the same way as the adapter wrapper, returning the inner args'
        /// type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)(_SqlInfoMessageEventArgs.GetType());
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [DispId(10)]
        public object Unwrap()
        {
            return (object)(_SqlInfoMessageEventArgs);
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return (IntPtr)(_SqlInfoMessageEventArgs.AsPointer());
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)(_SqlInfoMessageEventArgs.AsClrObject());
        }
        #endregion

    }
}
