/*
 * Wraps a framework ModelDataSource and exposes its properties, its UpdateProperties overloads and
 * its CallingDataMethods event to callers that work through IClrObject and dispatch IDs. The event
 * can be attached in three ways, each with its own Remove overload. The first is a managed
 * CallingDataMethodsEventHandler, adapted by a lambda and tracked in ClrEventCallbacks.Instance.
 * The second is an object and function pointer pair, and the third is an object and Delegate pair.
 * Every registration passes the event name string together with the wrapped instance, so a
 * mismatch between the name given on add and on remove breaks the pairing.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI.WebControls
{
    public class ModelDataSource : IClrObject
    {
        /// <summary>
        /// Every member reads this field. Conversions from null produce null rather than a wrapper
        /// with an empty field.
        /// </summary>
        private System.Web.UI.WebControls.ModelDataSource _ModelDataSource;
        public ModelDataSource(System.Web.UI.WebControls.ModelDataSource modelDataSource) { this._ModelDataSource = modelDataSource; }
        public ModelDataSource(Control dataControl) { this._ModelDataSource = new System.Web.UI.WebControls.ModelDataSource(dataControl); }
        public static implicit operator ModelDataSource(System.Web.UI.WebControls.ModelDataSource modelDataSource) { if (modelDataSource != null) { return new ModelDataSource(modelDataSource); } else { return null; } }
        public static implicit operator System.Web.UI.WebControls.ModelDataSource(ModelDataSource modelDataSource)  { if (modelDataSource != null) { return modelDataSource._ModelDataSource; } else { return null; } }
		public static implicit operator ModelDataSource(ClrObject rObject) { if (rObject != null) { return new ModelDataSource((System.Web.UI.WebControls.ModelDataSource)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(ModelDataSource modelDataSource) { if (modelDataSource != null) { return (ClrObject)modelDataSource._ModelDataSource.AsClrObject(); } else { return null; } }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Control DataControl { get { return _ModelDataSource.DataControl; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ModelDataSourceView View { get { return _ModelDataSource.View; } }
        /// <summary>
        /// The lambda adapts the framework's (sender, e) call to the wrapper handler, passing
        /// sender as object and casting e to the wrapper's event-args type. A null Event is
        /// ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void Add_CallingDataMethods(CallingDataMethodsEventHandler Event) { if (Event != null) { _ModelDataSource.CallingDataMethods += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.CallingDataMethodsEventHandler>("CallingDataMethods", _ModelDataSource, Event, (sender, e) => { Event((object)sender, (CallingDataMethodsEventArgs)e); }); } }
        /// <summary>
        /// Each call builds a new lambda, so the -= detaches the earlier subscription only if
        /// TakeHandler returns the delegate that KeepHandler stored for this name, source and
        /// Event. A null Event does nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Remove_CallingDataMethods(CallingDataMethodsEventHandler Event) { if (Event != null) { _ModelDataSource.CallingDataMethods -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.CallingDataMethodsEventHandler>("CallingDataMethods", _ModelDataSource, Event, (sender, e) => { Event((object)sender, (CallingDataMethodsEventArgs)e); }); } }
        /// <summary>
        /// Hands the object and function pointer pair to ClrEventCallbacks under the event name and
        /// wrapped instance. The matching removal takes only FunctionPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Add_CallingDataMethods(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("CallingDataMethods", _ModelDataSource, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Remove_CallingDataMethods(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CallingDataMethods", _ModelDataSource, FunctionPointer); }
        /// <summary>
        /// Same registration as the pointer overload, but with a Delegate. Remove it with the
        /// Delegate overload below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Add_CallingDataMethods(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("CallingDataMethods", _ModelDataSource, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Remove_CallingDataMethods(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CallingDataMethods", _ModelDataSource, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void UpdateProperties(string modelTypeName, string selectMethod) { _ModelDataSource.UpdateProperties(modelTypeName, selectMethod); }
        /// <summary>
        /// Passes all six strings through unchanged. The two-argument overload above passes only
        /// the model type name and the select method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void UpdateProperties(string modelTypeName, string selectMethod, string updateMethod, string insertMethod, string deleteMethod, string dataKeyName) { _ModelDataSource.UpdateProperties(modelTypeName, selectMethod, updateMethod, insertMethod, deleteMethod, dataKeyName); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override string ToString() { return _ModelDataSource.ToString(); }
        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject before comparing, so a wrapper can equal a raw
        /// framework instance. GetHashCode forwards too, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj) { return _ModelDataSource.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj) { return _ModelDataSource.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode() { return _ModelDataSource.GetHashCode(); }
        /// <summary>
        /// Passes the same wrapped framework instance to ClrUtils.Wrap to obtain the IDataSource
        /// view. AsIStateManager does the same for IStateManager.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IDataSource AsIDataSource() { return ClrUtils.Wrap<IDataSource>(_ModelDataSource); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public IStateManager AsIStateManager() { return ClrUtils.Wrap<IStateManager>(_ModelDataSource); }
        /// <summary>
        /// Reports the framework object's type. GetWrappedType uses base.GetType and so reports
        /// this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public Type GetType() { return _ModelDataSource.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap() { return _ModelDataSource; }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IntPtr AsPointer() { return _ModelDataSource.AsPointer(); }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject() { return _ModelDataSource.AsClrObject(); }
    }
}
