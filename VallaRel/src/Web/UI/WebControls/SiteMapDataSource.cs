/*
 * Wraps one System.Web.UI.WebControls.SiteMapDataSource so that it can be reached through the
 * VallaRel IClrObject interface. The wrapper holds a single inner control, and every property,
 * method and event member forwards to it. Values that cross the boundary pass through ClrUtils:
 * Wrap on the way out, and UnWrap or UnwrapObject on the way in. Implicit operators convert
 * between the wrapper, the raw control and ClrObject, and turn null into null. Event members keep
 * handlers in the shared ClrEventCallbacks.Instance registry, keyed by event name and inner
 * control, so a later Remove call can find the delegate that Add attached.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Web.Routing;
using VallaRel;
using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace VallaRel.Web.UI.WebControls
{

/// <summary>
/// Nothing is stored beyond the inner control. Two wrappers built over the same control read and
/// change the same state, and report the same hash code.
/// </summary>
public class SiteMapDataSource : IClrObject
{
    /// <summary>
    /// Every member dereferences this field. It is assigned only in the constructors and is never
    /// reset, so a wrapper stays bound to one control for its whole life.
    /// </summary>
    System.Web.UI.WebControls.SiteMapDataSource _SiteMapDataSource;
            
    /// <summary>
    /// The argument is stored as given, with no null check. A wrapper built from null throws
    /// NullReferenceException the first time any member uses the field.
    /// </summary>
    public SiteMapDataSource(System.Web.UI.WebControls.SiteMapDataSource siteMapDataSource)  
    { 
      _SiteMapDataSource = siteMapDataSource;
    }
            
    /// <summary>
    /// Creates a new, empty control that belongs to this wrapper. It is not added to any page or
    /// control tree here, so properties such as Page, Parent and NamingContainer stay unset until
    /// the caller places it.
    /// </summary>
    public SiteMapDataSource()  
    { 
      _SiteMapDataSource = new System.Web.UI.WebControls.SiteMapDataSource();
    }
            
    /// <summary>
    /// Chains to the first constructor after ClrUtils.UnWrap pulls the raw control out of the
    /// HierarchicalDataSourceControl. The result is a second wrapper over the same inner control,
    /// not a copy of it.
    /// </summary>
    public SiteMapDataSource(HierarchicalDataSourceControl hierarchicaldatasourcecontrol) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.SiteMapDataSource>(hierarchicaldatasourcecontrol)) 
    { 
    }
            
    /// <summary>
    /// Each conversion allocates a new wrapper. Converting the same control twice gives two
    /// distinct wrappers that share one inner control.
    /// </summary>
    public static implicit operator SiteMapDataSource(System.Web.UI.WebControls.SiteMapDataSource siteMapDataSource) 
    { 
      if (siteMapDataSource != null) { return new SiteMapDataSource(siteMapDataSource); } else { return null; }
    }
            
    /// <summary>
    /// Hands back the stored inner control itself. A round trip from raw control to wrapper and
    /// back yields the same reference.
    /// </summary>
    public static implicit operator System.Web.UI.WebControls.SiteMapDataSource(SiteMapDataSource siteMapDataSource) 
    { 
      if (siteMapDataSource != null) { return (System.Web.UI.WebControls.SiteMapDataSource) siteMapDataSource._SiteMapDataSource; } else { return null; }
    }
        
    /// <summary>
    /// The cast throws InvalidCastException when the unwrapped object is not a System.Web
    /// SiteMapDataSource, so only ClrObjects built around this control type convert cleanly.
    /// </summary>
    public static implicit operator SiteMapDataSource(ClrObject rObject) 
    { 
      if (rObject != null) 
      { 
         return new SiteMapDataSource((System.Web.UI.WebControls.SiteMapDataSource) ClrUtils.UnwrapObject(rObject)); 
      } 
      else 
      { 
         return null; 
      }
    }
            
    /// <summary>
    /// Wraps the inner control, not this wrapper. The resulting ClrObject therefore converts back
    /// through the operator above into a new wrapper over the same control.
    /// </summary>
    public static implicit operator ClrObject(SiteMapDataSource siteMapDataSource) 
    { 
      if (siteMapDataSource != null) { return ClrUtils.AsClrObject(siteMapDataSource._SiteMapDataSource); } else { return null; }
    }
        
    /// <summary>
    /// The DispId values run from 0 upward, one per member, and late-bound IDispatch callers use
    /// them to find members. Renumbering or inserting a member changes which member an existing id
    /// reaches.
    /// </summary>
    [DispId(0)]
    public bool ContainsListCollection
    { 
      get { return _SiteMapDataSource.ContainsListCollection; }
    }
        
    [DispId(1)]
    public SiteMapProvider Provider
    { 
      get { return _SiteMapDataSource.Provider; }
      set { _SiteMapDataSource.Provider = value; }
    }
        
    [DispId(2)]
    public bool ShowStartingNode
    { 
      get { return _SiteMapDataSource.ShowStartingNode; }
      set { _SiteMapDataSource.ShowStartingNode = value; }
    }
        
    [DispId(3)]
    public string SiteMapProvider
    { 
      get { return _SiteMapDataSource.SiteMapProvider; }
      set { _SiteMapDataSource.SiteMapProvider = value; }
    }
        
    /// <summary>
    /// Passed through with no range check. The System.Web control applies the offset itself when it
    /// picks the starting node, so any validation happens in that control.
    /// </summary>
    [DispId(4)]
    public int StartingNodeOffset
    { 
      get { return _SiteMapDataSource.StartingNodeOffset; }
      set { _SiteMapDataSource.StartingNodeOffset = value; }
    }
        
    [DispId(5)]
    public bool StartFromCurrentNode
    { 
      get { return _SiteMapDataSource.StartFromCurrentNode; }
      set { _SiteMapDataSource.StartFromCurrentNode = value; }
    }
        
    [DispId(6)]
    public string StartingNodeUrl
    { 
      get { return _SiteMapDataSource.StartingNodeUrl; }
      set { _SiteMapDataSource.StartingNodeUrl = value; }
    }
        
    /// <summary>
    /// Read-only because the inner control computes the client id from ID, ClientIDMode and its
    /// naming container. Moving the control or changing those values changes what this returns.
    /// </summary>
    [DispId(7)]
    public string ClientID
    { 
      get { return _SiteMapDataSource.ClientID; }
    }
        
    [DispId(8)]
    public ClientIDMode ClientIDMode
    { 
      get { return _SiteMapDataSource.ClientIDMode; }
      set { _SiteMapDataSource.ClientIDMode = value; }
    }
        
    /// <summary>
    /// Returns the inner control's live ControlCollection without wrapping it, so items added
    /// through it go straight into the inner control's child list.
    /// </summary>
    [DispId(9)]
    public ControlCollection Controls
    { 
      get { return _SiteMapDataSource.Controls; }
    }
        
    [DispId(10)]
    public bool EnableTheming
    { 
      get { return _SiteMapDataSource.EnableTheming; }
      set { _SiteMapDataSource.EnableTheming = value; }
    }
        
    [DispId(11)]
    public string SkinID
    { 
      get { return _SiteMapDataSource.SkinID; }
      set { _SiteMapDataSource.SkinID = value; }
    }
        
    [DispId(12)]
    public bool Visible
    { 
      get { return _SiteMapDataSource.Visible; }
      set { _SiteMapDataSource.Visible = value; }
    }
        
    [DispId(13)]
    public string ID
    { 
      get { return _SiteMapDataSource.ID; }
      set { _SiteMapDataSource.ID = value; }
    }
        
    [DispId(14)]
    public bool EnableViewState
    { 
      get { return _SiteMapDataSource.EnableViewState; }
      set { _SiteMapDataSource.EnableViewState = value; }
    }
        
    [DispId(15)]
    public ViewStateMode ViewStateMode
    { 
      get { return _SiteMapDataSource.ViewStateMode; }
      set { _SiteMapDataSource.ViewStateMode = value; }
    }
        
    [DispId(16)]
    public Control NamingContainer
    { 
      get { return _SiteMapDataSource.NamingContainer; }
    }
        
    [DispId(17)]
    public Control BindingContainer
    { 
      get { return _SiteMapDataSource.BindingContainer; }
    }
        
    [DispId(18)]
    public Control DataItemContainer
    { 
      get { return _SiteMapDataSource.DataItemContainer; }
    }
        
    [DispId(19)]
    public Control DataKeysContainer
    { 
      get { return _SiteMapDataSource.DataKeysContainer; }
    }
        
    /// <summary>
    /// Setting Page assigns the page on the inner control only. Adding the control to the page's
    /// tree is a separate step.
    /// </summary>
    [DispId(20)]
    public Page Page
    { 
      get { return _SiteMapDataSource.Page; }
      set { _SiteMapDataSource.Page = value; }
    }
        
    [DispId(21)]
    public Version RenderingCompatibility
    { 
      get { return _SiteMapDataSource.RenderingCompatibility; }
      set { _SiteMapDataSource.RenderingCompatibility = value; }
    }
        
    [DispId(22)]
    public TemplateControl TemplateControl
    { 
      get { return _SiteMapDataSource.TemplateControl; }
      set { _SiteMapDataSource.TemplateControl = value; }
    }
        
    [DispId(23)]
    public Control Parent
    { 
      get { return _SiteMapDataSource.Parent; }
    }
        
    [DispId(24)]
    public string TemplateSourceDirectory
    { 
      get { return _SiteMapDataSource.TemplateSourceDirectory; }
    }
        
    [DispId(25)]
    public string AppRelativeTemplateSourceDirectory
    { 
      get { return _SiteMapDataSource.AppRelativeTemplateSourceDirectory; }
      set { _SiteMapDataSource.AppRelativeTemplateSourceDirectory = value; }
    }
        
    /// <summary>
    /// Crosses the boundary in both directions. The getter wraps the framework ISite into the
    /// VallaRel ISite, and the setter unwraps the VallaRel value back to
    /// System.ComponentModel.ISite before storing it on the inner control.
    /// </summary>
    [DispId(26)]
    public VallaRel.ComponentModel.ISite Site
    { 
      get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_SiteMapDataSource.Site); }
      set { _SiteMapDataSource.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
    }
        
    [DispId(27)]
    public string UniqueID
    { 
      get { return _SiteMapDataSource.UniqueID; }
    }
        
    [DispId(28)]
    public ValidateRequestMode ValidateRequestMode
    { 
      get { return _SiteMapDataSource.ValidateRequestMode; }
      set { _SiteMapDataSource.ValidateRequestMode = value; }
    }

    /// <summary>
    /// A null Event is ignored silently. Otherwise KeepHandler receives the event name, the inner
    /// control, the caller's delegate and an adapter lambda. The delegate it returns is what gets
    /// subscribed, so the registry can later return that same instance for removal.
    /// </summary>
    [DispId(29)]
    public void Add_Disposed(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
        
         
    /// <summary>
    /// The lambda built here is a new delegate instance. It never equals the one subscribed in
    /// Add_Disposed, so the -= detaches anything only when TakeHandler, given the same event name,
    /// control and Event, returns the delegate that KeepHandler stored.
    /// </summary>
    [DispId(30)]
    public void Remove_Disposed(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
          
    /// <summary>
    /// This overload is for callers outside managed code that pass a DelphiObject pointer and a
    /// FunctionPointer. No null or zero check is made here, and ClrEventCallbacks handles the
    /// registration and any later dispatch.
    /// </summary>
    [DispId(31)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SiteMapDataSource, DelphiObject, FunctionPointer);
    }
         
    /// <summary>
    /// Removal is keyed only by the event name, the inner control and FunctionPointer. The
    /// DelphiObject given at registration is not needed to unregister.
    /// </summary>
    [DispId(32)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SiteMapDataSource, FunctionPointer);
    }
          
    /// <summary>
    /// This form is like the pointer overload, but the callback is a managed Delegate paired with
    /// the DelphiObject pointer. Unregister it with the Remove_Disposed(Delegate) overload, not the
    /// IntPtr one.
    /// </summary>
    [DispId(33)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SiteMapDataSource, DelphiObject, ADelegate);
    }
         
    /// <summary>
    /// Must be passed the same Delegate instance given to Add_Disposed so that the registry can
    /// match it.
    /// </summary>
    [DispId(34)]
    public void Remove_Disposed(Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SiteMapDataSource, ADelegate);
    }
         
    /// <summary>
    /// DataBinding uses the same six-member pattern as Disposed: a managed EventHandler pair, a
    /// FunctionPointer pair and a Delegate pair. The Add and Remove calls of each pair must use the
    /// same event name string, here "DataBinding".
    /// </summary>
    [DispId(35)]
    public void Add_DataBinding(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
        
         
    [DispId(36)]
    public void Remove_DataBinding(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
          
    [DispId(37)]
    public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _SiteMapDataSource, DelphiObject, FunctionPointer);
    }
         
    [DispId(38)]
    public void Remove_DataBinding(IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _SiteMapDataSource, FunctionPointer);
    }
          
    [DispId(39)]
    public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _SiteMapDataSource, DelphiObject, ADelegate);
    }
         
    [DispId(40)]
    public void Remove_DataBinding(Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _SiteMapDataSource, ADelegate);
    }
         
    /// <summary>
    /// The Init handler has to be attached before the page runs the control's init phase, or it
    /// will not fire for that request.
    /// </summary>
    [DispId(41)]
    public void Add_Init(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
        
         
    [DispId(42)]
    public void Remove_Init(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
          
    [DispId(43)]
    public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _SiteMapDataSource, DelphiObject, FunctionPointer);
    }
         
    [DispId(44)]
    public void Remove_Init(IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _SiteMapDataSource, FunctionPointer);
    }
          
    [DispId(45)]
    public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _SiteMapDataSource, DelphiObject, ADelegate);
    }
         
    [DispId(46)]
    public void Remove_Init(Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _SiteMapDataSource, ADelegate);
    }
         
    /// <summary>
    /// Load follows the same registry pattern. For it to fire, the handler has to be attached
    /// before the page reaches the load phase.
    /// </summary>
    [DispId(47)]
    public void Add_Load(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
        
         
    [DispId(48)]
    public void Remove_Load(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
          
    [DispId(49)]
    public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _SiteMapDataSource, DelphiObject, FunctionPointer);
    }
         
    [DispId(50)]
    public void Remove_Load(IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _SiteMapDataSource, FunctionPointer);
    }
          
    [DispId(51)]
    public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _SiteMapDataSource, DelphiObject, ADelegate);
    }
         
    [DispId(52)]
    public void Remove_Load(Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _SiteMapDataSource, ADelegate);
    }
         
    /// <summary>
    /// PreRender handlers run after Load and before rendering, so changes made in them still affect
    /// the output of RenderControl.
    /// </summary>
    [DispId(53)]
    public void Add_PreRender(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
        
         
    [DispId(54)]
    public void Remove_PreRender(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
          
    [DispId(55)]
    public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _SiteMapDataSource, DelphiObject, FunctionPointer);
    }
         
    [DispId(56)]
    public void Remove_PreRender(IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _SiteMapDataSource, FunctionPointer);
    }
          
    [DispId(57)]
    public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _SiteMapDataSource, DelphiObject, ADelegate);
    }
         
    [DispId(58)]
    public void Remove_PreRender(Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _SiteMapDataSource, ADelegate);
    }
         
    /// <summary>
    /// Unload is the last event in the set. It is raised after rendering, and Dispose later raises
    /// Disposed.
    /// </summary>
    [DispId(59)]
    public void Add_Unload(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
        
         
    [DispId(60)]
    public void Remove_Unload(EventHandler Event) 
    { 
      if (Event != null) { _SiteMapDataSource.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _SiteMapDataSource, Event, (sender, e) => Event(sender, e)); }
    }
          
    [DispId(61)]
    public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _SiteMapDataSource, DelphiObject, FunctionPointer);
    }
         
    [DispId(62)]
    public void Remove_Unload(IntPtr FunctionPointer)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _SiteMapDataSource, FunctionPointer);
    }
          
    [DispId(63)]
    public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _SiteMapDataSource, DelphiObject, ADelegate);
    }
         
    [DispId(64)]
    public void Remove_Unload(Delegate ADelegate)
    { 
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _SiteMapDataSource, ADelegate);
    }
        
    /// <summary>
    /// Wraps the inner control's list through ClrUtils.Wrap, so the caller receives a VallaRel
    /// IList rather than the framework collection.
    /// </summary>
    [DispId(65)]
    public VallaRel.Collections.IList GetList()
    { 
      return ClrUtils.Wrap<VallaRel.Collections.IList>(_SiteMapDataSource.GetList());
    }
        
    /// <summary>
    /// The framework DataSourceView returned by the inner control is passed back unwrapped, unlike
    /// GetList and GetViewNames.
    /// </summary>
    [DispId(66)]
    public  DataSourceView GetView(string viewName)
    { 
      return _SiteMapDataSource.GetView(viewName);
    }
        
    /// <summary>
    /// Wraps the framework ICollection of view names as a VallaRel ICollection.
    /// </summary>
    [DispId(67)]
    public VallaRel.Collections.ICollection GetViewNames()
    { 
      return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SiteMapDataSource.GetViewNames());
    }
        
    [DispId(68)]
    public void ApplyStyleSheetSkin(Page page)
    { 
      _SiteMapDataSource.ApplyStyleSheetSkin(page);
    }
        
    [DispId(69)]
    public  Control FindControl(string id)
    { 
      return _SiteMapDataSource.FindControl(id);
    }
        
    [DispId(70)]
    public void Focus()
    { 
      _SiteMapDataSource.Focus();
    }
        
    [DispId(71)]
    public bool HasControls()
    { 
      return _SiteMapDataSource.HasControls();
    }
        
    [DispId(72)]
    public void RenderControl(HtmlTextWriter writer)
    { 
      _SiteMapDataSource.RenderControl(writer);
    }
        
    /// <summary>
    /// Both arguments go through UnwrapObject before reaching the inner control, so wrapped values
    /// arrive as the framework objects they hold.
    /// </summary>
    [DispId(73)]
    public void SetTraceData(object traceDataKey, object traceDataValue)
    { 
      _SiteMapDataSource.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
    }
        
    /// <summary>
    /// The ClrObject overload unwraps in the same way, so callers get the same result whether they
    /// pass plain or ClrObject values.
    /// </summary>
    [DispId(74)]
    public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
    { 
      _SiteMapDataSource.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
    }
        
    /// <summary>
    /// The three-argument form also unwraps tracedObject, so trace data is recorded against the
    /// real object rather than its wrapper.
    /// </summary>
    [DispId(75)]
    public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
    { 
      _SiteMapDataSource.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
    }
        
    [DispId(76)]
    public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
    { 
      _SiteMapDataSource.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
    }
        
    /// <summary>
    /// Binds the inner control directly, which raises the DataBinding event through any handlers
    /// attached above.
    /// </summary>
    [DispId(77)]
    public void DataBind()
    { 
      _SiteMapDataSource.DataBind();
    }
        
    /// <summary>
    /// Disposes the inner control, which raises Disposed. The wrapper object itself holds nothing
    /// else to release.
    /// </summary>
    [DispId(78)]
    public void Dispose()
    { 
      _SiteMapDataSource.Dispose();
    }
        
    [DispId(79)]
    public string ResolveUrl(string relativeUrl)
    { 
      return _SiteMapDataSource.ResolveUrl(relativeUrl);
    }
        
    [DispId(80)]
    public string ResolveClientUrl(string relativeUrl)
    { 
      return _SiteMapDataSource.ResolveClientUrl(relativeUrl);
    }
        
    /// <summary>
    /// An adapter lambda stands in for the caller's RenderMethod. A null renderMethod is therefore
    /// accepted here and only throws when the inner control later calls the lambda during
    /// rendering.
    /// </summary>
    [DispId(81)]
    public void SetRenderMethodDelegate(RenderMethod renderMethod)
    {
      _SiteMapDataSource.SetRenderMethodDelegate((System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container) => renderMethod(output, container));
    }
        
    /// <summary>
    /// The parameters object is unwrapped before being passed on, so a wrapped anonymous or
    /// dictionary object reaches the route system as the raw object.
    /// </summary>
    [DispId(82)]
    public string GetRouteUrl(object routeParameters)
    { 
      return _SiteMapDataSource.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
    }
        
    [DispId(83)]
    public string GetRouteUrl(ClrObject routeParameters)
    { 
      return _SiteMapDataSource.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
    }
        
    [DispId(84)]
    public string GetRouteUrl(string routeName, object routeParameters)
    { 
      return _SiteMapDataSource.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
    }
        
    [DispId(85)]
    public string GetRouteUrl(string routeName, ClrObject routeParameters)
    { 
      return _SiteMapDataSource.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
    }
        
    /// <summary>
    /// The VallaRel RouteValueDictionary is passed straight to the inner control, which relies on a
    /// conversion to the framework's RouteValueDictionary type.
    /// </summary>
    [DispId(86)]
    public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
    { 
      return _SiteMapDataSource.GetRouteUrl(routeParameters);
    }
        
    [DispId(87)]
    public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
    { 
      return _SiteMapDataSource.GetRouteUrl(routeName, routeParameters);
    }
        
    [DispId(88)]
    public string GetUniqueIDRelativeTo(Control control)
    { 
      return _SiteMapDataSource.GetUniqueIDRelativeTo(control);
    }
        
    /// <summary>
    /// Reports the inner control's text, not the wrapper's type name.
    /// </summary>
    [DispId(89)]
    public override string ToString()
    { 
      return _SiteMapDataSource.ToString();
    }
        
    /// <summary>
    /// Unwraps obj first and compares the inner control with the result. Passing the raw control
    /// therefore returns true.
    /// </summary>
    [DispId(90)]
    public override bool Equals(object obj)
    { 
      return _SiteMapDataSource.Equals(ClrUtils.UnwrapObject(obj));
    }
        
    [DispId(91)]
    public bool Equals(ClrObject obj)
    { 
      return _SiteMapDataSource.Equals(ClrUtils.UnwrapObject(obj));
    }
        
    /// <summary>
    /// Matches the inner control's hash. This keeps the hash consistent with Equals, which also
    /// compares against the inner control.
    /// </summary>
    [DispId(92)]
    public override int GetHashCode()
    { 
      return _SiteMapDataSource.GetHashCode();
    }
        
    /// <summary>
    /// Each As method passes the same inner control to ClrUtils.Wrap, typed as a different
    /// interface or base class. All of these views refer to one control.
    /// </summary>
    [DispId(93)]
    public HierarchicalDataSourceControl AsHierarchicalDataSourceControl()
    { 
      return ClrUtils.Wrap<HierarchicalDataSourceControl>(_SiteMapDataSource);
    }
        
    [DispId(94)]
    public VallaRel.ComponentModel.IComponent AsIComponent()
    { 
      return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_SiteMapDataSource);
    }
        
    [DispId(95)]
    public IDisposable AsIDisposable()
    { 
      return ClrUtils.Wrap<IDisposable>(_SiteMapDataSource);
    }
        
    [DispId(96)]
    public IParserAccessor AsIParserAccessor()
    { 
      return ClrUtils.Wrap<IParserAccessor>(_SiteMapDataSource);
    }
        
    [DispId(97)]
    public IUrlResolutionService AsIUrlResolutionService()
    { 
      return ClrUtils.Wrap<IUrlResolutionService>(_SiteMapDataSource);
    }
        
    [DispId(98)]
    public IDataBindingsAccessor AsIDataBindingsAccessor()
    { 
      return ClrUtils.Wrap<IDataBindingsAccessor>(_SiteMapDataSource);
    }
        
    [DispId(99)]
    public IControlBuilderAccessor AsIControlBuilderAccessor()
    { 
      return ClrUtils.Wrap<IControlBuilderAccessor>(_SiteMapDataSource);
    }
        
    [DispId(100)]
    public IControlDesignerAccessor AsIControlDesignerAccessor()
    { 
      return ClrUtils.Wrap<IControlDesignerAccessor>(_SiteMapDataSource);
    }
        
    [DispId(101)]
    public IExpressionsAccessor AsIExpressionsAccessor()
    { 
      return ClrUtils.Wrap<IExpressionsAccessor>(_SiteMapDataSource);
    }
        
    [DispId(102)]
    public IHierarchicalDataSource AsIHierarchicalDataSource()
    { 
      return ClrUtils.Wrap<IHierarchicalDataSource>(_SiteMapDataSource);
    }
        
    [DispId(103)]
    public IDataSource AsIDataSource()
    { 
      return ClrUtils.Wrap<IDataSource>(_SiteMapDataSource);
    }
        
    [DispId(104)]
    public VallaRel.ComponentModel.IListSource AsIListSource()
    { 
      return ClrUtils.Wrap<VallaRel.ComponentModel.IListSource>(_SiteMapDataSource);
    }
        
    /// <summary>
    /// Hides object.GetType and reports the runtime type of the inner control, which is the
    /// System.Web SiteMapDataSource type rather than this wrapper class.
    /// </summary>
    [DispId(105)]
    public new Type GetType()
    { 
      return (Type) _SiteMapDataSource.GetType();
    }
        
    /// <summary>
    /// base.GetType() yields the runtime type of this wrapper class itself. The GetType method
    /// above reports the inner control's type instead.
    /// </summary>
    [DispId(106)]
    public Type GetWrappedType()
    { 
      return base.GetType();
    }
        
    /// <summary>
    /// Returns the raw inner control, the same reference the implicit conversion to the framework
    /// type gives back.
    /// </summary>
    [DispId(107)]
    public object Unwrap()
    { 
      return _SiteMapDataSource;
    }
        
    /// <summary>
    /// Asks ClrUtils for a pointer to the inner control, not to this wrapper.
    /// </summary>
    [DispId(108)]
    public IntPtr AsPointer()
    { 
      return ClrUtils.AsPointer(_SiteMapDataSource);
    }
        
    /// <summary>
    /// Builds the ClrObject from the inner control, the same way as the implicit conversion to
    /// ClrObject.
    /// </summary>
    [DispId(109)]
    public ClrObject AsClrObject()
    { 
      return ClrUtils.AsClrObject(_SiteMapDataSource);
    }


}

}
