/*
 * Wraps a Windows Forms BindingSource so it can be driven through late-bound calls that pick
 * members by DispId, and through ClrObject handles. A single private field holds the framework
 * instance. Every constructor fills it, and most members forward to it: arguments are unwrapped
 * with Common.ClrUtils before the call, and framework results are wrapped or cast on the way back.
 * Events are bridged through ClrEventCallbacks.Instance, which pairs each add with its later
 * remove by event name, source instance, and the caller's handler, pointer or delegate. Implicit
 * operators let callers move between this wrapper, the framework type and ClrObject without
 * explicit conversion calls.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// The class keeps no state of its own beyond the wrapped instance. Two wrappers built around
    /// the same framework object therefore see the same list, position, sort and filter, and
    /// changes made through one show through the other.
    /// </summary>
    public class BindingSource : IClrObject
    {
        /// <summary>
        /// This is the framework instance that all forwarding goes to, and only the constructors
        /// assign it. Nothing here checks it for null, so a wrapper built around null throws
        /// NullReferenceException on the first member that touches the field. The conversion
        /// operators below return null instead of building such a wrapper.
        /// </summary>
        private System.Windows.Forms.BindingSource _BindingSource;
        #region ConstructorDef
        /// <summary>
        /// Adopts an existing framework instance rather than creating one. The wrapper and every
        /// other holder of that reference act on one object, so setting Position here moves the
        /// current item that bound controls see. The implicit operator from the framework type and
        /// the Component constructor both go through here.
        /// </summary>
        public BindingSource(System.Windows.Forms.BindingSource bindingSource)
        {
            _BindingSource = bindingSource;
        }
        #endregion ConstructorDef

        #region ConstructorDef
        /// <summary>
        /// Creates a fresh framework BindingSource with no container and no data source assigned.
        /// DataSource and DataMember can be set later through the properties.
        /// </summary>
        public BindingSource()
        {
            _BindingSource = new System.Windows.Forms.BindingSource();
        }
        #endregion ConstructorDef

        #region ConstructorDef
        /// <summary>
        /// Passes dataSource to the framework constructor unchanged, whereas the ClrObject overload
        /// below unwraps it first. dataMember names the list-valued property inside the source to
        /// bind to.
        /// </summary>
        public BindingSource(object dataSource, string dataMember)
        {
            _BindingSource = new System.Windows.Forms.BindingSource(dataSource, dataMember);
        }
        #endregion ConstructorDef

        #region ConstructorDef
        /// <summary>
        /// Works like the constructor above but takes a data source held as a ClrObject. The handle
        /// goes through Common.ClrUtils.UnwrapObject, and the result is what the framework binds
        /// to.
        /// </summary>
        public BindingSource(ClrObject dataSource, string dataMember)
        {
            _BindingSource = new System.Windows.Forms.BindingSource(Common.ClrUtils.UnwrapObject(dataSource), dataMember);
        }
        #endregion ConstructorDef

        #region ConstructorDef
        /// <summary>
        /// Unwraps the container wrapper to the framework IContainer and hands it to the framework
        /// constructor. That constructor adds the new BindingSource to the container, so disposing
        /// the container disposes it as well.
        /// </summary>
        public BindingSource(VallaRel.ComponentModel.IContainer container)
        {
            _BindingSource = new System.Windows.Forms.BindingSource(Common.ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
        }
        #endregion ConstructorDef

        #region ConstructorDef
        /// <summary>
        /// Chains to the adopting constructor with the framework BindingSource that UnWrap extracts
        /// from the Component wrapper. No new framework object is created here.
        /// </summary>
        public BindingSource(VallaRel.ComponentModel.Component component)
            : this(Common.ClrUtils.UnWrap<System.Windows.Forms.BindingSource>(component))
        {
        }
        #endregion ConstructorDef

        #region ClrImplicitOperator
        /// <summary>
        /// Lets a framework BindingSource be used wherever this wrapper is expected. Null maps to
        /// null rather than to a wrapper around null. Each non-null conversion builds a new
        /// wrapper, so converting one instance twice gives two distinct wrapper objects over the
        /// same framework object.
        /// </summary>
        public static implicit operator BindingSource(System.Windows.Forms.BindingSource bindingSource)
        {
            if (bindingSource != null)
            {
                return new BindingSource(bindingSource);
            }
            return null;
        }
        #endregion ClrImplicitOperator

        #region ClrImplicitOperator
        /// <summary>
        /// Converts in the other direction and returns the stored framework instance itself, not a
        /// copy, so changes made through the result are seen by this wrapper. A null wrapper
        /// converts to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.BindingSource(BindingSource bindingSource)
        {
            if (bindingSource != null)
            {
                return bindingSource._BindingSource;
            }
            return null;
        }
        #endregion ClrImplicitOperator

        #region ClrImplicitOperator
        /// <summary>
        /// Converts a ClrObject handle by unwrapping it and casting the result to the framework
        /// BindingSource. A handle that compares equal to a null ClrObject gives null. A handle
        /// whose unwrapped object is of another type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator BindingSource(ClrObject rObject)
        {
            if (!((rObject) == ((ClrObject)null)))
            {
                return new BindingSource((System.Windows.Forms.BindingSource)Common.ClrUtils.UnwrapObject((rObject)));
            }
            return null;
        }
        #endregion ClrImplicitOperator

        #region ClrImplicitOperator
        /// <summary>
        /// Produces a ClrObject handle for the wrapped framework instance rather than for this
        /// wrapper object. A null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(BindingSource bindingSource)
        {
            if (bindingSource != null)
            {
                return Common.ClrUtils.AsClrObject(bindingSource._BindingSource);
            }
            return null;
        }
        #endregion ClrImplicitOperator

        #region PropertyDef
        /// <summary>
        /// DispId values number the members 0 to 160 in declaration order, and late-bound callers
        /// reach each member by that number. Inserting or renumbering a member therefore changes
        /// which member an existing numeric id reaches. This property returns the framework
        /// CurrencyManager behind the binding, cast to the CurrencyManager type named in this
        /// namespace.
        /// </summary>
        [DispId(0)]
        public CurrencyManager CurrencyManager
        {
            get
            {
                return (CurrencyManager)(_BindingSource.CurrencyManager);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Returns the item at Position in the bound list as a plain object. Current_ below returns
        /// the same item as a ClrObject handle. When the list is empty, the framework reports null.
        /// </summary>
        [DispId(1)]
        public object Current
        {
            get
            {
                return (_BindingSource.Current);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Returns the same item as Current, wrapped by Common.ClrUtils.AsClrObject. A trailing
        /// underscore is how this class names the ClrObject-returning twin of an object-returning
        /// member.
        /// </summary>
        [DispId(2)]
        public ClrObject Current_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_BindingSource.Current);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Names the list-valued property within DataSource that supplies the rows. After a change
        /// the framework raises DataMemberChanged, which reaches handlers added through
        /// Add_DataMemberChanged.
        /// </summary>
        [DispId(3)]

        public string DataMember
        {
            get
            {
                return _BindingSource.DataMember;
            }
            set
            {
                _BindingSource.DataMember = (value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// The getter returns the framework's data source as it is stored. The setter first runs
        /// the value through Common.ClrUtils.UnwrapObject and binds to what that returns. Assigning
        /// a new source raises DataSourceChanged.
        /// </summary>
        [DispId(4)]
        public object DataSource
        {
            get
            {
                return (_BindingSource.DataSource);
            }
            set
            {
                _BindingSource.DataSource = Common.ClrUtils.UnwrapObject(value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// This is the ClrObject twin of DataSource. The getter wraps with AsClrObject and the
        /// setter unwraps with UnwrapObject, so DataSource and DataSource_ expose one stored value
        /// in two forms.
        /// </summary>
        [DispId(5)]
        public ClrObject DataSource_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_BindingSource.DataSource);
            }
            set
            {
                _BindingSource.DataSource = Common.ClrUtils.UnwrapObject((value));
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Reports whether SuspendBinding is in effect. The flag is read from the framework
        /// instance, so it reflects suspensions made through any holder of that instance.
        /// </summary>
        [DispId(6)]

        public bool IsBindingSuspended
        {
            get
            {
                return _BindingSource.IsBindingSuspended;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Read-only. Each time it is read, the framework's underlying list is passed to
        /// Common.ClrUtils.Wrap for Collections.IList. This gives access to the list behind the
        /// binding rather than to this wrapper's own list methods.
        /// </summary>
        [DispId(7)]
        public Collections.IList List
        {
            get
            {
                return Common.ClrUtils.Wrap<Collections.IList>(_BindingSource.List);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Zero-based index of the current item in List. Setting it moves the currency for every
        /// control bound to this instance and raises PositionChanged and CurrentChanged when the
        /// index changes. For example, with 3 items, going from 0 to 2 makes Current the third
        /// item.
        /// </summary>
        [DispId(8)]

        public int Position
        {
            get
            {
                return _BindingSource.Position;
            }
            set
            {
                _BindingSource.Position = (value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// When this is false, the framework stops raising ListChanged, so handlers added through
        /// Add_ListChanged hear nothing until it is set back to true. ResetBindings can then tell
        /// bound controls to catch up.
        /// </summary>
        [DispId(9)]

        public bool RaiseListChangedEvents
        {
            get
            {
                return _BindingSource.RaiseListChangedEvents;
            }
            set
            {
                _BindingSource.RaiseListChangedEvents = (value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Sort expression in the framework's format: column names, each optionally followed by ASC
        /// or DESC, separated by commas, for example "Name ASC, Age DESC". It takes effect only
        /// when the underlying list supports sorting. A single column needs SupportsSorting, and
        /// several columns need SupportsAdvancedSorting.
        /// </summary>
        [DispId(10)]

        public string Sort
        {
            get
            {
                return _BindingSource.Sort;
            }
            set
            {
                _BindingSource.Sort = (value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Number of items the binding currently exposes through the indexer, after any filter the
        /// underlying list applies. Valid indexes for the indexer, RemoveAt and ResetItem run from
        /// 0 to Count minus 1.
        /// </summary>
        [DispId(11)]
        public int Count
        {
            get
            {
                return _BindingSource.Count;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Forwarded from the framework's ICollection implementation, together with SyncRoot below.
        /// </summary>
        [DispId(12)]
        public bool IsSynchronized
        {
            get
            {
                return _BindingSource.IsSynchronized;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Returns the framework's synchronization object as a plain object. SyncRoot_ returns the
        /// same object as a ClrObject handle.
        /// </summary>
        [DispId(13)]
        public object SyncRoot
        {
            get
            {
                return (_BindingSource.SyncRoot);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// ClrObject twin of SyncRoot, built with AsClrObject.
        /// </summary>
        [DispId(14)]
        public ClrObject SyncRoot_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_BindingSource.SyncRoot);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Indexed access to the bound list by zero-based position, from 0 to Count minus 1. The
        /// getter returns the raw item.
        /// </summary>
        [DispId(15)]
        public object this[int index]
        {
            get
            {
                return _BindingSource[index];
            }
            // The setter stores value exactly as given. It does not apply the UnwrapObject step
            // that Add and Insert use, so a ClrObject assigned here is stored as the handle
            // itself.
            set
            {
                _BindingSource[index] = (value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Forwarded unchanged from the framework instance, like the other read-only capability
        /// flags that follow.
        /// </summary>
        [DispId(16)]
        public bool IsFixedSize
        {
            get
            {
                return _BindingSource.IsFixedSize;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        [DispId(17)]
        public bool IsReadOnly
        {
            get
            {
                return _BindingSource.IsReadOnly;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Tells whether items may be edited through the binding. It is read-only here, unlike
        /// AllowNew.
        /// </summary>
        [DispId(18)]
        public bool AllowEdit
        {
            get
            {
                return _BindingSource.AllowEdit;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Controls whether AddNew is permitted. Assigning a value overrides the framework's own
        /// choice, and ResetAllowNew returns it to the framework default.
        /// </summary>
        [DispId(19)]

        public bool AllowNew
        {
            get
            {
                return _BindingSource.AllowNew;
            }
            set
            {
                _BindingSource.AllowNew = (value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Forwarded, read-only. It concerns RemoveCurrent, Remove and RemoveAt, which need removal
        /// to be allowed.
        /// </summary>
        [DispId(20)]
        public bool AllowRemove
        {
            get
            {
                return _BindingSource.AllowRemove;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// This flag and the searching and sorting flags below describe the list behind the
        /// binding. They tell whether ListChanged, Find by property and ApplySort can be expected
        /// to work against it.
        /// </summary>
        [DispId(21)]
        public bool SupportsChangeNotification
        {
            get
            {
                return _BindingSource.SupportsChangeNotification;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        [DispId(22)]
        public bool SupportsSearching
        {
            get
            {
                return _BindingSource.SupportsSearching;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        [DispId(23)]
        public bool SupportsSorting
        {
            get
            {
                return _BindingSource.SupportsSorting;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// True while a sort is in effect. RemoveSort clears it.
        /// </summary>
        [DispId(24)]
        public bool IsSorted
        {
            get
            {
                return _BindingSource.IsSorted;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Single-column sort descriptor, cast to the PropertyDescriptor type in this library's
        /// ComponentModel namespace. It is set by the ApplySort overload that takes a property and
        /// a direction.
        /// </summary>
        [DispId(25)]
        public VallaRel.ComponentModel.PropertyDescriptor SortProperty
        {
            get
            {
                return (VallaRel.ComponentModel.PropertyDescriptor)(_BindingSource.SortProperty);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Returned as the framework's own ListSortDirection enum. ApplySort takes the same enum,
        /// so no wrapping is needed in either direction.
        /// </summary>
        [DispId(26)]
        public System.ComponentModel.ListSortDirection SortDirection
        {
            get
            {
                return _BindingSource.SortDirection;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Multi-column sort descriptions, cast to this library's collection type. They are set by
        /// the ApplySort overload that takes a collection.
        /// </summary>
        [DispId(27)]
        public VallaRel.ComponentModel.ListSortDescriptionCollection SortDescriptions
        {
            get
            {
                return (VallaRel.ComponentModel.ListSortDescriptionCollection)(_BindingSource.SortDescriptions);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// Filter expression handed to the underlying list. It narrows Count and the indexer only
        /// when SupportsFiltering is true, and RemoveFilter clears it.
        /// </summary>
        [DispId(28)]

        public string Filter
        {
            get
            {
                return _BindingSource.Filter;
            }
            set
            {
                _BindingSource.Filter = (value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        [DispId(29)]
        public bool SupportsAdvancedSorting
        {
            get
            {
                return _BindingSource.SupportsAdvancedSorting;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        [DispId(30)]
        public bool SupportsFiltering
        {
            get
            {
                return _BindingSource.SupportsFiltering;
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// The getter wraps the framework ISite with Common.ClrUtils.Wrap, and the setter unwraps
        /// the caller's ISite with UnWrap. The framework therefore receives its own ISite type,
        /// while callers work with this library's interface.
        /// </summary>
        [DispId(31)]

        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_BindingSource.Site);
            }
            set
            {
                _BindingSource.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        #endregion PropertyDef

        #region PropertyDef
        /// <summary>
        /// The container the framework instance belongs to, such as one passed to the IContainer
        /// constructor, wrapped for the caller. It is read-only.
        /// </summary>
        [DispId(32)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_BindingSource.Container);
            }
        }
        #endregion PropertyDef

        #region SupportEventDef
        /// <summary>
        /// Each framework event below offers four routes, each with a matching Remove_ member: a
        /// wrapper-typed handler, a raw function pointer with the DelphiObject pointer, and a
        /// Delegate with the DelphiObject pointer. This first route attaches a handler of the
        /// wrapper delegate type. A null handler is skipped without error.
        /// </summary>
        [DispId(33)]
        public void Add_AddingNew(VallaRel.ComponentModel.AddingNewEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler receives the event name, the framework instance, the caller's
                // handler and an adapter delegate, and whatever framework-typed delegate it
                // returns is what gets attached. Keying on name, instance and handler is what lets
                // Remove_AddingNew find the same registration later.
                _BindingSource.AddingNew += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.AddingNewEventHandler>("AddingNew", _BindingSource, Event, delegate (object sender, System.ComponentModel.AddingNewEventArgs e)
                {
                    // The adapter body forwards sender unchanged and casts the framework
                    // AddingNewEventArgs to the args type of the caller's handler before calling
                    // it.
                    Event((sender), (VallaRel.ComponentModel.AddingNewEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Detaches a handler added by the matching Add_AddingNew, and needs the same handler
        /// instance that was passed there. The adapter built below is a new delegate and is not
        /// equal to the one attached earlier. The -= therefore removes something only if
        /// TakeHandler returns the delegate recorded at add time for this name, instance and
        /// handler.
        /// </summary>
        [DispId(34)]
        public void Remove_AddingNew(VallaRel.ComponentModel.AddingNewEventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.AddingNew -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.AddingNewEventHandler>("AddingNew", _BindingSource, Event, delegate (object sender, System.ComponentModel.AddingNewEventArgs e)
                {
                    Event((sender), (VallaRel.ComponentModel.AddingNewEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route: it records a callback given as a raw function pointer, together with the
        /// DelphiObject pointer. This method does not touch the framework event. The registration
        /// is left to ClrEventCallbacks.Instance, keyed by the event name and this framework
        /// instance.
        /// </summary>
        [DispId(35)]
        public void Add_AddingNew(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AddingNew", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Undoes the pointer route by FunctionPointer alone. The DelphiObject pointer given at
        /// registration is not passed here.
        /// </summary>
        [DispId(36)]
        public void Remove_AddingNew(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AddingNew", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Delegate route: like the pointer route, but the callback is a managed Delegate stored
        /// alongside the DelphiObject pointer.
        /// </summary>
        [DispId(37)]
        public void Add_AddingNew(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AddingNew", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Removes a delegate-route registration by the Delegate instance that was registered.
        /// </summary>
        [DispId(38)]
        public void Remove_AddingNew(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AddingNew", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// BindingComplete follows the same four routes as AddingNew. Here the framework
        /// BindingCompleteEventArgs is cast to the args type of BindingCompleteEventHandler before
        /// the caller's handler runs.
        /// </summary>
        [DispId(39)]
        public void Add_BindingComplete(BindingCompleteEventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.BindingComplete += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _BindingSource, Event, delegate (object sender, System.Windows.Forms.BindingCompleteEventArgs e)
                {
                    Event((sender), (BindingCompleteEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Needs the same handler instance that was passed to Add_BindingComplete, for the reason
        /// given at Remove_AddingNew.
        /// </summary>
        [DispId(40)]
        public void Remove_BindingComplete(BindingCompleteEventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.BindingComplete -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _BindingSource, Event, delegate (object sender, System.Windows.Forms.BindingCompleteEventArgs e)
                {
                    Event((sender), (BindingCompleteEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for BindingComplete. It is undone by Remove_BindingComplete with the same
        /// FunctionPointer.
        /// </summary>
        [DispId(41)]
        public void Add_BindingComplete(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(42)]
        public void Remove_BindingComplete(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(43)]
        public void Add_BindingComplete(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(44)]
        public void Remove_BindingComplete(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// DataError follows the same pattern. The framework raises it when it handles a
        /// currency-related exception itself, and the args, cast to this library's type, carry that
        /// exception.
        /// </summary>
        [DispId(45)]
        public void Add_DataError(BindingManagerDataErrorEventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.DataError += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", _BindingSource, Event, delegate (object sender, System.Windows.Forms.BindingManagerDataErrorEventArgs e)
                {
                    Event((sender), (BindingManagerDataErrorEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(46)]
        public void Remove_DataError(BindingManagerDataErrorEventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.DataError -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", _BindingSource, Event, delegate (object sender, System.Windows.Forms.BindingManagerDataErrorEventArgs e)
                {
                    Event((sender), (BindingManagerDataErrorEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for DataError. It is undone by the IntPtr overload of Remove_DataError.
        /// </summary>
        [DispId(47)]
        public void Add_DataError(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(48)]
        public void Remove_DataError(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(49)]
        public void Add_DataError(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(50)]
        public void Remove_DataError(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// The framework raises this after DataSource is assigned, including through the DataSource
        /// and DataSource_ setters above. The same four routes apply.
        /// </summary>
        [DispId(51)]
        public void Add_DataSourceChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Needs the handler instance that was given to Add_DataSourceChanged.
        /// </summary>
        [DispId(52)]
        public void Remove_DataSourceChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for DataSourceChanged, keyed on this framework instance.
        /// </summary>
        [DispId(53)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(54)]
        public void Remove_DataSourceChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(55)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(56)]
        public void Remove_DataSourceChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// DataMemberChanged is raised after DataMember is assigned. It uses the same routes and
        /// casts the args to the EventArgs type of the handler.
        /// </summary>
        [DispId(57)]
        public void Add_DataMemberChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.DataMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataMemberChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(58)]
        public void Remove_DataMemberChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.DataMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataMemberChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for DataMemberChanged. Remove it with the same FunctionPointer.
        /// </summary>
        [DispId(59)]
        public void Add_DataMemberChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataMemberChanged", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(60)]
        public void Remove_DataMemberChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataMemberChanged", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(61)]
        public void Add_DataMemberChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataMemberChanged", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(62)]
        public void Remove_DataMemberChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataMemberChanged", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// CurrentChanged fires when Current refers to a different item, for example after MoveNext
        /// or a Position change. CurrentItemChanged below fires in those cases too, and also when a
        /// property of the same current item changes.
        /// </summary>
        [DispId(63)]
        public void Add_CurrentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.CurrentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(64)]
        public void Remove_CurrentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.CurrentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for CurrentChanged, stored under the event name and this instance.
        /// </summary>
        [DispId(65)]
        public void Add_CurrentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(66)]
        public void Remove_CurrentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(67)]
        public void Add_CurrentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(68)]
        public void Remove_CurrentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// CurrentItemChanged uses the same four routes as CurrentChanged.
        /// </summary>
        [DispId(69)]
        public void Add_CurrentItemChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.CurrentItemChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentItemChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(70)]
        public void Remove_CurrentItemChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.CurrentItemChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentItemChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for CurrentItemChanged. Remove it by FunctionPointer.
        /// </summary>
        [DispId(71)]
        public void Add_CurrentItemChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(72)]
        public void Remove_CurrentItemChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(73)]
        public void Add_CurrentItemChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(74)]
        public void Remove_CurrentItemChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// The ListChanged args carry the kind of change and the affected index, cast to this
        /// library's ListChangedEventArgs. Nothing is heard here while RaiseListChangedEvents is
        /// false.
        /// </summary>
        [DispId(75)]
        public void Add_ListChanged(VallaRel.ComponentModel.ListChangedEventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.ListChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _BindingSource, Event, delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                {
                    Event((sender), (VallaRel.ComponentModel.ListChangedEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(76)]
        public void Remove_ListChanged(VallaRel.ComponentModel.ListChangedEventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.ListChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _BindingSource, Event, delegate (object sender, System.ComponentModel.ListChangedEventArgs e)
                {
                    Event((sender), (VallaRel.ComponentModel.ListChangedEventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for ListChanged.
        /// </summary>
        [DispId(77)]
        public void Add_ListChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(78)]
        public void Remove_ListChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(79)]
        public void Add_ListChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(80)]
        public void Remove_ListChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// PositionChanged fires when Position changes, whether set directly or by the Move methods
        /// or RemoveCurrent.
        /// </summary>
        [DispId(81)]
        public void Add_PositionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.PositionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PositionChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(82)]
        public void Remove_PositionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.PositionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PositionChanged", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for PositionChanged.
        /// </summary>
        [DispId(83)]
        public void Add_PositionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(84)]
        public void Remove_PositionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(85)]
        public void Add_PositionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(86)]
        public void Remove_PositionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Disposed fires when the framework instance is disposed, whether through Dispose below or
        /// by a containing IContainer. The same routes apply.
        /// </summary>
        [DispId(87)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Needs the handler instance that was given to Add_Disposed.
        /// </summary>
        [DispId(88)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _BindingSource.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _BindingSource, Event, delegate (object sender, System.EventArgs e)
                {
                    Event((sender), (EventArgs)(e));
                });
            }
        }
        #endregion SupportEventDef

        #region SupportEventDef
        /// <summary>
        /// Pointer route for Disposed, keyed on this framework instance.
        /// </summary>
        [DispId(89)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _BindingSource, DelphiObject, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(90)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _BindingSource, FunctionPointer);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(91)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _BindingSource, DelphiObject, ADelegate);
        }
        #endregion SupportEventDef

        #region SupportEventDef
        [DispId(92)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _BindingSource, ADelegate);
        }
        #endregion SupportEventDef

        #region MethodDef
        /// <summary>
        /// Returns the currency manager for the child list named by dataMember, as used in
        /// master-detail binding. The result is cast to the CurrencyManager type in this namespace.
        /// </summary>
        [DispId(93)]
        public CurrencyManager GetRelatedCurrencyManager(string dataMember)
        {
            return (CurrencyManager)(_BindingSource.GetRelatedCurrencyManager((dataMember)));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Discards pending edits to the current item, including an item from AddNew that has not
        /// been committed.
        /// </summary>
        [DispId(94)]
        public void CancelEdit()
        {
            _BindingSource.CancelEdit();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Commits pending edits to the current item. Call it before reading edited values back
        /// from the data source.
        /// </summary>
        [DispId(95)]
        public void EndEdit()
        {
            _BindingSource.EndEdit();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Returns the index of the first item whose property named propertyName equals key, or -1
        /// when none matches. key goes through UnwrapObject first.
        /// </summary>
        [DispId(96)]
        public int Find(string propertyName, object key)
        {
            return (_BindingSource.Find((propertyName), Common.ClrUtils.UnwrapObject((key))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// ClrObject overload. It applies the same unwrapping, so both Find overloads reach the
        /// framework with the same kind of key.
        /// </summary>
        [DispId(97)]
        public int Find(string propertyName, ClrObject key)
        {
            return (_BindingSource.Find((propertyName), Common.ClrUtils.UnwrapObject((key))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Sets Position to 0 and raises PositionChanged if it was elsewhere. MoveLast, MoveNext
        /// and MovePrevious below move to Count minus 1, one forward and one back.
        /// </summary>
        [DispId(98)]
        public void MoveFirst()
        {
            _BindingSource.MoveFirst();
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(99)]
        public void MoveLast()
        {
            _BindingSource.MoveLast();
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(100)]
        public void MoveNext()
        {
            _BindingSource.MoveNext();
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(101)]
        public void MovePrevious()
        {
            _BindingSource.MovePrevious();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Removes the item at Position. The framework throws when there is no current item or when
        /// removal is not allowed.
        /// </summary>
        [DispId(102)]
        public void RemoveCurrent()
        {
            _BindingSource.RemoveCurrent();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Discards any AllowNew value assigned through the property, so the framework's own rule
        /// applies again.
        /// </summary>
        [DispId(103)]
        public void ResetAllowNew()
        {
            _BindingSource.ResetAllowNew();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Tells bound controls to re-read every item. Passing true for metadataChanged also makes
        /// them re-read the list's schema, such as its columns.
        /// </summary>
        [DispId(104)]
        public void ResetBindings(bool metadataChanged)
        {
            _BindingSource.ResetBindings((metadataChanged));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Refreshes only the current item in bound controls.
        /// </summary>
        [DispId(105)]
        public void ResetCurrentItem()
        {
            _BindingSource.ResetCurrentItem();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Refreshes the item at itemIndex, a zero-based index from 0 to Count minus 1.
        /// </summary>
        [DispId(106)]
        public void ResetItem(int itemIndex)
        {
            _BindingSource.ResetItem((itemIndex));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Ends a suspension started by SuspendBinding. Calls should be paired, because
        /// IsBindingSuspended stays true in between.
        /// </summary>
        [DispId(107)]
        public void ResumeBinding()
        {
            _BindingSource.ResumeBinding();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Stops values moving between bound controls and the data until ResumeBinding is called.
        /// </summary>
        [DispId(108)]
        public void SuspendBinding()
        {
            _BindingSource.SuspendBinding();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Enumerates the bound list through the framework enumerator, wrapped as
        /// Collections.IEnumerator.
        /// </summary>
        [DispId(109)]
        public Collections.IEnumerator GetEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(_BindingSource.GetEnumerator());
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Copies the list items into arr starting at index. arr is cast to System.Array before the
        /// call.
        /// </summary>
        [DispId(110)]
        public void CopyTo(Array arr, int index)
        {
            _BindingSource.CopyTo((System.Array)(arr), (index));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Appends value after UnwrapObject and returns the index it was placed at, as IList.Add
        /// does.
        /// </summary>
        [DispId(111)]
        public int Add(object value)
        {
            return (_BindingSource.Add(Common.ClrUtils.UnwrapObject((value))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// ClrObject overload of Add, with the same unwrapping.
        /// </summary>
        [DispId(112)]
        public int Add(ClrObject value)
        {
            return (_BindingSource.Add(Common.ClrUtils.UnwrapObject((value))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Removes every item from the list. The framework reports this to ListChanged handlers as
        /// a reset.
        /// </summary>
        [DispId(113)]
        public void Clear()
        {
            _BindingSource.Clear();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Reports whether the list holds value, after UnwrapObject.
        /// </summary>
        [DispId(114)]
        public bool Contains(object value)
        {
            return (_BindingSource.Contains(Common.ClrUtils.UnwrapObject((value))));
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(115)]
        public bool Contains(ClrObject value)
        {
            return (_BindingSource.Contains(Common.ClrUtils.UnwrapObject((value))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Returns the zero-based index of value, after UnwrapObject, or -1 when it is absent.
        /// </summary>
        [DispId(116)]
        public int IndexOf(object value)
        {
            return (_BindingSource.IndexOf(Common.ClrUtils.UnwrapObject((value))));
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(117)]
        public int IndexOf(ClrObject value)
        {
            return (_BindingSource.IndexOf(Common.ClrUtils.UnwrapObject((value))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Inserts value at index after UnwrapObject. Items from index onward move up by one.
        /// </summary>
        [DispId(118)]
        public void Insert(int index, object value)
        {
            _BindingSource.Insert((index), Common.ClrUtils.UnwrapObject((value)));
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(119)]
        public void Insert(int index, ClrObject value)
        {
            _BindingSource.Insert((index), Common.ClrUtils.UnwrapObject((value)));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Removes the first occurrence of value after UnwrapObject.
        /// </summary>
        [DispId(120)]
        public void Remove(object value)
        {
            _BindingSource.Remove(Common.ClrUtils.UnwrapObject((value)));
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(121)]
        public void Remove(ClrObject value)
        {
            _BindingSource.Remove(Common.ClrUtils.UnwrapObject((value)));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Removes the item at a zero-based index from 0 to Count minus 1.
        /// </summary>
        [DispId(122)]
        public void RemoveAt(int index)
        {
            _BindingSource.RemoveAt((index));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Returns the name of the list reached through listAccessors. The descriptor array is cast
        /// to a framework PropertyDescriptor array for the call.
        /// </summary>
        [DispId(123)]
        public string GetListName(VallaRel.ComponentModel.PropertyDescriptorArray listAccessors)
        {
            return (_BindingSource.GetListName((System.ComponentModel.PropertyDescriptor[])(listAccessors)));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Returns the bindable properties of the list items as seen through listAccessors, cast
        /// back to this library's collection type.
        /// </summary>
        [DispId(124)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetItemProperties(VallaRel.ComponentModel.PropertyDescriptorArray listAccessors)
        {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)(_BindingSource.GetItemProperties((System.ComponentModel.PropertyDescriptor[])(listAccessors)));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Creates and appends a new item, raising AddingNew first so a handler can supply it. The
        /// item is returned as a plain object, and AddNew_ below returns it as a ClrObject. It
        /// stays uncommitted until EndEdit or CancelEdit.
        /// </summary>
        [DispId(125)]
        public object AddNew()
        {
            return (_BindingSource.AddNew());
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(126)]
        public ClrObject AddNew_()
        {
            return Common.ClrUtils.AsClrObject(_BindingSource.AddNew());
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Sorts by one property in the given direction. The descriptor is cast to the framework
        /// type first, and the sort is then reported by SortProperty, SortDirection and IsSorted.
        /// </summary>
        [DispId(127)]
        public void ApplySort(VallaRel.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection sort)
        {
            _BindingSource.ApplySort(((System.ComponentModel.PropertyDescriptor)(property)), (sort));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Searches by a property descriptor instead of a name. The descriptor is cast and the key
        /// unwrapped, and the result is -1 when no item matches.
        /// </summary>
        [DispId(128)]
        public int Find(VallaRel.ComponentModel.PropertyDescriptor prop, object key)
        {
            return (_BindingSource.Find(((System.ComponentModel.PropertyDescriptor)(prop)), Common.ClrUtils.UnwrapObject((key))));
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(129)]
        public int Find(VallaRel.ComponentModel.PropertyDescriptor prop, ClrObject key)
        {
            return (_BindingSource.Find(((System.ComponentModel.PropertyDescriptor)(prop)), Common.ClrUtils.UnwrapObject((key))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Clears both the single-column sort and the multi-column sort.
        /// </summary>
        [DispId(130)]
        public void RemoveSort()
        {
            _BindingSource.RemoveSort();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Applies a multi-column sort from a collection cast to the framework type.
        /// SortDescriptions then reports it.
        /// </summary>
        [DispId(131)]
        public void ApplySort(VallaRel.ComponentModel.ListSortDescriptionCollection sorts)
        {
            _BindingSource.ApplySort(((System.ComponentModel.ListSortDescriptionCollection)(sorts)));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Clears Filter, so Count and the indexer cover the whole list again.
        /// </summary>
        [DispId(132)]
        public void RemoveFilter()
        {
            _BindingSource.RemoveFilter();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Disposes the framework instance, which raises Disposed. The wrapper keeps its reference
        /// to the disposed object afterwards.
        /// </summary>
        [DispId(133)]
        public void Dispose()
        {
            _BindingSource.Dispose();
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// The text comes from the framework instance, not from this wrapper's type name.
        /// </summary>
        [DispId(134)]
        public override string ToString()
        {
            return (_BindingSource.ToString());
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// The lifetime service members come from the remoting support the framework component
        /// inherits. Each has an object form and a ClrObject form.
        /// </summary>
        [DispId(135)]
        public object GetLifetimeService()
        {
            return (_BindingSource.GetLifetimeService());
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(136)]
        public ClrObject GetLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(_BindingSource.GetLifetimeService());
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(137)]
        public object InitializeLifetimeService()
        {
            return (_BindingSource.InitializeLifetimeService());
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(138)]
        public ClrObject InitializeLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(_BindingSource.InitializeLifetimeService());
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Creates a remoting reference for the framework instance. requestedType is cast to
        /// System.Type, and the result is cast to this library's ObjRef type.
        /// </summary>
        [DispId(139)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (Runtime.Remoting.ObjRef)(_BindingSource.CreateObjRef(((System.Type)(requestedType))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// Equality is delegated to the framework instance, with obj first passed through
        /// UnwrapObject. The framework component uses reference equality, so the result depends on
        /// whether the unwrapped object is that same instance.
        /// </summary>
        [DispId(140)]
        public override bool Equals(object obj)
        {
            return (_BindingSource.Equals(Common.ClrUtils.UnwrapObject((obj))));
        }
        #endregion MethodDef

        #region MethodDef
        [DispId(141)]
        public bool Equals(ClrObject obj)
        {
            return (_BindingSource.Equals(Common.ClrUtils.UnwrapObject((obj))));
        }
        #endregion MethodDef

        #region MethodDef
        /// <summary>
        /// The hash code is taken from the framework instance, so it agrees with the Equals
        /// overrides above.
        /// </summary>
        [DispId(142)]
        public override int GetHashCode()
        {
            return (_BindingSource.GetHashCode());
        }
        #endregion MethodDef

        #region IClrInterface
        /// <summary>
        /// Each As method below passes the same framework instance to Common.ClrUtils.Wrap for a
        /// different base class or interface that the framework BindingSource has. This gives a
        /// typed view over one object.
        /// </summary>
        [DispId(143)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(144)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(145)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        /// <summary>
        /// IBindingListView adds filtering and multi-column sorting to IBindingList. It covers the
        /// same ground as Filter and the collection form of ApplySort here.
        /// </summary>
        [DispId(146)]
        public VallaRel.ComponentModel.IBindingListView AsIBindingListView()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IBindingListView>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(147)]
        public VallaRel.ComponentModel.IBindingList AsIBindingList()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IBindingList>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(148)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(149)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(150)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(151)]
        public VallaRel.ComponentModel.ITypedList AsITypedList()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ITypedList>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        /// <summary>
        /// ICancelAddNew is the interface through which an item created by AddNew is committed or
        /// discarded by index.
        /// </summary>
        [DispId(152)]
        public VallaRel.ComponentModel.ICancelAddNew AsICancelAddNew()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ICancelAddNew>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(153)]
        public VallaRel.ComponentModel.ISupportInitializeNotification AsISupportInitializeNotification()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitializeNotification>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        [DispId(154)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrInterface
        /// <summary>
        /// ICurrencyManagerProvider supplies the currency managers that the CurrencyManager
        /// property and GetRelatedCurrencyManager return above.
        /// </summary>
        [DispId(155)]
        public ICurrencyManagerProvider AsICurrencyManagerProvider()
        {
            return Common.ClrUtils.Wrap<ICurrencyManagerProvider>(_BindingSource);
        }
        #endregion IClrInterface

        #region IClrMethodDef
        /// <summary>
        /// Returns the runtime type of the wrapped framework object, not of this wrapper. This
        /// member hides object.GetType for callers holding this class.
        /// </summary>
        [DispId(156)]
        public Type GetType()
        {
            return (Type)(_BindingSource.GetType());
        }
        #endregion IClrMethodDef

        #region IClrMethodDef
        /// <summary>
        /// Uses base.GetType(), so it reports this wrapper class's own runtime type, while GetType
        /// above reports the framework type.
        /// </summary>
        [DispId(157)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        #endregion IClrMethodDef

        #region IClrMethodDef
        /// <summary>
        /// Returns the stored framework instance itself, the same reference the implicit operator
        /// to the framework type gives.
        /// </summary>
        [DispId(158)]
        public object Unwrap()
        {
            return (_BindingSource);
        }
        #endregion IClrMethodDef

        #region IClrMethodDef
        /// <summary>
        /// Returns the pointer that Common.ClrUtils.AsPointer produces for the framework instance.
        /// </summary>
        [DispId(159)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_BindingSource);
        }
        #endregion IClrMethodDef

        #region IClrMethodDef
        /// <summary>
        /// Gives the same handle as the implicit operator to ClrObject does for a non-null wrapper.
        /// </summary>
        [DispId(160)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_BindingSource);
        }
        #endregion IClrMethodDef

    }
}
