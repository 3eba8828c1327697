using System;
using System.Linq;

namespace VallaRel.Web.UI.WebControls
{
	/// <summary>
	/// A check box.
	/// </summary>
	/// <remarks>
	/// <para>Provides both a CPP and COM adapter for an underlying CLR CheckBox Instance.
	/// </para>
	/// </remarks>
	public class CheckBox : VallaRel.IClrObject
	{
		/// <summary>
		/// Every member forwards to this control. The constructors set it and nothing in this class
		/// reassigns it. Each member has its own dispatch id, numbered 0 to 137 with no gaps or
		/// repeats. Late-bound COM hosts call members by these numbers, so renumbering or reusing
		/// an id changes which member an existing host call reaches. Overloads need distinct ids
		/// because a dispatch interface cannot tell members apart by their parameter lists. Id 0 is
		/// the COM default member, so a host that reads the adapter's value without naming a member
		/// gets AutoPostBack.
		/// </summary>
		private System.Web.UI.WebControls.CheckBox _CheckBox;

		/// <summary>
		/// CheckBox WebControl Constructor
		/// </summary>
		/// <param name="checkBox"></param>
		public CheckBox(System.Web.UI.WebControls.CheckBox checkBox)
		{
			// The reference is stored as given, so changes made through this adapter appear on the
			// caller's control and the reverse. Null is not rejected here, and any later member
			// call then throws NullReferenceException.
			_CheckBox = checkBox;
		}

		/// <summary>
		/// CheckBox WebControl Default Constructor
		/// </summary>
		public CheckBox()
		{
			// Here the adapter creates its own control, which callers reach through a conversion,
			// Unwrap or one of the As methods.
			_CheckBox = new System.Web.UI.WebControls.CheckBox();
		}

		/// <summary>
		/// CheckBox WebControl Constructor
		/// </summary>
		/// <param name="webcontrol"></param>
		public CheckBox(WebControl webcontrol)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.WebControls.CheckBox>(webcontrol))
		{
		}

		public static implicit operator CheckBox(System.Web.UI.WebControls.CheckBox checkBox)
		{
			// A null control maps to a null adapter. Each conversion builds a new adapter, so
			// converting one control twice gives two distinct adapter objects over the same
			// control.
			return (checkBox != null) ? new CheckBox(checkBox) : null;
		}

		public static implicit operator System.Web.UI.WebControls.CheckBox(CheckBox checkBox)
		{
			// Returns the control instance this adapter holds, and a null adapter gives null.
			return (checkBox != null) ? checkBox._CheckBox : null;
		}

