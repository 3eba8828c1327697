/*
 * Wraps one System.Data.DataTable and passes every property, event and method through to it, so
 * the table can be driven by late-bound callers that address members by DispId. The DispIds run
 * from 0 to 171 with no repeats, so each overload gets its own id. Implicit conversions move
 * between this wrapper, the raw table and ClrObject, and map null to null. Because of this, table
 * results such as Clone, Copy and GetChanges come back as wrappers, and wrapper arguments such as
 * Merge's table are unwrapped. Events are offered as Add_/Remove_ pairs in three forms, and all of
 * them go through ClrEventCallbacks.Instance, keyed by event name and the inner table. The only
 * state is the reference to the inner table, and every member reads or changes that table.
 */
using System.Data;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.ComponentModel;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data
{
    /// <summary>
    /// Holds no state of its own beyond the inner table. Equality, hash code and most results are
    /// therefore decided by that table, and two wrappers built around the same table act as the
    /// same object.
    /// </summary>
    public class DataTable : IClrObject
    {
        /// <summary>
        /// The wrapped table, set once by a constructor and used by every member. Unwrap and the
        /// conversion to System.Data.DataTable return this reference itself, so changes made
        /// through either side are seen by the other.
        /// </summary>
        private System.Data.DataTable _DataTable;

        /// <summary>
        /// Stores the given table reference without copying it. The implicit conversion from
        /// System.Data.DataTable uses this constructor, but only for non-null tables.
        /// </summary>
        public DataTable(System.Data.DataTable dataTable)
        {
            this._DataTable = dataTable;
        }

        /// <summary>
        /// Creates a new, empty inner table with no name, columns or rows, owned only by this
        /// wrapper until it is unwrapped.
        /// </summary>
        public DataTable()
        {
            this._DataTable = new System.Data.DataTable();
        }

        /// <summary>
        /// Passes the name to the inner table's constructor, so TableName reads back the same
        /// string.
        /// </summary>
        public DataTable(string tableName)
        {
            this._DataTable = new System.Data.DataTable(tableName);
        }

        /// <summary>
        /// Sets both the name and the XML namespace on the new inner table, which Namespace then
        /// reads back.
        /// </summary>
        public DataTable(string tableName, string tableNamespace)
        {
            this._DataTable = new System.Data.DataTable(tableName, tableNamespace);
        }

        /// <summary>
        /// Unwraps the component to a System.Data.DataTable and chains to the wrapping constructor,
        /// so the result shares that component's table rather than copying it.
        /// </summary>
        public DataTable(MarshalByValueComponent marshalbyvaluecomponent) : 
                this(marshalbyvaluecomponent.UnWrap<System.Data.DataTable>())
        {
        }

        #region Factory methods

        /// <summary>
        /// Lets a raw table be used wherever this wrapper is expected. A null table gives a null
        /// wrapper instead of a wrapper around null, which is why inner results such as GetChanges
        /// can return null through this class.
        /// </summary>
        public static implicit operator DataTable(System.Data.DataTable dataTable)
        {
            if (dataTable != null)
                return new DataTable(dataTable);
            return null;
        }

        /// <summary>
        /// Lets a wrapper be passed straight to System.Data methods, as Merge does. It hands back
        /// the inner reference, and a null wrapper becomes a null table.
        /// </summary>
        public static implicit operator System.Data.DataTable(DataTable dataTable)
        {
            if (dataTable != null)
                return dataTable._DataTable;
            return null;
        }

        /// <summary>
        /// The cast of the unwrapped object to System.Data.DataTable throws InvalidCastException
        /// when the ClrObject holds any other type. A null ClrObject gives null.
        /// </summary>
        public static implicit operator DataTable(ClrObject rObject)
        {
            if (rObject != null)
                return new DataTable((System.Data.DataTable)rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        /// Converts through the inner table rather than through the wrapper, so the ClrObject
        /// refers to the System.Data.DataTable itself.
        /// </summary>
        public static implicit operator ClrObject(DataTable dataTable)
        {
            if (dataTable != null)
                return ClrUtils.AsClrObject(dataTable._DataTable);
            return null;
        }

        #endregion

        #region DataTable Properties

        /// <summary>
        /// The DispId gives this property a fixed dispatch number for late-bound calls. The getter
        /// and setter of each property share one id.
        /// </summary>
        [DispId(0)]
        public Boolean CaseSensitive
        {
            get { return _DataTable.CaseSensitive; }
            set { _DataTable.CaseSensitive = value; }
        }

        [DispId(1)]
        public Boolean IsInitialized
        {
            get { return _DataTable.IsInitialized; }
        }

        [DispId(2)]
        public System.Data.SerializationFormat RemotingFormat
        {
            get { return _DataTable.RemotingFormat; }
            set { _DataTable.RemotingFormat = value; }
        }

        /// <summary>
        /// Each collection getter reads the inner property at the time of the call and converts it
        /// to the type exposed here, so nothing is cached and later changes to the table show up.
        /// </summary>
        [DispId(3)]
        public DataRelationCollection ChildRelations
        {
            get { return ((DataRelationCollection)_DataTable.ChildRelations); }
        }

        [DispId(4)]
        public DataColumnCollection Columns
        {
            get { return ((DataColumnCollection)_DataTable.Columns); }
        }

        [DispId(5)]
        public ConstraintCollection Constraints
        {
            get { return ((ConstraintCollection)_DataTable.Constraints); }
        }

        /// <summary>
        /// The table belongs to at most one DataSet, so this getter yields that owner, or nothing
        /// when the table stands alone.
        /// </summary>
        [DispId(6)]
        public DataSet DataSet
        {
            get { return ((DataSet)_DataTable.DataSet); }
        }

        [DispId(7)]
        public DataView DefaultView
        {
            get { return ((DataView)_DataTable.DefaultView); }
        }

        /// <summary>
        /// The string is kept by the inner table, which uses it as the table's display expression.
        /// </summary>
        [DispId(8)]
        public String DisplayExpression
        {
            get { return _DataTable.DisplayExpression; }
            set { _DataTable.DisplayExpression = value; }
        }

        [DispId(9)]
        public PropertyCollection ExtendedProperties
        {
            get { return ((PropertyCollection)_DataTable.ExtendedProperties); }
        }

        [DispId(10)]
        public Boolean HasErrors
        {
            get { return _DataTable.HasErrors; }
        }

        /// <summary>
        /// The getter converts the inner CultureInfo to the type exposed here, and the setter hands
        /// the value back to the inner table. Reading after a write therefore gives a new converted
        /// value, not the object that was passed in.
        /// </summary>
        [DispId(11)]
        public CultureInfo Locale
        {
            get { return ((CultureInfo)_DataTable.Locale); }
            set { _DataTable.Locale = value; }
        }

        /// <summary>
        /// The value is passed straight to the inner table, which uses it as an initial
        /// row-capacity hint.
        /// </summary>
        [DispId(12)]
        public Int32 MinimumCapacity
        {
            get { return _DataTable.MinimumCapacity; }
            set { _DataTable.MinimumCapacity = value; }
        }

        [DispId(13)]
        public DataRelationCollection ParentRelations
        {
            get { return ((DataRelationCollection)_DataTable.ParentRelations); }
        }

        /// <summary>
        /// The getter converts the inner DataColumn array to a DataColumnArray on each read. The
        /// setter relies on the opposite conversion when it assigns the inner key.
        /// </summary>
        [DispId(14)]
        public DataColumnArray PrimaryKey
        {
            get
            {
                return ((DataColumnArray)_DataTable.PrimaryKey);
            }
            set { _DataTable.PrimaryKey = value; }
        }

        [DispId(15)]
        public DataRowCollection Rows
        {
            get { return ((DataRowCollection)_DataTable.Rows); }
        }

        [DispId(16)]
        public String TableName
        {
            get { return _DataTable.TableName; }
            set { _DataTable.TableName = value; }
        }

        [DispId(17)]
        public String Namespace
        {
            get { return _DataTable.Namespace; }
            set { _DataTable.Namespace = value; }
        }

        [DispId(18)]
        public String Prefix
        {
            get { return _DataTable.Prefix; }
            set { _DataTable.Prefix = value; }
        }

        /// <summary>
        /// Both directions convert. The getter wraps the inner site as ISite, and the setter
        /// unwraps the given ISite to System.ComponentModel.ISite before storing it on the inner
        /// table.
        /// </summary>
        [DispId(19)]
        public ISite Site
        {
            get { return _DataTable.Site.Wrap<ISite>(); }
            set { _DataTable.Site = value.UnWrap<System.ComponentModel.ISite>(); }
        }

        [DispId(20)]
        public IContainer Container
        {
            // Read-only, and wrapped on each access from the inner table's container.
            get { return _DataTable.Container.Wrap<IContainer>(); }
        }

        [DispId(21)]
        public Boolean DesignMode
        {
            get { return _DataTable.DesignMode; }
        }

        #endregion

        #region DataTable Events
        /// <summary>
        /// Every event has six members of the same shape: add and remove a managed handler, add and
        /// remove by a function pointer with DelphiObject, and add and remove by a Delegate with
        /// DelphiObject. For a managed handler, what is attached to the inner event is the delegate
        /// returned by KeepHandler, keyed by event name, table and Event. The lambda forwards
        /// sender and args unchanged, and a null Event adds nothing.
        /// </summary>
        [DispId(22)]
        public void Add_ColumnChanging(DataColumnChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.ColumnChanging += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataColumnChangeEventHandler>("ColumnChanging", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// The lambda built here is a new closure, and a new closure never equals the delegate
        /// attached earlier. The inner event therefore loses a handler only if TakeHandler, given
        /// the same name, table and Event, hands back a delegate equal to one added before. A null
        /// Event removes nothing.
        /// </summary>
        [DispId(23)]
        public void Remove_ColumnChanging(DataColumnChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.ColumnChanging -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataColumnChangeEventHandler>("ColumnChanging", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// Passes the function pointer and DelphiObject to ClrEventCallbacks, keyed by the event
        /// name and inner table. Unlike the managed overload, it does no null check here.
        /// </summary>
        [DispId(24)]
        public void Add_ColumnChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanging", _DataTable, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes only the function pointer, so registration and removal are matched by pointer
        /// under the same event name and table. DelphiObject is not part of that match.
        /// </summary>
        [DispId(25)]
        public void Remove_ColumnChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanging", _DataTable, FunctionPointer);
        }

        /// <summary>
        /// Works like the pointer overload, except that the callback is given as a Delegate
        /// together with DelphiObject.
        /// </summary>
        [DispId(26)]
        public void Add_ColumnChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanging", _DataTable, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by the Delegate alone, matched under the same event name and inner table as the
        /// add.
        /// </summary>
        [DispId(27)]
        public void Remove_ColumnChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanging", _DataTable, ADelegate);
        }

        /// <summary>
        /// Same six-member pattern, keyed by "ColumnChanged". The inner table raises this event
        /// after a column value in a row has been changed.
        /// </summary>
        [DispId(28)]
        public void Add_ColumnChanged(DataColumnChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.ColumnChanged += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataColumnChangeEventHandler>("ColumnChanged", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(29)]
        public void Remove_ColumnChanged(DataColumnChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.ColumnChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataColumnChangeEventHandler>("ColumnChanged", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(30)]
        public void Add_ColumnChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanged", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(31)]
        public void Remove_ColumnChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanged", _DataTable, FunctionPointer);
        }

        [DispId(32)]
        public void Add_ColumnChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanged", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(33)]
        public void Remove_ColumnChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanged", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "Initialized". The inner table raises this event when initialization completes,
        /// which EndInit triggers.
        /// </summary>
        [DispId(34)]
        public void Add_Initialized(EventHandler Event)
        {
            if (Event != null)
                _DataTable.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(35)]
        public void Remove_Initialized(EventHandler Event)
        {
            if (Event != null)
                _DataTable.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(36)]
        public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(37)]
        public void Remove_Initialized(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DataTable, FunctionPointer);
        }

        [DispId(38)]
        public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(39)]
        public void Remove_Initialized(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "RowChanged", with DataRowChangeEventHandler as the managed handler type. The
        /// same pattern repeats for RowChanging, RowDeleting and RowDeleted below.
        /// </summary>
        [DispId(40)]
        public void Add_RowChanged(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowChanged += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataRowChangeEventHandler>("RowChanged", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(41)]
        public void Remove_RowChanged(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataRowChangeEventHandler>("RowChanged", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(42)]
        public void Add_RowChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanged", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(43)]
        public void Remove_RowChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanged", _DataTable, FunctionPointer);
        }

        [DispId(44)]
        public void Add_RowChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanged", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(45)]
        public void Remove_RowChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanged", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "RowChanging". The inner table raises this event before a row change is
        /// committed.
        /// </summary>
        [DispId(46)]
        public void Add_RowChanging(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowChanging += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataRowChangeEventHandler>("RowChanging", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(47)]
        public void Remove_RowChanging(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowChanging -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataRowChangeEventHandler>("RowChanging", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(48)]
        public void Add_RowChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanging", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(49)]
        public void Remove_RowChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanging", _DataTable, FunctionPointer);
        }

        [DispId(50)]
        public void Add_RowChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanging", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(51)]
        public void Remove_RowChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanging", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "RowDeleting". The inner table raises this event before a row is marked
        /// deleted.
        /// </summary>
        [DispId(52)]
        public void Add_RowDeleting(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowDeleting += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataRowChangeEventHandler>("RowDeleting", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(53)]
        public void Remove_RowDeleting(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowDeleting -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataRowChangeEventHandler>("RowDeleting", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(54)]
        public void Add_RowDeleting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleting", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(55)]
        public void Remove_RowDeleting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleting", _DataTable, FunctionPointer);
        }

        [DispId(56)]
        public void Add_RowDeleting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleting", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(57)]
        public void Remove_RowDeleting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleting", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "RowDeleted". The inner table raises this event after a row is marked deleted.
        /// </summary>
        [DispId(58)]
        public void Add_RowDeleted(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowDeleted += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataRowChangeEventHandler>("RowDeleted", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(59)]
        public void Remove_RowDeleted(DataRowChangeEventHandler Event)
        {
            if (Event != null)
                _DataTable.RowDeleted -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataRowChangeEventHandler>("RowDeleted", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(60)]
        public void Add_RowDeleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleted", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(61)]
        public void Remove_RowDeleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleted", _DataTable, FunctionPointer);
        }

        [DispId(62)]
        public void Add_RowDeleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleted", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(63)]
        public void Remove_RowDeleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleted", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "TableClearing". Clear raises this event before any rows are removed.
        /// </summary>
        [DispId(64)]
        public void Add_TableClearing(DataTableClearEventHandler Event)
        {
            if (Event != null)
                _DataTable.TableClearing += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataTableClearEventHandler>("TableClearing", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(65)]
        public void Remove_TableClearing(DataTableClearEventHandler Event)
        {
            if (Event != null)
                _DataTable.TableClearing -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataTableClearEventHandler>("TableClearing", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(66)]
        public void Add_TableClearing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableClearing", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(67)]
        public void Remove_TableClearing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableClearing", _DataTable, FunctionPointer);
        }

        [DispId(68)]
        public void Add_TableClearing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableClearing", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(69)]
        public void Remove_TableClearing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableClearing", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "TableCleared". Clear raises this event after all rows have been removed.
        /// </summary>
        [DispId(70)]
        public void Add_TableCleared(DataTableClearEventHandler Event)
        {
            if (Event != null)
                _DataTable.TableCleared += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataTableClearEventHandler>("TableCleared", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(71)]
        public void Remove_TableCleared(DataTableClearEventHandler Event)
        {
            if (Event != null)
                _DataTable.TableCleared -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataTableClearEventHandler>("TableCleared", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(72)]
        public void Add_TableCleared(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableCleared", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(73)]
        public void Remove_TableCleared(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableCleared", _DataTable, FunctionPointer);
        }

        [DispId(74)]
        public void Add_TableCleared(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableCleared", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(75)]
        public void Remove_TableCleared(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableCleared", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "TableNewRow". NewRow raises this event for each row it creates, before the row
        /// is added to Rows.
        /// </summary>
        [DispId(76)]
        public void Add_TableNewRow(DataTableNewRowEventHandler Event)
        {
            if (Event != null)
                _DataTable.TableNewRow += ClrEventCallbacks.Instance.KeepHandler<System.Data.DataTableNewRowEventHandler>("TableNewRow", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(77)]
        public void Remove_TableNewRow(DataTableNewRowEventHandler Event)
        {
            if (Event != null)
                _DataTable.TableNewRow -= ClrEventCallbacks.Instance.TakeHandler<System.Data.DataTableNewRowEventHandler>("TableNewRow", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(78)]
        public void Add_TableNewRow(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableNewRow", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(79)]
        public void Remove_TableNewRow(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableNewRow", _DataTable, FunctionPointer);
        }

        [DispId(80)]
        public void Add_TableNewRow(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableNewRow", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(81)]
        public void Remove_TableNewRow(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableNewRow", _DataTable, ADelegate);
        }

        /// <summary>
        /// Keyed by "Disposed". Dispose on the inner table raises this event.
        /// </summary>
        [DispId(82)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _DataTable.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(83)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _DataTable.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataTable, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(84)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataTable, DelphiObject, FunctionPointer);
        }

        [DispId(85)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataTable, FunctionPointer);
        }

        [DispId(86)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataTable, DelphiObject, ADelegate);
        }

        [DispId(87)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataTable, ADelegate);
        }

        #endregion

        #region DataTable Methods
        /// <summary>
        /// The serialization types exposed here are converted to the System.Runtime.Serialization
        /// types that the inner table's GetObjectData takes.
        /// </summary>
        [DispId(88)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _DataTable.GetObjectData(info,
                context);
        }

        /// <summary>
        /// Must be paired with EndInit. Between the two calls IsInitialized reads false, and
        /// Initialized fires only when EndInit completes.
        /// </summary>
        [DispId(89)]
        public void BeginInit()
        {
            _DataTable.BeginInit();
        }

        [DispId(90)]
        public void EndInit()
        {
            _DataTable.EndInit();
        }

        /// <summary>
        /// Commits pending edits. Rows marked deleted are removed, and every other row becomes
        /// Unchanged, so GetChanges returns null afterwards.
        /// </summary>
        [DispId(91)]
        public void AcceptChanges()
        {
            _DataTable.AcceptChanges();
        }

        /// <summary>
        /// Copies the table's schema and constraints but no rows. The raw clone is wrapped by the
        /// implicit operator.
        /// </summary>
        [DispId(92)]
        public DataTable Clone()
        {
            return (DataTable)(_DataTable.Clone());
        }

        /// <summary>
        /// Copies both schema and rows into a new table. The copy is separate, so later edits to
        /// either table do not reach the other.
        /// </summary>
        [DispId(93)]
        public DataTable Copy()
        {
            return (DataTable)(_DataTable.Copy());
        }

        /// <summary>
        /// Removes every row but keeps columns and constraints. TableClearing fires before the rows
        /// go and TableCleared after.
        /// </summary>
        [DispId(94)]
        public void Clear()
        {
            _DataTable.Clear();
        }

        /// <summary>
        /// Evaluates an aggregate expression over the rows that match the filter and returns the
        /// raw value. For example, with rows whose Qty and Amount are (1, 5), (0, 9) and (2, 7),
        /// Compute("Sum(Amount)", "Qty &gt; 0") matches the first and third rows and returns 12.
        /// </summary>
        [DispId(95)]
        public Object Compute(String expression, String filter)
        {
            return _DataTable.Compute(expression,
                filter);
        }

        /// <summary>
        /// The same computation as Compute, but the result is wrapped by AsClrObject for callers
        /// that need a ClrObject rather than a bare object.
        /// </summary>
        [DispId(96)]
        public ClrObject Compute_(String expression, String filter)
        {
            return _DataTable.Compute(expression,
                filter).AsClrObject();
        }

        /// <summary>
        /// Returns a new table holding only the Added, Modified and Deleted rows. When there are
        /// none, the inner call gives null and the implicit operator turns that into a null
        /// wrapper.
        /// </summary>
        [DispId(97)]
        public DataTable GetChanges()
        {
            return (DataTable)(_DataTable.GetChanges());
        }

        /// <summary>
        /// Narrows the result to the given flags. For example, DataRowState.Added |
        /// DataRowState.Modified leaves out deleted rows. No match gives null.
        /// </summary>
        [DispId(98)]
        public DataTable GetChanges(System.Data.DataRowState rowStates)
        {
            return (DataTable)(_DataTable.GetChanges(rowStates));
        }

        /// <summary>
        /// Returns only the rows that currently have errors. When HasErrors is false the array is
        /// empty.
        /// </summary>
        [DispId(99)]
        public DataRowArray GetErrors()
        {
            return (DataRowArray)(_DataTable.GetErrors());
        }

        /// <summary>
        /// Copies the row's values and row state into this table. The DataRow wrapper is converted
        /// to System.Data.DataRow for the inner call.
        /// </summary>
        [DispId(100)]
        public void ImportRow(DataRow row)
        {
            _DataTable.ImportRow(row);
        }

        /// <summary>
        /// The new row takes this table's schema and default values, but it is not in Rows until it
        /// is added.
        /// </summary>
        [DispId(101)]
        public DataRow NewRow()
        {
            return (DataRow)(_DataTable.NewRow());
        }

        /// <summary>
        /// Undoes every change since the last AcceptChanges. Added rows are removed, and modified
        /// or deleted rows return to their original values.
        /// </summary>
        [DispId(102)]
        public void RejectChanges()
        {
            _DataTable.RejectChanges();
        }

        /// <summary>
        /// Unlike Clear, Reset drops the schema as well as the rows, so columns, constraints and
        /// relations are gone afterwards.
        /// </summary>
        [DispId(103)]
        public void Reset()
        {
            _DataTable.Reset();
        }

        /// <summary>
        /// With no filter, every row is returned. Each overload converts the inner DataRow array to
        /// a DataRowArray.
        /// </summary>
        [DispId(104)]
        public DataRowArray Select()
        {
            return (DataRowArray)(_DataTable.Select());
        }

        [DispId(105)]
        public DataRowArray Select(String filterExpression)
        {
            return (DataRowArray)(_DataTable.Select(filterExpression));
        }

        /// <summary>
        /// The sort string orders the matches. For example, Select("Age &gt; 30", "Name DESC")
        /// returns rows with Age over 30, sorted by Name in descending order.
        /// </summary>
        [DispId(106)]
        public DataRowArray Select(String filterExpression, String sort)
        {
            return (DataRowArray)(_DataTable.Select(filterExpression,
                sort));
        }

        /// <summary>
        /// recordStates chooses which row versions are searched, such as DataViewRowState.Deleted
        /// for rows marked deleted.
        /// </summary>
        [DispId(107)]
        public DataRowArray Select(String filterExpression, String sort, System.Data.DataViewRowState recordStates)
        {
            return (DataRowArray)(_DataTable.Select(filterExpression,
                sort,
                recordStates));
        }

        [DispId(108)]
        public override string ToString()
        {
            return _DataTable.ToString();
        }

        /// <summary>
        /// Turns off notifications, index maintenance and constraint checks until EndLoadData is
        /// called, so bulk LoadDataRow calls should sit between the two.
        /// </summary>
        [DispId(109)]
        public void BeginLoadData()
        {
            _DataTable.BeginLoadData();
        }

        /// <summary>
        /// Restores the checks that BeginLoadData turned off. Constraint violations left by the
        /// load surface at this point, not during the load itself.
        /// </summary>
        [DispId(110)]
        public void EndLoadData()
        {
            _DataTable.EndLoadData();
        }

        /// <summary>
        /// When the table has a primary key, a row whose key matches the values is updated, and
        /// otherwise a new row is added. If fAcceptChanges is true, the changed row is accepted at
        /// once.
        /// </summary>
        [DispId(111)]
        public DataRow LoadDataRow(ObjectArray values, Boolean fAcceptChanges)
        {
            return (DataRow)(_DataTable.LoadDataRow(values,
                fAcceptChanges));
        }

        /// <summary>
        /// Works like the Boolean overload, but loadOption decides how the new values affect the
        /// row's original and current versions.
        /// </summary>
        [DispId(112)]
        public DataRow LoadDataRow(ObjectArray values, System.Data.LoadOption loadOption)
        {
            return (DataRow)(_DataTable.LoadDataRow(values,
                loadOption));
        }

        /// <summary>
        /// The wrapper argument reaches the inner Merge through this class's implicit conversion to
        /// System.Data.DataTable. Rows from table are merged into this one, matched by primary key
        /// where one is set.
        /// </summary>
        [DispId(113)]
        public void Merge(DataTable table)
        {
            _DataTable.Merge(table);
        }

        [DispId(114)]
        public void Merge(DataTable table, Boolean preserveChanges)
        {
            _DataTable.Merge(table,
                preserveChanges);
        }

        /// <summary>
        /// When preserveChanges is true, pending edits in this table win over incoming values.
        /// missingSchemaAction decides what happens to columns that this table lacks.
        /// </summary>
        [DispId(115)]
        public void Merge(DataTable table, Boolean preserveChanges, System.Data.MissingSchemaAction missingSchemaAction)
        {
            _DataTable.Merge(table,
                preserveChanges,
                missingSchemaAction);
        }

        /// <summary>
        /// The reader is unwrapped to System.Data.IDataReader before its rows are loaded into the
        /// inner table.
        /// </summary>
        [DispId(116)]
        public void Load(IDataReader reader)
        {
            _DataTable.Load(reader.UnWrap<System.Data.IDataReader>());
        }

        [DispId(117)]
        public void Load(IDataReader reader, System.Data.LoadOption loadOption)
        {
            _DataTable.Load(reader.UnWrap<System.Data.IDataReader>(),
                loadOption);
        }

        /// <summary>
        /// The lambda converts the wrapper's FillErrorEventHandler into the System.Data delegate
        /// type and forwards sender and args, so errorHandler is invoked for each row that fails
        /// while loading.
        /// </summary>
        [DispId(118)]
        public void Load(IDataReader reader, System.Data.LoadOption loadOption, FillErrorEventHandler errorHandler)
        {
            _DataTable.Load(reader.UnWrap<System.Data.IDataReader>(),
                loadOption,
                (sender, e) => { errorHandler(sender, e); });
        }

        /// <summary>
        /// The reader works over the table's current rows, and the result is converted to the
        /// DataTableReader type exposed here.
        /// </summary>
        [DispId(119)]
        public DataTableReader CreateDataReader()
        {
            return (DataTableReader)(_DataTable.CreateDataReader());
        }

        /// <summary>
        /// The WriteXml overloads differ only in target (Stream, TextWriter, XmlWriter or file
        /// name), in mode and in writeHierarchy. Each target is converted to the matching System.IO
        /// or System.Xml type for the inner call.
        /// </summary>
        [DispId(120)]
        public void WriteXml(VallaRel.IO.Stream stream)
        {
            _DataTable.WriteXml(stream);
        }

        /// <summary>
        /// When writeHierarchy is true, rows of child tables reached through this table's relations
        /// are written along with its own rows.
        /// </summary>
        [DispId(121)]
        public void WriteXml(VallaRel.IO.Stream stream, Boolean writeHierarchy)
        {
            _DataTable.WriteXml(stream,
                writeHierarchy);
        }

        [DispId(122)]
        public void WriteXml(VallaRel.IO.TextWriter writer)
        {
            _DataTable.WriteXml(writer);
        }

        [DispId(123)]
        public void WriteXml(VallaRel.IO.TextWriter writer, bool writeHierarchy)
        {
            _DataTable.WriteXml(writer,
                writeHierarchy);
        }

        [DispId(124)]
        public void WriteXml(VallaRel.Xml.XmlWriter writer)
        {
            _DataTable.WriteXml(writer);
        }

        [DispId(125)]
        public void WriteXml(VallaRel.Xml.XmlWriter writer, bool writeHierarchy)
        {
            _DataTable.WriteXml(writer,
                writeHierarchy);
        }

        [DispId(126)]
        public void WriteXml(String fileName)
        {
            _DataTable.WriteXml(fileName);
        }

        [DispId(127)]
        public void WriteXml(String fileName, Boolean writeHierarchy)
        {
            _DataTable.WriteXml(fileName,
                writeHierarchy);
        }

        /// <summary>
        /// mode picks the output, for example XmlWriteMode.WriteSchema to write the schema inline
        /// with the data, or DiffGram to write both current and original row values.
        /// </summary>
        [DispId(128)]
        public void WriteXml(VallaRel.IO.Stream stream, System.Data.XmlWriteMode mode)
        {
            _DataTable.WriteXml(stream,
                mode);
        }

        [DispId(129)]
        public void WriteXml(VallaRel.IO.Stream stream, System.Data.XmlWriteMode mode, Boolean writeHierarchy)
        {
            _DataTable.WriteXml(stream,
                mode,
                writeHierarchy);
        }

        [DispId(130)]
        public void WriteXml(VallaRel.IO.TextWriter writer, System.Data.XmlWriteMode mode)
        {
            _DataTable.WriteXml(writer,
                mode);
        }

        [DispId(131)]
        public void WriteXml(VallaRel.IO.TextWriter writer, System.Data.XmlWriteMode mode, bool writeHierarchy)
        {
            _DataTable.WriteXml(writer,
                mode,
                writeHierarchy);
        }

        [DispId(132)]
        public void WriteXml(VallaRel.Xml.XmlWriter writer, System.Data.XmlWriteMode mode)
        {
            _DataTable.WriteXml(writer,
                mode);
        }

        [DispId(133)]
        public void WriteXml(VallaRel.Xml.XmlWriter writer, System.Data.XmlWriteMode mode, Boolean writeHierarchy)
        {
            _DataTable.WriteXml(writer,
                mode,
                writeHierarchy);
        }

        [DispId(134)]
        public void WriteXml(String fileName, System.Data.XmlWriteMode mode)
        {
            _DataTable.WriteXml(fileName,
                mode);
        }

        [DispId(135)]
        public void WriteXml(String fileName, System.Data.XmlWriteMode mode, Boolean writeHierarchy)
        {
            _DataTable.WriteXml(fileName,
                mode,
                writeHierarchy);
        }

        /// <summary>
        /// Writes only the table's schema, with no rows. The writeHierarchy overloads include child
        /// tables reached through this table's relations.
        /// </summary>
        [DispId(136)]
        public void WriteXmlSchema(VallaRel.IO.Stream stream)
        {
            _DataTable.WriteXmlSchema(stream);
        }

        [DispId(137)]
        public void WriteXmlSchema(VallaRel.IO.Stream stream, Boolean writeHierarchy)
        {
            _DataTable.WriteXmlSchema(stream,
                writeHierarchy);
        }

        [DispId(138)]
        public void WriteXmlSchema(VallaRel.IO.TextWriter writer)
        {
            _DataTable.WriteXmlSchema(writer);
        }

        [DispId(139)]
        public void WriteXmlSchema(VallaRel.IO.TextWriter writer, bool writeHierarchy)
        {
            _DataTable.WriteXmlSchema(writer,
                writeHierarchy);
        }

        [DispId(140)]
        public void WriteXmlSchema(VallaRel.Xml.XmlWriter writer)
        {
            _DataTable.WriteXmlSchema(writer);
        }

        [DispId(141)]
        public void WriteXmlSchema(VallaRel.Xml.XmlWriter writer, bool writeHierarchy)
        {
            _DataTable.WriteXmlSchema(writer,
                writeHierarchy);
        }

        [DispId(142)]
        public void WriteXmlSchema(String fileName)
        {
            _DataTable.WriteXmlSchema(fileName);
        }

        [DispId(143)]
        public void WriteXmlSchema(String fileName, Boolean writeHierarchy)
        {
            _DataTable.WriteXmlSchema(fileName,
                writeHierarchy);
        }

        /// <summary>
        /// The returned XmlReadMode reports how the input was read, for example whether a DiffGram
        /// or an inline schema was used.
        /// </summary>
        [DispId(144)]
        public System.Data.XmlReadMode ReadXml(VallaRel.IO.Stream stream)
        {
            return _DataTable.ReadXml(stream);
        }

        [DispId(145)]
        public System.Data.XmlReadMode ReadXml(VallaRel.IO.TextReader reader)
        {
            return _DataTable.ReadXml(reader);
        }

        [DispId(146)]
        public System.Data.XmlReadMode ReadXml(String fileName)
        {
            return _DataTable.ReadXml(fileName);
        }

        [DispId(147)]
        public System.Data.XmlReadMode ReadXml(VallaRel.Xml.XmlReader reader)
        {
            return _DataTable.ReadXml(reader);
        }

        /// <summary>
        /// Reads only a schema into the inner table and adds no rows.
        /// </summary>
        [DispId(148)]
        public void ReadXmlSchema(VallaRel.IO.Stream stream)
        {
            _DataTable.ReadXmlSchema(stream);
        }

        [DispId(149)]
        public void ReadXmlSchema(VallaRel.IO.TextReader reader)
        {
            _DataTable.ReadXmlSchema(reader);
        }

        [DispId(150)]
        public void ReadXmlSchema(String fileName)
        {
            _DataTable.ReadXmlSchema(fileName);
        }

        [DispId(151)]
        public void ReadXmlSchema(VallaRel.Xml.XmlReader reader)
        {
            _DataTable.ReadXmlSchema(reader);
        }

        /// <summary>
        /// Disposes the inner table and raises its Disposed event. The wrapper keeps its reference
        /// afterwards.
        /// </summary>
        [DispId(152)]
        public void Dispose()
        {
            _DataTable.Dispose();
        }

        /// <summary>
        /// Returns the inner table's service object as it is. GetService_ below wraps the same
        /// result with AsClrObject.
        /// </summary>
        [DispId(153)]
        public Object GetService(Type service)
        {
            return _DataTable.GetService(service);
        }

        [DispId(154)]
        public ClrObject GetService_(Type service)
        {
            return _DataTable.GetService(service).AsClrObject();
        }


        /// <summary>
        /// Compares the inner table with obj's unwrapped object. A wrapper therefore equals another
        /// wrapper, a raw table or a ClrObject whenever they resolve to the same
        /// System.Data.DataTable.
        /// </summary>
        [DispId(155)]
        public override bool Equals(object obj)
        {
            return _DataTable.Equals(obj.UnwrapObject());
        }

        [DispId(156)]
        public bool Equals(ClrObject obj)
        {
            return _DataTable.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the inner table's hash so that wrappers equal under Equals also share a hash code.
        /// </summary>
        [DispId(157)]
        public override int GetHashCode()
        {
            return _DataTable.GetHashCode();
        }

        /// <summary>
        /// The As methods below each wrap the same inner table under one of the interfaces or base
        /// types it implements. No new table is made.
        /// </summary>
        [DispId(158)]
        public MarshalByValueComponent AsMarshalByValueComponent()
        {
            return _DataTable.Wrap<MarshalByValueComponent>();
        }

        [DispId(159)]
        public IComponent AsIComponent()
        {
            return _DataTable.Wrap<IComponent>();
        }

        [DispId(160)]
        public IDisposable AsIDisposable()
        {
            return _DataTable.Wrap<IDisposable>();
        }

        [DispId(161)]
        public IServiceProvider AsIServiceProvider()
        {
            return _DataTable.Wrap<IServiceProvider>();
        }

        [DispId(162)]
        public IListSource AsIListSource()
        {
            return _DataTable.Wrap<IListSource>();
        }

        [DispId(163)]
        public ISupportInitializeNotification AsISupportInitializeNotification()
        {
            return _DataTable.Wrap<ISupportInitializeNotification>();
        }

        [DispId(164)]
        public ISupportInitialize AsISupportInitialize()
        {
            return _DataTable.Wrap<ISupportInitialize>();
        }

        [DispId(165)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _DataTable.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }

        [DispId(166)]
        public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable()
        {
            return _DataTable.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>();
        }

        /// <summary>
        /// Hides Object.GetType and reports the inner table's type, System.Data.DataTable, not this
        /// wrapper's type.
        /// </summary>
        [DispId(167)]
        public new Type GetType()
        {
            return _DataTable.GetType();
        }

        /// <summary>
        /// base.GetType() reaches Object.GetType, which the new GetType above hides, and so returns
        /// this wrapper's own runtime type.
        /// </summary>
        [DispId(168)]
        public Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Returns the inner reference directly, which is the same object the implicit conversion
        /// yields.
        /// </summary>
        [DispId(169)]
        public Object Unwrap()
        {
            return this._DataTable;
        }


        /// <summary>
        /// Gets the pointer from the inner table, not from the wrapper, so callers reach the
        /// System.Data.DataTable itself.
        /// </summary>
        [DispId(170)]
        public IntPtr AsPointer()
        {
            return _DataTable.AsPointer();
        }

        /// <summary>
        /// Builds the ClrObject from the inner table, which matches the implicit conversion to
        /// ClrObject for a non-null wrapper.
        /// </summary>
        [DispId(171)]
        public ClrObject AsClrObject()
        {
            return _DataTable.AsClrObject();
        }
        #endregion

    }
}
