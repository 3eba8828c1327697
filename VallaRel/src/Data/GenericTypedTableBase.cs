/*
 * Wraps a System.Data.TypedTableBase<T> instance in a ClrObject handle and exposes the table's
 * properties, methods and events through a flat set of members that carry fixed COM dispatch
 * identifiers. Every constructor checks that the object it receives is a generic TypedTableBase<>
 * and stores it in _instance. Properties and methods then reach the real table by member name
 * through ClrObject's reflection-style helpers. Event subscriptions are handed to the shared
 * ClrEventCallbacks.Instance registry, keyed by event name and the unwrapped table. The As...
 * helpers rewrap the same underlying object as one of the interfaces or base classes a typed table
 * implements.
 */
using System;
using System.Web;
using System.Xml;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using SR = System.Runtime;
using SRInterop = System.Runtime.InteropServices;
using S = System.Data;
using SX = System.Xml;
using VallaRel.Xml.Serialization;
using SRS = System.Runtime.Serialization;
using VallaRel.Runtime.Serialization;
using VallaRel.ComponentModel;
using VallaRel.IO;

namespace VallaRel.Data
{
    /// <summary>
    /// Implements IClrObject so the wrapper can be handed anywhere a ClrObject-backed object is
    /// expected. Properties and methods carry DispId attributes, so late-bound callers that bind by
    /// number depend on these values staying as they are.
    /// </summary>
    public class GenericTypedTableBase 
        : IClrObject
    {
        /// <summary>
        /// Handle to the wrapped typed table; every forwarded call goes through it. It is set once
        /// in the internal constructor and never reassigned.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The table's row type T, captured once at construction so the T property needs no call
        /// into the wrapped object.
        /// </summary>
        private Type _t;

        /// <summary>
        /// All public construction paths and the implicit conversion end here after unwrapping
        /// their argument. paramName is used only to build the exception messages, so each entry
        /// point reports the name of its own parameter.
        /// </summary>
        internal GenericTypedTableBase(object genericObject, string paramName)
        {
            // A null object, including one that unwrapping turned into null, is rejected before
            // any type inspection.
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            // The checks use the runtime type of the object itself, not the static type of the
            // caller's argument.
            System.Type genericType = genericObject.GetType();
            // A type that is not itself generic fails here, even if one of its base classes is
            // TypedTableBase<>, because IsGenericType looks only at the object's own type.
            if (!genericType.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }

            // ClrUtils.ValidateGenericType compares the runtime type with the open generic
            // TypedTableBase<>. Any other generic type, such as a List<>, is refused with an
            // ApplicationException.
            if (!ClrUtils.ValidateGenericType(genericType, typeof(S.TypedTableBase<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Data.TypedTableBase<>'");
            }

            // The handle is created only after both checks pass, so a wrapper never exists around
            // an object that failed validation.
            _instance = ClrUtils.AsClrObject(genericObject);
            // GetGenericArguments()[0] is the first type argument. For a TypedTableBase<DataRow>
            // it is typeof(DataRow). The cast converts it to the Type used by the T property.
            _t = (Type)genericType.GetGenericArguments()[0];
            
        }
        /// <summary>
        /// Accepts any object, wrapped or raw, and unwraps it first. An object that is not a
        /// generic TypedTableBase&lt;&gt; makes the internal constructor throw, naming
        /// "genericObject".
        /// </summary>
        public GenericTypedTableBase(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>
        /// Lets a GenericIEnumerable wrapper be re-viewed as a typed table. It only succeeds when
        /// the enumerable's underlying object really is a TypedTableBase&lt;&gt;; otherwise the
        /// exception names "enumerable".
        /// </summary>
        public GenericTypedTableBase(GenericIEnumerable enumerable)
            : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }

        /// <summary>
        /// A DataTable wrapper qualifies only when its underlying object is a generic
        /// TypedTableBase&lt;&gt; instance. A plain DataTable fails the generic-type checks.
        /// </summary>
        public GenericTypedTableBase(DataTable datatable)
            : this (ClrUtils.UnwrapObject(datatable), "datatable")
        {
        }

        /// <summary>
        /// Implicit conversion from a ClrObject handle, so such a handle can be assigned directly
        /// to a GenericTypedTableBase variable. Validation errors name "CorObject".
        /// </summary>
        public static implicit operator GenericTypedTableBase(ClrObject rObject)
        {
            // A null handle converts to a null wrapper instead of throwing, unlike the
            // constructors.
            if (rObject != null)
            {
              return new GenericTypedTableBase(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

        /// <summary>
        /// Reverse conversion back to the stored handle. A null wrapper yields null.
        /// </summary>
        public static implicit operator ClrObject(GenericTypedTableBase genericObj)
        {
            if (genericObj != null)
            {
                // Returns the existing _instance field rather than creating a new handle.
                return genericObj._instance;
            }
            return null;
        }

        #region System.Data.TypedTableBase<>
        //Type T { get; }
        [SRInterop.DispId(0x00000000)]
        public Type T
        {
            // Answered from the cached _t field without touching the wrapped object, so it cannot
            // fail after construction.
            get { return _t; }
        }

        //bool CaseSensitive { get; set; }
        [SRInterop.DispId(0x00000001)]
        public bool CaseSensitive
        {
            // Each property forwards by its string name to the property of that name on the
            // wrapped table. The literal must match the System.Data member name exactly, because
            // it is resolved at run time and not by the compiler.
            get { return _instance.GetPropertyValue<bool>("CaseSensitive"); }
            // The setter sends the value as given. Any conversion or validation happens in
            // ClrObject and in the DataTable property itself, which rejects a change of case
            // sensitivity that would break existing constraints.
            set { _instance.SetPropertyValue("CaseSensitive", value); }
        }

        //bool IsInitialized { get; }
        [SRInterop.DispId(0x00000002)]
        public bool IsInitialized
        {
            // True once initialization has completed; between BeginInit and EndInit on the wrapped
            // table this reads false.
            get { return _instance.GetPropertyValue<bool>("IsInitialized"); }
        }

        //System.Data.SerializationFormat RemotingFormat { get; set; }
        [SRInterop.DispId(0x00000003)]
        public S.SerializationFormat RemotingFormat
        {
            // Selects Xml or Binary serialization for the wrapped table when it is remoted or
            // serialized.
            get { return _instance.GetPropertyValue<S.SerializationFormat>("RemotingFormat"); }
            set { _instance.SetPropertyValue("RemotingFormat", value); }
        }

        //System.Data.DataRelationCollection ChildRelations { get; }
        [SRInterop.DispId(0x00000004)]
        public DataRelationCollection ChildRelations
        {
            // The value is requested as this library's DataRelationCollection wrapper type, and
            // GetPropertyValue produces that wrapper from the underlying collection.
            get { return _instance.GetPropertyValue<DataRelationCollection>("ChildRelations"); }
        }

        //System.Data.DataColumnCollection Columns { get; }
        [SRInterop.DispId(0x00000005)]
        public DataColumnCollection Columns
        {
            get { return _instance.GetPropertyValue<DataColumnCollection>("Columns"); }
        }

        //System.Data.ConstraintCollection Constraints { get; }
        [SRInterop.DispId(0x00000006)]
        public ConstraintCollection Constraints
        {
            get { return _instance.GetPropertyValue<ConstraintCollection>("Constraints"); }
        }

        //System.Data.DataSet DataSet { get; }
        [SRInterop.DispId(0x00000007)]
        public DataSet DataSet
        {
            get { return _instance.GetPropertyValue<DataSet>("DataSet"); }
        }

        //System.Data.DataView DefaultView { get; }
        [SRInterop.DispId(0x00000008)]
        public DataView DefaultView
        {
            // DefaultView comes back as a DataView wrapper around the table's own default view.
            // Sorting or filtering it affects every other consumer of that same view.
            get { return _instance.GetPropertyValue<DataView>("DefaultView"); }
        }

        //string DisplayExpression { get; set; }
        [SRInterop.DispId(0x00000009)]
        public string DisplayExpression
        {
            get { return _instance.GetPropertyValue<string>("DisplayExpression"); }
            set { _instance.SetPropertyValue("DisplayExpression", value); }
        }

        //System.Data.PropertyCollection ExtendedProperties { get; }
        [SRInterop.DispId(0x0000000A)]
        public PropertyCollection ExtendedProperties
        {
            get { return _instance.GetPropertyValue<PropertyCollection>("ExtendedProperties"); }
        }

        //bool HasErrors { get; }
        [SRInterop.DispId(0x0000000B)]
        public bool HasErrors
        {
            get { return _instance.GetPropertyValue<bool>("HasErrors"); }
        }

        //System.Globalization.CultureInfo Locale { get; set; }
        [SRInterop.DispId(0x0000000C)]
        public VallaRel.Globalization.CultureInfo Locale
        {
            // The property type is this library's CultureInfo wrapper, while the wrapped member is
            // System.Globalization.CultureInfo. The translation in both directions is left to
            // GetPropertyValue and SetPropertyValue.
            get { return _instance.GetPropertyValue<VallaRel.Globalization.CultureInfo>("Locale"); }
            set { _instance.SetPropertyValue("Locale", value); }
        }

        //int MinimumCapacity { get; set; }
        [SRInterop.DispId(0x0000000D)]
        public int MinimumCapacity
        {
            get { return _instance.GetPropertyValue<int>("MinimumCapacity"); }
            set { _instance.SetPropertyValue("MinimumCapacity", value); }
        }

        //System.Data.DataRelationCollection ParentRelations { get; }
        [SRInterop.DispId(0x0000000E)]
        public DataRelationCollection ParentRelations
        {
            get { return _instance.GetPropertyValue<DataRelationCollection>("ParentRelations"); }
        }

        //System.Data.DataColumn[] PrimaryKey { get; set; }
        [SRInterop.DispId(0x0000000F)]
        public DataColumnArray PrimaryKey
        {
            // The System.Data member is a DataColumn array; here it is exposed as DataColumnArray.
            // Setting a key that contains duplicate values is rejected by DataTable and surfaces
            // through SetPropertyValue.
            get { return _instance.GetPropertyValue<DataColumnArray>("PrimaryKey"); }
            set { _instance.SetPropertyValue("PrimaryKey", value); }
        }

        //System.Data.DataRowCollection Rows { get; }
        [SRInterop.DispId(0x00000010)]
        public DataRowCollection Rows
        {
            // Rows holds every row of the table, including rows marked deleted that have not yet
            // been accepted.
            get { return _instance.GetPropertyValue<DataRowCollection>("Rows"); }
        }

        //string TableName { get; set; }
        [SRInterop.DispId(0x00000011)]
        public string TableName
        {
            get { return _instance.GetPropertyValue<string>("TableName"); }
            set { _instance.SetPropertyValue("TableName", value); }
        }

        //string Namespace { get; set; }
        [SRInterop.DispId(0x00000012)]
        public string Namespace
        {
            get { return _instance.GetPropertyValue<string>("Namespace"); }
            set { _instance.SetPropertyValue("Namespace", value); }
        }

        //string Prefix { get; set; }
        [SRInterop.DispId(0x00000013)]
        public string Prefix
        {
            get { return _instance.GetPropertyValue<string>("Prefix"); }
            set { _instance.SetPropertyValue("Prefix", value); }
        }

        //System.ComponentModel.ISite Site { get; set; }
        [SRInterop.DispId(0x00000014)]
        public ISite Site
        {
            // Site and Container come from the component model. They are null unless the table has
            // been sited in a container.
            get { return _instance.GetPropertyValue<ISite>("Site"); }
            set { _instance.SetPropertyValue("Site", value); }
        }

        //System.ComponentModel.IContainer Container { get; }
        [SRInterop.DispId(0x00000015)]
        public IContainer Container
        {
            get { return _instance.GetPropertyValue<IContainer>("Container"); }
        }

        //bool DesignMode { get; }
        [SRInterop.DispId(0x00000016)]
        public bool DesignMode
        {
            get { return _instance.GetPropertyValue<bool>("DesignMode"); }
        }

        /// <summary>
        /// Each table event gets six members: add and remove for a typed handler, for a native
        /// function pointer, and for a generic Delegate. Registration state lives in
        /// ClrEventCallbacks.Instance, not in this wrapper.
        /// </summary>
        [SRInterop.DispId(0x00000017)]
        public void Add_ColumnChanging(DataColumnChangeEventHandler Event)
        {
            // A typed .NET handler has no native owner, so IntPtr.Zero fills the owner slot. The
            // target is the unwrapped table, not the ClrObject handle.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanging", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        /// <summary>
        /// Removal must pass the same handler instance that was added. The registry is looked up by
        /// the event name string, which must match the one used when adding.
        /// </summary>
        [SRInterop.DispId(0x00000018)]
        public void Remove_ColumnChanging(DataColumnChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanging", ClrUtils.UnwrapObject(_instance), Event);
        }

        /// <summary>
        /// Registers a native callback. DelphiObject is passed as the owner alongside
        /// FunctionPointer and is not inspected here.
        /// </summary>
        [SRInterop.DispId(0x00000019)]
        public void Add_ColumnChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name literal is the only thing tying this registration to the table's
            // ColumnChanging event. A typo would target a different or nonexistent event on the
            // underlying object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanging", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
  
        /// <summary>
        /// Removal takes only the function pointer, without the owner passed at registration, so
        /// the pointer alone identifies what to remove for this event and table.
        /// </summary>
        [SRInterop.DispId(0x0000001A)]
        public void Remove_ColumnChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanging", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        /// <summary>
        /// Variant for callers holding an arbitrary Delegate. The delegate is passed through
        /// together with DelphiObject.
        /// </summary>
        [SRInterop.DispId(0x0000001B)]
        public void Add_ColumnChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanging", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by the same Delegate instance used in the matching Add_ColumnChanging call.
        /// </summary>
        [SRInterop.DispId(0x0000001C)]
        public void Remove_ColumnChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanging", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// ColumnChanged follows the same six-member pattern as ColumnChanging but fires after a
        /// column value has been stored rather than before.
        /// </summary>
        [SRInterop.DispId(0x0000001D)]
        public void Add_ColumnChanged(DataColumnChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanged", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x0000001E)]
        public void Remove_ColumnChanged(DataColumnChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanged", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x0000001F)]
        public void Add_ColumnChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x00000020)]
        public void Remove_ColumnChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanged", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x00000021)]
        public void Add_ColumnChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x00000022)]
        public void Remove_ColumnChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnChanged", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// Initialized is raised by the wrapped table when EndInit completes, so handlers should be
        /// attached before calling EndInit.
        /// </summary>
        [SRInterop.DispId(0x00000023)]
        public void Add_Initialized(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x00000024)]
        public void Remove_Initialized(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x00000025)]
        public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x00000026)]
        public void Remove_Initialized(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x00000027)]
        public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x00000028)]
        public void Remove_Initialized(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// RowChanged and RowChanging receive DataRowChangeEventHandler callbacks. They fire after
        /// and before a row edit respectively, with the action available in the event arguments.
        /// </summary>
        [SRInterop.DispId(0x00000029)]
        public void Add_RowChanged(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanged", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x0000002A)]
        public void Remove_RowChanged(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanged", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x0000002B)]
        public void Add_RowChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x0000002C)]
        public void Remove_RowChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanged", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x0000002D)]
        public void Add_RowChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x0000002E)]
        public void Remove_RowChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanged", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [SRInterop.DispId(0x0000002F)]
        public void Add_RowChanging(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanging", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x00000030)]
        public void Remove_RowChanging(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanging", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x00000031)]
        public void Add_RowChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanging", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x00000032)]
        public void Remove_RowChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanging", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x00000033)]
        public void Add_RowChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowChanging", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x00000034)]
        public void Remove_RowChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowChanging", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// RowDeleting and RowDeleted bracket a row deletion in the same before-and-after pattern
        /// as the row-change events.
        /// </summary>
        [SRInterop.DispId(0x00000035)]
        public void Add_RowDeleting(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleting", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x00000036)]
        public void Remove_RowDeleting(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleting", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x00000037)]
        public void Add_RowDeleting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleting", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x00000038)]
        public void Remove_RowDeleting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleting", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x00000039)]
        public void Add_RowDeleting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleting", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x0000003A)]
        public void Remove_RowDeleting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleting", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [SRInterop.DispId(0x0000003B)]
        public void Add_RowDeleted(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleted", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x0000003C)]
        public void Remove_RowDeleted(DataRowChangeEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleted", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x0000003D)]
        public void Add_RowDeleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleted", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x0000003E)]
        public void Remove_RowDeleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleted", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x0000003F)]
        public void Add_RowDeleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RowDeleted", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x00000040)]
        public void Remove_RowDeleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowDeleted", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// TableClearing and TableCleared fire before and after Clear removes all rows.
        /// </summary>
        [SRInterop.DispId(0x00000041)]
        public void Add_TableClearing(DataTableClearEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableClearing", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x00000042)]
        public void Remove_TableClearing(DataTableClearEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableClearing", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x00000043)]
        public void Add_TableClearing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableClearing", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x00000044)]
        public void Remove_TableClearing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableClearing", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x00000045)]
        public void Add_TableClearing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableClearing", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x00000046)]
        public void Remove_TableClearing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableClearing", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [SRInterop.DispId(0x00000047)]
        public void Add_TableCleared(DataTableClearEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableCleared", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x00000048)]
        public void Remove_TableCleared(DataTableClearEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableCleared", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x00000049)]
        public void Add_TableCleared(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableCleared", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x0000004A)]
        public void Remove_TableCleared(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableCleared", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x0000004B)]
        public void Add_TableCleared(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableCleared", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x0000004C)]
        public void Remove_TableCleared(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableCleared", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// TableNewRow fires when NewRow creates a row. That row is still detached until it is
        /// added to Rows.
        /// </summary>
        [SRInterop.DispId(0x0000004D)]
        public void Add_TableNewRow(DataTableNewRowEventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableNewRow", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x0000004E)]
        public void Remove_TableNewRow(DataTableNewRowEventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableNewRow", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x0000004F)]
        public void Add_TableNewRow(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableNewRow", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x00000050)]
        public void Remove_TableNewRow(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableNewRow", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x00000051)]
        public void Add_TableNewRow(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TableNewRow", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x00000052)]
        public void Remove_TableNewRow(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TableNewRow", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        /// <summary>
        /// Disposed is raised when the wrapped table is disposed through Dispose.
        /// </summary>
        [SRInterop.DispId(0x00000053)]
        public void Add_Disposed(EventHandler Event)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", ClrUtils.UnwrapObject(_instance), System.IntPtr.Zero, Event);
        }

        [SRInterop.DispId(0x00000054)]
        public void Remove_Disposed(EventHandler Event)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", ClrUtils.UnwrapObject(_instance), Event);
        }

        [SRInterop.DispId(0x00000055)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }    
        
        [SRInterop.DispId(0x00000056)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [SRInterop.DispId(0x00000057)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [SRInterop.DispId(0x00000058)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        //System.Collections.Generic.IEnumerator<T> GetEnumerator();
        [SRInterop.DispId(0x00000059)]
        public GenericIEnumerator GetEnumerator()
        {
            // Invoked with no argument types, so the parameterless GetEnumerator of the wrapped
            // table is used. The result is wrapped as GenericIEnumerator over rows of type T.
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        //System.Data.EnumerableRowCollection<T> Cast<T>();
        [SRInterop.DispId(0x0000005A)]
        public GenericEnumerableRowCollection Cast()
        {
            // Calls the method named Cast on the wrapped table without supplying type arguments.
            // The result is wrapped as GenericEnumerableRowCollection.
            return _instance.InvokeMethod<GenericEnumerableRowCollection>("Cast");
        }

        #endregion

        #region System.Data.DataTable

        //void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context);
        [SRInterop.DispId(0x0000005B)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The type array names the System.Runtime.Serialization parameter types so the
            // matching overload is selected, while the wrapper-typed info and context objects are
            // passed as the arguments.
            _instance.InvokeMethod("GetObjectData", 
                ClrUtils.CreateTypeArray(new []{typeof(SRS.SerializationInfo),typeof(SRS.StreamingContext)}), 
                new object[]{info,context});
        }

        //void BeginInit();
        [SRInterop.DispId(0x0000005C)]
        public void BeginInit()
        {
            // BeginInit and EndInit must be called as a pair on the wrapped table. Between them,
            // property changes are held until EndInit applies them and raises Initialized.
            _instance.InvokeMethod("BeginInit");
        }

        //void EndInit();
        [SRInterop.DispId(0x0000005D)]
        public void EndInit()
        {
            // Completes the initialization begun by BeginInit. Calling it with no prior BeginInit
            // is left to the wrapped table to handle.
            _instance.InvokeMethod("EndInit");
        }

        //void AcceptChanges();
        [SRInterop.DispId(0x0000005E)]
        public void AcceptChanges()
        {
            // Commits every pending row change. Added and modified rows become Unchanged, deleted
            // rows are removed, and a later GetChanges then returns nothing.
            _instance.InvokeMethod("AcceptChanges");
        }

        //System.Data.DataTable Clone();
        [SRInterop.DispId(0x0000005F)]
        public DataTable Clone()
        {
            // Clone copies only the schema. The returned DataTable wrapper has the same columns
            // and constraints but no rows.
            return _instance.InvokeMethod<DataTable>("Clone");
        }

        //System.Data.DataTable Copy();
        [SRInterop.DispId(0x00000060)]
        public DataTable Copy()
        {
            // Copy duplicates schema and data into a new, independent DataTable. Later edits to
            // either table do not affect the other.
            return _instance.InvokeMethod<DataTable>("Copy");
        }

        //void Clear();
        [SRInterop.DispId(0x00000061)]
        public void Clear()
        {
            // Removes all rows but keeps the schema, raising TableClearing before and TableCleared
            // after.
            _instance.InvokeMethod("Clear");
        }

        //object Compute(string expression, string filter);
        [SRInterop.DispId(0x00000062)]
        public object Compute(string expression, string filter)
        {
            // Forwards an aggregate expression, for example expression "Sum(Price)" with filter
            // "Qty > 2", to DataTable.Compute. The result is returned as a plain object; a result
            // of DBNull, such as when no rows match, is passed back as-is.
            return _instance.InvokeMethod<object>("Compute", ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string) }), new object[] { expression, filter });
        }

        [SRInterop.DispId(0x00000063)]
        public ClrObject Compute_(string expression, string filter)
        {
            // Same underlying Compute call as above, but the result is requested as a ClrObject
            // handle so callers can keep working with it through the wrapper API.
            return _instance.InvokeMethod<ClrObject>("Compute", ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(string) }), new object[] { expression, filter });
        }
        
        //System.Data.DataTable GetChanges();
        [SRInterop.DispId(0x00000064)]
        public DataTable GetChanges()
        {
            // Returns only rows changed since the last AcceptChanges. When nothing has changed,
            // DataTable.GetChanges returns null.
            return _instance.InvokeMethod<DataTable>("GetChanges");
        }

        //System.Data.DataTable GetChanges(System.Data.DataRowState rowStates);
        [SRInterop.DispId(0x00000065)]
        public DataTable GetChanges(S.DataRowState rowStates)
        {
            // Narrows the changes to the given row states. For example DataRowState.Added |
            // DataRowState.Deleted leaves out modified rows. The single-entry type array selects
            // this overload over the parameterless one.
            return _instance.InvokeMethod<DataTable>("GetChanges", ClrUtils.CreateTypeArray(new System.Type[] { typeof(S.DataRowState) }), new object[] { rowStates });
        }

        //System.Data.DataRow[] GetErrors();
        [SRInterop.DispId(0x00000066)]
        public DataRowArray GetErrors()
        {
            return _instance.InvokeMethod<DataRowArray>("GetErrors");
        }

        //void ImportRow(System.Data.DataRow row);
        [SRInterop.DispId(0x00000067)]
        public void ImportRow(DataRow row)
        {
            // Copies the given row into this table, keeping its original and current values and
            // its row state.
            _instance.InvokeMethod("ImportRow", ClrUtils.CreateTypeArray(new []{ typeof(S.DataRow) }), new object[] { row });
        }

        //System.Data.DataRow NewRow();
        [SRInterop.DispId(0x00000068)]
        public DataRow NewRow()
        {
            // Creates a row with this table's schema and default values. The row stays detached
            // until it is added to Rows.
            return _instance.InvokeMethod<DataRow>("NewRow");
        }

        //void RejectChanges();
        [SRInterop.DispId(0x00000069)]
        public void RejectChanges()
        {
            // Undoes every pending change, returning modified rows to their original values and
            // dropping added rows.
            _instance.InvokeMethod("RejectChanges");
        }

        //void Reset();
        [SRInterop.DispId(0x0000006a)]
        public void Reset()
        {
            // Reset returns the table to its original state, so unlike Clear it also removes the
            // schema.
            _instance.InvokeMethod("Reset");
        }

        //System.Data.DataRow[] Select();
        [SRInterop.DispId(0x0000006b)]
        public DataRowArray Select()
        {
            // Select with no arguments returns all current rows in primary-key order, or in
            // insertion order when there is no key.
            return _instance.InvokeMethod<DataRowArray>("Select");
        }

        //System.Data.DataRow[] Select(string filterExpression);
        [SRInterop.DispId(0x0000006c)]
        public DataRowArray Select(string filterExpression)
        {
            // The filterExpression uses DataColumn expression syntax, for example "Age > 30". The
            // explicit string type array keeps this call from matching other Select overloads.
            return _instance.InvokeMethod<DataRowArray>("Select", ClrUtils.CreateTypeArray(new[] { typeof(string) }), new object[] { filterExpression });
        }

        //System.Data.DataRow[] Select(string filterExpression, string sort);
        [SRInterop.DispId(0x0000006d)]
        public DataRowArray Select(string filterExpression, string sort)
        {
            return _instance.InvokeMethod<DataRowArray>("Select", ClrUtils.CreateTypeArray(new []{ typeof(string), typeof(string) }), new object[] { filterExpression, sort });
        }

        //System.Data.DataRow[] Select(string filterExpression, string sort, System.Data.DataViewRowState recordStates);
        [SRInterop.DispId(0x0000006e)]
        public DataRowArray Select(string filterExpression, string sort, S.DataViewRowState recordStates)
        {
            // The recordStates argument selects which row versions are examined, for example
            // DataViewRowState.Deleted to search only deleted rows.
            return _instance.InvokeMethod<DataRowArray>("Select", ClrUtils.CreateTypeArray(new[] { typeof(string), typeof(string), typeof(S.DataViewRowState) }), new object[] { filterExpression, sort, recordStates });
        }

        //string ToString();
        [SRInterop.DispId(0x0000006f)]
        public override string ToString()
        {
            // ToString is answered by the wrapped table, not by this wrapper's own type name.
            return _instance.InvokeMethod<string>("ToString");
        }

        //void BeginLoadData();
        [SRInterop.DispId(0x00000070)]
        public void BeginLoadData()
        {
            // Suspends notifications, index maintenance and constraint checks on the wrapped table
            // for bulk loading. It must be followed by EndLoadData, which re-enables them and
            // checks constraints at that point.
            _instance.InvokeMethod("BeginLoadData");
        }

        //void EndLoadData();
        [SRInterop.DispId(0x00000071)]
        public void EndLoadData()
        {
            // Constraint violations built up during the bulk load are reported here, not at the
            // individual LoadDataRow calls.
            _instance.InvokeMethod("EndLoadData");
        }

        //System.Data.DataRow LoadDataRow(object[] values, bool fAcceptChanges);
        [SRInterop.DispId(0x00000072)]
        public DataRow LoadDataRow(ObjectArray values, bool fAcceptChanges)
        {
            // The first parameter type is taken from values.GetType() instead of a fixed array
            // type, so a null values throws NullReferenceException before any call is made. If
            // fAcceptChanges is true, the loaded row ends up Unchanged.
            return _instance.InvokeMethod<DataRow>("LoadDataRow", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)values.GetType(), typeof(bool) }), new object[] { values, fAcceptChanges });
        }

        //System.Data.DataRow LoadDataRow(object[] values, System.Data.LoadOption loadOption);
        [SRInterop.DispId(0x00000073)]
        public DataRow LoadDataRow(ObjectArray values, S.LoadOption loadOption)
        {
            // LoadOption decides how loaded values merge with existing ones. For example
            // PreserveChanges updates only the original version of a matching row.
            return _instance.InvokeMethod<DataRow>("LoadDataRow", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)values.GetType(), typeof(S.LoadOption) }), new object[] { values, loadOption });
        }

        //void Merge(System.Data.DataTable table);
        [SRInterop.DispId(0x00000074)]
        public void Merge(DataTable table)
        {
            // Merges the rows of another DataTable into this one, matching rows by primary key.
            _instance.InvokeMethod("Merge", ClrUtils.CreateTypeArray(new []{ typeof(S.DataTable) }), new object[] { table });
        }

        //void Merge(System.Data.DataTable table, bool preserveChanges);
        [SRInterop.DispId(0x00000075)]
        public void Merge(DataTable table, bool preserveChanges)
        {
            // When preserveChanges is true, current values already in this table win over the
            // incoming ones for matching rows.
            _instance.InvokeMethod("Merge", ClrUtils.CreateTypeArray(new[] { typeof(S.DataTable), typeof(bool) }), new object[] { table, preserveChanges });
        }

        //void Merge(System.Data.DataTable table, bool preserveChanges, System.Data.MissingSchemaAction missingSchemaAction);
        [SRInterop.DispId(0x00000076)]
        public void Merge(DataTable table, bool preserveChanges, S.MissingSchemaAction missingSchemaAction)
        {
            // missingSchemaAction controls columns that exist only in the incoming table. Add
            // creates them, while Ignore drops their values.
            _instance.InvokeMethod("Merge", ClrUtils.CreateTypeArray(new[] { typeof(S.DataTable), typeof(bool), typeof(S.MissingSchemaAction) }), new object[] { table, preserveChanges, missingSchemaAction });
        }

        //void Load(System.Data.IDataReader reader);
        [SRInterop.DispId(0x00000077)]
        public void Load(IDataReader reader)
        {
            // Fills the table from an open reader and advances it past the result set it reads.
            _instance.InvokeMethod("Load", ClrUtils.CreateTypeArray(new[] { typeof(S.IDataReader) }), new object[] { reader });
        }

        //void Load(System.Data.IDataReader reader, System.Data.LoadOption loadOption);
        [SRInterop.DispId(0x00000078)]
        public void Load(IDataReader reader, S.LoadOption loadOption)
        {
            _instance.InvokeMethod("Load", ClrUtils.CreateTypeArray(new[] { typeof(S.IDataReader), typeof(S.LoadOption) }), new object[] { reader, loadOption });
        }

        //void Load(System.Data.IDataReader reader, System.Data.LoadOption loadOption, params System.Data.FillErrorEventHandler[] errorHandler);
        [SRInterop.DispId(0x00000079)]
        public void Load(IDataReader reader, S.LoadOption loadOption, FillErrorEventHandler errorHandler)
        {
            // The wrapper-typed errorHandler is adapted into a System.Data FillErrorEventHandler
            // by a lambda that forwards sender and arguments. A null errorHandler only fails, with
            // NullReferenceException, if a fill error actually occurs.
            _instance.InvokeMethod("Load", ClrUtils.CreateTypeArray(new[] { typeof(S.IDataReader), typeof(S.LoadOption), typeof(S.FillErrorEventHandler) }), new object[] { reader, loadOption, 
                new S.FillErrorEventHandler((sender, e) =>{ errorHandler(sender, e); })});
        }

        //System.Data.DataTableReader CreateDataReader();
        [SRInterop.DispId(0x0000007A)]
        public DataTableReader CreateDataReader()
        {
            // Returns a reader over the table's current rows.
            return _instance.InvokeMethod<DataTableReader>("CreateDataReader");
        }

        //void WriteXml(System.IO.Stream stream);
        [SRInterop.DispId(0x0000007B)]
        public void WriteXml(IO.Stream stream)
        {
            // The WriteXml overloads differ only in target and flags. Each lists the System types
            // of its parameters so the matching DataTable.WriteXml overload is found by signature.
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.Stream) }), new object[] { stream });
        }

        //void WriteXml(System.IO.Stream stream, bool writeHierarchy);
        [SRInterop.DispId(0x0000007C)]
        public void WriteXml(IO.Stream stream, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.Stream), typeof(bool) }), new object[] { stream, writeHierarchy });
        }

        //void WriteXml(System.IO.TextWriter writer);
        [SRInterop.DispId(0x0000007D)]
        public void WriteXml(IO.TextWriter writer)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextWriter) }), new object[] { writer });
        }

        //void WriteXml(System.IO.TextWriter writer, bool writeHierarchy);
        [SRInterop.DispId(0x0000007E)]
        public void WriteXml(IO.TextWriter writer, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextWriter), typeof(bool) }), new object[] { writer, writeHierarchy });
        }

        //void WriteXml(System.Xml.XmlWriter writer);
        [SRInterop.DispId(0x0000007F)]
        public void WriteXml(Xml.XmlWriter writer)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlWriter) }), new object[] { writer });
        }

        //void WriteXml(System.Xml.XmlWriter writer, bool writeHierarchy);
        [SRInterop.DispId(0x00000080)]
        public void WriteXml(Xml.XmlWriter writer, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlWriter), typeof(bool) }), new object[] { writer, writeHierarchy });
        }

        //void WriteXml(string fileName);
        [SRInterop.DispId(0x00000081)]
        public void WriteXml(string fileName)
        {
            // The string overloads treat the argument as a file path and write to that file.
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(string) }), new object[] { fileName });
        }

        //void WriteXml(string fileName, bool writeHierarchy);
        [SRInterop.DispId(0x00000082)]
        public void WriteXml(string fileName, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(string), typeof(bool) }), new object[] { fileName, writeHierarchy });
        }

        //void WriteXml(System.IO.Stream stream, System.Data.XmlWriteMode mode);
        [SRInterop.DispId(0x00000083)]
        public void WriteXml(IO.Stream stream, S.XmlWriteMode mode)
        {
            // XmlWriteMode chooses the shape of the output. For example WriteSchema embeds the
            // schema inline, and DiffGram writes original and current values.
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.Stream), typeof(S.XmlWriteMode) }), new object[] { stream, mode });
        }

        //void WriteXml(System.IO.Stream stream, System.Data.XmlWriteMode mode, bool writeHierarchy);
        [SRInterop.DispId(0x00000084)]
        public void WriteXml(IO.Stream stream, S.XmlWriteMode mode, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.Stream), typeof(S.XmlWriteMode), typeof(bool) }), new object[] { stream, mode, writeHierarchy });
        }

        //void WriteXml(System.IO.TextWriter writer, System.Data.XmlWriteMode mode);
        [SRInterop.DispId(0x00000085)]
        public void WriteXml(IO.TextWriter writer, S.XmlWriteMode mode)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextWriter), typeof(S.XmlWriteMode) }), new object[] { writer, mode });
        }

        //void WriteXml(System.IO.TextWriter writer, System.Data.XmlWriteMode mode, bool writeHierarchy);
        [SRInterop.DispId(0x00000086)]
        public void WriteXml(IO.TextWriter writer, S.XmlWriteMode mode, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextWriter), typeof(S.XmlWriteMode), typeof(bool) }), new object[] { writer, mode, writeHierarchy });
        }

        //void WriteXml(System.Xml.XmlWriter writer, System.Data.XmlWriteMode mode);
        [SRInterop.DispId(0x00000087)]
        public void WriteXml(Xml.XmlWriter writer, S.XmlWriteMode mode)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlWriter), typeof(S.XmlWriteMode) }), new object[] { writer, mode });
        }

        //void WriteXml(System.Xml.XmlWriter writer, System.Data.XmlWriteMode mode, bool writeHierarchy);
        [SRInterop.DispId(0x00000088)]
        public void WriteXml(Xml.XmlWriter writer, S.XmlWriteMode mode, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlWriter), typeof(S.XmlWriteMode), typeof(bool) }), new object[] { writer, mode, writeHierarchy });
        }

        //void WriteXml(string fileName, System.Data.XmlWriteMode mode);
        [SRInterop.DispId(0x00000089)]
        public void WriteXml(string fileName, S.XmlWriteMode mode)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(string), typeof(S.XmlWriteMode) }), new object[] { fileName, mode });
        }

        //void WriteXml(string fileName, System.Data.XmlWriteMode mode, bool writeHierarchy);
        [SRInterop.DispId(0x0000008A)]
        public void WriteXml(string fileName, S.XmlWriteMode mode, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXml", ClrUtils.CreateTypeArray(new[] { typeof(string), typeof(S.XmlWriteMode), typeof(bool) }), new object[] { fileName, mode, writeHierarchy });
        }

        //void WriteXmlSchema(System.IO.Stream stream);
        [SRInterop.DispId(0x0000008B)]
        public void WriteXmlSchema(IO.Stream stream)
        {
            // WriteXmlSchema writes only the schema. The writeHierarchy variants also include
            // tables related through child relations.
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.Stream) }), new object[] { stream });
        }

        //void WriteXmlSchema(System.IO.Stream stream, bool writeHierarchy);
        [SRInterop.DispId(0x0000008C)]
        public void WriteXmlSchema(IO.Stream stream, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.Stream), typeof(bool) }), new object[] { stream, writeHierarchy });
        }

        //void WriteXmlSchema(System.IO.TextWriter writer);
        [SRInterop.DispId(0x0000008D)]
        public void WriteXmlSchema(IO.TextWriter writer)
        {
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextWriter) }), new object[] { writer });
        }

        //void WriteXmlSchema(System.IO.TextWriter writer, bool writeHierarchy);
        [SRInterop.DispId(0x0000008E)]
        public void WriteXmlSchema(IO.TextWriter writer, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextWriter), typeof(bool) }), new object[] { writer, writeHierarchy });
        }

        //void WriteXmlSchema(System.Xml.XmlWriter writer);
        [SRInterop.DispId(0x0000008F)]
        public void WriteXmlSchema(Xml.XmlWriter writer)
        {
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlWriter) }), new object[] { writer });
        }

        //void WriteXmlSchema(System.Xml.XmlWriter writer, bool writeHierarchy);
        [SRInterop.DispId(0x00000090)]
        public void WriteXmlSchema(Xml.XmlWriter writer, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlWriter), typeof(bool) }), new object[] { writer, writeHierarchy });
        }

        //void WriteXmlSchema(string fileName);
        [SRInterop.DispId(0x00000091)]
        public void WriteXmlSchema(string fileName)
        {
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(string) }), new object[] { fileName });
        }

        //void WriteXmlSchema(string fileName, bool writeHierarchy);
        [SRInterop.DispId(0x00000092)]
        public void WriteXmlSchema(string fileName, bool writeHierarchy)
        {
            _instance.InvokeMethod("WriteXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(string), typeof(bool) }), new object[] { fileName, writeHierarchy });
        }

        //System.Data.XmlReadMode ReadXml(System.IO.Stream stream);
        [SRInterop.DispId(0x00000093)]
        public S.XmlReadMode ReadXml(VallaRel.IO.Stream stream)
        {
            // Returns the XmlReadMode that DataTable.ReadXml reports it actually used, as a
            // System.Data enum value passed through directly.
            return _instance.InvokeMethod<S.XmlReadMode>("ReadXml", 
                ClrUtils.CreateTypeArray(new []{ typeof(System.IO.Stream) }), 
                new object[]{ stream });
        }

        //System.Data.XmlReadMode ReadXml(System.IO.TextReader reader);
        [SRInterop.DispId(0x00000094)]
        public S.XmlReadMode ReadXml(IO.TextReader reader)
        {
            return _instance.InvokeMethod<S.XmlReadMode>("ReadXml", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextReader) }), new object[] { reader });            
        }

        //System.Data.XmlReadMode ReadXml(string fileName);
        [SRInterop.DispId(0x00000095)]
        public S.XmlReadMode ReadXml(string fileName)
        {
            return _instance.InvokeMethod<S.XmlReadMode>("ReadXml", ClrUtils.CreateTypeArray(new[] { typeof(string) }), new object[] { fileName });            
        }

        //System.Data.XmlReadMode ReadXml(System.Xml.XmlReader reader);
        [SRInterop.DispId(0x00000096)]
        public S.XmlReadMode ReadXml(Xml.XmlReader reader)
        {
            // The XmlReader overload reads from the given reader's current position.
            return _instance.InvokeMethod<S.XmlReadMode>("ReadXml", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlReader) }), new object[] { reader });            
        }

        //void ReadXmlSchema(System.IO.Stream stream);
        [SRInterop.DispId(0x00000097)]
        public void ReadXmlSchema(IO.Stream stream)
        {
            // ReadXmlSchema loads only column and constraint definitions from the source, not row
            // data.
            _instance.InvokeMethod("ReadXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.Stream) }), new object[] { stream });
        }

        //void ReadXmlSchema(System.IO.TextReader reader);
        [SRInterop.DispId(0x00000098)]
        public void ReadXmlSchema(IO.TextReader reader)
        {
            _instance.InvokeMethod("ReadXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(System.IO.TextReader) }), new object[] { reader });
        }

        //void ReadXmlSchema(string fileName);
        [SRInterop.DispId(0x00000099)]
        public void ReadXmlSchema(string fileName)
        {
            _instance.InvokeMethod("ReadXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(string) }), new object[] { fileName });
        }

        //void ReadXmlSchema(System.Xml.XmlReader reader);
        [SRInterop.DispId(0x0000009A)]
        public void ReadXmlSchema(Xml.XmlReader reader)
        {
            _instance.InvokeMethod("ReadXmlSchema", ClrUtils.CreateTypeArray(new[] { typeof(SX.XmlReader) }), new object[] { reader });
        }

        #endregion

        #region ComponentModel.IComponent

        //void Dispose();
        [SRInterop.DispId(0x0000009B)]
        public void Dispose()
        {
            // Disposes the wrapped table, which raises Disposed. The wrapper itself keeps its
            // handle afterwards.
            _instance.InvokeMethod("Dispose");
        }

        #endregion

        #region System.IServiceProvider

        //object GetService(System.Type service);
        [SRInterop.DispId(0x0000009C)]
        public object GetService(Type service)
        {
            // Asks the wrapped component for a service of the given type. The result is returned
            // as a plain object, null when none is available.
            return _instance.InvokeMethod<object>("GetService", ClrUtils.CreateTypeArray(new[] { typeof(System.Type) }), new object[] { service });
        }

        [SRInterop.DispId(0x0000009D)]
        public ClrObject GetService_(Type service)
        {
            // Same lookup as GetService, with the result requested as a ClrObject handle.
            return _instance.InvokeMethod<ClrObject>("GetService", ClrUtils.CreateTypeArray(new[] { typeof(System.Type) }), new object[] { service });
        }

        #endregion

        #region Object

        //bool Equals(object obj);
        [SRInterop.DispId(0x0000009E)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped table's Equals, so two wrappers compare the way
            // their underlying tables do.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new[] { typeof(object) }), new object[] { obj });
        }

        [SRInterop.DispId(0x0000009F)]
        public bool Equals(ClrObject obj)
        {
            // Overload for callers holding a ClrObject. It sends the handle as the argument typed
            // as object.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new[] { typeof(object) }), new object[] { obj });
        }

        //int GetHashCode();
        [SRInterop.DispId(0x000000A0)]
        public override int GetHashCode()
        {
            // The hash code comes from the wrapped table, keeping it consistent with the forwarded
            // Equals.
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        //System.Type GetType();
        [SRInterop.DispId(0x000000A1)]
        public new Type GetType()
        {
            // The new modifier hides Object.GetType. Callers that reach this wrapper through an
            // object-typed reference get Object.GetType instead, and so see the wrapper's own
            // type.
            return _instance.GetType();
        }

        #endregion

        #region As<Interface> und ClrObject Wrapper

        [SRInterop.DispId(0x000000A2)]
        public DataTable AsDataTable()
        {
            // Unlike the other As... members, this passes the ClrObject handle itself to Wrap
            // rather than the unwrapped object.
            return VallaRel.Common.ClrUtils.Wrap<DataTable>(_instance);
        }
        [SRInterop.DispId(0x000000A3)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // Each As... member wraps the raw object returned by Unwrap as one interface view. The
            // object is the same in every case; only the exposed members change.
            return VallaRel.Common.ClrUtils.Wrap<IComponent>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000A4)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000A5)]
        public IServiceProvider AsIServiceProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000A6)]
        public IListSource AsIListSource()
        {
            return VallaRel.Common.ClrUtils.Wrap<IListSource>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000A7)]
        public ISupportInitializeNotification AsISupportInitializeNotification()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISupportInitializeNotification>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000A8)]
        public ISupportInitialize AsISupportInitialize()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISupportInitialize>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000A9)]
        public ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000AA)]
        public IXmlSerializable AsIXmlSerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<Xml.Serialization.IXmlSerializable>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000AB)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
        }
        [SRInterop.DispId(0x000000AC)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(this.Unwrap());
        }

        [SRInterop.DispId(0x000000AD)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType, so this returns the runtime type of the wrapper
            // object itself, bypassing the hiding GetType above.
            return (Type)base.GetType();
        }

        [SRInterop.DispId(0x000000AE)]
        public object Unwrap()
        {
            // Returns the underlying object held by the handle. The As... members use this value.
            return _instance.Unwrap();
        }

        [SRInterop.DispId(0x000000AF)]
        public IntPtr AsPointer()
        {
            // Delegates to the handle for a native pointer to the wrapped table.
            return _instance.AsPointer();
        }
        [SRInterop.DispId(0x000000B0)]
        public ClrObject AsClrObject()
        {
            // Delegates to the handle's own AsClrObject rather than returning _instance directly.
            return _instance.AsClrObject();
        }
        #endregion
    }
}