		public static implicit operator CheckBox(VallaRel.ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a
			// System.Web.UI.WebControls.CheckBox. A null ClrObject maps to null without any
			// unwrapping.
			return (rObject != null) ? new CheckBox((System.Web.UI.WebControls.CheckBox)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator VallaRel.ClrObject(CheckBox checkBox)
		{
			// A null adapter converts to a null ClrObject rather than a wrapper around a null
			// control.
			return (checkBox != null) ? VallaRel.Common.ClrUtils.AsClrObject(checkBox._CheckBox) : null;
		}

		/// <summary>
		/// Gets or sets whether the CheckBox performs an automatic post back when the state of the CheckBox changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool AutoPostBack{ get { return _CheckBox.AutoPostBack; } set { _CheckBox.AutoPostBack = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether validation is performed when the Web server control causes a postback to the server.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool  CausesValidation    { get { return _CheckBox.CausesValidation; } set { _CheckBox.CausesValidation = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether the CheckBox is checked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool Checked { get { return _CheckBox.Checked; } set { _CheckBox.Checked = value; } }

		/// <summary>
		/// Gets the collection of arbitrary attributes (for rendering only) that do not correspond to properties on the `input` element.
		/// </summary>
		/// <remarks>
		/// This property is read-only.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Web.UI.AttributeCollection_Web InputAttributes
		{
			// The control's collection has a different type from the declared return type, so this
			// getter relies on an implicit conversion to VallaRel.Web.AttributeCollection_Web. No
			// setter is exposed because the control offers none.
			get { return _CheckBox.InputAttributes; }
		}

		/// <summary>
		/// Gets the collection of arbitrary attributes that do not correspond to properties on the `label` element.
		/// </summary>
		/// <remarks>
		/// This property is read-only.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Web.UI.AttributeCollection_Web LabelAttributes
		{
			get { return _CheckBox.LabelAttributes; }
		}

		/// <summary>
		/// Gets or sets the text label associated with a CheckBox control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string Text { get { return _CheckBox.Text; } set { _CheckBox.Text = value; } }

		/// <summary>
		/// Gets or sets the alignment of the text label associated with the CheckBox control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Web.UI.WebControls.TextAlign TextAlign { get { return _CheckBox.TextAlign; } set { _CheckBox.TextAlign = value; } }

		/// <summary>
		/// Gets or sets the group of controls for which the CheckBox control causes validation when it posts back to the server.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public string ValidationGroup { get { return _CheckBox.ValidationGroup; } set { _CheckBox.ValidationGroup = value; } }

		/// <summary>
		/// Gets or sets the access key that allows you to quickly navigate to the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public string AccessKey { get { return _CheckBox.AccessKey; } set { _CheckBox.AccessKey = value; } }

		/// <summary>
		/// Gets a collection of attribute name and value pairs for the Web server control that are not directly supported as properties.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Web.UI.AttributeCollection_Web Attributes
		{
			get { return _CheckBox.Attributes; }
		}

		/// <summary>
		/// Gets or sets the background color of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Drawing.Color BackColor { get { return _CheckBox.BackColor; } set { _CheckBox.BackColor = value; } }

		/// <summary>
		/// Gets or sets the border color of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Drawing.Color BorderColor { get { return _CheckBox.BorderColor; } set { _CheckBox.BorderColor = value; } }

		/// <summary>
		/// Gets or sets the border width of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Web.UI.WebControls.Unit BorderWidth { get { return _CheckBox.BorderWidth; } set { _CheckBox.BorderWidth = value; } }

		/// <summary>
		/// Gets or sets the border style of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public System.Web.UI.WebControls.BorderStyle BorderStyle { get { return _CheckBox.BorderStyle; } set { _CheckBox.BorderStyle = value; } }

		/// <summary>
		/// Gets the style of the Web server control. This property is used primarily by control developers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Web.UI.WebControls.Style ControlStyle
		{
			// The control creates its style object the first time this is read, so reading it
			// makes ControlStyleCreated return true afterwards.
			get { return _CheckBox.ControlStyle; }
		}

		/// <summary>
		/// Gets a value indicating whether the Style object has been created for the ControlStyle property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public bool  ControlStyleCreated    { get { return _CheckBox.ControlStyleCreated; } }

		/// <summary>
		/// Gets or sets the cascading style sheet (CSS) class rendered by the Web server control on the client.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public string CssClass { get { return _CheckBox.CssClass; } set { _CheckBox.CssClass = value; } }

		/// <summary>
		/// Gets the collection of all cascading style sheet (CSS) properties that are applied to the specified Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Web.UI.CssStyleCollection Style
		{
			get { return _CheckBox.Style; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether a Web server control is enabled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public bool Enabled { get { return _CheckBox.Enabled; } set { _CheckBox.Enabled = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether themes apply to this control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public bool EnableTheming { get { return _CheckBox.EnableTheming; } set { _CheckBox.EnableTheming = value; } }

		/// <summary>
		/// Gets font information for the text in a Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Web.UI.WebControls.FontInfo Font
		{
			get { return _CheckBox.Font; }
		}

		/// <summary>
		/// Gets or sets the foreground color (typically the color of the text) of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Drawing.Color ForeColor { get { return _CheckBox.ForeColor; } set { _CheckBox.ForeColor = value; } }

		/// <summary>
		/// Gets a value indicating whether any HTML attribute names or values are on the opening tag of the server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public bool  HasAttributes    { get { return _CheckBox.HasAttributes; } }

		/// <summary>
		/// Gets or sets the height of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Web.UI.WebControls.Unit Height { get { return _CheckBox.Height; } set { _CheckBox.Height = value; } }

		/// <summary>
		/// Gets a value indicating whether the control adds the HTML `disabled` attribute when it is rendered.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public bool  SupportsDisabledAttribute    { get { return _CheckBox.SupportsDisabledAttribute; } }

		/// <summary>
		/// Gets or sets the skin to apply to the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public string SkinID { get { return _CheckBox.SkinID; } set { _CheckBox.SkinID = value; } }

		/// <summary>
		/// Gets or sets the tab index of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public short TabIndex { get { return _CheckBox.TabIndex; } set { _CheckBox.TabIndex = value; } }

		/// <summary>
		/// Gets or sets the text displayed when the mouse pointer hovers over the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public string ToolTip { get { return _CheckBox.ToolTip; } set { _CheckBox.ToolTip = value; } }

		/// <summary>
		/// Gets or sets the width of the Web server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Web.UI.WebControls.Unit Width { get { return _CheckBox.Width; } set { _CheckBox.Width = value; } }

		/// <summary>
		/// Gets or sets the algorithm that is used to generate the value of the ClientID property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public System.Web.UI.ClientIDMode ClientIDMode { get { return _CheckBox.ClientIDMode; } set { _CheckBox.ClientIDMode = value; } }

		/// <summary>
		/// Gets the server control identifier generated by ASP.NET.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public string ClientID
		{
			// ClientID is derived from ID, the naming containers and ClientIDMode, so its value
			// depends on where the control sits in the page when it is read.
			get { return _CheckBox.ClientID; }
		}

		/// <summary>
		/// Gets or sets the programmatic identifier assigned to the server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public string ID { get { return _CheckBox.ID; } set { _CheckBox.ID = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether the server control maintains its view state and the view state of any child controls that it contains, when the current page is requested.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public bool EnableViewState { get { return _CheckBox.EnableViewState; } set { _CheckBox.EnableViewState = value; } }

		/// <summary>
		/// Gets or sets a value indicating whether the control participates in view-state management.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public System.Web.UI.ViewStateMode ViewStateMode { get { return _CheckBox.ViewStateMode; } set { _CheckBox.ViewStateMode = value; } }

		/// <summary>
		/// Gets a reference to the server control's naming container, which creates a unique namespace for differentiating between server controls with the same `id` property value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Web.UI.Control NamingContainer
		{
			get { return _CheckBox.NamingContainer; }
		}

		/// <summary>
		/// Gets a reference to the server control's binding container, which determines the data context that the server control's data-binding expressions use when a call to the server control's `Page`.`DataBind`() method is made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Web.UI.Control BindingContainer
		{
			get { return _CheckBox.BindingContainer; }
		}

		/// <summary>
		/// Gets a reference to the data item object if the control is contained within a templated control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.Web.UI.Control DataItemContainer
		{
			get { return _CheckBox.DataItemContainer; }
		}

		/// <summary>
		/// Gets a reference to the serverside `Control`.`DataKeys` collection if the control is contained within a `DataGrid` or `DataList` control and the `DataKeyField` property of the parent control is set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Web.UI.Control DataKeysContainer
		{
			get { return _CheckBox.DataKeysContainer; }
		}

		/// <summary>
		/// Gets a reference to the `Page`.aspx::`Control`.`Page` instance that contains the server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Web.UI.Page Page { get { return _CheckBox.Page; } set { _CheckBox.Page = value; } }

		/// <summary>
		/// Gets or sets the rendering compatibility mode of an ASP.NET server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public Version RenderingCompatibility { get { return _CheckBox.RenderingCompatibility; } set { _CheckBox.RenderingCompatibility = value; } }

		/// <summary>
		/// Gets or sets a reference to the template that contains this control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Web.UI.TemplateControl TemplateControl { get { return _CheckBox.TemplateControl; } set { _CheckBox.TemplateControl = value; } }

		/// <summary>
		/// Gets a reference to the server control's parent control in the page control hierarchy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.Web.UI.Control Parent
		{
			get { return _CheckBox.Parent; }
		}

		/// <summary>
		/// Gets the virtual directory of the `Page` or .ascx::`Control` that is containing the current server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public string TemplateSourceDirectory
		{
			get { return _CheckBox.TemplateSourceDirectory; }
		}

		/// <summary>
		/// Get or set the application-relative virtual directory of the `Page` or .ascx::`Control` object that contains this server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public string AppRelativeTemplateSourceDirectory { get { return _CheckBox.AppRelativeTemplateSourceDirectory; } set { _CheckBox.AppRelativeTemplateSourceDirectory = value; } }

		/// <summary>
		/// Gets information about the container that hosts the current control when rendered on a design surface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ComponentModel.ISite Site
		{
			// The site crosses the boundary as a wrapper in both directions. It is wrapped on read
			// and unwrapped to the System.ComponentModel interface on write.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_CheckBox.Site); }
			set { _CheckBox.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether a control is displayed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public bool Visible { get { return _CheckBox.Visible; } set { _CheckBox.Visible = value; } }

		/// <summary>
		/// Gets the unique, hierarchically qualified identifier for the server control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public string UniqueID
		{
			get { return _CheckBox.UniqueID; }
		}

		/// <summary>
		/// Gets a `ControlCollection` object that represents the child controls for a specified server control in the UI hierarchy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.Web.UI.ControlCollection Controls
		{
			get { return _CheckBox.Controls; }
		}

		/// <summary>
		/// Gets or sets a value that determines when request validation occurs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public System.Web.UI.ValidateRequestMode ValidateRequestMode { get { return _CheckBox.ValidateRequestMode; } set { _CheckBox.ValidateRequestMode = value; } }

		/// <summary>
		/// **Event:** Occurs when the `Checked` property value changes between posts to the server.
		/// </summary>
		/// <remarks>
		/// Occurs when the `Checked` property value changes between posts to the server.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(49)]
		public void Add_CheckedChanged(VallaRel.EventHandler Event)
		{
			// A null handler is ignored rather than attached, so a host may pass an unassigned
			// handler without error.
			if (Event != null)
			{
				// Each call attaches a fresh lambda, so adding the same host handler twice makes
				// it run twice for one event.
				_CheckBox.CheckedChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckedChanged", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					// The sender is passed on as the raw control, while the event arguments go
					// through the conversion to VallaRel.EventArgs.
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// **Event:** Occurs when the `Checked` property value changes between posts to the server.
		/// </summary>
		/// <remarks>
		/// Occurs when the `Checked` property value changes between posts to the server.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(50)]
		public void Remove_CheckedChanged(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.CheckedChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckedChanged", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Register Event Callback For: Object.CheckedChanged
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="FunctionPointer">Function Pointer: procedure OnCheckedChanged(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(51)]
		public void Add_CheckedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event is named by a string, which has to stay in step with the event this method
			// is named for; the compiler does not check it. The wrapped control, not this adapter,
			// is passed as the event source.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.CheckedChanged
		/// </summary>
		/// <param name="FunctionPointer">Function Pointer To UnRegister: procedure OnCheckedChanged(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(52)]
		public void Remove_CheckedChanged(IntPtr FunctionPointer)
		{
			// Unregistration takes no host object, only the event name, the wrapped control and
			// the pointer that was registered.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Register Event Callback For: Object.CheckedChanged
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="ADelegate">The Delegate To Register</param>
		[System.Runtime.InteropServices.DispId(53)]
		public void Add_CheckedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Works like the pointer overload, but the host supplies a managed delegate instead of
			// a native function pointer.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CheckedChanged", _CheckBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.CheckedChanged
		/// </summary>
		/// <param name="ADelegate">The Delegate To UnRegister</param>
		[System.Runtime.InteropServices.DispId(54)]
		public void Remove_CheckedChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckedChanged", _CheckBox, ADelegate);
		}

		/// <summary>
		/// **Event:** Enables a server control to perform final clean up before it is released from memory.
		/// </summary>
		/// <remarks>
		/// A server control is usually released from memory after it is rendered. Therefore, you typically use the `Control`.`Dispose` event to close any control-specific files or database connections opened during a Web request.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(55)]
		public void Add_Disposed(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				// Handlers attached here run when the wrapped control is disposed, including
				// through this adapter's Dispose.
				_CheckBox.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// **Event:** Enables a server control to perform final clean up before it is released from memory.
		/// </summary>
		/// <remarks>
		/// A server control is usually released from memory after it is rendered. Therefore, you typically use the `Control`.`Dispose` event to close any control-specific files or database connections opened during a Web request.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(56)]
		public void Remove_Disposed(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Register Event Callback For: Object.Disposed
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="FunctionPointer">Function Pointer: procedure OnDisposed(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(57)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Disposed
		/// </summary>
		/// <param name="FunctionPointer">Function Pointer To UnRegister: procedure OnDisposed(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(58)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Register Event Callback For: Object.Disposed
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="ADelegate">The Delegate To Register</param>
		[System.Runtime.InteropServices.DispId(59)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _CheckBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Disposed
		/// </summary>
		/// <param name="ADelegate">The Delegate To UnRegister</param>
		[System.Runtime.InteropServices.DispId(60)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _CheckBox, ADelegate);
		}

		/// <summary>
		/// **Event:** Occurs when the server control binds to a data source.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public void Add_DataBinding(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.DataBinding += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// **Event:** Occurs when the server control binds to a data source.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public void Remove_DataBinding(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.DataBinding -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Register Event Callback For: Object.DataBinding
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="FunctionPointer">Function Pointer: procedure OnDataBinding(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(63)]
		public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.DataBinding
		/// </summary>
		/// <param name="FunctionPointer">Function Pointer To UnRegister: procedure OnDataBinding(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(64)]
		public void Remove_DataBinding(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Register Event Callback For: Object.DataBinding
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="ADelegate">The Delegate To Register</param>
		[System.Runtime.InteropServices.DispId(65)]
		public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _CheckBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.DataBinding
		/// </summary>
		/// <param name="ADelegate">The Delegate To UnRegister</param>
		[System.Runtime.InteropServices.DispId(66)]
		public void Remove_DataBinding(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _CheckBox, ADelegate);
		}

		/// <summary>
		/// **Event:** Used by ASP.NET server controls to initialize object properties. This event is called only once for an ASP.NET server control during their life cycle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public void Add_Init(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.Init += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// **Event:** Used by ASP.NET server controls to initialize object properties. This event is called only once for an ASP.NET server control during their life cycle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Remove_Init(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.Init -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Register Event Callback For: Object.Init
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="FunctionPointer">Function Pointer: procedure OnInit(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(69)]
		public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Init
		/// </summary>
		/// <param name="FunctionPointer">Function Pointer To UnRegister: procedure OnInit(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(70)]
		public void Remove_Init(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Register Event Callback For: Object.Init
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="ADelegate">The Delegate To Register</param>
		[System.Runtime.InteropServices.DispId(71)]
		public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _CheckBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Init
		/// </summary>
		/// <param name="ADelegate">The Delegate To UnRegister</param>
		[System.Runtime.InteropServices.DispId(72)]
		public void Remove_Init(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _CheckBox, ADelegate);
		}

		/// <summary>
		/// **Event:** Occurs when the server control is loaded into the `Page` object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public void Add_Load(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.Load += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// **Event:** Occurs when the server control is loaded into the `Page` object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public void Remove_Load(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.Load -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Register Event Callback For: Object.Load
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="FunctionPointer">Function Pointer: procedure OnLoad(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(75)]
		public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Load
		/// </summary>
		/// <param name="FunctionPointer">Function Pointer To UnRegister: procedure OnLoad(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(76)]
		public void Remove_Load(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Register Event Callback For: Object.Load
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="ADelegate">The Delegate To Register</param>
		[System.Runtime.InteropServices.DispId(77)]
		public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _CheckBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Load
		/// </summary>
		/// <param name="ADelegate">The Delegate To UnRegister</param>
		[System.Runtime.InteropServices.DispId(78)]
		public void Remove_Load(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _CheckBox, ADelegate);
		}

		/// <summary>
		/// **Event:** Occurs after the `Page` object has been loaded but prior to rendering.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public void Add_PreRender(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.PreRender += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// **Event:** Occurs after the `Page` object has been loaded but prior to rendering.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public void Remove_PreRender(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.PreRender -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Register Event Callback For: Object.PreRender
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="FunctionPointer">Function Pointer: procedure OnPreRender(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(81)]
		public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.PreRender
		/// </summary>
		/// <param name="FunctionPointer">Function Pointer To UnRegister: procedure OnPreRender(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(82)]
		public void Remove_PreRender(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Register Event Callback For: Object.PreRender
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="ADelegate">The Delegate To Register</param>
		[System.Runtime.InteropServices.DispId(83)]
		public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _CheckBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.PreRender
		/// </summary>
		/// <param name="ADelegate">The Delegate To UnRegister</param>
		[System.Runtime.InteropServices.DispId(84)]
		public void Remove_PreRender(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _CheckBox, ADelegate);
		}

		/// <summary>
		/// **Event:** Occurs when the server control is unloaded from memory.
		/// </summary>
		/// <remarks>
		/// Typically, you will want to perform a programmatic close of any framework-level resources allocated in your code during the early event of the control's lifecycle, such as the `Init`, `Load`, and `DataBinding` events.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(85)]
		public void Add_Unload(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.Unload += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// **Event:** Occurs when the server control is unloaded from memory.
		/// </summary>
		/// <remarks>
		/// Typically, you will want to perform a programmatic close of any framework-level resources allocated in your code during the early event of the control's lifecycle, such as the `Init`, `Load`, and `DataBinding` events.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(86)]
		public void Remove_Unload(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_CheckBox.Unload -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _CheckBox, Event, new System.EventHandler((sender, e) => 
				{
					Event(sender, (VallaRel.EventArgs)e);
				}));
			}
		}

		/// <summary>
		/// Register Event Callback For: Object.Unload
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="FunctionPointer">Function Pointer: procedure OnUnload(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(87)]
		public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _CheckBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Unload
		/// </summary>
		/// <param name="FunctionPointer">Function Pointer To UnRegister: procedure OnUnload(Sender: PClrObject; EventArgs: PClrObject) cdecl = nil;</param>
		[System.Runtime.InteropServices.DispId(88)]
		public void Remove_Unload(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _CheckBox, FunctionPointer);
		}

		/// <summary>
		/// Register Event Callback For: Object.Unload
		/// </summary>
		/// <param name="DelphiObject">Object Instance</param>
		/// <param name="ADelegate">The Delegate To Register</param>
		[System.Runtime.InteropServices.DispId(89)]
		public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _CheckBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// UnRegister Event Callback For: Object.Unload
		/// </summary>
		/// <param name="ADelegate">The Delegate To UnRegister</param>
		[System.Runtime.InteropServices.DispId(90)]
		public void Remove_Unload(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _CheckBox, ADelegate);
		}

		/// <summary>
		/// Applies the properties defined in the specified `Style` object to the specified Web server control.
		/// </summary>
		/// <param name="s">A Style object that contains cascading style sheet (CSS) properties the Web server control is applying.</param>
		[System.Runtime.InteropServices.DispId(91)]
		public void ApplyStyle(VallaRel.Web.UI.WebControls.Style s)
		{
			// ApplyStyle overwrites the control's current style values with every value set in s.
			// MergeStyle below only fills the values the control has not already set. Both rely on
			// the implicit conversion from the VallaRel Style to the System.Web Style.
			_CheckBox.ApplyStyle(s);
		}

		/// <summary>
		/// Applies information from the specified object to an ASP.NET server control that is derived from the WebControl class.
		/// </summary>
		/// <param name="controlSrc">The WebControl source.</param>
		[System.Runtime.InteropServices.DispId(92)]
		public void CopyBaseAttributes(VallaRel.Web.UI.WebControls.WebControl controlSrc)
		{
			_CheckBox.CopyBaseAttributes(controlSrc);
		}

		/// <summary>
		/// Applies the non-empty settings of the specified object to the specified object, overwriting properties of the Web server control as necessary.
		/// </summary>
		/// <param name="s"></param>
		[System.Runtime.InteropServices.DispId(93)]
		public void MergeStyle(VallaRel.Web.UI.WebControls.Style s)
		{
			_CheckBox.MergeStyle(s);
		}

		/// <summary>
		/// Renders the HTML opening tag of the specified Web control to the specified output stream.
		/// </summary>
		/// <param name="writer">The stream to which to write.</param>
		[System.Runtime.InteropServices.DispId(94)]
		public void RenderBeginTag(VallaRel.Web.UI.HtmlTextWriter writer)
		{
			_CheckBox.RenderBeginTag(writer);
		}

		/// <summary>
		/// Renders the HTML closing tag of the specified Web control to the specified output stream.
		/// </summary>
		/// <param name="writer">The stream to which to write.</param>
		[System.Runtime.InteropServices.DispId(95)]
		public void RenderEndTag(VallaRel.Web.UI.HtmlTextWriter writer)
		{
			_CheckBox.RenderEndTag(writer);
		}

		/// <summary>
		/// Enables a server control to create a collection for user-defined trace data.
		/// </summary>
		/// <param name="traceDataKey">A user-defined key of data to append to the trace. Can be null.</param>
		/// <param name="traceDataValue">A user-defined value of data to append to the trace. Can be null.</param>
		[System.Runtime.InteropServices.DispId(96)]
		public void SetTraceData(object traceDataKey, object traceDataValue)
		{
			// Keys and values may arrive wrapped by the host, so each one is unwrapped to the
			// underlying CLR object before it reaches the control's trace data.
			_CheckBox.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		/// <summary>
		/// Enables a server control to create a collection for user-defined trace data.
		/// </summary>
		/// <param name="traceDataKey">A user-defined key of data to append to the trace. Can be null.</param>
		/// <param name="traceDataValue">A user-defined value of data to append to the trace. Can be null.</param>
		[System.Runtime.InteropServices.DispId(97)]
		public void SetTraceData(VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue)
		{
			// This overload is for hosts that hold the arguments as generic ClrObject wrappers. It
			// unwraps them the same way as the object overload.
			_CheckBox.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		/// <summary>
		/// Enables a server control to create a collection for user-defined trace data.
		/// </summary>
		/// <param name="tracedObject">The object to trace.</param>
		/// <param name="traceDataKey">A user-defined key of data to append to the trace. Can be null.</param>
		/// <param name="traceDataValue">A user-defined value of data to append to the trace. Can be null.</param>
		[System.Runtime.InteropServices.DispId(98)]
		public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
		{
			_CheckBox.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		/// <summary>
		/// Enables a server control to create a collection for user-defined trace data.
		/// </summary>
		/// <param name="tracedObject">The object to trace.</param>
		/// <param name="traceDataKey">A user-defined key of data to append to the trace. Can be null.</param>
		/// <param name="traceDataValue">A user-defined value of data to append to the trace. Can be null.</param>
		[System.Runtime.InteropServices.DispId(99)]
		public void SetTraceData(VallaRel.ClrObject tracedObject, VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue)
		{
			_CheckBox.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		/// <summary>
		/// Applies any cascading style sheet (CSS) skin that is listed in the StyleSheetTheme property to the control.
		/// </summary>
		/// <param name="page">The Page instance that contains the skin file.</param>
		[System.Runtime.InteropServices.DispId(100)]
		public void ApplyStyleSheetSkin(VallaRel.Web.UI.Page page)
		{
			_CheckBox.ApplyStyleSheetSkin(page);
		}

		/// <summary>
		/// Binds a data source to the invoked server control and all its child controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(101)]
		public void DataBind()
		{
			// DataBind raises the DataBinding event, so handlers attached through Add_DataBinding
			// run during this call.
			_CheckBox.DataBind();
		}

		/// <summary>
		/// Sets input focus to a control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void Focus()
		{
			_CheckBox.Focus();
		}

		/// <summary>
		/// Renders the specified server control content to the output provided.
		/// </summary>
		/// <param name="writer">The output stream to render on the client.</param>
		[System.Runtime.InteropServices.DispId(103)]
		public void RenderControl(VallaRel.Web.UI.HtmlTextWriter writer)
		{
			// RenderControl writes nothing when Visible is false.
			_CheckBox.RenderControl(writer);
		}

		/// <summary>
		/// Enables a server control to perform final clean up before it is released from memory.
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public void Dispose()
		{
			// Disposing the wrapped control raises its Disposed event for any handlers attached
			// through Add_Disposed. The adapter keeps its reference afterwards, so later member
			// calls reach a disposed control.
			_CheckBox.Dispose();
		}

		/// <summary>
		/// Converts a URL into one that is usable on the requesting client.
		/// </summary>
		/// <param name="relativeUrl">The URL to convert.</param>
		/// <returns>A URL containing an absolute path.</returns>
		[System.Runtime.InteropServices.DispId(105)]
		public string ResolveUrl(string relativeUrl)
		{
			// A path beginning with ~ resolves against the application root, and other relative
			// paths resolve against TemplateSourceDirectory.
			return _CheckBox.ResolveUrl(relativeUrl);
		}

		/// <summary>
		/// Converts a URL into one that is usable on the requesting client.
		/// </summary>
		/// <param name="relativeUrl">The URL to convert.</param>
		/// <returns>A URL containing an absolute path.</returns>
		[System.Runtime.InteropServices.DispId(106)]
		public string ResolveClientUrl(string relativeUrl)
		{
			return _CheckBox.ResolveClientUrl(relativeUrl);
		}

		/// <summary>
		/// Searches the current naming container for a server control with the specified `id` parameter.
		/// </summary>
		/// <param name="id">The identifier for the control to be found.</param>
		/// <returns>The specified control, or null if the specified control does not exist.</returns>
		[System.Runtime.InteropServices.DispId(107)]
		public VallaRel.Web.UI.Control FindControl(string id)
		{
			return _CheckBox.FindControl(id);
		}

		/// <summary>
		/// Determines if the server control contains any child controls.
		/// </summary>
		/// <returns>true if the control contains other controls; false if the control does not contain other controls.</returns>
		[System.Runtime.InteropServices.DispId(108)]
		public bool HasControls()
		{
			return _CheckBox.HasControls();
		}

		/// <summary>
		/// Assigns a delegate for content rendering to a server control.
		/// </summary>
		/// <param name="renderMethod">A delegate method on the server control for content rendering.</param>
		[System.Runtime.InteropServices.DispId(109)]
		public void SetRenderMethodDelegate(VallaRel.Web.UI.RenderMethod renderMethod)
		{
			// renderMethod is captured, not called, here. It runs only when the control renders,
			// so a null delegate is accepted now and throws NullReferenceException at render time.
			_CheckBox.SetRenderMethodDelegate((System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container) => 
			{
				// Both arguments are converted from the System.Web types to their VallaRel
				// counterparts before the host delegate sees them.
				renderMethod((VallaRel.Web.UI.HtmlTextWriter)output, (VallaRel.Web.UI.Control)container);
			});
		}

		/// <summary>
		/// Generates an absolute URL that contains route data, based on the specified route values.
		/// </summary>
		/// <param name="routeParameters">An object that contains the parameters for a route.</param>
		/// <returns>An absolute URL that contains path information that matches the specified route entry. If no route entry is found within the `System.Web.Routing.RouteTable` object, the method returns an empty string.</returns>
		[System.Runtime.InteropServices.DispId(110)]
		public string GetRouteUrl(object routeParameters)
		{
			// routeParameters is unwrapped first so the control receives the CLR object whose
			// properties supply the route values, not the host's wrapper around it.
			return _CheckBox.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		/// <summary>
		/// Generates an absolute URL that contains route data, based on the specified route values.
		/// </summary>
		/// <param name="routeParameters">An object that contains the parameters for a route.</param>
		/// <returns>An absolute URL that contains path information that matches the specified route entry. If no route entry is found within the `System.Web.Routing.RouteTable` object, the method returns an empty string.</returns>
		[System.Runtime.InteropServices.DispId(111)]
		public string GetRouteUrl(VallaRel.ClrObject routeParameters)
		{
			return _CheckBox.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		/// <summary>
		/// Generates an absolute URL that contains route data, based on the specified route name and route parameters.
		/// </summary>
		/// <param name="routeName">The name of the route entry. If null, the default route for the values is used.</param>
		/// <param name="routeParameters">An object that contains the parameters for the route.</param>
		/// <returns>An absolute URL that contains path information that matches the specified route entry. If no route entry is found within the `System.Web.Routing.RouteTable` object, the method returns an empty string.</returns>
		[System.Runtime.InteropServices.DispId(112)]
		public string GetRouteUrl(string routeName, object routeParameters)
		{
			return _CheckBox.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		/// <summary>
		/// Generates an absolute URL that contains route data, based on the specified route name and route parameters.
		/// </summary>
		/// <param name="routeName">The name of the route entry. If null, the default route for the values is used.</param>
		/// <param name="routeParameters">An object that contains the parameters for the route.</param>
		/// <returns>An absolute URL that contains path information that matches the specified route entry. If no route entry is found within the `System.Web.Routing.RouteTable` object, the method returns an empty string.</returns>
		[System.Runtime.InteropServices.DispId(113)]
		public string GetRouteUrl(string routeName, VallaRel.ClrObject routeParameters)
		{
			return _CheckBox.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		/// <summary>
		/// Generates an absolute URL that contains route data, based on the specified route values.
		/// </summary>
		/// <param name="routeParameters">An object that contains the parameters for a route.</param>
		/// <returns>An absolute URL that contains path information that matches the specified route entry. If no route entry is found within the `System.Web.Routing.RouteTable` object, the method returns an empty string.</returns>
		[System.Runtime.InteropServices.DispId(114)]
		public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			// The dictionary overloads rely on the parameter's implicit conversion to the
			// System.Web.Routing type rather than on UnwrapObject.
			return _CheckBox.GetRouteUrl(routeParameters);
		}

		/// <summary>
		/// Generates an absolute URL that contains route data, based on the specified route name and route parameters.
		/// </summary>
		/// <param name="routeName">The name of the route entry. If null, the default route for the values is used.</param>
		/// <param name="routeParameters">An object that contains the parameters for the route.</param>
		/// <returns>An absolute URL that contains path information that matches the specified route entry. If no route entry is found within the `System.Web.Routing.RouteTable` object, the method returns an empty string.</returns>
		[System.Runtime.InteropServices.DispId(115)]
		public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			return _CheckBox.GetRouteUrl(routeName, routeParameters);
		}

		/// <summary>
		/// Initializes the `Control`.`UniqueID` property of the server control relative to the specified parent control.
		/// </summary>
		/// <param name="control">A control with which to compare unique identifiers.</param>
		/// <returns>The unique identifier for the control, relative to its parent.</returns>
		[System.Runtime.InteropServices.DispId(116)]
		public string GetUniqueIDRelativeTo(VallaRel.Web.UI.Control control)
		{
			return _CheckBox.GetUniqueIDRelativeTo(control);
		}

		[System.Runtime.InteropServices.DispId(117)]
		public override string ToString()
		{
			// The host sees the control's text form rather than the adapter's.
			return _CheckBox.ToString();
		}

		[System.Runtime.InteropServices.DispId(118)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so the comparison runs through the wrapped
			// control's own Equals against the underlying object.
			return _CheckBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(119)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _CheckBox.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(120)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped control so that it agrees with Equals, which also
			// compares through the wrapped control.
			return _CheckBox.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(121)]
		public VallaRel.Web.UI.WebControls.WebControl AsWebControl()
		{
			// Each As method passes the wrapped control itself, not a new one, to the wrapping
			// helper under a different interface view. A change made through one view therefore
			// shows through this adapter and all the other views.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.WebControls.WebControl>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(122)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(123)]
		public VallaRel.IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(124)]
		public VallaRel.Web.UI.IParserAccessor AsIParserAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IParserAccessor>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(125)]
		public VallaRel.Web.UI.IUrlResolutionService AsIUrlResolutionService()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IUrlResolutionService>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(126)]
		public VallaRel.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IDataBindingsAccessor>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(127)]
		public VallaRel.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlBuilderAccessor>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(128)]
		public VallaRel.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlDesignerAccessor>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(129)]
		public VallaRel.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IExpressionsAccessor>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(130)]
		public VallaRel.Web.UI.IAttributeAccessor AsIAttributeAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IAttributeAccessor>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(131)]
		public VallaRel.Web.UI.IPostBackDataHandler AsIPostBackDataHandler()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IPostBackDataHandler>(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(132)]
		public VallaRel.Web.UI.ICheckBoxControl AsICheckBoxControl()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.ICheckBoxControl>(_CheckBox);
		}

		/// <summary>
		/// This hides object.GetType rather than overriding it. It reports the wrapped control's
		/// type only when called through a reference typed as this adapter; a call through an
		/// object reference returns the adapter's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(133)]
		public Type GetType()
		{
			return _CheckBox.GetType();
		}

		[System.Runtime.InteropServices.DispId(134)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(135)]
		public object Unwrap()
		{
			// Hands out the raw control, so callers who use it bypass the adapter and its
			// conversions.
			return _CheckBox;
		}

		[System.Runtime.InteropServices.DispId(136)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped control, not to this adapter.
			return VallaRel.Common.ClrUtils.AsPointer(_CheckBox);
		}

		[System.Runtime.InteropServices.DispId(137)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Does the same as the implicit ClrObject conversion but can be reached by dispatch
			// id. Unlike that conversion, it is always called on a non-null adapter.
			return VallaRel.Common.ClrUtils.AsClrObject(_CheckBox);
		}
	}
}
