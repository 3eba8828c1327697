/*
 * Wraps a System.Data.DataViewManager for COM and native callers, either around an existing
 * manager or around one it creates, and forwards each property, method and event to it.
 * Conversions to and from the inner manager and ClrObject keep null as null and build a new
 * wrapper each time. ListChanged and Disposed each offer managed-handler, function-pointer and
 * delegate subscription through ClrEventCallbacks, keyed by event name and the inner manager.
 * GetService has a ClrObject twin, and the As methods re-expose the same manager through ClrUtils
 * as its base class or one of its interfaces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VallaRel.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Data
{
    /// <summary>
    /// The Guid, ProgId and DispId numbers are what COM clients bind to, so changing them changes
    /// which class or member an existing caller reaches.
    /// </summary>
    [Guid("07721DF4-D737-48FF-A809-F6BBF2AC61D0")]
    [ProgId("VallaRel.Data.DataViewManager")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class DataViewManager : IClrObject
    {
        /// <summary>
        /// The single inner manager; nothing replaces it after construction, so DataSet, settings,
        /// events and Dispose all act on the same object.
        /// </summary>
        private System.Data.DataViewManager _DataViewManager;
        public DataViewManager(System.Data.DataViewManager dataViewManager)
        {
            _DataViewManager = dataViewManager;
        }
        /// <summary>
        /// Creates a manager with no DataSet, which can be attached later through the DataSet
        /// property.
        /// </summary>
        public DataViewManager()
        {
            _DataViewManager = new System.Data.DataViewManager();
        }
        /// <summary>
        /// Binds the new manager to the given DataSet from the start.
        /// </summary>
        public DataViewManager(DataSet dataSet)
        {
            _DataViewManager = new System.Data.DataViewManager(dataSet);
        }
        /// <summary>
        /// Chains to the first constructor with what UnWrap yields for a base-class wrapper, so a
        /// value from AsMarshalByValueComponent can be viewed as this type again.
        /// </summary>
        public DataViewManager(MarshalByValueComponent marshalbyvaluecomponent)
            : this(marshalbyvaluecomponent.UnWrap<System.Data.DataViewManager>())
        {
        }
        public static implicit operator DataViewManager(System.Data.DataViewManager dataViewManager)
        {
            return dataViewManager == null ? null : new DataViewManager(dataViewManager);
        }
        public static implicit operator System.Data.DataViewManager(DataViewManager dataViewManager)
        {
            return dataViewManager == null ? null : dataViewManager._DataViewManager;
        }
        public static implicit operator DataViewManager(ClrObject rObject)
        {
            return rObject == null ? null : new DataViewManager((System.Data.DataViewManager)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(DataViewManager dataViewManager)
        {
            return dataViewManager == null ? null : dataViewManager._DataViewManager.AsClrObject();
        }
        /// <summary>
        /// The getter and setter go straight to the inner manager; the DataSet supplies the tables
        /// whose view settings DataViewSettings holds.
        /// </summary>
        [DispId(0)]
        public DataSet DataSet
        {
            get
            {
                return _DataViewManager.DataSet;
            }
            set
            {
                _DataViewManager.DataSet = value;
            }
        }
        /// <summary>
        /// The same settings collection the inner manager uses, so editing it changes how
        /// CreateDataView sets up later views.
        /// </summary>
        [DispId(1)]
        public DataViewSettingCollection DataViewSettings
        {
            get
            {
                return _DataViewManager.DataViewSettings;
            }
        }
        /// <summary>
        /// String form of the view settings; reads and writes pass through unchanged to the inner
        /// manager.
        /// </summary>
        [DispId(2)]
        public string DataViewSettingCollectionString
        {
            get
            {
                return _DataViewManager.DataViewSettingCollectionString;
            }
            set
            {
                _DataViewManager.DataViewSettingCollectionString = value;
            }
        }
        /// <summary>
        /// The getter wraps the inner site through ClrUtils, and the setter unwraps the given one
        /// to System.ComponentModel.ISite, so the inner component only ever holds the platform
        /// type.
        /// </summary>
        [DispId(3)]
        public ISite Site
        {
            get
            {
                return ClrUtils.Wrap<ISite>(_DataViewManager.Site);
            }
            set
            {
                _DataViewManager.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(4)]
        public IContainer Container
        {
            get
            {
                // Wrapped through ClrUtils on each read; there is no setter, since the container
                // is reached through the site.
                return ClrUtils.Wrap<IContainer>(_DataViewManager.Container);
            }
        }
        [DispId(5)]
        public bool DesignMode
        {
            get
            {
                return _DataViewManager.DesignMode;
            }
        }

        /// <summary>
        /// A null handler is ignored. Otherwise the handler is wrapped in a ListChangedEventHandler
        /// lambda, and the delegate KeepHandler returns is what gets attached.
        /// </summary>
        [DispId(6)]
        public void Add_ListChanged(ListChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DataViewManager.ListChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _DataViewManager, Event, (sender, e) => { Event(sender, e); });
            }
        }
        /// <summary>
        /// The lambda here is a new instance, so detaching depends on TakeHandler returning the
        /// delegate attached for this event name, manager and handler.
        /// </summary>
        [DispId(7)]
        public void Remove_ListChanged(ListChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DataViewManager.ListChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _DataViewManager, Event, (sender, e) => { Event(sender, e); });
            }
        }
        /// <summary>
        /// Native callback form, registered with both pointers; removal below takes only the
        /// function pointer.
        /// </summary>
        [DispId(8)]
        public void Add_ListChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _DataViewManager, DelphiObject, FunctionPointer);
        }
        [DispId(9)]
        public void Remove_ListChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _DataViewManager, FunctionPointer);
        }
        [DispId(10)]
        public void Add_ListChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _DataViewManager, DelphiObject, ADelegate);
        }
        [DispId(11)]
        public void Remove_ListChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _DataViewManager, ADelegate);
        }
        /// <summary>
        /// Disposed is raised when the inner manager is disposed, including through Dispose below.
        /// </summary>
        [DispId(12)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _DataViewManager.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataViewManager, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(13)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _DataViewManager.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataViewManager, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(14)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataViewManager, DelphiObject, FunctionPointer);
        }
        [DispId(15)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataViewManager, FunctionPointer);
        }
        [DispId(16)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataViewManager, DelphiObject, ADelegate);
        }
        [DispId(17)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataViewManager, ADelegate);
        }
        /// <summary>
        /// Builds a DataView over the given table, set up from the manager's settings for that
        /// table.
        /// </summary>
        [DispId(18)]
        public DataView CreateDataView(DataTable table)
        {
            return _DataViewManager.CreateDataView(table);
        }
        /// <summary>
        /// Disposes the inner manager and raises its Disposed event; the wrapper keeps its
        /// reference afterwards.
        /// </summary>
        [DispId(19)]
        public void Dispose()
        {
            _DataViewManager.Dispose();
        }
        /// <summary>
        /// Both forms ask the inner manager; GetService_ converts the result to ClrObject for
        /// callers that cannot take a plain object.
        /// </summary>
        [DispId(20)]
        public object GetService(Type service)
        {
            return _DataViewManager.GetService(service);
        }
        [DispId(21)]
        public ClrObject GetService_(Type service)
        {
            return _DataViewManager.GetService(service).AsClrObject();
        }
        [DispId(22)]
        public override string ToString()
        {
            return _DataViewManager.ToString();
        }
        [DispId(23)]
        public override bool Equals(object obj)
        {
            // The argument passes through UnwrapObject before the comparison, and GetHashCode
            // below also defers to the inner manager, so wrappers of one manager hash alike.
            return _DataViewManager.Equals(obj.UnwrapObject());
        }
        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _DataViewManager.Equals(obj.UnwrapObject());
        }
        [DispId(25)]
        public override int GetHashCode()
        {
            return _DataViewManager.GetHashCode();
        }
        /// <summary>
        /// Returns the same inner manager wrapped as its base class; the interface views that
        /// follow work the same way.
        /// </summary>
        [DispId(26)]
        public MarshalByValueComponent AsMarshalByValueComponent()
        {
            return ClrUtils.Wrap<MarshalByValueComponent>(_DataViewManager);
        }

        [DispId(27)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_DataViewManager);
        }
        [DispId(28)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_DataViewManager);
        }
        [DispId(29)]
        public IServiceProvider AsIServiceProvider()
        {
            return ClrUtils.Wrap<IServiceProvider>(_DataViewManager);
        }
        [DispId(30)]
        public IBindingList AsIBindingList()
        {
            return ClrUtils.Wrap<IBindingList>(_DataViewManager);
        }
        [DispId(31)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_DataViewManager);
        }
        [DispId(32)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_DataViewManager);
        }
        [DispId(33)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_DataViewManager);
        }
        [DispId(34)]
        public ITypedList AsITypedList()
        {
            return ClrUtils.Wrap<ITypedList>(_DataViewManager);
        }
        /// <summary>
        /// Reports the inner manager's runtime type, while GetWrappedType reaches the wrapper's own
        /// type through base.GetType().
        /// </summary>
        [DispId(35)]
        public Type GetType()
        {
            return _DataViewManager.GetType();
        }
        [DispId(36)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner manager itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(37)]
        public object Unwrap()
        {
            return _DataViewManager;
        }
        [DispId(38)]
        public IntPtr AsPointer()
        {
            return _DataViewManager.AsPointer();
        }
        [DispId(39)]
        public ClrObject AsClrObject()
        {
            return _DataViewManager.AsClrObject();
        }
    }
}
