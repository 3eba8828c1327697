/*
 * Wraps a System.Web.UI.Design.WebFormsRootDesigner so its document editing, design-time HTML,
 * client script and LoadComplete event can be used through the ClrObject and DispId surface. The
 * wrapper holds one inner designer, and nearly every member forwards to it. VallaRel-typed
 * arguments are unwrapped on the way in, and results come back as VallaRel wrappers, either
 * through Wrap or through implicit conversions. LoadComplete can be subscribed in three ways: a
 * managed EventHandler, a native object and function pointer pair, or a delegate. Every
 * registration goes through the shared ClrEventCallbacks.Instance and is keyed by the event name
 * and the inner designer. Each Add form has its own matching Remove form.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using System.Web.UI.Design;
using VallaRel.ComponentModel;
using VallaRel.Globalization;

namespace VallaRel.Web.UI.Design {
  public class WebFormsRootDesigner : IClrObject {
    private System.Web.UI.Design.WebFormsRootDesigner _WebFormsRootDesigner;

    public WebFormsRootDesigner(System.Web.UI.Design.WebFormsRootDesigner webFormsRootDesigner) {
      _WebFormsRootDesigner = webFormsRootDesigner;
    }

    public static implicit operator WebFormsRootDesigner(System.Web.UI.Design.WebFormsRootDesigner webFormsRootDesigner) {
      if (webFormsRootDesigner != null) return new WebFormsRootDesigner(webFormsRootDesigner);
      return null;
    }

    public static implicit operator System.Web.UI.Design.WebFormsRootDesigner(WebFormsRootDesigner webFormsRootDesigner) {
      if (webFormsRootDesigner != null) 
        return webFormsRootDesigner._WebFormsRootDesigner;
      return null;
    }

    public static implicit operator WebFormsRootDesigner(ClrObject rObject) {
      if (rObject != null) 
        return new WebFormsRootDesigner((System.Web.UI.Design.WebFormsRootDesigner)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(WebFormsRootDesigner webFormsRootDesigner) {
      if (webFormsRootDesigner != null)
        return ClrUtils.AsClrObject(webFormsRootDesigner._WebFormsRootDesigner);
      return null;
    }

    [DispId(0)]
    public VallaRel.ComponentModel.IComponent Component {
      get {
        // The getter wraps the inner IComponent and the setter unwraps the value, so this property
        // always exchanges VallaRel wrappers with callers.
        return _WebFormsRootDesigner.Component.Wrap<VallaRel.ComponentModel.IComponent>();
      }
      set {
        _WebFormsRootDesigner.Component = value.UnWrap<System.ComponentModel.IComponent>();
      }
    }

    [DispId(1)]
    public VallaRel.Globalization.CultureInfo CurrentCulture {
      get {
        // The inner designer returns a System.Globalization.CultureInfo, which reaches the
        // declared VallaRel type only through an implicit conversion.
        return _WebFormsRootDesigner.CurrentCulture;
      }
    }

    [DispId(2)]
    public string DocumentUrl {
      get {
        return _WebFormsRootDesigner.DocumentUrl;
      }
    }

    [DispId(3)]
    public bool IsDesignerViewLocked {
      get {
        return _WebFormsRootDesigner.IsDesignerViewLocked;
      }
    }

    [DispId(4)]
    public bool IsLoading {
      get {
        return _WebFormsRootDesigner.IsLoading;
      }
    }

    [DispId(5)]
    public WebFormsReferenceManager ReferenceManager {
      get {
        // Uses the implicit operator in WebFormsReferenceManager, so a null inner reference
        // manager comes back as null rather than as an empty wrapper.
        return _WebFormsRootDesigner.ReferenceManager;
      }
    }

    [DispId(6)]
    public void Add_LoadComplete(EventHandler Event) {
      // Each call subscribes a new lambda, which ClrEventCallbacks keeps for Remove_LoadComplete.
      if (Event != null) 
        _WebFormsRootDesigner.LoadComplete += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LoadComplete", _WebFormsRootDesigner, Event, (sender, e) => Event(sender, e));
    }

    /// <summary>
    /// A null Event is ignored here, just as it is in Add_LoadComplete. Removal unsubscribes
    /// whatever delegate TakeHandler returns for this event name, designer and Event, so it pairs
    /// with an earlier Add_LoadComplete that passed the same Event.
    /// </summary>
    [DispId(7)]
    public void Remove_LoadComplete(EventHandler Event) {
      if (Event != null) 
        _WebFormsRootDesigner.LoadComplete -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LoadComplete", _WebFormsRootDesigner, Event, (sender, e) => Event(sender, e));
    }

    [DispId(8)]
    public void Add_LoadComplete(
      IntPtr DelphiObject,
      IntPtr FunctionPointer
    ) {
      // Registers a native callback by object and function pointer with ClrEventCallbacks; unlike
      // the EventHandler overload, there is no null check here.
      ClrEventCallbacks.Instance.RegisterEventCallBack("LoadComplete", _WebFormsRootDesigner, DelphiObject, FunctionPointer);
    }

    [DispId(9)]
    public void Remove_LoadComplete(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadComplete", _WebFormsRootDesigner, FunctionPointer);
    }

    [DispId(10)]
    public void Add_LoadComplete(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LoadComplete", _WebFormsRootDesigner, DelphiObject, ADelegate);
    }

    [DispId(11)]
    public void Remove_LoadComplete(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadComplete", _WebFormsRootDesigner, ADelegate);
    }

    [DispId(12)]
    public void AddClientScriptToDocument(ClientScriptItem scriptItem) {
      _WebFormsRootDesigner.AddClientScriptToDocument(scriptItem);
    }

    [DispId(13)]
    public string AddControlToDocument(
      Control newControl,
      Control referenceControl,
      System.Web.UI.Design.ControlLocation location
    ) {
      // Returns the string produced by the inner designer. The location value is passed through
      // unchanged and sets where newControl goes relative to referenceControl.
      return _WebFormsRootDesigner.AddControlToDocument(newControl, referenceControl, location);
    }

    [DispId(14)]
    public string GenerateEmptyDesignTimeHtml(Control control) {
      return _WebFormsRootDesigner.GenerateEmptyDesignTimeHtml(control);
    }

    [DispId(15)]
    public string GenerateErrorDesignTimeHtml(
      Control control,
      Exception e,
      string errorMessage
    ) {
      return _WebFormsRootDesigner.GenerateErrorDesignTimeHtml(control, e, errorMessage);
    }

    [DispId(16)]
    public ClientScriptItemCollection GetClientScriptsInDocument() {
      return _WebFormsRootDesigner.GetClientScriptsInDocument();
    }

    [DispId(17)]
    public void Initialize(VallaRel.ComponentModel.IComponent component) {
      // The component is unwrapped to its System.ComponentModel.IComponent before the inner
      // designer is initialized.
      _WebFormsRootDesigner.Initialize(component.UnWrap<System.ComponentModel.IComponent>());
    }

    [DispId(18)]
    public void RemoveClientScriptFromDocument(string clientScriptId) {
      _WebFormsRootDesigner.RemoveClientScriptFromDocument(clientScriptId);
    }

    [DispId(19)]
    public void RemoveControlFromDocument(Control control) {
      _WebFormsRootDesigner.RemoveControlFromDocument(control);
    }

    [DispId(20)]
    public string ResolveUrl(string relativeUrl) {
      return _WebFormsRootDesigner.ResolveUrl(relativeUrl);
    }

    [DispId(21)]
    public void SetControlID(
      Control control,
      string id
    ) {
      _WebFormsRootDesigner.SetControlID(control, id);
    }

    [DispId(22)]
    public override string ToString() {
      return _WebFormsRootDesigner.ToString();
    }

    [DispId(23)]
    public override bool Equals(object obj) {
      return _WebFormsRootDesigner.Equals(obj.UnwrapObject());
    }

    [DispId(24)]
    public bool Equals(ClrObject obj) {
      return _WebFormsRootDesigner.Equals(obj.UnwrapObject());
    }

    [DispId(25)]
    public override int GetHashCode() {
      return _WebFormsRootDesigner.GetHashCode();
    }

    //Type casters for the .NET compatible interfaces
    [DispId(26)]
    public VallaRel.ComponentModel.Design.IRootDesigner AsIRootDesigner() {
      return _WebFormsRootDesigner.Wrap<VallaRel.ComponentModel.Design.IRootDesigner>();
    }

    [DispId(27)]
    public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() {
      return _WebFormsRootDesigner.Wrap<VallaRel.ComponentModel.Design.IDesigner>();
    }

    [DispId(28)]
    public IDisposable AsIDisposable() {
      return _WebFormsRootDesigner.Wrap<IDisposable>();
    }

    [DispId(29)]
    public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() {
      return _WebFormsRootDesigner.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>();
    }

    //Type functions
    [DispId(30)]
    public new Type GetType() {
      return _WebFormsRootDesigner.GetType();
    }

    [DispId(31)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [DispId(32)]
    public object Unwrap() {
      return _WebFormsRootDesigner;
    }

    [DispId(33)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_WebFormsRootDesigner);
    }

    [DispId(34)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_WebFormsRootDesigner);
    }
  }
}
