/*
 * Gives instance access to the static System.Web.SiteMap properties and its SiteMapResolve event.
 * Each property reads the static member on every access, with no caching. Subscriptions go through
 * ClrEventCallbacks.Instance, keyed by the event name "SiteMapResolve" and
 * typeof(System.Web.SiteMap). There are three forms, each with a matching Remove overload: a
 * SiteMapResolveEventHandler, a DelphiObject with a function pointer, or a DelphiObject with a
 * delegate.
 */
using System;

namespace VallaRel.Web
{
  public class SiteMap
  {
    [System.Runtime.InteropServices.DispId(0)]
    public SiteMapNode CurrentNode {get {return System.Web.SiteMap.CurrentNode;}}
    [System.Runtime.InteropServices.DispId(1)]
    public bool Enabled {get {return System.Web.SiteMap.Enabled;}}
    [System.Runtime.InteropServices.DispId(2)]
    public SiteMapProvider Provider {get {return System.Web.SiteMap.Provider;}}
    [System.Runtime.InteropServices.DispId(3)]
    public SiteMapProviderCollection Providers {get {return System.Web.SiteMap.Providers;}}
    [System.Runtime.InteropServices.DispId(4)]
    public SiteMapNode RootNode {get {return System.Web.SiteMap.RootNode;}}
    /// <summary>
    /// A null handler is ignored. The anonymous delegate forwards sender and the framework's event
    /// arguments to Event and returns the node Event produces. KeepHandler receives it together
    /// with Event so that Remove_SiteMapResolve can look it up later.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public void Add_SiteMapResolve(SiteMapResolveEventHandler Event) {if (Event != null) System.Web.SiteMap.SiteMapResolve += ClrEventCallbacks.Instance.KeepHandler<System.Web.SiteMapResolveEventHandler>("SiteMapResolve", typeof(System.Web.SiteMap), Event, delegate(object sender, System.Web.SiteMapResolveEventArgs e) {return Event.Invoke(sender, e);});}
    /// <summary>
    /// ClrEventCallbacks hands back the delegate that Add_SiteMapResolve subscribed for this
    /// handler, so this detaches it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public void Remove_SiteMapResolve(SiteMapResolveEventHandler Event) {if (Event != null) System.Web.SiteMap.SiteMapResolve -= ClrEventCallbacks.Instance.TakeHandler<System.Web.SiteMapResolveEventHandler>("SiteMapResolve", typeof(System.Web.SiteMap), Event, delegate(object sender, System.Web.SiteMapResolveEventArgs e) {return Event.Invoke(sender, e);});}
    /// <summary>
    /// The registration is keyed by the event name and declaring type, and the matching removal
    /// needs only FunctionPointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public void Add_SiteMapResolve(IntPtr DelphiObject, IntPtr FunctionPointer)
    {ClrEventCallbacks.Instance.RegisterStaticEventCallBack("SiteMapResolve", typeof(System.Web.SiteMap), DelphiObject, FunctionPointer);}
    [System.Runtime.InteropServices.DispId(8)]
    public void Remove_SiteMapResolve(IntPtr FunctionPointer)
    {ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("SiteMapResolve", typeof(System.Web.SiteMap), FunctionPointer);}
    [System.Runtime.InteropServices.DispId(9)]
    public void Add_SiteMapResolve(IntPtr DelphiObject, Delegate ADelegate)
    {ClrEventCallbacks.Instance.RegisterStaticEventCallBack("SiteMapResolve", typeof(System.Web.SiteMap), DelphiObject, ADelegate);}
    [System.Runtime.InteropServices.DispId(10)]
    public void Remove_SiteMapResolve(Delegate ADelegate)
    {ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("SiteMapResolve", typeof(System.Web.SiteMap), ADelegate);}
  }
}
