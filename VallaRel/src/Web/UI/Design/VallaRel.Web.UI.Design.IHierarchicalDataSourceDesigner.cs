/*
 * Exposes an ASP.NET hierarchical data source designer to a native host as a dispatch object with
 * ids 0 to 23. Each call is forwarded to the one designer held in a field, and results are
 * returned either as they are or cast to the types seen here. Events can be subscribed in two
 * ways. Managed handlers are attached to the designer's events through KeepHandler and
 * TakeHandler. Native callbacks, given as a function pointer or a Delegate, are registered with
 * ClrEventCallbacks under the event name and the designer. A handler must be removed the same way
 * it was added, using the same handler or pointer.
 */
namespace VallaRel.Web.UI.Design {
    /// <summary>
    /// Wraps a runtime hierarchical data source designer so the native host can reach it through
    /// dispatch ids 0 to 23; every member forwards to the single wrapped instance.
    /// </summary>
    public class IHierarchicalDataSourceDesigner : IClrObject {
        /// <summary>
        /// Set only by the constructor, so every dispatch id acts on the same designer instance.
        /// </summary>
        private System.Web.UI.Design.IHierarchicalDataSourceDesigner _IHierarchicalDataSourceDesigner;
        /// <summary>
        /// There is no null check, so a wrapper around null fails with NullReferenceException only
        /// when a member is first called.
        /// </summary>
        public IHierarchicalDataSourceDesigner(System.Web.UI.Design.IHierarchicalDataSourceDesigner iHierarchicalDataSourceDesigner) {
            _IHierarchicalDataSourceDesigner = iHierarchicalDataSourceDesigner;
        }
        /// <summary>
        /// A null ClrObject gives a null wrapper rather than a wrapper around null; any other
        /// object must unwrap to the designer interface, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator IHierarchicalDataSourceDesigner(ClrObject rObject) {
            if (!(rObject == (ClrObject)null)) {
                return new IHierarchicalDataSourceDesigner((System.Web.UI.Design.IHierarchicalDataSourceDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Converting back yields the wrapped designer as a ClrObject, and a null wrapper yields
        /// null, so the conversion round-trips.
        /// </summary>
        public static implicit operator ClrObject(IHierarchicalDataSourceDesigner iHierarchicalDataSourceDesigner) {
            if (iHierarchicalDataSourceDesigner != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(iHierarchicalDataSourceDesigner._IHierarchicalDataSourceDesigner);
            }
            return null;
        }
        /// <summary>
        /// Internal access to the raw designer for other wrappers in this assembly; it is not given
        /// a dispatch id.
        /// </summary>
        internal System.Web.UI.Design.IHierarchicalDataSourceDesigner AsObject {
            get {
                return _IHierarchicalDataSourceDesigner;
            }
        }
        /// <summary>
        /// The designer interface pairs this flag with Configure at DispId 14, and CanRefreshSchema
        /// below with RefreshSchema at DispId 16, so read the flag before calling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanConfigure {
            get {
                return _IHierarchicalDataSourceDesigner.CanConfigure;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool CanRefreshSchema {
            get {
                return _IHierarchicalDataSourceDesigner.CanRefreshSchema;
            }
        }
        /// <summary>
        /// A null Event is silently ignored. Event itself is not subscribed. Instead, a lambda that
        /// forwards sender and the converted args to Event goes through KeepHandler, keyed by event
        /// name, designer and Event, and whatever KeepHandler returns is attached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Add_DataSourceChanged(EventHandler Event) {
            if (Event != null) {
                _IHierarchicalDataSourceDesigner.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _IHierarchicalDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => {
                    Event.Invoke(sender, (EventArgs)e);
                    return ;
                }));
            }
        }
        /// <summary>
        /// Two separately built closures are never equal delegates, so this fresh lambda could not
        /// by itself remove the one added at DispId 2. Removal depends on TakeHandler returning the
        /// delegate kept for the same name, designer and Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Remove_DataSourceChanged(EventHandler Event) {
            if (Event != null) {
                _IHierarchicalDataSourceDesigner.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _IHierarchicalDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => {
                    Event.Invoke(sender, (EventArgs)e);
                    return ;
                }));
            }
        }
        /// <summary>
        /// Registers the native callback with the host object pointer and attaches nothing to the
        /// designer's event here. Neither pointer is checked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", (object)_IHierarchicalDataSourceDesigner, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only the function pointer, event name and designer are passed, so no object pointer is
        /// needed to undo DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Remove_DataSourceChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", (object)_IHierarchicalDataSourceDesigner, FunctionPointer);
        }
        /// <summary>
        /// Registers a Delegate instead of a function pointer. Remove it through DispId 7 with the
        /// same Delegate, not through the pointer overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", (object)_IHierarchicalDataSourceDesigner, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void Remove_DataSourceChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", (object)_IHierarchicalDataSourceDesigner, ADelegate);
        }
        /// <summary>
        /// Mirrors DispId 2, with handlers keyed under the name SchemaRefreshed rather than
        /// DataSourceChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add_SchemaRefreshed(EventHandler Event) {
            if (Event != null) {
                _IHierarchicalDataSourceDesigner.SchemaRefreshed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", _IHierarchicalDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => {
                    Event.Invoke(sender, (EventArgs)e);
                    return ;
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_SchemaRefreshed(EventHandler Event) {
            if (Event != null) {
                _IHierarchicalDataSourceDesigner.SchemaRefreshed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", _IHierarchicalDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => {
                    Event.Invoke(sender, (EventArgs)e);
                    return ;
                }));
            }
        }
        /// <summary>
        /// Mirrors DispId 4. The matching removals are DispId 11 for pointers and DispIds 12 and 13
        /// for the Delegate pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", (object)_IHierarchicalDataSourceDesigner, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_SchemaRefreshed(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", (object)_IHierarchicalDataSourceDesigner, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", (object)_IHierarchicalDataSourceDesigner, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_SchemaRefreshed(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", (object)_IHierarchicalDataSourceDesigner, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void Configure() {
            _IHierarchicalDataSourceDesigner.Configure();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public DesignerHierarchicalDataSourceView GetView(string viewPath) {
            // The view that the designer returns for viewPath is cast to the
            // DesignerHierarchicalDataSourceView type seen in this namespace.
            return (DesignerHierarchicalDataSourceView)_IHierarchicalDataSourceDesigner.GetView(viewPath);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void RefreshSchema(bool preferSilent) {
            // In the ASP.NET designer interface, true asks the designer to refresh without
            // prompting the user.
            _IHierarchicalDataSourceDesigner.RefreshSchema(preferSilent);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void ResumeDataSourceEvents() {
            // Call this after SuppressDataSourceEvents at DispId 18. Between the two calls,
            // DataSourceChanged is held back instead of being raised for each intermediate change.
            _IHierarchicalDataSourceDesigner.ResumeDataSourceEvents();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void SuppressDataSourceEvents() {
            _IHierarchicalDataSourceDesigner.SuppressDataSourceEvents();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() {
            // Returns the runtime class of the wrapped designer, meaning a concrete class rather
            // than the interface, and not the wrapper's type.
            return (Type)((object)_IHierarchicalDataSourceDesigner).GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() {
            // Unlike DispId 19, base.GetType() skips the GetType declared in this class, so the
            // result does not describe the wrapped designer.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() {
            // A dispatchable counterpart of AsObject, typed as object.
            return _IHierarchicalDataSourceDesigner;
        }
        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() {
            // The pointer here and the ClrObject below are both made from the wrapped designer,
            // not from this wrapper. AsClrObject matches the implicit ClrObject conversion of a
            // non-null wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_IHierarchicalDataSourceDesigner);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_IHierarchicalDataSourceDesigner);
        }
    }
}
