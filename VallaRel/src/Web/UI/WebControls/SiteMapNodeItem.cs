using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// Wraps one System.Web.UI.WebControls.SiteMapNodeItem so a host can reach it by late binding.
    /// Every member forwards to that single item, and nothing here checks it for null. A wrapper
    /// built over null throws NullReferenceException on the first member it forwards. Each member
    /// has a fixed DispId, numbered 0 to 126 with no gaps. Late-bound callers invoke members by
    /// those numbers, so renumbering, reordering or reusing one sends existing callers to a
    /// different member. Overloads such as the Add_ and Remove_ variants each get their own number
    /// because dispatch by name cannot tell them apart.
    /// </summary>
    public class SiteMapNodeItem : IClrObject
    {
        private System.Web.UI.WebControls.SiteMapNodeItem _SiteMapNodeItem;

        /// <summary>
        /// Stores the given framework item as is, without a copy or a null check. Changes made
        /// through this wrapper and through other references to the same item are seen by both.
        /// </summary>
        public SiteMapNodeItem(System.Web.UI.WebControls.SiteMapNodeItem siteMapNodeItem)
        {
            this._SiteMapNodeItem = siteMapNodeItem;
        }

        /// <summary>
        /// Creates a new framework item that is not yet in any page or collection. ItemIndex and
        /// ItemType are set here only, because the wrapper exposes just getters for them.
        /// </summary>
        public SiteMapNodeItem(int itemIndex, System.Web.UI.WebControls.SiteMapNodeItemType itemType)
        {
            this._SiteMapNodeItem = new System.Web.UI.WebControls.SiteMapNodeItem(itemIndex, itemType);
        }
		
		/// <summary>
		/// The WebControl wrapper is unwrapped to the framework SiteMapNodeItem first, and the
		/// result goes through the constructor above.
		/// </summary>
		public SiteMapNodeItem(WebControl webcontrol) 
			: this(ClrUtils.UnWrap<System.Web.UI.WebControls.SiteMapNodeItem>(webcontrol))
		{
		}

        public static implicit operator SiteMapNodeItem(System.Web.UI.WebControls.SiteMapNodeItem siteMapNodeItem)
        {
            // Null maps to null, so no wrapper is ever built over nothing by this conversion. Each
            // non-null conversion builds a new wrapper, so converting the same item twice yields
            // two distinct wrapper instances.
            return siteMapNodeItem == null ? null : new SiteMapNodeItem(siteMapNodeItem);
        }

        public static implicit operator System.Web.UI.WebControls.SiteMapNodeItem(SiteMapNodeItem siteMapNodeItem)
        {
            // Hands back the held framework instance itself, so the caller and this wrapper share
            // one control.
            return siteMapNodeItem == null ? null : siteMapNodeItem._SiteMapNodeItem;
        }

        public static implicit operator SiteMapNodeItem(ClrObject rObject)
        {
            // A non-null handle is unwrapped and cast straight to the framework type. If it holds
            // any other kind of object, the cast throws InvalidCastException instead of returning
            // null. The null on the left is typed as ClrObject so the test compares two ClrObject
            // values.
            return (rObject == (ClrObject)null) ? null : new SiteMapNodeItem((System.Web.UI.WebControls.SiteMapNodeItem)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SiteMapNodeItem siteMapNodeItem)
        {
            // The handle refers to the framework item, not to this wrapper. A null wrapper gives a
            // null handle.
            return siteMapNodeItem == null ? null : ClrUtils.AsClrObject(siteMapNodeItem._SiteMapNodeItem);
        }

        /// <summary>
        /// Gets or sets the System.Web.SiteMapNode object that is represented by the System.Web.UI.WebControls.SiteMapNodeItem
        /// object.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
        public SiteMapNode SiteMapNode
        {
            // Both directions go through explicit conversions between this library's SiteMapNode
            // and System.Web.SiteMapNode. The conversion runs on every read and every write.
            get { return (SiteMapNode)_SiteMapNodeItem.SiteMapNode; }
            set { _SiteMapNodeItem.SiteMapNode = (System.Web.SiteMapNode)value; }
        }

        /// <summary>
        /// Gets the position of the System.Web.UI.WebControls.SiteMapNodeItem object within the System.Web.UI.WebControls.SiteMapNodeItemCollection
        /// object.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
        public int ItemIndex
        {
            // Fixed when the framework item is constructed. The wrapper offers no setter.
            get { return _SiteMapNodeItem.ItemIndex; }
        }

        /// <summary>
        /// Gets a value indicating the type of the System.Web.UI.WebControls.SiteMapNodeItem object.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Web.UI.WebControls.SiteMapNodeItemType ItemType
        {
            get { return _SiteMapNodeItem.ItemType; }
        }

        /// <summary>
        /// Gets or sets an accessibility shortcut key that allows rapid access to a Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
        public string AccessKey
        {
            get { return _SiteMapNodeItem.AccessKey; }
            set { _SiteMapNodeItem.AccessKey = value; }
        }

        /// <summary>
        /// Gets a collection of arbitrary attributes (for rendering only) that do not directly correspond to properties
        /// on the control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
        public AttributeCollection_Web Attributes
        {
            get { return _SiteMapNodeItem.Attributes; }
        }

        /// <summary>
        /// Gets or sets the background color of the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Drawing.Color BackColor
        {
            get { return _SiteMapNodeItem.BackColor; }
            set { _SiteMapNodeItem.BackColor = value; }
        }

        /// <summary>
        /// Gets or sets the border color of the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Drawing.Color BorderColor
        {
            get { return _SiteMapNodeItem.BorderColor; }
            set { _SiteMapNodeItem.BorderColor = value; }
        }

        /// <summary>
        /// Gets or sets the border width of a Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
        public Unit BorderWidth
        {
            get { return _SiteMapNodeItem.BorderWidth; }
            set { _SiteMapNodeItem.BorderWidth = value; }
        }

        /// <summary>
        /// Gets or sets the border style of the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get { return _SiteMapNodeItem.BorderStyle; }
            set { _SiteMapNodeItem.BorderStyle = value; }
        }

        /// <summary>
        /// Gets the System.Web.UI.WebControls.Style object that is created when the ControlStyleCreated property is set
        /// to true.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
        public Style ControlStyle
        {
            get { return _SiteMapNodeItem.ControlStyle; }
        }

        /// <summary>
        /// Gets a a value indicating whether the System.Web.UI.WebControls.Style object for the server control has been
        /// created.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool ControlStyleCreated
        {
            get { return _SiteMapNodeItem.ControlStyleCreated; }
        }

        /// <summary>
        /// Gets or sets the Cascading Style Sheet (CSS) class rendered by the Web server control on the client.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
        public string CssClass
        {
            get { return _SiteMapNodeItem.CssClass; }
            set { _SiteMapNodeItem.CssClass = value; }
        }

        /// <summary>
        /// Gets the collection of all the cascading style sheet (CSS) properties that are applied to the Web server
        /// control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
        public CssStyleCollection Style
        {
            get { return _SiteMapNodeItem.Style; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control is enabled.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Enabled
        {
            get { return _SiteMapNodeItem.Enabled; }
            set { _SiteMapNodeItem.Enabled = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether themes apply to this control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool EnableTheming
        {
            get { return _SiteMapNodeItem.EnableTheming; }
            set { _SiteMapNodeItem.EnableTheming = value; }
        }

        /// <summary>
        /// Gets font information for text in the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
        public FontInfo Font
        {
            get { return _SiteMapNodeItem.Font; }
        }

        /// <summary>
        /// Gets or sets the foreground color (typically the color of the text) of the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.Drawing.Color ForeColor
        {
            get { return _SiteMapNodeItem.ForeColor; }
            set { _SiteMapNodeItem.ForeColor = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the server control has attributes.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
        public bool HasAttributes
        {
            get { return _SiteMapNodeItem.HasAttributes; }
        }

        /// <summary>
        /// Gets or sets the height of the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
        public Unit Height
        {
            get { return _SiteMapNodeItem.Height; }
            set { _SiteMapNodeItem.Height = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the Web server control supports disabled functionality (that is, the HTML
        /// disabled attribute).
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
        public bool SupportsDisabledAttribute
        {
            get { return _SiteMapNodeItem.SupportsDisabledAttribute; }
        }

        /// <summary>
        /// Gets or sets the key accessor for the server control's skin in a theme.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
        public string SkinID
        {
            get { return _SiteMapNodeItem.SkinID; }
            set { _SiteMapNodeItem.SkinID = value; }
        }

        /// <summary>
        /// Gets or sets the tab index of the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
        public short TabIndex
        {
            get { return _SiteMapNodeItem.TabIndex; }
            set { _SiteMapNodeItem.TabIndex = value; }
        }

        /// <summary>
        /// Gets or sets the text displayed when the mouse pointer hovers over the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
        public string ToolTip
        {
            get { return _SiteMapNodeItem.ToolTip; }
            set { _SiteMapNodeItem.ToolTip = value; }
        }

        /// <summary>
        /// Gets or sets the width of the Web server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
        public Unit Width
        {
            get { return _SiteMapNodeItem.Width; }
            set { _SiteMapNodeItem.Width = value; }
        }

        /// <summary>
        /// Gets or sets the algorithm that is used to generate the value of the System.Web.UI.Control.ClientID property.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get { return _SiteMapNodeItem.ClientIDMode; }
            set { _SiteMapNodeItem.ClientIDMode = value; }
        }

        /// <summary>
        /// Gets the control ID for HTML markup that is generated by ASP.NET. This property is used primarily for control
        /// development.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
        public string ClientID
        {
            get { return _SiteMapNodeItem.ClientID; }
        }

        /// <summary>
        /// Gets or sets the programmatic identifier assigned to the server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
        public string ID
        {
            get { return _SiteMapNodeItem.ID; }
            set { _SiteMapNodeItem.ID = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the server control persists its view state, and the view state of any
        /// child controls it contains, to the requesting client.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
        public bool EnableViewState
        {
            get { return _SiteMapNodeItem.EnableViewState; }
            set { _SiteMapNodeItem.EnableViewState = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether view-state is enabled for this control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get { return _SiteMapNodeItem.ViewStateMode; }
            set { _SiteMapNodeItem.ViewStateMode = value; }
        }

        /// <summary>
        /// Gets a reference to the server control's naming container, which creates a unique namespace for differentiating
        /// between server controls that have the same value in their System.Web.UI.Control.ID property.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
        public Control NamingContainer
        {
            get { return _SiteMapNodeItem.NamingContainer; }
        }

		[System.Runtime.InteropServices.DispIdAttribute(30)]
        public Control BindingContainer
        {
            get { return _SiteMapNodeItem.BindingContainer; }
        }

        /// <summary>
        /// Gets a reference to the container's System.Web.UI.Control.DataItem property.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
        public Control DataItemContainer
        {
            get { return _SiteMapNodeItem.DataItemContainer; }
        }

        /// <summary>
        /// Gets a reference to the naming container if the naming container implements the System.Web.UI.IDataItemContainer
        /// interface.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
        public Control DataKeysContainer
        {
            get { return _SiteMapNodeItem.DataKeysContainer; }
        }

        /// <summary>
        /// Gets a reference to the System.Web.UI.Page instance that contains the server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33)]
        public Page Page
        {
            get { return _SiteMapNodeItem.Page; }
            set { _SiteMapNodeItem.Page = value; }
        }

        /// <summary>
        /// Gets or sets an object that indicates the version of ASP.NET with which to maintain rendering compatibility.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
        public Version RenderingCompatibility
        {
            get { return _SiteMapNodeItem.RenderingCompatibility; }
            set { _SiteMapNodeItem.RenderingCompatibility = value; }
        }

        /// <summary>
        /// Gets or sets a reference to the System.Web.UI.TemplateControl instance that contains the server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(35)]
        public TemplateControl TemplateControl
        {
            get { return _SiteMapNodeItem.TemplateControl; }
            set { _SiteMapNodeItem.TemplateControl = value; }
        }

        /// <summary>
        /// Gets a reference to the server control's parent control in the page control hierarchy.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
        public Control Parent
        {
            get { return _SiteMapNodeItem.Parent; }
        }

        /// <summary>
        /// Gets the virtual directory of the System.Web.UI.Page or System.Web.UI.UserControl that contains the server
        /// control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
        public string TemplateSourceDirectory
        {
            get { return _SiteMapNodeItem.TemplateSourceDirectory; }
        }

        /// <summary>
        /// Gets or sets the virtual location relative to the application root of the .aspx file containing control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
        public string AppRelativeTemplateSourceDirectory
        {
            get { return _SiteMapNodeItem.AppRelativeTemplateSourceDirectory; }
            set { _SiteMapNodeItem.AppRelativeTemplateSourceDirectory = value; }
        }

        /// <summary>
        /// Gets or sets the System.ComponentModel.ISite that the control is bound to.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
        public VallaRel.ComponentModel.ISite Site
        {
            // The framework site is wrapped on the way out and unwrapped on the way in. The
            // framework item therefore always receives a System.ComponentModel.ISite, never this
            // library's interface type.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_SiteMapNodeItem.Site); }
            set { _SiteMapNodeItem.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether a server control is rendered as UI on the page.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
        public bool Visible
        {
            get { return _SiteMapNodeItem.Visible; }
            set { _SiteMapNodeItem.Visible = value; }
        }

        /// <summary>
        /// Gets the fully qualified, namespace-qualified ID of the server control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
        public string UniqueID
        {
            get { return _SiteMapNodeItem.UniqueID; }
        }

        /// <summary>
        /// Gets a System.Web.UI.ControlCollection object that represents the child controls for a specified server control
        /// in the UI hierarchy.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
        public ControlCollection Controls
        {
            get { return _SiteMapNodeItem.Controls; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether validation of ASP.NET server control content that is contained within
        /// the page is enabled.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get { return _SiteMapNodeItem.ValidateRequestMode; }
            set { _SiteMapNodeItem.ValidateRequestMode = value; }
        }

        /// <summary>
        /// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle
        /// when an ASP.NET page is requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Each call attaches a fresh lambda that captures Event, so passing the same
                // handler twice makes it run twice per event. The handler receives the framework
                // control as sender, not this wrapper. A null handler is ignored and attaches
                // nothing.
                _SiteMapNodeItem.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle
        /// when an ASP.NET page is requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _SiteMapNodeItem.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle
        /// when an ASP.NET page is requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name is a string literal, so the compiler does not check it against the
            // events of the framework item, and a misspelling only shows up at run time. The
            // registration keys on the framework item, not on this wrapper, so any wrapper over
            // the same item reaches the same registrations.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SiteMapNodeItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle
        /// when an ASP.NET page is requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // Unregistering takes only the function pointer, without the host object given at
            // registration. The pointer alone identifies the registration to drop for this event
            // on this item.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SiteMapNodeItem, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle
        /// when an ASP.NET page is requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate form of the host registration. The host object is passed together with the
            // delegate, and removal later takes the delegate alone.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SiteMapNodeItem, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle
        /// when an ASP.NET page is requested.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SiteMapNodeItem, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control binds to a data source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void Add_DataBinding(EventHandler Event)
        {
            // Same rules as Add_Disposed: a null handler is ignored, each call adds one more
            // lambda, and the sender is the framework control.
            if (Event != null)
            {
                _SiteMapNodeItem.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control binds to a data source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                _SiteMapNodeItem.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control binds to a data source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the host callback for DataBinding on the framework item. The event name is
            // a literal and must match the framework event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _SiteMapNodeItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control binds to a data source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _SiteMapNodeItem, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control binds to a data source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _SiteMapNodeItem, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control binds to a data source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _SiteMapNodeItem, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control is initialized, which is the first step in its lifecycle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Add_Init(EventHandler Event)
        {
            // Same rules as Add_Disposed. Init runs before Load, so handlers added after Init has
            // fired see no call for this request.
            if (Event != null)
            {
                _SiteMapNodeItem.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is initialized, which is the first step in its lifecycle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null)
            {
                _SiteMapNodeItem.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is initialized, which is the first step in its lifecycle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the host callback for Init. Registration must happen before the item's
            // Init stage for the callback to fire.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _SiteMapNodeItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is initialized, which is the first step in its lifecycle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _SiteMapNodeItem, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is initialized, which is the first step in its lifecycle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _SiteMapNodeItem, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control is initialized, which is the first step in its lifecycle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _SiteMapNodeItem, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control is loaded into the System.Web.UI.Page object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Add_Load(EventHandler Event)
        {
            // Same rules as Add_Disposed, applied to Load.
            if (Event != null)
            {
                _SiteMapNodeItem.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is loaded into the System.Web.UI.Page object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
            {
                _SiteMapNodeItem.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is loaded into the System.Web.UI.Page object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the host callback for Load by name on the framework item.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _SiteMapNodeItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is loaded into the System.Web.UI.Page object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _SiteMapNodeItem, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is loaded into the System.Web.UI.Page object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _SiteMapNodeItem, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control is loaded into the System.Web.UI.Page object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _SiteMapNodeItem, ADelegate);
        }

        /// <summary>
        /// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Add_PreRender(EventHandler Event)
        {
            // Same rules as Add_Disposed. PreRender fires after Load and before any rendering call
            // above.
            if (Event != null)
            {
                _SiteMapNodeItem.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                _SiteMapNodeItem.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the host callback for PreRender by name on the framework item.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _SiteMapNodeItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _SiteMapNodeItem, FunctionPointer);
        }

        /// <summary>
        /// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _SiteMapNodeItem, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _SiteMapNodeItem, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control is unloaded from memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public void Add_Unload(EventHandler Event)
        {
            // Same rules as Add_Disposed, applied to Unload.
            if (Event != null)
            {
                _SiteMapNodeItem.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is unloaded from memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                _SiteMapNodeItem.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _SiteMapNodeItem, Event, (sender, e) =>
                {
                    Event(sender,e);
                }) ;
            }
        }

        /// <summary>
        /// Occurs when the server control is unloaded from memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the host callback for Unload by name on the framework item.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _SiteMapNodeItem, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is unloaded from memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _SiteMapNodeItem, FunctionPointer);
        }

        /// <summary>
        /// Occurs when the server control is unloaded from memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _SiteMapNodeItem, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Occurs when the server control is unloaded from memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _SiteMapNodeItem, ADelegate);
        }

        /// <summary>
        /// Copies any nonblank elements of the specified style to the Web server control, overwriting any existing style
        /// elements of the control.
        /// </summary>
        /// <param name="s">The System.Web.UI.WebControls.Style to apply to the System.Web.UI.WebControls.WebControl.</param>
		[System.Runtime.InteropServices.DispIdAttribute(80)]
        public void ApplyStyle(Style s)
        {
            _SiteMapNodeItem.ApplyStyle(s);
        }

        /// <summary>
        /// Copies those attributes that are not encapsulated by properties from a control to a different control. Fonts
        /// are copied to controls based on the System.Web.UI.WebControls.Style class.
        /// </summary>
        /// <param name="controlSrc">The control that attributes will be copied to.</param>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
        public void CopyBaseAttributes(WebControl controlSrc)
        {
            _SiteMapNodeItem.CopyBaseAttributes(controlSrc);
        }

        /// <summary>
        /// Combines any nonblank elements of the specified style with the System.Web.UI.WebControls.Style object of
        /// the Web server control.
        /// </summary>
        /// <param name="s">The style to merge with the style of the System.Web.UI.WebControls.WebControl.</param>
		[System.Runtime.InteropServices.DispIdAttribute(82)]
        public void MergeStyle(Style s)
        {
            _SiteMapNodeItem.MergeStyle(s);
        }

        /// <summary>
        /// Renders the HTML opening tag of the control into the specified writer.
        /// </summary>
        /// <param name="writer">A System.Web.UI.HtmlTextWriter that represents the output stream to render HTML content on the client.</param>
		[System.Runtime.InteropServices.DispIdAttribute(83)]
        public void RenderBeginTag(HtmlTextWriter writer)
        {
            // Writes only the opening tag. The caller writes the content and then calls
            // RenderEndTag with the same writer, so the tags nest correctly.
            _SiteMapNodeItem.RenderBeginTag(writer);
        }

        /// <summary>
        /// Renders the HTML closing tag of the control into the specified writer. This method is used primarily by control
        /// developers.
        /// </summary>
        /// <param name="writer">A System.Web.UI.HtmlTextWriter that represents the output stream to render HTML content on the client.</param>
		[System.Runtime.InteropServices.DispIdAttribute(84)]
        public void RenderEndTag(HtmlTextWriter writer)
        {
            _SiteMapNodeItem.RenderEndTag(writer);
        }

        /// <summary>
        /// Enables user code to write out trace information for a server control.
        /// </summary>
        /// <param name="traceDataKey">An object that contains the data being written to the trace log.</param>
        /// <param name="traceDataValue">An object for storing arbitrary contextual information about the trace data.</param>
		[System.Runtime.InteropServices.DispIdAttribute(85)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            // Each argument goes through ClrUtils.UnwrapObject before it reaches the framework, so
            // host handles and plain objects take the same path. The ClrObject overloads below do
            // the same, and their separate DispIds let hosts pick one by argument kind.
            _SiteMapNodeItem.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Enables user code to write out trace information for a server control.
        /// </summary>
        /// <param name="traceDataKey">An object that contains the data being written to the trace log.</param>
        /// <param name="traceDataValue">An object for storing arbitrary contextual information about the trace data.</param>
		[System.Runtime.InteropServices.DispIdAttribute(86)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _SiteMapNodeItem.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Enables user code to write out custom trace information for a server control. This method is similar to the
        /// System.Web.UI.Control.SetTraceData(System.Object,System.Object) method, except that it is used to associate
        /// trace information with a control that is not aware of tracing.
        /// </summary>
        /// <param name="tracedObject">An object to associate the trace data with.</param>
        /// <param name="traceDataKey">An object that contains the data being written to the trace log.</param>
        /// <param name="traceDataValue">An object for storing arbitrary contextual information about the trace data.</param>
		[System.Runtime.InteropServices.DispIdAttribute(87)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            // The traced object goes through the same unwrapping as the key and value. The
            // framework therefore associates trace data with what UnwrapObject yields, not with
            // the handle the host passed.
            _SiteMapNodeItem.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Enables user code to write out custom trace information for a server control. This method is similar to the
        /// System.Web.UI.Control.SetTraceData(System.Object,System.Object) method, except that it is used to associate
        /// trace information with a control that is not aware of tracing.
        /// </summary>
        /// <param name="tracedObject">An object to associate the trace data with.</param>
        /// <param name="traceDataKey">An object that contains the data being written to the trace log.</param>
        /// <param name="traceDataValue">An object for storing arbitrary contextual information about the trace data.</param>
		[System.Runtime.InteropServices.DispIdAttribute(88)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _SiteMapNodeItem.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Applies a style sheet skin to the control.
        /// </summary>
        /// <param name="page">A System.Web.UI.Page that represents the Page object for the System.Web.UI.WebControls.WebControl.</param>
		[System.Runtime.InteropServices.DispIdAttribute(89)]
        public void ApplyStyleSheetSkin(Page page)
        {
            _SiteMapNodeItem.ApplyStyleSheetSkin(page);
        }

        /// <summary>
        /// Binds a data source to the invoked server control and all its child controls.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(90)]
        public void DataBind()
        {
            // Binds the item and all its child controls, raising DataBinding on the item first.
            _SiteMapNodeItem.DataBind();
        }

        /// <summary>
        /// Sets the input focus to a control.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(91)]
        public void Focus()
        {
            _SiteMapNodeItem.Focus();
        }

        /// <summary>
        /// Outputs server control content to a provided System.Web.UI.HtmlTextWriter object, which writes the content
        /// to be rendered on the client.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(92)]
        public void RenderControl(HtmlTextWriter writer)
        {
            // Writes the whole control, including its begin and end tags and its children, to the
            // writer.
            _SiteMapNodeItem.RenderControl(writer);
        }

        /// <summary>
        /// Enables a server control to perform final clean up before it is released from memory.
        /// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(93)]
        public void Dispose()
        {
            // Disposes the framework item, which raises its Disposed event for any handlers added
            // above. The wrapper keeps its reference afterwards, so later calls reach a disposed
            // control.
            _SiteMapNodeItem.Dispose();
        }

        /// <summary>
        /// Converts a URL that is specified in a relative path to a URL that can be requested from the client.
        /// </summary>
        /// <param name="relativeUrl">The relative URL to convert.</param>
        /// <returns>A URL that can be used by the client to access the server control.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(94)]
        public string ResolveUrl(string relativeUrl)
        {
            return _SiteMapNodeItem.ResolveUrl(relativeUrl);
        }

        /// <summary>
        /// Converts a URL that is specified as a relative virtual path to an absolute URL that can be used by the client.
        /// </summary>
        /// <param name="relativeUrl">The relative URL to convert.</param>
        /// <returns>An absolute URL that can be used by the client to access the server control.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(95)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _SiteMapNodeItem.ResolveClientUrl(relativeUrl);
        }

        /// <summary>
        /// Searches the current naming container for a server control with the specified System.Web.UI.Control.ID property.
        /// </summary>
        /// <param name="id">The identifier for the control to be found.</param>
        /// <returns>A System.Web.UI.Control object with the specified System.Web.UI.Control.ID property; otherwise, null,
        /// if no object with a matching id parameter can be found.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(96)]
        public Control FindControl(string id)
        {
            // Searches within the item's naming container and returns null when no control
            // matches.
            return _SiteMapNodeItem.FindControl(id);
        }

        /// <summary>
        /// Determines if the server control contains any child controls.
        /// </summary>
        /// <returns>true if the server control contains other server controls; otherwise, false. The default is false.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(97)]
        public bool HasControls()
        {
            return _SiteMapNodeItem.HasControls();
        }

        /// <summary>
        /// Sets the delegate method that renders the server control.
        /// </summary>
        /// <param name="renderMethod">The delegate method that renders the server control.</param>
		[System.Runtime.InteropServices.DispIdAttribute(98)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            // The lambda passes the writer and container that the framework supplies at render
            // time through to renderMethod. A null renderMethod is not rejected here. It is
            // captured as is, and the NullReferenceException appears only when the framework later
            // renders the item.
            _SiteMapNodeItem.SetRenderMethodDelegate((output, container) =>
            {
                renderMethod(output, container);
            } );
        }

        /// <summary>
        /// Returns a URL that represents the current sub-route of routes, using the specified route parameter values.
        /// </summary>
        /// <param name="routeParameters">An object that contains the parameters for a route.</param>
        /// <returns>A URL that represents the current sub-route of routes, using the specified route parameter
        /// values.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(99)]
        public string GetRouteUrl(object routeParameters)
        {
            // Route parameters are unwrapped before the framework reads them. An anonymous object
            // or a handle over one both end up as the same plain object.
            return _SiteMapNodeItem.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// Returns a URL that represents the current sub-route of routes, using the specified route parameter values.
        /// </summary>
        /// <param name="routeParameters">An object that contains the parameters for a route.</param>
        /// <returns>A URL that represents the current sub-route of routes, using the specified route parameter
        /// values.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(100)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return _SiteMapNodeItem.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// Returns a URL that represents a specified route, using the specified route parameter values.
        /// </summary>
        /// <param name="routeName">The name of a route to specify in the return URL.</param>
        /// <param name="routeParameters">An object that contains the parameters for a route.</param>
        /// <returns>A URL that represents the route that is specified in the routeName parameter, and that contains
        /// the route parameter values that are specified in the routeParameters parameter.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return _SiteMapNodeItem.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// Returns a URL that represents a specified route, using the specified route parameter values.
        /// </summary>
        /// <param name="routeName">The name of a route to specify in the return URL.</param>
        /// <param name="routeParameters">An object that contains the parameters for a route.</param>
        /// <returns>A URL that represents the route that is specified in the routeName parameter, and that contains
        /// the route parameter values that are specified in the routeParameters parameter.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(102)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _SiteMapNodeItem.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// Returns a URL that represents the current sub-route of routes, using the specified route parameter values.
        /// </summary>
        /// <param name="routeParameters">A collection of parameter values for the current sub-route of routes.</param>
        /// <returns>A URL that represents the current sub-route of routes, using the specified route parameter
        /// values.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(103)]
        public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
            // This library's RouteValueDictionary is handed over directly and relies on a
            // conversion to the framework dictionary type. Unlike the object overloads, no
            // UnwrapObject call is made.
            return _SiteMapNodeItem.GetRouteUrl(routeParameters);
        }

        /// <summary>
        /// Returns a URL that represents a specified route, using the specified route parameter values.
        /// </summary>
        /// <param name="routeName">The name of a route to specify in the return URL.</param>
        /// <param name="routeParameters">A collection of parameter values for the current sub-route of routes.</param>
        /// <returns>A URL that represents the route that is specified in the routeName parameter, and that contains
        /// the route parameter values that are specified in the routeParameters parameter.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(104)]
        public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
            return _SiteMapNodeItem.GetRouteUrl(routeName, routeParameters);
        }

        /// <summary>
        /// Allows a control to return unique information about itself, regardless of its context.
        /// </summary>
        /// <param name="control">The control for which unique information is required.</param>
        /// <returns>A unique version of the current control.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(105)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            return _SiteMapNodeItem.GetUniqueIDRelativeTo(control);
        }

		[System.Runtime.InteropServices.DispIdAttribute(106)]
        public override string ToString()
        {
            // Returns the framework item's text, so the host sees the same string the server side
            // would.
            return _SiteMapNodeItem.ToString();
        }

		[System.Runtime.InteropServices.DispIdAttribute(107)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped and then compared by the framework item's own Equals, so
            // the result never depends on which wrapper instance is asked.
            return _SiteMapNodeItem.Equals(ClrUtils.UnwrapObject(obj));
        }

		[System.Runtime.InteropServices.DispIdAttribute(108)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as above for a host handle. Kept as a separate overload so
            // late-bound callers holding a ClrObject have their own DispId.
            return _SiteMapNodeItem.Equals(ClrUtils.UnwrapObject(obj));
        }

		[System.Runtime.InteropServices.DispIdAttribute(109)]
        public override int GetHashCode()
        {
            // Forwards to the framework item so the hash matches the Equals overrides above.
            // Equals and GetHashCode must keep deciding by the same object; changing one without
            // the other breaks hashed collections.
            return _SiteMapNodeItem.GetHashCode();
        }

		[System.Runtime.InteropServices.DispIdAttribute(110)]
        public WebControl AsWebControl()
        {
			// Returns a view of the same framework item typed as WebControl. No new control is
			// created, and state changed through the view is shared with this wrapper.
			return ClrUtils.Wrap<WebControl>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(111)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
			// Same item viewed through its component interface, for hosts that bind by that
			// interface.
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(112)]
        public IDisposable AsIDisposable()
        {
			// Same item viewed as IDisposable. Disposing through this view affects the item this
			// wrapper holds.
			return ClrUtils.Wrap<IDisposable>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(113)]
        public IParserAccessor AsIParserAccessor()
        {
			// Same item viewed through the parser accessor interface.
			return ClrUtils.Wrap<IParserAccessor>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(114)]
        public IUrlResolutionService AsIUrlResolutionService()
        {
			// Same item viewed through the URL resolution interface. ResolveUrl and
			// ResolveClientUrl above reach the same implementation.
			return ClrUtils.Wrap<IUrlResolutionService>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(115)]
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
			// Same item viewed through the data bindings accessor interface.
			return ClrUtils.Wrap<IDataBindingsAccessor>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(116)]
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
			// Same item viewed through the control builder accessor interface.
			return ClrUtils.Wrap<IControlBuilderAccessor>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(117)]
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
			// Same item viewed through the control designer accessor interface.
			return ClrUtils.Wrap<IControlDesignerAccessor>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(118)]
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
			// Same item viewed through the expressions accessor interface.
			return ClrUtils.Wrap<IExpressionsAccessor>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(119)]
        public IAttributeAccessor AsIAttributeAccessor()
        {
			// Same item viewed through the attribute accessor interface. Attributes set through it
			// land in the same collection that Attributes returns.
			return ClrUtils.Wrap<IAttributeAccessor>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(120)]
        public INamingContainer AsINamingContainer()
        {
			// Same item viewed as a naming container, which scopes the IDs of its child controls.
			return ClrUtils.Wrap<INamingContainer>(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(121)]
        public IDataItemContainer AsIDataItemContainer()
        {
			// Same item viewed as a data item container.
			return ClrUtils.Wrap<IDataItemContainer>(_SiteMapNodeItem);
        }

        /// <summary>
        /// Gets the current System.Type instance.
        /// </summary>
        /// <returns>The current System.Type.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(122)]
        public Type GetType()
        {
            // This hides object.GetType rather than overriding it, since object.GetType is not
            // virtual. A call through a variable typed as this wrapper returns the framework
            // item's type. A call through an object or interface reference still reaches
            // object.GetType and returns the wrapper's own type.
            return _SiteMapNodeItem.GetType();
        }

        /// <summary>
        /// Gets the current System.Type instance.
        /// </summary>
        /// <returns>The current System.Type.</returns>
		[System.Runtime.InteropServices.DispIdAttribute(123)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance. It returns the runtime type of
            // this wrapper class, not of the framework item; the GetType member above gives the
            // framework item's type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public object Unwrap()
        {
            // Returns the held reference itself, not a copy. Changes made through it are seen
            // through this wrapper.
            return _SiteMapNodeItem;
        }

		[System.Runtime.InteropServices.DispIdAttribute(125)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the framework item, not from this wrapper.
            return ClrUtils.AsPointer(_SiteMapNodeItem);
        }

		[System.Runtime.InteropServices.DispIdAttribute(126)]
        public ClrObject AsClrObject()
        {
            // The handle is built from the framework item, not from this wrapper. Converting it
            // back through the implicit operator creates a new wrapper over the same item.
            return ClrUtils.AsClrObject(_SiteMapNodeItem);
        }
    }
}
