/*
 * Exposes an ASP.NET View control to an interop caller through a wrapper that holds one
 * System.Web.UI.WebControls.View and forwards property, method and event calls to it. Values cross
 * the boundary through ClrUtils: arguments typed object or ClrObject are unwrapped before the
 * call, and interface views of the control are produced with Wrap. Each event comes in three
 * add/remove pairs. One pair takes a managed EventHandler tracked through ClrEventCallbacks
 * KeepHandler and TakeHandler; the other two register a function pointer or a Delegate together
 * with an object pointer. The DispId values give each member a fixed dispatch identifier for
 * late-bound callers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.ComponentModel;
using VallaRel.Common;
using System.ServiceModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using VallaRel.Web.Routing;

namespace VallaRel.Web.UI.WebControls
{
	/// <summary>
	/// Holds no state beyond the wrapped control, and the implicit conversions below build a new
	/// wrapper on every conversion rather than reusing one, so two wrappers may refer to the same
	/// control.
	/// </summary>
	public class View : IClrObject
	{
	#region Declarations

		/// <summary>
		/// The wrapped control; every member reads or writes it and none checks it for null, so a
		/// wrapper built around null throws NullReferenceException on first use.
		/// </summary>
		private System.Web.UI.WebControls.View _View;
        #endregion

		/// <summary>
		/// Stores the given reference without copying, so changes made through this wrapper and
		/// through the caller's reference act on the same control.
		/// </summary>
		public View(System.Web.UI.WebControls.View view)
        {
			_View = view;
        }
				
		#region Initializers

		/// <summary>
		/// Creates a fresh View control owned only by this wrapper until it is unwrapped or added
		/// to a control tree.
		/// </summary>
		public View()
        {
			_View = new System.Web.UI.WebControls.View();
		}
			
		/// <summary>
		/// Extracts the View from the given Control through ClrUtils.UnWrap and chains to the
		/// storing constructor with the result.
		/// </summary>
		public View(Control control) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.View>(control))
		{
		}
				
		/// <summary>
		/// Null converts to null rather than to a wrapper around null; each non-null conversion
		/// allocates a new wrapper, so reference equality between wrappers says nothing about the
		/// controls.
		/// </summary>
		public static implicit operator View(System.Web.UI.WebControls.View view)
		{
            return (view != null ? new View(view) : null);
		}

		/// <summary>
		/// Hands back the inner control itself, not a copy; null maps to null.
		/// </summary>
		public static implicit operator System.Web.UI.WebControls.View(View view)
		{
            return (view != null ? view._View : null);
		}
					
		/// <summary>
		/// The unwrapped object is cast to the ASP.NET View, so a ClrObject holding an object of
		/// another type fails here with InvalidCastException.
		/// </summary>
		public static implicit operator View(ClrObject rObject)
		{
            return (rObject != null ? new View((System.Web.UI.WebControls.View)ClrUtils.UnwrapObject(rObject)) : null);
		}
				
		/// <summary>
		/// Wraps the inner control, not this wrapper, so the resulting ClrObject refers to the
		/// ASP.NET object directly.
		/// </summary>
		public static implicit operator ClrObject(View view)
		{
            return (view != null ? ClrUtils.AsClrObject(view._View) : null);
		}
		#endregion
		
		#region .NET Framework Member Implementations
				
		/// <summary>
		/// DispIds run from 0 upward through the members in declaration order; renumbering or
		/// inserting one changes the identifier a late-bound caller must use for every member after
		/// it.
		/// </summary>
		[DispId(0)]
		public bool EnableTheming 
		{
            get { return _View.EnableTheming; }
            set { _View.EnableTheming = value; }
		}
		
		[DispId(1)]
		public bool Visible 
		{
            get { return _View.Visible; }
            set { _View.Visible = value; }
		}
		
		[DispId(2)]
		public System.Web.UI.ClientIDMode ClientIDMode 
		{
            get { return _View.ClientIDMode; }
            set { _View.ClientIDMode = value; }
		}
		
		[DispId(3)]
		public string ClientID 
		{
            get { return _View.ClientID; }
		}
		
		[DispId(4)]
		public string ID 
		{
            get { return _View.ID; }
            set { _View.ID = value; }
		}
		
		[DispId(5)]
		public string SkinID 
		{
            get { return _View.SkinID; }
            set { _View.SkinID = value; }
		}
		
		[DispId(6)]
		public bool EnableViewState 
		{
            get { return _View.EnableViewState; }
            set { _View.EnableViewState = value; }
		}
		
		[DispId(7)]
		public System.Web.UI.ViewStateMode ViewStateMode 
		{
            get { return _View.ViewStateMode; }
            set { _View.ViewStateMode = value; }
		}
		
		[DispId(8)]
		public Control NamingContainer 
		{
            get { return _View.NamingContainer; }
		}
		
		[DispId(9)]
		public Control BindingContainer 
		{
            get { return _View.BindingContainer; }
		}
		
		[DispId(10)]
		public Control DataItemContainer 
		{
            get { return _View.DataItemContainer; }
		}
		
		[DispId(11)]
		public Control DataKeysContainer 
		{
            get { return _View.DataKeysContainer; }
		}
		
		[DispId(12)]
		public Page Page 
		{
            get { return _View.Page; }
            set { _View.Page = value; }
		}
		
		[DispId(13)]
		public Version RenderingCompatibility 
		{
            get { return _View.RenderingCompatibility; }
            set { _View.RenderingCompatibility = value; }
		}
		
		[DispId(14)]
		public TemplateControl TemplateControl 
		{
            get { return _View.TemplateControl; }
            set { _View.TemplateControl = value; }
		}
		
		[DispId(15)]
		public Control Parent 
		{
            get { return _View.Parent; }
		}
		
		[DispId(16)]
		public string TemplateSourceDirectory 
		{
            get { return _View.TemplateSourceDirectory; }
		}
		
		[DispId(17)]
		public string AppRelativeTemplateSourceDirectory 
		{
            get { return _View.AppRelativeTemplateSourceDirectory; }
            set { _View.AppRelativeTemplateSourceDirectory = value; }
		}
		
		[DispId(18)]
		public VallaRel.ComponentModel.ISite Site 
		{
            // The getter wraps the site and the setter unwraps it, so the value always crosses
            // between the System.ComponentModel and VallaRel ISite types.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_View.Site); }
            set { _View.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}
		
		[DispId(19)]
		public string UniqueID 
		{
            get { return _View.UniqueID; }
		}
		
		[DispId(20)]
		public ControlCollection Controls 
		{
            // Returns the control's own collection, so adding or removing children through it
            // changes the wrapped control's tree directly.
            get { return _View.Controls; }
		}
		
		[DispId(21)]
		public System.Web.UI.ValidateRequestMode ValidateRequestMode 
		{
            get { return _View.ValidateRequestMode; }
            set { _View.ValidateRequestMode = value; }
		}
		#endregion

		#region .NET Framework Events Wrapping
				
		/// <summary>
		/// A null handler is silently ignored. Otherwise the event name, the control and the
		/// caller's handler go to KeepHandler together with a new forwarding delegate, and whatever
		/// KeepHandler returns is what gets attached to Activate. Activate is raised when a
		/// MultiView makes this view its active view.
		/// </summary>
		[DispId(22)]
		public void Add_Activate (EventHandler Event) 
		{
            if (Event != null) 
            {
                // The forwarding delegate passes sender and args through unchanged, so the handler
                // sees the ASP.NET View as sender, not this wrapper.
                _View.Activate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activate", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		/// <summary>
		/// Removal with -= matches delegates by equality, and this newly built closure never equals
		/// the one built in Add_Activate, so the delegate detached is the one TakeHandler returns
		/// for the same name, control and handler; a null handler is ignored.
		/// </summary>
		[DispId(23)]
		public void Remove_Activate(EventHandler Event)
		{
            if (Event != null)
            {
                _View.Activate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activate", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        /// <summary>
        /// Records the object pointer and function pointer under the event name and control through
        /// ClrEventCallbacks; nothing is attached to _View.Activate in this method itself.
        /// </summary>
        [DispId(24)]
        public void Add_Activate(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activate", _View, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by the function pointer with the same event name and control; the
        /// object pointer given at registration is not needed here.
        /// </summary>
        [DispId(25)]
        public void Remove_Activate(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activate", _View, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer form, but the callback arrives as a Delegate.
        /// </summary>
        [DispId(26)]
        public void Add_Activate(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activate", _View, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Keyed by the delegate that was passed at registration.
        /// </summary>
        [DispId(27)]
        public void Remove_Activate(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activate", _View, ADelegate);
        }
				
		/// <summary>
		/// Same pattern as Add_Activate, keyed by the string Deactivate, which Remove_Deactivate
		/// uses as well; Deactivate is raised when a MultiView switches away from this view.
		/// </summary>
		[DispId(28)]
		public void Add_Deactivate (EventHandler Event) 
		{
            if (Event != null) 
            {
                _View.Deactivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivate", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		[DispId(29)]
		public void Remove_Deactivate(EventHandler Event)
		{
            if (Event != null)
            {
                _View.Deactivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivate", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        [DispId(30)]
        public void Add_Deactivate(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _View, DelphiObject, FunctionPointer);
        }

        [DispId(31)]
        public void Remove_Deactivate(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _View, FunctionPointer);
        }

        [DispId(32)]
        public void Add_Deactivate(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _View, DelphiObject, ADelegate);
        }

        [DispId(33)]
        public void Remove_Deactivate(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _View, ADelegate);
        }
				
		/// <summary>
		/// Disposed is raised when the control is disposed, including through this wrapper's
		/// Dispose method below.
		/// </summary>
		[DispId(34)]
		public void Add_Disposed (EventHandler Event) 
		{
            if (Event != null) 
            {
                _View.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		[DispId(35)]
		public void Remove_Disposed(EventHandler Event)
		{
            if (Event != null)
            {
                _View.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        [DispId(36)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _View, DelphiObject, FunctionPointer);
        }

        [DispId(37)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _View, FunctionPointer);
        }

        [DispId(38)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _View, DelphiObject, ADelegate);
        }

        [DispId(39)]
        public void Remove_Disposed(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _View, ADelegate);
        }
				
		/// <summary>
		/// DataBinding is raised during data binding of the control, for example when DataBind
		/// below is called.
		/// </summary>
		[DispId(40)]
		public void Add_DataBinding (EventHandler Event) 
		{
            if (Event != null) 
            {
                _View.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		[DispId(41)]
		public void Remove_DataBinding(EventHandler Event)
		{
            if (Event != null)
            {
                _View.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        [DispId(42)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _View, DelphiObject, FunctionPointer);
        }

        [DispId(43)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _View, FunctionPointer);
        }

        [DispId(44)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _View, DelphiObject, ADelegate);
        }

        [DispId(45)]
        public void Remove_DataBinding(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _View, ADelegate);
        }
				
		/// <summary>
		/// Init is raised once per request by the page lifecycle, so a handler added after that
		/// stage does not run for the current request.
		/// </summary>
		[DispId(46)]
		public void Add_Init (EventHandler Event) 
		{
            if (Event != null) 
            {
                _View.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		[DispId(47)]
		public void Remove_Init(EventHandler Event)
		{
            if (Event != null)
            {
                _View.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        [DispId(48)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _View, DelphiObject, FunctionPointer);
        }

        [DispId(49)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _View, FunctionPointer);
        }

        [DispId(50)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _View, DelphiObject, ADelegate);
        }

        [DispId(51)]
        public void Remove_Init(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _View, ADelegate);
        }
				
		/// <summary>
		/// Load follows Init in the page lifecycle; the same add/remove pattern and key rules
		/// apply.
		/// </summary>
		[DispId(52)]
		public void Add_Load (EventHandler Event) 
		{
            if (Event != null) 
            {
                _View.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		[DispId(53)]
		public void Remove_Load(EventHandler Event)
		{
            if (Event != null)
            {
                _View.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        [DispId(54)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _View, DelphiObject, FunctionPointer);
        }

        [DispId(55)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _View, FunctionPointer);
        }

        [DispId(56)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _View, DelphiObject, ADelegate);
        }

        [DispId(57)]
        public void Remove_Load(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _View, ADelegate);
        }
				
		/// <summary>
		/// PreRender is the last lifecycle event before the control renders; handlers here can
		/// still change what is rendered.
		/// </summary>
		[DispId(58)]
		public void Add_PreRender (EventHandler Event) 
		{
            if (Event != null) 
            {
                _View.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		[DispId(59)]
		public void Remove_PreRender(EventHandler Event)
		{
            if (Event != null)
            {
                _View.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        [DispId(60)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _View, DelphiObject, FunctionPointer);
        }

        [DispId(61)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _View, FunctionPointer);
        }

        [DispId(62)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _View, DelphiObject, ADelegate);
        }

        [DispId(63)]
        public void Remove_PreRender(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _View, ADelegate);
        }
				
		/// <summary>
		/// Unload is raised after rendering, when the page is being discarded for the request.
		/// </summary>
		[DispId(64)]
		public void Add_Unload (EventHandler Event) 
		{
            if (Event != null) 
            {
                _View.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}
		
		[DispId(65)]
		public void Remove_Unload(EventHandler Event)
		{
            if (Event != null)
            {
                _View.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _View, Event, delegate(object sender, System.EventArgs e) {
                    Event(sender, e);
                });
            }
		}


        [DispId(66)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _View, DelphiObject, FunctionPointer);
        }

        [DispId(67)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _View, FunctionPointer);
        }

        [DispId(68)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _View, DelphiObject, ADelegate);
        }

        [DispId(69)]
        public void Remove_Unload(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _View, ADelegate);
        }
		#endregion

		#region .NET Framework 4.5 Member Implementations
				
		/// <summary>
		/// Both arguments pass through ClrUtils.UnwrapObject; the ClrObject overload below does the
		/// same, so both end in the same call on the control.
		/// </summary>
		[DispId(70)]
		public void SetTraceData(object traceDataKey, object traceDataValue) 
		{
            _View.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[DispId(71)]
		public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue) 
		{
            _View.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		
		/// <summary>
		/// The three-argument form names the traced object explicitly; all three values are
		/// unwrapped before the call.
		/// </summary>
		[DispId(72)]
		public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue) 
		{
            _View.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[DispId(73)]
		public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue) 
		{
            _View.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		#endregion

		#region .NET Framework Method Implementations
				
		[DispId(74)]
		public void ApplyStyleSheetSkin (Page page) 
		{
			_View.ApplyStyleSheetSkin(
				page);
		}
				
		/// <summary>
		/// Binds this control and its children, which raises any DataBinding handlers registered
		/// above.
		/// </summary>
		[DispId(75)]
		public void DataBind () 
		{
			_View.DataBind(
				);
		}
				
		[DispId(76)]
		public void Focus () 
		{
			_View.Focus(
				);
		}
				
		[DispId(77)]
		public void RenderControl (HtmlTextWriter writer) 
		{
			_View.RenderControl(
				writer);
		}
				
		/// <summary>
		/// Disposes the wrapped control, which raises Disposed; the wrapper holds nothing else to
		/// release.
		/// </summary>
		[DispId(78)]
		public void Dispose () 
		{
			_View.Dispose(
				);
		}
				
		[DispId(79)]
		public string ResolveUrl (string relativeUrl) 
		{
			return _View.ResolveUrl(
				relativeUrl);
		}
				
		[DispId(80)]
		public string ResolveClientUrl (string relativeUrl) 
		{
			return _View.ResolveClientUrl(
				relativeUrl);
		}
				
		[DispId(81)]
		public Control FindControl (string id) 
		{
			return _View.FindControl(
				id);
		}
				
		[DispId(82)]
		public bool HasControls () 
		{
			return _View.HasControls(
				);
		}
				
		/// <summary>
		/// A new lambda that forwards output and container unchanged is what the control stores, so
		/// the renderMethod instance itself is never handed to the control.
		/// </summary>
		[DispId(83)]
		public void SetRenderMethodDelegate (RenderMethod renderMethod) 
		{
			_View.SetRenderMethodDelegate(
				(
				System.Web.UI.HtmlTextWriter output, 
				System.Web.UI.Control container) => 
					{
					renderMethod(
						output, 
						container);
					}
				);
		}
				
		/// <summary>
		/// The object and ClrObject overloads unwrap the route parameters first; the
		/// RouteValueDictionary overloads below pass them unchanged.
		/// </summary>
		[DispId(84)]
		public string GetRouteUrl (object routeParameters) 
		{
			return _View.GetRouteUrl(
				ClrUtils.UnwrapObject(routeParameters));
		}
				
		[DispId(85)]
		public string GetRouteUrl (ClrObject routeParameters) 
		{
			return _View.GetRouteUrl(
				ClrUtils.UnwrapObject(routeParameters));
		}
				
		[DispId(86)]
		public string GetRouteUrl (string routeName, object routeParameters) 
		{
			return _View.GetRouteUrl(
				routeName, 
				ClrUtils.UnwrapObject(routeParameters));
		}
				
		[DispId(87)]
		public string GetRouteUrl (string routeName, ClrObject routeParameters) 
		{
			return _View.GetRouteUrl(
				routeName, 
				ClrUtils.UnwrapObject(routeParameters));
		}
				
		[DispId(88)]
		public string GetRouteUrl (RouteValueDictionary routeParameters) 
		{
			return _View.GetRouteUrl(
				routeParameters);
		}
				
		[DispId(89)]
		public string GetRouteUrl (string routeName, RouteValueDictionary routeParameters) 
		{
			return _View.GetRouteUrl(
				routeName, 
				routeParameters);
		}
				
		[DispId(90)]
		public string GetUniqueIDRelativeTo (Control control) 
		{
			return _View.GetUniqueIDRelativeTo(
				control);
		}
				
		/// <summary>
		/// Reports the wrapped control's text, not the wrapper's.
		/// </summary>
		[DispId(91)]
		public override string ToString () 
		{
			return _View.ToString(
				);
		}
				
		/// <summary>
		/// The argument is unwrapped before the comparison, so the result is the wrapped control's
		/// Equals on that value; GetHashCode below also comes from the control, keeping the two
		/// consistent.
		/// </summary>
		[DispId(92)]
		public override bool Equals (object obj) 
		{
			return _View.Equals(
				ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(93)]
		public bool Equals (ClrObject obj) 
		{
			return _View.Equals(
				ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(94)]
		public override int GetHashCode () 
		{
			return _View.GetHashCode(
				);
		}
				
		/// <summary>
		/// Each As method wraps the same inner control under the requested type, so members reached
		/// through the result act on this control.
		/// </summary>
		[DispId(95)]
		public Control AsControl () 
		{
			return ClrUtils.Wrap<Control>(
				_View);
		}
				
		[DispId(96)]
		public VallaRel.ComponentModel.IComponent AsIComponent () 
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(
				_View);
		}
				
		[DispId(97)]
		public IDisposable AsIDisposable () 
		{
			return ClrUtils.Wrap<IDisposable>(
				_View);
		}
				
		[DispId(98)]
		public IParserAccessor AsIParserAccessor () 
		{
			return ClrUtils.Wrap<IParserAccessor>(
				_View);
		}
				
		[DispId(99)]
		public IUrlResolutionService AsIUrlResolutionService () 
		{
			return ClrUtils.Wrap<IUrlResolutionService>(
				_View);
		}
				
		[DispId(100)]
		public IDataBindingsAccessor AsIDataBindingsAccessor () 
		{
			return ClrUtils.Wrap<IDataBindingsAccessor>(
				_View);
		}
				
		[DispId(101)]
		public IControlBuilderAccessor AsIControlBuilderAccessor () 
		{
			return ClrUtils.Wrap<IControlBuilderAccessor>(
				_View);
		}
				
		[DispId(102)]
		public IControlDesignerAccessor AsIControlDesignerAccessor () 
		{
			return ClrUtils.Wrap<IControlDesignerAccessor>(
				_View);
		}
				
		[DispId(103)]
		public IExpressionsAccessor AsIExpressionsAccessor () 
		{
			return ClrUtils.Wrap<IExpressionsAccessor>(
				_View);
		}
				
		/// <summary>
		/// Hides object.GetType with new, so a call through a View reference gets the wrapped
		/// control's type while a call through an object reference still gets the wrapper's type.
		/// </summary>
		[DispId(104)]
		public new Type GetType () 
		{
			return _View.GetType(
				);
		}

        /// <summary>
        /// Returns the wrapper's own runtime type through base.GetType, unlike GetType above, which
        /// reports the inner control's type.
        /// </summary>
        [DispId(105)]
        public Type GetWrappedType ()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner control itself, the same reference the implicit conversion to the
        /// ASP.NET View yields.
        /// </summary>
        [DispId(106)]
        public object Unwrap()
        {
            return _View;
        }

        [DispId(107)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_View);
        }

        [DispId(108)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_View);
        }
		#endregion
	}
}
