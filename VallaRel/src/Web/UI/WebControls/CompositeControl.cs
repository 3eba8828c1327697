/*
 * Wraps one ASP.NET CompositeControl and exposes its properties, events and methods to an interop
 * caller through a flat member list with fixed dispatch IDs. Every member forwards to the single
 * wrapped control held in _CompositeControl. Arguments and results are converted between the
 * framework types and the VallaRel wrapper types on the way through, either with casts or with
 * ClrUtils Wrap/UnWrap/UnwrapObject. Events can be attached in three ways: a managed
 * VallaRel.EventHandler, a pair of raw pointers, or an object pointer plus a delegate. All three
 * are routed through the shared ClrEventCallbacks.Instance registry under the event's name and the
 * wrapped control.
 */
namespace VallaRel.Web.UI.WebControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
	using System.Drawing.Design;
	using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.Routing;
	using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Implements IClrObject, so callers can reach the raw control through Unwrap, AsPointer and
    /// AsClrObject. The other members only delegate to the inner control.
    /// </summary>
    public class CompositeControl : IClrObject
    {
	    /// <summary>
	    /// The wrapped framework control, set once by the constructor. No member checks it for
	    /// null, so a wrapper built around null throws NullReferenceException on its first property
	    /// or method access.
	    /// </summary>
	    private System.Web.UI.WebControls.CompositeControl _CompositeControl;

        /// <summary>
        /// Stores the given control as it is. There is no null check here; the implicit conversions
        /// are what turn a null source into a null wrapper.
        /// </summary>
        public CompositeControl(System.Web.UI.WebControls.CompositeControl compositeControl)
        {
        	_CompositeControl = compositeControl;
        }

        /// <summary>
        /// Accepts any WebControl and lets ClrUtils.UnWrap extract it as a CompositeControl before
        /// chaining to the primary constructor. What happens when the control is of another type
        /// depends on UnWrap.
        /// </summary>
        public CompositeControl(WebControl webcontrol)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.WebControls.CompositeControl>(webcontrol))
        {
        }

        /// <summary>
        /// A null framework control converts to a null wrapper rather than to a wrapper around
        /// null. Each non-null conversion creates a new wrapper object.
        /// </summary>
        public static implicit operator CompositeControl(System.Web.UI.WebControls.CompositeControl compositeControl)
        {
        	return (compositeControl == null) ? null : new CompositeControl(compositeControl);
        }

        /// <summary>
        /// Hands back the exact inner instance, so a wrap followed by an unwrap returns the
        /// original control reference. A null wrapper yields null.
        /// </summary>
        public static implicit operator System.Web.UI.WebControls.CompositeControl(CompositeControl compositeControl)
        {
        	return (compositeControl == null) ? null : compositeControl._CompositeControl;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework CompositeControl. If the
        /// unwrapped object is some other type, the explicit cast throws InvalidCastException.
        /// </summary>
        public static implicit operator CompositeControl(ClrObject rObject)
        {
        	return (rObject == null) ? null : new CompositeControl((System.Web.UI.WebControls.CompositeControl) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts through the inner control, not through this wrapper, so the resulting ClrObject
        /// refers to the framework control itself.
        /// </summary>
        public static implicit operator ClrObject(CompositeControl compositeControl)
        {
            return (compositeControl == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(compositeControl._CompositeControl);
        }

		/// <summary>
		/// The DispId values run in sequence from 0 to 123 across the members. An interop caller
		/// that binds by ID depends on them, so renumbering or inserting a member shifts what
		/// existing IDs invoke.
		/// </summary>
		[DispId(0)]
        public VallaRel.Web.UI.ControlCollection Controls
        {
          // Each call casts the live framework collection to the wrapper collection type. Changes
          // made through the result reach the control only if that conversion keeps the same
          // underlying collection.
          get { return (VallaRel.Web.UI.ControlCollection) _CompositeControl.Controls; }
        }

        [DispId(1)]
        public bool SupportsDisabledAttribute
        {
          get { return _CompositeControl.SupportsDisabledAttribute; }
        }

        [DispId(2)]
        public string AccessKey
        {
          get { return _CompositeControl.AccessKey; }
          set { _CompositeControl.AccessKey = value; }
        }

        [DispId(3)]
        public VallaRel.Web.UI.AttributeCollection_Web Attributes
        {
          get { return (VallaRel.Web.UI.AttributeCollection_Web) _CompositeControl.Attributes; }
        }

        [DispId(4)]
        public VallaRel.Drawing.Color BackColor
        {
          // Colour, unit, page, version and template values are cast to the wrapper type on get
          // and back to the framework type on set. A set therefore stores whatever framework value
          // the cast produces.
          get { return (VallaRel.Drawing.Color) _CompositeControl.BackColor; }
          set { _CompositeControl.BackColor = (System.Drawing.Color) value; }
        }

        [DispId(5)]
        public VallaRel.Drawing.Color BorderColor
        {
          get { return (VallaRel.Drawing.Color) _CompositeControl.BorderColor; }
          set { _CompositeControl.BorderColor = (System.Drawing.Color) value; }
        }

        [DispId(6)]
        public VallaRel.Web.UI.WebControls.Unit BorderWidth
        {
          get { return (VallaRel.Web.UI.WebControls.Unit) _CompositeControl.BorderWidth; }
          set { _CompositeControl.BorderWidth = (System.Web.UI.WebControls.Unit) value; }
        }

        [DispId(7)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
          // Enum-typed properties such as BorderStyle, ClientIDMode, ViewStateMode and
          // ValidateRequestMode pass the framework enum through unchanged, so they need no
          // conversion in either direction.
          get { return _CompositeControl.BorderStyle; }
          set { _CompositeControl.BorderStyle = value; }
        }

        [DispId(8)]
        public VallaRel.Web.UI.WebControls.Style ControlStyle
        {
          // ControlStyle is get-only here. Writes made through the returned style object take
          // effect only if the cast keeps a link to the control's own Style instance.
          get { return (VallaRel.Web.UI.WebControls.Style) _CompositeControl.ControlStyle; }
        }

        [DispId(9)]
        public bool ControlStyleCreated
        {
          get { return _CompositeControl.ControlStyleCreated; }
        }

        [DispId(10)]
        public string CssClass
        {
          get { return _CompositeControl.CssClass; }
          set { _CompositeControl.CssClass = value; }
        }

        [DispId(11)]
        public VallaRel.Web.UI.CssStyleCollection Style
        {
          get { return (VallaRel.Web.UI.CssStyleCollection) _CompositeControl.Style; }
        }

        [DispId(12)]
        public bool Enabled
        {
          get { return _CompositeControl.Enabled; }
          set { _CompositeControl.Enabled = value; }
        }

        [DispId(13)]
        public bool EnableTheming
        {
          get { return _CompositeControl.EnableTheming; }
          set { _CompositeControl.EnableTheming = value; }
        }

        [DispId(14)]
        public VallaRel.Web.UI.WebControls.FontInfo Font
        {
          get { return (VallaRel.Web.UI.WebControls.FontInfo) _CompositeControl.Font; }
        }

        [DispId(15)]
        public VallaRel.Drawing.Color ForeColor
        {
          get { return (VallaRel.Drawing.Color) _CompositeControl.ForeColor; }
          set { _CompositeControl.ForeColor = (System.Drawing.Color) value; }
        }

        [DispId(16)]
        public bool HasAttributes
        {
          get { return _CompositeControl.HasAttributes; }
        }

        [DispId(17)]
        public VallaRel.Web.UI.WebControls.Unit Height
        {
          get { return (VallaRel.Web.UI.WebControls.Unit) _CompositeControl.Height; }
          set { _CompositeControl.Height = (System.Web.UI.WebControls.Unit) value; }
        }

        [DispId(18)]
        public string SkinID
        {
          get { return _CompositeControl.SkinID; }
          set { _CompositeControl.SkinID = value; }
        }

        [DispId(19)]
        public short TabIndex
        {
          get { return _CompositeControl.TabIndex; }
          set { _CompositeControl.TabIndex = value; }
        }

        [DispId(20)]
        public string ToolTip
        {
          get { return _CompositeControl.ToolTip; }
          set { _CompositeControl.ToolTip = value; }
        }

        [DispId(21)]
        public VallaRel.Web.UI.WebControls.Unit Width
        {
          get { return (VallaRel.Web.UI.WebControls.Unit) _CompositeControl.Width; }
          set { _CompositeControl.Width = (System.Web.UI.WebControls.Unit) value; }
        }

        [DispId(22)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
          get { return _CompositeControl.ClientIDMode; }
          set { _CompositeControl.ClientIDMode = value; }
        }

        [DispId(23)]
        public string ClientID
        {
          get { return _CompositeControl.ClientID; }
        }

        [DispId(24)]
        public string ID
        {
          get { return _CompositeControl.ID; }
          set { _CompositeControl.ID = value; }
        }

        [DispId(25)]
        public bool EnableViewState
        {
          get { return _CompositeControl.EnableViewState; }
          set { _CompositeControl.EnableViewState = value; }
        }

        [DispId(26)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
          get { return _CompositeControl.ViewStateMode; }
          set { _CompositeControl.ViewStateMode = value; }
        }

        [DispId(27)]
        public VallaRel.Web.UI.Control NamingContainer
        {
          get { return (VallaRel.Web.UI.Control) _CompositeControl.NamingContainer; }
        }

        [DispId(28)]
        public VallaRel.Web.UI.Control BindingContainer
        {
          get { return (VallaRel.Web.UI.Control) _CompositeControl.BindingContainer; }
        }

        [DispId(29)]
        public VallaRel.Web.UI.Control DataItemContainer
        {
          get { return (VallaRel.Web.UI.Control) _CompositeControl.DataItemContainer; }
        }

        [DispId(30)]
        public VallaRel.Web.UI.Control DataKeysContainer
        {
          get { return (VallaRel.Web.UI.Control) _CompositeControl.DataKeysContainer; }
        }

        [DispId(31)]
        public VallaRel.Web.UI.Page Page
        {
          // The setter casts the wrapper Page back to System.Web.UI.Page before assigning it. A
          // null wrapper gives a null Page only if that conversion passes null through.
          get { return (VallaRel.Web.UI.Page) _CompositeControl.Page; }
          set { _CompositeControl.Page = (System.Web.UI.Page) value; }
        }

        [DispId(32)]
        public VallaRel.Version RenderingCompatibility
        {
          // Two-way conversion between VallaRel.Version and System.Version, with the same cast
          // pattern that the colour and unit properties use.
          get { return (VallaRel.Version) _CompositeControl.RenderingCompatibility; }
          set { _CompositeControl.RenderingCompatibility = (System.Version) value; }
        }

        [DispId(33)]
        public VallaRel.Web.UI.TemplateControl TemplateControl
        {
          get { return (VallaRel.Web.UI.TemplateControl) _CompositeControl.TemplateControl; }
          set { _CompositeControl.TemplateControl = (System.Web.UI.TemplateControl) value; }
        }

        [DispId(34)]
        public VallaRel.Web.UI.Control Parent
        {
          get { return (VallaRel.Web.UI.Control) _CompositeControl.Parent; }
        }

        [DispId(35)]
        public string TemplateSourceDirectory
        {
          get { return _CompositeControl.TemplateSourceDirectory; }
        }

        [DispId(36)]
        public string AppRelativeTemplateSourceDirectory
        {
          get { return _CompositeControl.AppRelativeTemplateSourceDirectory; }
          set { _CompositeControl.AppRelativeTemplateSourceDirectory = value; }
        }

        [DispId(37)]
        public VallaRel.ComponentModel.ISite Site
        {
          // ISite is an interface, and C# forbids user-defined conversions to or from interface
          // types. So this property goes through ClrUtils.Wrap and UnWrap instead of a cast.
          get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_CompositeControl.Site); }
          set { _CompositeControl.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [DispId(38)]
        public bool Visible
        {
          get { return _CompositeControl.Visible; }
          set { _CompositeControl.Visible = value; }
        }

        [DispId(39)]
        public string UniqueID
        {
          get { return _CompositeControl.UniqueID; }
        }

        [DispId(40)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
          get { return _CompositeControl.ValidateRequestMode; }
          set { _CompositeControl.ValidateRequestMode = value; }
        }

        /// <summary>
        /// The Add_/Remove_ pairs for the Disposed, DataBinding, Init, Load, PreRender and Unload
        /// events all follow this same shape. Only the event name string and the framework event
        /// differ between them.
        /// </summary>
        [DispId(41)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            // A null handler is ignored silently, so nothing is registered and nothing throws.
            if (Event == null)
                return;
            // The lambda converts the framework EventArgs into VallaRel.EventArgs and calls the
            // caller's handler with the same sender. The value attached to the framework event is
            // whatever KeepHandler returns, recorded under the name "Disposed", this control and
            // the caller's handler.
            _CompositeControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(42)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            // This lambda is a new closure, and by delegate equality it would not match the one
            // built in Add_Disposed. What gets detached is therefore the delegate TakeHandler
            // returns for the same event name, control and handler.
            _CompositeControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        /// <summary>
        /// The pointer-based overload leaves the registration to ClrEventCallbacks under the
        /// "Disposed" name. It does not touch the framework event here and has no null check on
        /// either pointer.
        /// </summary>
        [DispId(43)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CompositeControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed only by event name, control and function pointer. The object pointer
        /// that was given at registration is not needed to unregister.
        /// </summary>
        [DispId(44)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CompositeControl, FunctionPointer);
        }

        /// <summary>
        /// A third way to register, taking an object pointer plus a managed Delegate. It is undone
        /// by Remove_Disposed(Delegate), not by the pointer overload.
        /// </summary>
        [DispId(45)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CompositeControl, DelphiObject, ADelegate);
        }

        [DispId(46)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CompositeControl, ADelegate);
        }

        [DispId(47)]
        public void Add_DataBinding(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            // The event name string passed to KeepHandler and TakeHandler must match between an
            // Add_ and its Remove_. The registry is looked up by that name together with the
            // control and the handler.
            _CompositeControl.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(48)]
        public void Remove_DataBinding(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            _CompositeControl.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(49)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _CompositeControl, DelphiObject, FunctionPointer);
        }

        [DispId(50)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _CompositeControl, FunctionPointer);
        }

        [DispId(51)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _CompositeControl, DelphiObject, ADelegate);
        }

        [DispId(52)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _CompositeControl, ADelegate);
        }

        [DispId(53)]
        public void Add_Init(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            // Init handlers attached after the framework has already raised Init for this control
            // will not run for that pass of the page lifecycle.
            _CompositeControl.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(54)]
        public void Remove_Init(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            _CompositeControl.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(55)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _CompositeControl, DelphiObject, FunctionPointer);
        }

        [DispId(56)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _CompositeControl, FunctionPointer);
        }

        [DispId(57)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _CompositeControl, DelphiObject, ADelegate);
        }

        [DispId(58)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _CompositeControl, ADelegate);
        }

        [DispId(59)]
        public void Add_Load(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            _CompositeControl.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(60)]
        public void Remove_Load(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            _CompositeControl.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(61)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _CompositeControl, DelphiObject, FunctionPointer);
        }

        [DispId(62)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _CompositeControl, FunctionPointer);
        }

        [DispId(63)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _CompositeControl, DelphiObject, ADelegate);
        }

        [DispId(64)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _CompositeControl, ADelegate);
        }

        [DispId(65)]
        public void Add_PreRender(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            // Like every handler overload, this one only forwards the sender and converts the
            // args. The return value of the caller's handler is not used.
            _CompositeControl.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(66)]
        public void Remove_PreRender(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            _CompositeControl.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(67)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _CompositeControl, DelphiObject, FunctionPointer);
        }

        [DispId(68)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _CompositeControl, FunctionPointer);
        }

        [DispId(69)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _CompositeControl, DelphiObject, ADelegate);
        }

        [DispId(70)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _CompositeControl, ADelegate);
        }

        [DispId(71)]
        public void Add_Unload(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            _CompositeControl.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(72)]
        public void Remove_Unload(VallaRel.EventHandler Event)
        {
            if (Event == null)
                return;
            _CompositeControl.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _CompositeControl, Event, (sender, e) => Event.Invoke(sender, (VallaRel.EventArgs) e));
        }

        [DispId(73)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _CompositeControl, DelphiObject, FunctionPointer);
        }

        [DispId(74)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _CompositeControl, FunctionPointer);
        }

        [DispId(75)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _CompositeControl, DelphiObject, ADelegate);
        }

        [DispId(76)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _CompositeControl, ADelegate);
        }

		/// <summary>
		/// Binds the inner control and its children through the framework's DataBind. Any
		/// DataBinding handlers registered above are raised from there.
		/// </summary>
		[DispId(77)]
		public void DataBind()
		{
			_CompositeControl.DataBind();
		}

		[DispId(78)]
		public void ApplyStyle(VallaRel.Web.UI.WebControls.Style s)
		{
			// The wrapper Style is cast to the framework Style and applied to the control. Because
			// of the cast, a conversion failure surfaces here and not inside the framework.
			_CompositeControl.ApplyStyle((System.Web.UI.WebControls.Style) s);
		}

		[DispId(79)]
		public void CopyBaseAttributes(VallaRel.Web.UI.WebControls.WebControl controlSrc)
		{
			// The source control is cast to a framework WebControl, so a VallaRel.WebControl that
			// wraps some other control passes that control's attributes to the inner control.
			_CompositeControl.CopyBaseAttributes((System.Web.UI.WebControls.WebControl) controlSrc);
		}

		[DispId(80)]
		public void MergeStyle(VallaRel.Web.UI.WebControls.Style s)
		{
			_CompositeControl.MergeStyle((System.Web.UI.WebControls.Style) s);
		}

		[DispId(81)]
		public void RenderBeginTag(VallaRel.Web.UI.HtmlTextWriter writer)
		{
			// RenderBeginTag and RenderEndTag each cast the wrapper writer separately. They need
			// the same underlying HtmlTextWriter to produce a matching pair of tags.
			_CompositeControl.RenderBeginTag((System.Web.UI.HtmlTextWriter) writer);
		}

		[DispId(82)]
		public void RenderEndTag(VallaRel.Web.UI.HtmlTextWriter writer)
		{
			_CompositeControl.RenderEndTag((System.Web.UI.HtmlTextWriter) writer);
		}

		/// <summary>
		/// Four SetTraceData overloads take plain objects or ClrObjects. Every argument goes
		/// through UnwrapObject, so wrapped values reach the framework as the objects inside them.
		/// </summary>
		[DispId(83)]
		public void SetTraceData(object traceDataKey, object traceDataValue)
		{
			 _CompositeControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[DispId(84)]
		public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
		{
			 _CompositeControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[DispId(85)]
		public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
		{
			 // The three-argument form also unwraps the traced object, so tracing data is attached
			 // to the inner object rather than to a wrapper.
			 _CompositeControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[DispId(86)]
		public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
		{
			 _CompositeControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}


		/// <summary>
		/// The Page parameter is cast to the framework Page before the skin is applied, following
		/// the same pattern as the Page property setter.
		/// </summary>
		[DispId(87)]
		public void ApplyStyleSheetSkin(VallaRel.Web.UI.Page page)
		{
			_CompositeControl.ApplyStyleSheetSkin((System.Web.UI.Page) page);
		}

		[DispId(88)]
		public void Focus()
		{
			_CompositeControl.Focus();
		}

		[DispId(89)]
		public void RenderControl(VallaRel.Web.UI.HtmlTextWriter writer)
		{
			// Renders the inner control to the framework writer obtained by casting the wrapper
			// writer. Any delegate set through SetRenderMethodDelegate is passed on to the
			// framework control.
			_CompositeControl.RenderControl((System.Web.UI.HtmlTextWriter) writer);
		}

		[DispId(90)]
		public void Dispose()
		{
			// Disposes the framework control, which raises its Disposed event. The wrapper still
			// holds the reference afterwards, and later calls reach a disposed control.
			_CompositeControl.Dispose();
		}

		[DispId(91)]
		public string ResolveUrl(string relativeUrl)
		{
			return _CompositeControl.ResolveUrl(relativeUrl);
		}

		[DispId(92)]
		public string ResolveClientUrl(string relativeUrl)
		{
			// ResolveUrl and ResolveClientUrl pass the string straight through with no conversion.
			// The result depends on the control's own template source directory.
			return _CompositeControl.ResolveClientUrl(relativeUrl);
		}

		[DispId(93)]
		public VallaRel.Web.UI.Control FindControl(string id)
		{
			// Casts the framework control returned by FindControl to the wrapper Control type.
			// Whether a missing id gives a null wrapper depends on that conversion.
			return (VallaRel.Web.UI.Control) _CompositeControl.FindControl(id);
		}

		[DispId(94)]
		public bool HasControls()
		{
			return _CompositeControl.HasControls();
		}

		[DispId(95)]
		public void SetRenderMethodDelegate(VallaRel.Web.UI.RenderMethod renderMethod)
		{
			// The adapter casts the framework writer and container to wrapper types before calling
			// the caller's RenderMethod. renderMethod is captured without a null check and is only
			// invoked when the framework renders.
			_CompositeControl.SetRenderMethodDelegate((output, container) => renderMethod.Invoke((VallaRel.Web.UI.HtmlTextWriter) output, (VallaRel.Web.UI.Control) container));
		}

		[DispId(96)]
		public string GetRouteUrl(object routeParameters)
		{
			// The object and ClrObject overloads of GetRouteUrl unwrap the parameters and pass
			// them to the framework's object overload. For a plain object, the framework reads the
			// route values from it.
			return _CompositeControl.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(97)]
		public string GetRouteUrl(ClrObject routeParameters)
		{
			return _CompositeControl.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(98)]
		public string GetRouteUrl(string routeName, object routeParameters)
		{
			return _CompositeControl.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(99)]
		public string GetRouteUrl(string routeName, ClrObject routeParameters)
		{
			return _CompositeControl.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(100)]
		public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			// The RouteValueDictionary overloads cast to the framework dictionary instead of
			// unwrapping. This picks the framework overload that takes a dictionary, not the one
			// that takes an object.
			return _CompositeControl.GetRouteUrl((System.Web.Routing.RouteValueDictionary) routeParameters);
		}

		[DispId(101)]
		public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			return _CompositeControl.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary) routeParameters);
		}

		[DispId(102)]
		public string GetUniqueIDRelativeTo(VallaRel.Web.UI.Control control)
		{
			// The argument is cast to a framework Control before the call. The result is the inner
			// control's UniqueID expressed relative to that control.
			return _CompositeControl.GetUniqueIDRelativeTo((System.Web.UI.Control) control);
		}

		[DispId(103)]
		public override string ToString()
		{
			// ToString forwards to the inner control, so it reports the framework control's text
			// and not the wrapper's.
			return _CompositeControl.ToString();
		}

		[DispId(104)]
		public override bool Equals(object obj)
		{
			// Compares the inner control with whatever UnwrapObject yields for obj. Two wrappers
			// around the same control therefore compare equal only when the other one unwraps to
			// that same instance.
			return _CompositeControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(105)]
		public bool Equals(ClrObject obj)
		{
			// Has the same logic as the object overload, but is typed for ClrObject arguments so
			// interop callers can pass them directly.
			return _CompositeControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(106)]
		public override int GetHashCode()
		{
			// Returns the inner control's hash code, which keeps hashing in step with Equals,
			// since both are decided by the wrapped instance.
			return _CompositeControl.GetHashCode();
		}

		[DispId(107)]
		public VallaRel.Web.UI.WebControls.WebControl AsWebControl()
        {
            // Each As... method wraps the same inner control again as a different VallaRel wrapper
            // type, such as WebControl or one of its interfaces. No new framework object is
            // created.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.WebControls.WebControl>(_CompositeControl);
        }

		[DispId(108)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_CompositeControl);
        }

		[DispId(109)]
		public VallaRel.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_CompositeControl);
        }

		[DispId(110)]
		public VallaRel.Web.UI.IParserAccessor AsIParserAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IParserAccessor>(_CompositeControl);
        }

		[DispId(111)]
		public VallaRel.Web.UI.IUrlResolutionService AsIUrlResolutionService()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IUrlResolutionService>(_CompositeControl);
        }

		[DispId(112)]
		public VallaRel.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IDataBindingsAccessor>(_CompositeControl);
        }

		[DispId(113)]
		public VallaRel.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlBuilderAccessor>(_CompositeControl);
        }

		[DispId(114)]
		public VallaRel.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlDesignerAccessor>(_CompositeControl);
        }

		[DispId(115)]
		public VallaRel.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IExpressionsAccessor>(_CompositeControl);
        }

		[DispId(116)]
		public VallaRel.Web.UI.IAttributeAccessor AsIAttributeAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IAttributeAccessor>(_CompositeControl);
        }

		[DispId(117)]
		public VallaRel.Web.UI.INamingContainer AsINamingContainer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.INamingContainer>(_CompositeControl);
        }

		[DispId(118)]
		public VallaRel.Web.UI.WebControls.ICompositeControlDesignerAccessor AsICompositeControlDesignerAccessor()
        {
            // Wraps the control as its composite-designer accessor. As with the other As...
            // methods, calls on the result reach this same inner control.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.WebControls.ICompositeControlDesignerAccessor>(_CompositeControl);
        }

		[DispId(119)]
		public VallaRel.Type GetType()
        {
            // Hides object.GetType, returning the runtime type of the wrapped framework control
            // converted to VallaRel.Type.
            return (VallaRel.Type)_CompositeControl.GetType();
        }

		[DispId(120)]
		public VallaRel.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so this returns the wrapper
            // class's own type, not the framework control's.
            return (VallaRel.Type)base.GetType();
        }

		[DispId(121)]
		public object Unwrap()
        {
            // Returns the raw framework control as object. Changes made to it are seen by this
            // wrapper, because both refer to the same instance.
            return _CompositeControl;
        }

		[DispId(122)]
		public VallaRel.IntPtr AsPointer()
		{
			// Delegates to ClrUtils.AsPointer with the inner control, so the pointer refers to the
			// framework control rather than to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_CompositeControl);
		}

		[DispId(123)]
		public ClrObject AsClrObject()
		{
			// Gives the same ClrObject result as the implicit conversion to ClrObject, built from
			// the inner control rather than from the wrapper.
			return VallaRel.Common.ClrUtils.AsClrObject(_CompositeControl);
		}	

    }
}
