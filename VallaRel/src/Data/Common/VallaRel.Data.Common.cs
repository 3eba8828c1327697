/*
 * Wraps a framework connection-string builder and a framework data adapter in classes whose
 * members carry fixed DispIds, so a dispatch-based client can call them. Each wrapper holds one
 * private reference to the framework object and forwards its properties and methods to it.
 * Implicit operators convert among the wrapper, the framework type and ClrObject, and map null to
 * null. Object or ClrObject arguments pass through UnwrapObject before they reach the framework,
 * and collection or interface results are rewrapped with Wrap<T>. Adapter event subscriptions go
 * through the shared ClrEventCallbacks.Instance, keyed by event name and the wrapped adapter, so a
 * removal call can find what the matching add call registered.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Data.Common {
  /// <summary>
  /// Keyword/value store that builds and parses connection strings, exposed through the wrapper so
  /// a dispatch client can reach its indexer, collections and comparison methods.
  /// </summary>
  public class DbConnectionStringBuilder : IClrObject {

    /// <summary>
    /// Stores the given instance as is, so the wrapper and the caller share one builder and changes
    /// made through either are seen by both.
    /// </summary>
    public DbConnectionStringBuilder(System.Data.Common.DbConnectionStringBuilder dbConnectionStringBuilder) {
      _DbConnectionStringBuilder = dbConnectionStringBuilder;
    }

    public DbConnectionStringBuilder() {
      _DbConnectionStringBuilder = new System.Data.Common.DbConnectionStringBuilder();
    }

    /// <summary>
    /// With useOdbcRules true, the framework builder quotes values ODBC-style, with braces, instead
    /// of with the default quoting.
    /// </summary>
    public DbConnectionStringBuilder(bool useOdbcRules) {
      _DbConnectionStringBuilder = new System.Data.Common.DbConnectionStringBuilder(useOdbcRules);
    }

    /// <summary>
    /// Each conversion creates a new wrapper, so converting the same builder twice gives two
    /// distinct wrappers over one shared object.
    /// </summary>
    public static implicit operator DbConnectionStringBuilder(System.Data.Common.DbConnectionStringBuilder dbConnectionStringBuilder) {
      if (dbConnectionStringBuilder != null) {
        return new DbConnectionStringBuilder(dbConnectionStringBuilder);
      } else {
        return null;
      }
    }

    public static implicit operator System.Data.Common.DbConnectionStringBuilder(DbConnectionStringBuilder dbConnectionStringBuilder) {
      if (dbConnectionStringBuilder != null) {
        return dbConnectionStringBuilder._DbConnectionStringBuilder;
      } else {
        return null;
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException when the object held by the ClrObject is not a
    /// DbConnectionStringBuilder or a type derived from it.
    /// </summary>
    public static implicit operator DbConnectionStringBuilder(ClrObject rObject) {
      if (rObject != null) {
        return new DbConnectionStringBuilder((System.Data.Common.DbConnectionStringBuilder)ClrUtils.UnwrapObject(rObject));
      } else {
        return null;
      }
    }

    public static implicit operator ClrObject(DbConnectionStringBuilder dbConnectionStringBuilder) {
      if (dbConnectionStringBuilder != null) {
        return dbConnectionStringBuilder._DbConnectionStringBuilder.AsClrObject();
      } else {
        return null;
      }
    }

    /// <summary>
    /// Forwards to the framework indexer. Reading a keyword that is not present throws
    /// ArgumentException, and assigning null removes the keyword.
    /// </summary>
    [DispId(0x0)]
    public Object this[String keyword] {
      get {
        return _DbConnectionStringBuilder[keyword];
      }
      set {
        _DbConnectionStringBuilder[keyword] = value;
      }
    }

    [DispId(0x1)]
    public Boolean BrowsableConnectionString {
      get {
        return _DbConnectionStringBuilder.BrowsableConnectionString;
      }
      set {
        _DbConnectionStringBuilder.BrowsableConnectionString = value;
      }
    }

    /// <summary>
    /// Setting this parses the whole string and replaces every current keyword/value pair. A
    /// malformed string throws ArgumentException.
    /// </summary>
    [DispId(0x2)]
    public System.String ConnectionString {
      get {
        return _DbConnectionStringBuilder.ConnectionString;
      }
      set {
        _DbConnectionStringBuilder.ConnectionString = value;
      }
    }

    [DispId(0x3)]
    public Int32 Count {
      get {
        return _DbConnectionStringBuilder.Count;
      }
    }

    [DispId(0x4)]
    public Boolean IsReadOnly {
      get {
        return _DbConnectionStringBuilder.IsReadOnly;
      }
    }

    [DispId(0x5)]
    public Boolean IsFixedSize {
      get {
        return _DbConnectionStringBuilder.IsFixedSize;
      }
    }

    /// <summary>
    /// Each read wraps the builder's key collection in the library's ICollection interface.
    /// </summary>
    [DispId(0x6)]
    public VallaRel.Collections.ICollection Keys {
      get {
        return _DbConnectionStringBuilder.Keys.Wrap<VallaRel.Collections.ICollection>();
      }
    }

    [DispId(0x7)]
    public VallaRel.Collections.ICollection Values {
      get {
        return _DbConnectionStringBuilder.Values.Wrap<VallaRel.Collections.ICollection>();
      }
    }

    /// <summary>
    /// The value passes through UnwrapObject before it is stored, so the builder receives the
    /// unwrapped form and not a wrapper.
    /// </summary>
    [DispId(0x8)]
    public void Add(System.String keyword, Object value) {
      _DbConnectionStringBuilder.Add(keyword, value.UnwrapObject());
    }

    [DispId(0x9)]
    public void Add(System.String keyword, ClrObject value) {
      _DbConnectionStringBuilder.Add(keyword, value.UnwrapObject());
    }

    [DispId(0xA)]
    public void Clear() {
      _DbConnectionStringBuilder.Clear();
    }

    [DispId(0xB)]
    public Boolean ContainsKey(System.String keyword) {
      return _DbConnectionStringBuilder.ContainsKey(keyword);
    }

    [DispId(0xC)]
    public Boolean EquivalentTo(VallaRel.Data.Common.DbConnectionStringBuilder connectionStringBuilder) {
      return _DbConnectionStringBuilder.EquivalentTo(connectionStringBuilder);
    }

    [DispId(0xD)]
    public Boolean Remove(System.String keyword) {
      return _DbConnectionStringBuilder.Remove(keyword);
    }

    [DispId(0xE)]
    public Boolean ShouldSerialize(System.String keyword) {
      return _DbConnectionStringBuilder.ShouldSerialize(keyword);
    }

    [DispId(0xF)]
    public override System.String ToString() {
      return _DbConnectionStringBuilder.ToString();
    }

    [DispId(0x10)]
    public Boolean TryGetValue(System.String keyword, out Object value) {
      return _DbConnectionStringBuilder.TryGetValue(keyword, out value);
    }

    /// <summary>
    /// The out value is converted with AsClrObject whether or not the lookup succeeded, so callers
    /// must check the returned flag before they use it.
    /// </summary>
    [DispId(0x11)]
    public Boolean TryGetValue(System.String keyword, out ClrObject value) {
      Object TempValue;
      Boolean Result = _DbConnectionStringBuilder.TryGetValue(keyword, out TempValue);
      value = TempValue.AsClrObject();
      return Result;
    }

    [DispId(0x12)]
    public override Boolean Equals(Object obj) {
      return _DbConnectionStringBuilder.Equals(obj.UnwrapObject());
    }

    [DispId(0x13)]
    public Boolean Equals(ClrObject obj) {
      return _DbConnectionStringBuilder.Equals(obj.UnwrapObject());
    }

    [DispId(0x14)]
    public override Int32 GetHashCode() {
      return _DbConnectionStringBuilder.GetHashCode();
    }

    [DispId(0x15)]
    public VallaRel.Collections.IDictionary AsIDictionary() {
      return _DbConnectionStringBuilder.Wrap<VallaRel.Collections.IDictionary>();
    }

    [DispId(0x16)]
    public VallaRel.Collections.ICollection AsICollection() {
      return _DbConnectionStringBuilder.Wrap<VallaRel.Collections.ICollection>();
    }

    [DispId(0x17)]
    public VallaRel.Collections.IEnumerable AsIEnumerable() {
      return _DbConnectionStringBuilder.Wrap<VallaRel.Collections.IEnumerable>();
    }

    [DispId(0x18)]
    public VallaRel.ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor() {
      return _DbConnectionStringBuilder.Wrap<VallaRel.ComponentModel.ICustomTypeDescriptor>();
    }

    [DispId(0x19)]
    public new Type GetType() {
      return _DbConnectionStringBuilder.GetType();
    }

    [DispId(0x1A)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(0x1B)]
    public Object Unwrap() {
      return _DbConnectionStringBuilder;
    }

    [DispId(0x1C)]
    public IntPtr AsPointer() {
      return _DbConnectionStringBuilder.AsPointer();
    }

    [DispId(0x1D)]
    public ClrObject AsClrObject() {
      return _DbConnectionStringBuilder.AsClrObject();
    }

    /// <summary>
    /// The single backing reference that every member dereferences. It is set only by the
    /// constructors.
    /// </summary>
    private System.Data.Common.DbConnectionStringBuilder _DbConnectionStringBuilder;
  }

  /// <summary>
  /// Wrapper over a framework data adapter: command properties, fill and update operations, schema
  /// loading, component events and interface views, all forwarded to one inner adapter.
  /// </summary>
  public class DbDataAdapter : IClrObject {

    public DbDataAdapter(System.Data.Common.DbDataAdapter dbDataAdapter) {
      _DbDataAdapter = dbDataAdapter;
    }

    /// <summary>
    /// Unwraps the library's DataAdapter to the framework DbDataAdapter and then chains to the
    /// storing constructor.
    /// </summary>
    public DbDataAdapter(DataAdapter dataadapter) : this(dataadapter.UnWrap<System.Data.Common.DbDataAdapter>()) {

    }

    public static implicit operator DbDataAdapter(System.Data.Common.DbDataAdapter dbDataAdapter) {
      if (dbDataAdapter != null) {
        return new DbDataAdapter(dbDataAdapter);
      } else {
        return null;
      }
    }

    public static implicit operator System.Data.Common.DbDataAdapter(DbDataAdapter dbDataAdapter) {
      if (dbDataAdapter != null) {
        return dbDataAdapter._DbDataAdapter;
      } else {
        return null;
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException when the unwrapped object is not a DbDataAdapter.
    /// </summary>
    public static implicit operator DbDataAdapter(ClrObject rObject) {
      if (rObject != null) {
        return new DbDataAdapter((System.Data.Common.DbDataAdapter)ClrUtils.UnwrapObject(rObject));
      } else {
        return null;
      }
    }

    public static implicit operator ClrObject(DbDataAdapter dbDataAdapter) {
      if (dbDataAdapter != null) {
        return dbDataAdapter._DbDataAdapter.AsClrObject();
      } else {
        return null;
      }
    }

    [DispId(0x0)]
    public DbCommand DeleteCommand {
      get {
        return _DbDataAdapter.DeleteCommand;
      }
      set {
        _DbDataAdapter.DeleteCommand = value;
      }
    }

    [DispId(0x1)]
    public DbCommand InsertCommand {
      get {
        return _DbDataAdapter.InsertCommand;
      }
      set {
        _DbDataAdapter.InsertCommand = value;
      }
    }

    [DispId(0x2)]
    public DbCommand SelectCommand {
      get {
        return _DbDataAdapter.SelectCommand;
      }
      set {
        _DbDataAdapter.SelectCommand = value;
      }
    }

    /// <summary>
    /// A value of 1 sends rows one at a time. Other values request batching, which depends on the
    /// provider behind the adapter.
    /// </summary>
    [DispId(0x3)]
    public Int32 UpdateBatchSize {
      get {
        return _DbDataAdapter.UpdateBatchSize;
      }
      set {
        _DbDataAdapter.UpdateBatchSize = value;
      }
    }

    [DispId(0x4)]
    public DbCommand UpdateCommand {
      get {
        return _DbDataAdapter.UpdateCommand;
      }
      set {
        _DbDataAdapter.UpdateCommand = value;
      }
    }

    [DispId(0x5)]
    public Boolean AcceptChangesDuringFill {
      get {
        return _DbDataAdapter.AcceptChangesDuringFill;
      }
      set {
        _DbDataAdapter.AcceptChangesDuringFill = value;
      }
    }

    [DispId(0x6)]
    public Boolean AcceptChangesDuringUpdate {
      get {
        return _DbDataAdapter.AcceptChangesDuringUpdate;
      }
      set {
        _DbDataAdapter.AcceptChangesDuringUpdate = value;
      }
    }

    [DispId(0x7)]
    public Boolean ContinueUpdateOnError {
      get {
        return _DbDataAdapter.ContinueUpdateOnError;
      }
      set {
        _DbDataAdapter.ContinueUpdateOnError = value;
      }
    }

    [DispId(0x8)]
    public System.Data.LoadOption FillLoadOption {
      get {
        return _DbDataAdapter.FillLoadOption;
      }
      set {
        _DbDataAdapter.FillLoadOption = value;
      }
    }

    [DispId(0x9)]
    public System.Data.MissingMappingAction MissingMappingAction {
      get {
        return _DbDataAdapter.MissingMappingAction;
      }
      set {
        _DbDataAdapter.MissingMappingAction = value;
      }
    }

    [DispId(0xA)]
    public System.Data.MissingSchemaAction MissingSchemaAction {
      get {
        return _DbDataAdapter.MissingSchemaAction;
      }
      set {
        _DbDataAdapter.MissingSchemaAction = value;
      }
    }

    [DispId(0xB)]
    public Boolean ReturnProviderSpecificTypes {
      get {
        return _DbDataAdapter.ReturnProviderSpecificTypes;
      }
      set {
        _DbDataAdapter.ReturnProviderSpecificTypes = value;
      }
    }

    [DispId(0xC)]
    public VallaRel.Data.Common.DataTableMappingCollection TableMappings {
      get {
        return _DbDataAdapter.TableMappings;
      }
    }

    [DispId(0xD)]
    public VallaRel.ComponentModel.ISite Site {
      get {
        return _DbDataAdapter.Site.Wrap<VallaRel.ComponentModel.ISite>();
      }
      set {
        _DbDataAdapter.Site = value.UnWrap<System.ComponentModel.ISite>();
      }
    }

    [DispId(0xE)]
    public VallaRel.ComponentModel.IContainer Container {
      get {
        return _DbDataAdapter.Container.Wrap<VallaRel.ComponentModel.IContainer>();
      }
    }

    [DispId(0xF)]
    public void Add_FillError(FillErrorEventHandler Event) {
      if (Event != null) {
        _DbDataAdapter.FillError += ClrEventCallbacks.Instance.KeepHandler<System.Data.FillErrorEventHandler>("FillError", _DbDataAdapter, Event, new System.Data.FillErrorEventHandler((System.Object sender, System.Data.FillErrorEventArgs e) => {
          Event(sender, e);
        }));
      }
    }

    [DispId(0x10)]
    public void Remove_FillError(FillErrorEventHandler Event) {
      if (Event != null) {
        _DbDataAdapter.FillError -= ClrEventCallbacks.Instance.TakeHandler<System.Data.FillErrorEventHandler>("FillError", _DbDataAdapter, Event, new System.Data.FillErrorEventHandler((System.Object sender, System.Data.FillErrorEventArgs e) => {
          Event(sender, e);
        }));
      }
    }

    [DispId(0x11)]
    public void Add_FillError(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack(@"FillError", _DbDataAdapter, DelphiObject, FunctionPointer);
    }

    [DispId(0x12)]
    public void Remove_FillError(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"FillError", _DbDataAdapter, FunctionPointer);
    }

    [DispId(0x13)]
    public void Add_FillError(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack(@"FillError", _DbDataAdapter, DelphiObject, ADelegate);
    }

    [DispId(0x14)]
    public void Remove_FillError(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"FillError", _DbDataAdapter, ADelegate);
    }

    [DispId(0x15)]
    public void Add_Disposed(EventHandler Event) {
      if (Event != null) {
        _DbDataAdapter.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DbDataAdapter, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
          Event(sender, e);
        }));
      }
    }

    [DispId(0x16)]
    public void Remove_Disposed(EventHandler Event) {
      if (Event != null) {
        _DbDataAdapter.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DbDataAdapter, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => {
          Event(sender, e);
        }));
      }
    }

    [DispId(0x17)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack(@"Disposed", _DbDataAdapter, DelphiObject, FunctionPointer);
    }

    [DispId(0x18)]
    public void Remove_Disposed(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Disposed", _DbDataAdapter, FunctionPointer);
    }

    [DispId(0x19)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack(@"Disposed", _DbDataAdapter, DelphiObject, ADelegate);
    }

    [DispId(0x1A)]
    public void Remove_Disposed(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack(@"Disposed", _DbDataAdapter, ADelegate);
    }

    [DispId(0x1B)]
    public DataTable FillSchema(DataTable dataTable, System.Data.SchemaType schemaType) {
      return _DbDataAdapter.FillSchema(dataTable, schemaType);
    }

    [DispId(0x1C)]
    public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType) {
      return _DbDataAdapter.FillSchema(dataSet, schemaType);
    }

    [DispId(0x1D)]
    public DataTableArray FillSchema(DataSet dataSet, System.Data.SchemaType schemaType, System.String srcTable) {
      return _DbDataAdapter.FillSchema(dataSet, schemaType, srcTable);
    }

    [DispId(0x1E)]
    public Int32 Fill(DataSet dataSet) {
      return _DbDataAdapter.Fill(dataSet);
    }

    [DispId(0x1F)]
    public Int32 Fill(DataSet dataSet, System.String srcTable) {
      return _DbDataAdapter.Fill(dataSet, srcTable);
    }

    [DispId(0x20)]
    public Int32 Fill(DataSet dataSet, Int32 startRecord, Int32 maxRecords, System.String srcTable) {
      return _DbDataAdapter.Fill(dataSet, startRecord, maxRecords, srcTable);
    }

    [DispId(0x21)]
    public Int32 Fill(DataTable dataTable) {
      return _DbDataAdapter.Fill(dataTable);
    }

    [DispId(0x22)]
    public Int32 Fill(Int32 startRecord, Int32 maxRecords, DataTableArray dataTables) {
      return _DbDataAdapter.Fill(startRecord, maxRecords, dataTables);
    }

    [DispId(0x23)]
    public IDataParameterArray GetFillParameters() {
      return _DbDataAdapter.GetFillParameters();
    }

    [DispId(0x24)]
    public Int32 Update(DataSet dataSet) {
      return _DbDataAdapter.Update(dataSet);
    }

    [DispId(0x25)]
    public Int32 Update(DataRowArray dataRows) {
      return _DbDataAdapter.Update(dataRows);
    }

    [DispId(0x26)]
    public Int32 Update(DataTable dataTable) {
      return _DbDataAdapter.Update(dataTable);
    }

    [DispId(0x27)]
    public Int32 Update(DataSet dataSet, System.String srcTable) {
      return _DbDataAdapter.Update(dataSet, srcTable);
    }

    [DispId(0x28)]
    public Boolean ShouldSerializeAcceptChangesDuringFill() {
      return _DbDataAdapter.ShouldSerializeAcceptChangesDuringFill();
    }

    [DispId(0x29)]
    public void ResetFillLoadOption() {
      _DbDataAdapter.ResetFillLoadOption();
    }

    [DispId(0x2A)]
    public Boolean ShouldSerializeFillLoadOption() {
      return _DbDataAdapter.ShouldSerializeFillLoadOption();
    }

    [DispId(0x2B)]
    public void Dispose() {
      _DbDataAdapter.Dispose();
    }

    [DispId(0x2C)]
    public override System.String ToString() {
      return _DbDataAdapter.ToString();
    }

    [DispId(0x2D)]
    public Object GetLifetimeService() {
      return _DbDataAdapter.GetLifetimeService();
    }

    [DispId(0x2E)]
    public ClrObject GetLifetimeService_() {
      return _DbDataAdapter.GetLifetimeService().AsClrObject();
    }

    [DispId(0x2F)]
    public Object InitializeLifetimeService() {
      return _DbDataAdapter.InitializeLifetimeService();
    }

    [DispId(0x30)]
    public ClrObject InitializeLifetimeService_() {
      return _DbDataAdapter.InitializeLifetimeService().AsClrObject();
    }

    [DispId(0x31)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
      return _DbDataAdapter.CreateObjRef(requestedType);
    }

    [DispId(0x32)]
    public override Boolean Equals(Object obj) {
      return _DbDataAdapter.Equals(obj.UnwrapObject());
    }

    [DispId(0x33)]
    public Boolean Equals(ClrObject obj) {
      return _DbDataAdapter.Equals(obj.UnwrapObject());
    }

    [DispId(0x34)]
    public override Int32 GetHashCode() {
      return _DbDataAdapter.GetHashCode();
    }

    [DispId(0x35)]
    public DataAdapter AsDataAdapter() {
      return _DbDataAdapter.Wrap<DataAdapter>();
    }

    [DispId(0x36)]
    public VallaRel.ComponentModel.IComponent AsIComponent() {
      return _DbDataAdapter.Wrap<VallaRel.ComponentModel.IComponent>();
    }

    [DispId(0x37)]
    public IDisposable AsIDisposable() {
      return _DbDataAdapter.Wrap<IDisposable>();
    }

    [DispId(0x38)]
    public IDataAdapter AsIDataAdapter() {
      return _DbDataAdapter.Wrap<IDataAdapter>();
    }

    [DispId(0x39)]
    public IDbDataAdapter AsIDbDataAdapter() {
      return _DbDataAdapter.Wrap<IDbDataAdapter>();
    }

    [DispId(0x3A)]
    public ICloneable AsICloneable() {
      return _DbDataAdapter.Wrap<ICloneable>();
    }

    [DispId(0x3B)]
    public new Type GetType() {
      return _DbDataAdapter.GetType();
    }

    [DispId(0x3C)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(0x3D)]
    public Object Unwrap() {
      return _DbDataAdapter;
    }

    [DispId(0x3E)]
    public IntPtr AsPointer() {
      return _DbDataAdapter.AsPointer();
    }

    [DispId(0x3F)]
    public ClrObject AsClrObject() {
      return _DbDataAdapter.AsClrObject();
    }

    /// <summary>
    /// The inner adapter that every member forwards to. It is set only by the constructors.
    /// </summary>
    private System.Data.Common.DbDataAdapter _DbDataAdapter;
  }
}
