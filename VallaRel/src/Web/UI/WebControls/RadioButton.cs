/*
 * Wraps one ASP.NET web-form radio button so that a host working through dispatch ids can read and
 * set its state, listen to its events and call its methods. Every property getter and setter goes
 * straight to the one private control field. Where types differ, values are turned into VallaRel
 * wrapper types on the way out, by explicit casts or ClrUtils.Wrap, and turned back through
 * conversions on those types on the way in. Events are bridged through the ClrEventCallbacks
 * singleton, keyed by event name and control, so that a later Remove call can find what the
 * matching Add call set up. The As methods and the conversion operators hand out new wrappers or
 * raw references to that same control. The field is set only in constructors and never reassigned,
 * so each member acts on one control for the wrapper's whole life.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using VallaRel.Drawing;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using VallaRel.Web.Routing;
using VallaRel.ComponentModel;
using VallaRel.Collections.Specialized;

namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// Exposes one web-form radio button to a COM host. Members carry fixed DispIds from 0 to 138
    /// with no gaps, so a new member takes the next free number. Overloads with one name each keep
    /// their own DispId.
    /// </summary>
    public class RadioButton : IClrObject
    {
        /// <summary>
        /// The only state a wrapper has. It is assigned by the constructors and read by every
        /// member. Because it is never reassigned, the control a wrapper stands for stays fixed.
        /// </summary>
        private System.Web.UI.WebControls.RadioButton _RadioButton;
        /// <summary>
        /// Precondition: radioButton is not null. Nothing checks it here, and every member
        /// dereferences the field.
        /// </summary>
        public RadioButton(System.Web.UI.WebControls.RadioButton radioButton)
        {
            // Only the reference is stored, so the wrapper and the caller share one control. A
            // change made through either one shows in the other.
            _RadioButton = radioButton;
        }
        /// <summary>
        /// Creates a fresh control that nothing else holds yet, so the host owns it through this
        /// wrapper.
        /// </summary>
        public RadioButton()
        {
            // This control belongs to no control tree yet. It joins one only when the host adds it
            // through another control's Controls collection.
            _RadioButton = new System.Web.UI.WebControls.RadioButton();
        }
        /// <summary>
        /// The web RadioButton derives from the web CheckBox. This turns a CheckBox wrapper, such
        /// as one from AsCheckBox, back into a RadioButton wrapper.
        /// </summary>
        public RadioButton(CheckBox checkbox) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.RadioButton>(checkbox)) { }
        /// <summary>
        /// Each conversion builds a new wrapper. Two wrappers of one control are distinct objects
        /// but compare equal through Equals. A null control gives a null wrapper.
        /// </summary>
        public static implicit operator RadioButton(System.Web.UI.WebControls.RadioButton radioButton)
        {
            // The null test comes first. Without it, a null control would give a wrapper whose
            // every member throws on the null field.
            return radioButton == null ? null : new RadioButton(radioButton);
        }
        /// <summary>
        /// Lets a wrapper be passed directly to framework calls that take the web RadioButton, with
        /// no explicit Unwrap.
        /// </summary>
        public static implicit operator System.Web.UI.WebControls.RadioButton(RadioButton radioButton)
        {
            // The null-conditional turns a null wrapper into a null control instead of throwing,
            // which mirrors the null rule of the opposite conversion.
            return radioButton?._RadioButton;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a web
        /// RadioButton.
        /// </summary>
        public static implicit operator RadioButton(ClrObject rObject)
        {
            // The null test keeps a null ClrObject away from UnwrapObject. A non-null one always
            // yields a new wrapper, even when it came from an existing wrapper of the same
            // control.
            return rObject == null ? null : new RadioButton((System.Web.UI.WebControls.RadioButton)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// A null wrapper converts to a null ClrObject. Otherwise the ClrObject refers to the
        /// wrapped control, not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(RadioButton radioButton)
        {
            // The null-conditional applies to the wrapper itself, so the field is never read for a
            // null wrapper. For a non-null wrapper this gives the same result as AsClrObject at
            // DispId 138.
            return radioButton?._RadioButton.AsClrObject();
        }
        #region Properties
        /// <summary>
        /// Radio buttons that share a GroupName render as one group in the browser, where checking
        /// one clears the others.
        /// </summary>
        [DispId(0)]
        public string GroupName
        {
            get
            {
                return _RadioButton.GroupName;
            }
            set
            {
                _RadioButton.GroupName = value;
            }
        }
        /// <summary>
        /// When true, a change to the checked state on the client posts the page back at once. That
        /// postback is what raises CheckedChanged on the server without waiting for another submit.
        /// </summary>
        [DispId(1)]
        public bool AutoPostBack
        {
            get
            {
                return _RadioButton.AutoPostBack;
            }
            set
            {
                _RadioButton.AutoPostBack = value;
            }
        }
        /// <summary>
        /// Takes effect together with AutoPostBack. It decides whether that postback runs
        /// validation, limited to the group named in ValidationGroup at DispId 8.
        /// </summary>
        [DispId(2)]
        public bool CausesValidation
        {
            get
            {
                return _RadioButton.CausesValidation;
            }
            set
            {
                _RadioButton.CausesValidation = value;
            }
        }
        /// <summary>
        /// Setting Checked changes only this control. The wrapper does not clear other buttons that
        /// share its GroupName on the server side.
        /// </summary>
        [DispId(3)]
        public bool Checked
        {
            get
            {
                return _RadioButton.Checked;
            }
            set
            {
                _RadioButton.Checked = value;
            }
        }
        /// <summary>
        /// Read-only: the host edits the returned collection rather than assigning a new one.
        /// </summary>
        [DispId(4)]
        public AttributeCollection_Web InputAttributes
        {
            // InputAttributes render on the input element itself, unlike Attributes at DispId 10.
            // The explicit cast turns the framework collection into the VallaRel
            // AttributeCollection_Web.
            get
            {
                return (AttributeCollection_Web)_RadioButton.InputAttributes;
            }
        }
        [DispId(5)]
        public AttributeCollection_Web LabelAttributes
        {
            // LabelAttributes render on the label element that carries Text. Like InputAttributes,
            // the collection is edited in place, because there is no setter.
            get
            {
                return (AttributeCollection_Web)_RadioButton.LabelAttributes;
            }
        }
        /// <summary>
        /// The caption shown in the label next to the input. An empty string renders no caption
        /// text.
        /// </summary>
        [DispId(6)]
        public string Text
        {
            get
            {
                return _RadioButton.Text;
            }
            set
            {
                _RadioButton.Text = value;
            }
        }
        /// <summary>
        /// A framework enum passed through with no conversion. It chooses which side of the input
        /// the Text label appears on.
        /// </summary>
        [DispId(7)]
        public System.Web.UI.WebControls.TextAlign TextAlign
        {
            get
            {
                return _RadioButton.TextAlign;
            }
            set
            {
                _RadioButton.TextAlign = value;
            }
        }
        [DispId(8)]
        public string ValidationGroup
        {
            get
            {
                return _RadioButton.ValidationGroup;
            }
            set
            {
                _RadioButton.ValidationGroup = value;
            }
        }
        [DispId(9)]
        public string AccessKey
        {
            get
            {
                return _RadioButton.AccessKey;
            }
            set
            {
                _RadioButton.AccessKey = value;
            }
        }
        /// <summary>
        /// Attributes are written on the control's outer element, not on the input. To reach the
        /// input, use InputAttributes at DispId 4.
        /// </summary>
        [DispId(10)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                return (AttributeCollection_Web)_RadioButton.Attributes;
            }
        }
        [DispId(11)]
        public Color BackColor
        {
            // The getter converts explicitly to the VallaRel Color and the setter converts back
            // implicitly. Both conversions live on that type.
            get
            {
                return (Color)_RadioButton.BackColor;
            }
            set
            {
                _RadioButton.BackColor = value;
            }
        }
        /// <summary>
        /// Uses the same pair of Color conversions as BackColor: explicit on read, implicit on
        /// write.
        /// </summary>
        [DispId(12)]
        public Color BorderColor
        {
            get
            {
                return (Color)_RadioButton.BorderColor;
            }
            set
            {
                _RadioButton.BorderColor = value;
            }
        }
        [DispId(13)]
        public Unit BorderWidth
        {
            // Unit follows the same pattern as Color. The getter casts the framework Unit to the
            // VallaRel Unit, and the setter relies on an implicit conversion back. Height and
            // Width at DispIds 24 and 29 do the same.
            get
            {
                return (Unit)_RadioButton.BorderWidth;
            }
            set
            {
                _RadioButton.BorderWidth = value;
            }
        }
        [DispId(14)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get
            {
                return _RadioButton.BorderStyle;
            }
            set
            {
                _RadioButton.BorderStyle = value;
            }
        }
        /// <summary>
        /// Reading ControlStyle creates the style object if it does not exist yet. Only
        /// ControlStyleCreated at DispId 16 can test this without that side effect.
        /// </summary>
        [DispId(15)]
        public Style ControlStyle
        {
            get
            {
                return (Style)_RadioButton.ControlStyle;
            }
        }
        /// <summary>
        /// Reports whether the control style exists yet, so the host can test it without reading
        /// ControlStyle.
        /// </summary>
        [DispId(16)]
        public bool ControlStyleCreated
        {
            get
            {
                return _RadioButton.ControlStyleCreated;
            }
        }
        [DispId(17)]
        public string CssClass
        {
            get
            {
                return _RadioButton.CssClass;
            }
            set
            {
                _RadioButton.CssClass = value;
            }
        }
        [DispId(18)]
        public CssStyleCollection Style
        {
            get
            {
                return (CssStyleCollection)_RadioButton.Style;
            }
        }
        [DispId(19)]
        public bool Enabled
        {
            get
            {
                return _RadioButton.Enabled;
            }
            set
            {
                _RadioButton.Enabled = value;
            }
        }
        [DispId(20)]
        public bool EnableTheming
        {
            get
            {
                return _RadioButton.EnableTheming;
            }
            set
            {
                _RadioButton.EnableTheming = value;
            }
        }
        /// <summary>
        /// Font has no setter. The host changes sizes, names and flags on the returned FontInfo,
        /// which the control keeps in its style.
        /// </summary>
        [DispId(21)]
        public FontInfo Font
        {
            get
            {
                return (FontInfo)_RadioButton.Font;
            }
        }
        [DispId(22)]
        public Color ForeColor
        {
            get
            {
                return (Color)_RadioButton.ForeColor;
            }
            set
            {
                _RadioButton.ForeColor = value;
            }
        }
        [DispId(23)]
        public bool HasAttributes
        {
            get
            {
                return _RadioButton.HasAttributes;
            }
        }
        [DispId(24)]
        public Unit Height
        {
            get
            {
                return (Unit)_RadioButton.Height;
            }
            set
            {
                _RadioButton.Height = value;
            }
        }
        [DispId(25)]
        public bool SupportsDisabledAttribute
        {
            get
            {
                return _RadioButton.SupportsDisabledAttribute;
            }
        }
        [DispId(26)]
        public string SkinID
        {
            get
            {
                return _RadioButton.SkinID;
            }
            set
            {
                _RadioButton.SkinID = value;
            }
        }
        /// <summary>
        /// TabIndex is a short, so only values from -32768 to 32767 can be passed. A value outside
        /// that range cannot reach the control.
        /// </summary>
        [DispId(27)]
        public short TabIndex
        {
            get
            {
                return _RadioButton.TabIndex;
            }
            set
            {
                _RadioButton.TabIndex = value;
            }
        }
        [DispId(28)]
        public string ToolTip
        {
            get
            {
                return _RadioButton.ToolTip;
            }
            set
            {
                _RadioButton.ToolTip = value;
            }
        }
        [DispId(29)]
        public Unit Width
        {
            get
            {
                return (Unit)_RadioButton.Width;
            }
            set
            {
                _RadioButton.Width = value;
            }
        }
        /// <summary>
        /// Changes how the ClientID at DispId 31 is built. Set it before reading ClientID when the
        /// host relies on a fixed client id.
        /// </summary>
        [DispId(30)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get
            {
                return _RadioButton.ClientIDMode;
            }
            set
            {
                _RadioButton.ClientIDMode = value;
            }
        }
        /// <summary>
        /// Read-only: the client id comes from the naming containers and ClientIDMode.
        /// </summary>
        [DispId(31)]
        public string ClientID
        {
            get
            {
                return _RadioButton.ClientID;
            }
        }
        /// <summary>
        /// ClientID and UniqueID are both built from ID. Changing ID after either has been read
        /// changes what later reads return.
        /// </summary>
        [DispId(32)]
        public string ID
        {
            get
            {
                return _RadioButton.ID;
            }
            set
            {
                _RadioButton.ID = value;
            }
        }
        [DispId(33)]
        public bool EnableViewState
        {
            get
            {
                return _RadioButton.EnableViewState;
            }
            set
            {
                _RadioButton.EnableViewState = value;
            }
        }
        [DispId(34)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get
            {
                return _RadioButton.ViewStateMode;
            }
            set
            {
                _RadioButton.ViewStateMode = value;
            }
        }
        /// <summary>
        /// NamingContainer and the three container getters after it pass the framework Control
        /// through the explicit conversion to the VallaRel Control type.
        /// </summary>
        [DispId(35)]
        public Control NamingContainer
        {
            get
            {
                return (Control)_RadioButton.NamingContainer;
            }
        }
        [DispId(36)]
        public Control BindingContainer
        {
            get
            {
                return (Control)_RadioButton.BindingContainer;
            }
        }
        [DispId(37)]
        public Control DataItemContainer
        {
            get
            {
                return (Control)_RadioButton.DataItemContainer;
            }
        }
        [DispId(38)]
        public Control DataKeysContainer
        {
            get
            {
                return (Control)_RadioButton.DataKeysContainer;
            }
        }
        /// <summary>
        /// The setter takes the VallaRel Page and relies on its implicit conversion to the
        /// framework Page.
        /// </summary>
        [DispId(39)]
        public Page Page
        {
            get
            {
                return (Page)_RadioButton.Page;
            }
            set
            {
                _RadioButton.Page = value;
            }
        }
        [DispId(40)]
        public Version RenderingCompatibility
        {
            get
            {
                return (Version)_RadioButton.RenderingCompatibility;
            }
            set
            {
                _RadioButton.RenderingCompatibility = value;
            }
        }
        [DispId(41)]
        public TemplateControl TemplateControl
        {
            get
            {
                return (TemplateControl)_RadioButton.TemplateControl;
            }
            set
            {
                _RadioButton.TemplateControl = value;
            }
        }
        /// <summary>
        /// Parent has no setter. It changes only when the control is added to, or removed from,
        /// another control's Controls collection.
        /// </summary>
        [DispId(42)]
        public Control Parent
        {
            get
            {
                return (Control)_RadioButton.Parent;
            }
        }
        /// <summary>
        /// Read-only here, while the app-relative form at DispId 44 can also be set.
        /// </summary>
        [DispId(43)]
        public string TemplateSourceDirectory
        {
            get
            {
                return _RadioButton.TemplateSourceDirectory;
            }
        }
        [DispId(44)]
        public string AppRelativeTemplateSourceDirectory
        {
            get
            {
                return _RadioButton.AppRelativeTemplateSourceDirectory;
            }
            set
            {
                _RadioButton.AppRelativeTemplateSourceDirectory = value;
            }
        }
        [DispId(45)]
        public ISite Site
        {
            get
            {
                // The site crosses the boundary as a wrapped ISite and is unwrapped to
                // System.ComponentModel.ISite on the way in.
                return ClrUtils.Wrap<ISite>(_RadioButton.Site);
            }
            set
            {
                _RadioButton.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [DispId(46)]
        public bool Visible
        {
            get
            {
                return _RadioButton.Visible;
            }
            set
            {
                _RadioButton.Visible = value;
            }
        }
        /// <summary>
        /// Read-only: the unique id comes from the control's place among its naming containers.
        /// </summary>
        [DispId(47)]
        public string UniqueID
        {
            get
            {
                return _RadioButton.UniqueID;
            }
        }
        /// <summary>
        /// Child controls are added and removed through the returned collection, since the property
        /// has no setter.
        /// </summary>
        [DispId(48)]
        public ControlCollection Controls
        {
            get
            {
                return (ControlCollection)_RadioButton.Controls;
            }
        }
        [DispId(49)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get
            {
                return _RadioButton.ValidateRequestMode;
            }
            set
            {
                _RadioButton.ValidateRequestMode = value;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Events come in groups of six DispIds: add and remove for a managed handler, for a raw
        /// function pointer, and for a Delegate. CheckedChanged uses 50 to 55 and Unload ends at
        /// 91.
        /// </summary>
        [DispId(50)]
        public void Add_CheckedChanged(EventHandler Event)
        {
            // A null handler is ignored without error. Each call attaches a separate forwarding
            // handler, so adding the same handler twice runs it twice per event.
            if (Event != null)
                _RadioButton.CheckedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CheckedChanged", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// The lambda built here is a new object that no -= could match on its own. Removal
        /// therefore depends on TakeHandler returning the forwarder that KeepHandler recorded for
        /// this event name, control and handler.
        /// </summary>
        [DispId(51)]
        public void Remove_CheckedChanged(EventHandler Event)
        {
            // A null handler is skipped, the same way Add_CheckedChanged skips it.
            if (Event != null)
                _RadioButton.CheckedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CheckedChanged", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// This overload attaches nothing to the control's event directly. All wiring for the host
        /// object and function pointer goes through RegisterEventCallBack, keyed by the event name
        /// and this control.
        /// </summary>
        [DispId(52)]
        public void Add_CheckedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // nameof yields the plain string "CheckedChanged". That name and the control are what
            // ClrEventCallbacks receives, so the string must match the control's event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.CheckedChanged), _RadioButton, DelphiObject, FunctionPointer);
        }
        [DispId(53)]
        public void Remove_CheckedChanged(IntPtr FunctionPointer)
        {
            // Removal takes only the function pointer, with no host object. The pointer given here
            // must be the one passed to Add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.CheckedChanged), _RadioButton, FunctionPointer);
        }
        [DispId(54)]
        public void Add_CheckedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same as the pointer overload, but the host passes a Delegate, which is also the key
            // for removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.CheckedChanged), _RadioButton, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Pairs with the Delegate form of Add at DispId 54. Like the pointer form of Remove, it
        /// takes no host object.
        /// </summary>
        [DispId(55)]
        public void Remove_CheckedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.CheckedChanged), _RadioButton, ADelegate);
        }
        /// <summary>
        /// Disposed is raised when the control is disposed, including through Dispose at DispId
        /// 105.
        /// </summary>
        [DispId(56)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(57)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(58)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Disposed), _RadioButton, DelphiObject, FunctionPointer);
        }
        [DispId(59)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Disposed), _RadioButton, FunctionPointer);
        }
        [DispId(60)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Disposed), _RadioButton, DelphiObject, ADelegate);
        }
        [DispId(61)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Disposed), _RadioButton, ADelegate);
        }
        /// <summary>
        /// DataBinding is raised when DataBind runs on this control, for example through DispId
        /// 102.
        /// </summary>
        [DispId(62)]
        public void Add_DataBinding(EventHandler Event)
        {
            // KeepHandler gets the event name as a string literal, while the pointer overloads use
            // nameof. Both must spell the same event name for the two paths to stay consistent.
            if (Event != null)
                _RadioButton.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(63)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(64)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.DataBinding), _RadioButton, DelphiObject, FunctionPointer);
        }
        [DispId(65)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.DataBinding), _RadioButton, FunctionPointer);
        }
        [DispId(66)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.DataBinding), _RadioButton, DelphiObject, ADelegate);
        }
        [DispId(67)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.DataBinding), _RadioButton, ADelegate);
        }
        /// <summary>
        /// Init, Load, PreRender and Unload follow the page lifecycle in that order. A handler
        /// added after its stage has passed for the current request does not run for that stage.
        /// </summary>
        [DispId(68)]
        public void Add_Init(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(69)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(70)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Init), _RadioButton, DelphiObject, FunctionPointer);
        }
        [DispId(71)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Init), _RadioButton, FunctionPointer);
        }
        [DispId(72)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Init), _RadioButton, DelphiObject, ADelegate);
        }
        [DispId(73)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Init), _RadioButton, ADelegate);
        }
        [DispId(74)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(75)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(76)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Load), _RadioButton, DelphiObject, FunctionPointer);
        }
        [DispId(77)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Load), _RadioButton, FunctionPointer);
        }
        [DispId(78)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Load), _RadioButton, DelphiObject, ADelegate);
        }
        [DispId(79)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Load), _RadioButton, ADelegate);
        }
        [DispId(80)]
        public void Add_PreRender(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(81)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(82)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.PreRender), _RadioButton, DelphiObject, FunctionPointer);
        }
        [DispId(83)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.PreRender), _RadioButton, FunctionPointer);
        }
        [DispId(84)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.PreRender), _RadioButton, DelphiObject, ADelegate);
        }
        [DispId(85)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.PreRender), _RadioButton, ADelegate);
        }
        [DispId(86)]
        public void Add_Unload(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(87)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null)
                _RadioButton.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _RadioButton, Event, (sender, e) => Event(sender, e));
        }
        [DispId(88)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Unload), _RadioButton, DelphiObject, FunctionPointer);
        }
        [DispId(89)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Unload), _RadioButton, FunctionPointer);
        }
        [DispId(90)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_RadioButton.Unload), _RadioButton, DelphiObject, ADelegate);
        }
        [DispId(91)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_RadioButton.Unload), _RadioButton, ADelegate);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Methods forward to the wrapped control. Wrapper arguments are turned into framework
        /// values by conversion or unwrapping first.
        /// </summary>
        [DispId(92)]
        public void ApplyStyle(Style s)
        {
            // The Style argument converts implicitly to the framework Style. ApplyStyle overwrites
            // ControlStyle values with those set in s, while MergeStyle at DispId 94 keeps values
            // that are already set.
            _RadioButton.ApplyStyle(s);
        }
        [DispId(93)]
        public void CopyBaseAttributes(WebControl controlSrc)
        {
            // Copies base attributes such as AccessKey, Enabled, TabIndex, ToolTip and the
            // Attributes entries from controlSrc. It does not copy style values.
            _RadioButton.CopyBaseAttributes(controlSrc);
        }
        [DispId(94)]
        public void MergeStyle(Style s)
        {
            _RadioButton.MergeStyle(s);
        }
        [DispId(95)]
        public void RenderBeginTag(HtmlTextWriter writer)
        {
            // Call RenderBeginTag before the content and RenderEndTag after it, with the same
            // writer, so that the tags nest correctly.
            _RadioButton.RenderBeginTag(writer);
        }
        [DispId(96)]
        public void RenderEndTag(HtmlTextWriter writer)
        {
            _RadioButton.RenderEndTag(writer);
        }
        [DispId(97)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            // Both keys and values go through UnwrapObject, so the host may pass plain values or
            // wrapped ones. The ClrObject overload below does the same.
            _RadioButton.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(98)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            // This ClrObject form has its own DispId, so a host passing wrapped objects binds
            // here. Its result matches the object form at DispId 97.
            _RadioButton.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(99)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            // Three-argument form: the traced object is unwrapped like the key and value.
            _RadioButton.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(100)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _RadioButton.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(101)]
        public void ApplyStyleSheetSkin(Page page)
        {
            // Applies the page's style-sheet theme to this control. EnableTheming and SkinID at
            // DispIds 20 and 26 decide whether a skin is used and which one.
            _RadioButton.ApplyStyleSheetSkin(page);
        }
        [DispId(102)]
        public void DataBind()
        {
            // Raises DataBinding before the control and its children evaluate their binding
            // expressions.
            _RadioButton.DataBind();
        }
        [DispId(103)]
        public void Focus()
        {
            // Asks the page to give this control focus when the response renders. The call does
            // not set focus right away.
            _RadioButton.Focus();
        }
        [DispId(104)]
        public void RenderControl(HtmlTextWriter writer)
        {
            // Writes the complete markup of the control to writer. When Visible at DispId 46 is
            // false, the framework writes nothing.
            _RadioButton.RenderControl(writer);
        }
        [DispId(105)]
        public void Dispose()
        {
            // Disposes the wrapped control. The wrapper keeps its reference, and later calls reach
            // the disposed control.
            _RadioButton.Dispose();
        }
        [DispId(106)]
        public string ResolveUrl(string relativeUrl)
        {
            // ResolveUrl turns a "~/" path into one based on the application root.
            // ResolveClientUrl at DispId 107 returns a path relative to the current request
            // instead.
            return _RadioButton.ResolveUrl(relativeUrl);
        }
        [DispId(107)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _RadioButton.ResolveClientUrl(relativeUrl);
        }
        [DispId(108)]
        public Control FindControl(string id)
        {
            // A null id or a miss gives whatever the control's FindControl returns, passed through
            // the cast.
            return (Control)_RadioButton.FindControl(id);
        }
        /// <summary>
        /// Reports whether any child controls exist, so the host can test this without reading
        /// Controls.
        /// </summary>
        [DispId(109)]
        public bool HasControls()
        {
            return _RadioButton.HasControls();
        }
        [DispId(110)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            // The host's delegate is captured in a new lambda. A null renderMethod is accepted
            // here and fails only when the control renders.
            _RadioButton.SetRenderMethodDelegate((output, container) => renderMethod(output, container));
        }
        [DispId(111)]
        public string GetRouteUrl(object routeParameters)
        {
            // Route parameters are unwrapped, so either a plain object or a ClrObject gives the
            // same URL.
            return _RadioButton.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(112)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return _RadioButton.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(113)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            // Named-route form. routeName picks the route, and the parameters are unwrapped as in
            // DispId 111, so "Edit" with a wrapped object resolves just as it would with the plain
            // object.
            return _RadioButton.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(114)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _RadioButton.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(115)]
        public string GetRouteUrl(RouteValueDictionary routeParameters)
        {
            // The VallaRel RouteValueDictionary is cast to the System.Web.Routing one the control
            // expects.
            return _RadioButton.GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
        }
        [DispId(116)]
        public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters)
        {
            // Named-route form of DispId 115, with the same cast of the dictionary to the
            // System.Web.Routing type.
            return _RadioButton.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters);
        }
        [DispId(117)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            // The VallaRel Control converts implicitly to the framework Control before the call.
            // The result is a string taken from the UniqueID values.
            return _RadioButton.GetUniqueIDRelativeTo(control);
        }
        [DispId(118)]
        public override string ToString()
        {
            // Forwards to the control, so the host sees the control's text rather than the
            // wrapper's type name.
            return _RadioButton.ToString();
        }
        [DispId(119)]
        public override bool Equals(object obj)
        {
            // Equals and GetHashCode both go to the wrapped control. That keeps them consistent:
            // wrappers around one control hash alike.
            return _RadioButton.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(120)]
        public bool Equals(ClrObject obj)
        {
            // The object cast makes the call bind to Equals(object) on the web control.
            return _RadioButton.Equals((object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(121)]
        public override int GetHashCode()
        {
            return _RadioButton.GetHashCode();
        }
        /// <summary>
        /// The As methods return typed views of the same control through ClrUtils.Wrap, not copies
        /// of it.
        /// </summary>
        [DispId(122)]
        public CheckBox AsCheckBox()
        {
            // Works because the web RadioButton derives from the web CheckBox.
            return ClrUtils.Wrap<CheckBox>(_RadioButton);
        }
        /// <summary>
        /// Like AsCheckBox, each As method wraps the same live control under an interface that the
        /// web RadioButton implements, and gives a view of it, not a copy.
        /// </summary>
        [DispId(123)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_RadioButton);
        }
        [DispId(124)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_RadioButton);
        }
        [DispId(125)]
        public IParserAccessor AsIParserAccessor()
        {
            return ClrUtils.Wrap<IParserAccessor>(_RadioButton);
        }
        [DispId(126)]
        public IUrlResolutionService AsIUrlResolutionService()
        {
            return ClrUtils.Wrap<IUrlResolutionService>(_RadioButton);
        }
        [DispId(127)]
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return ClrUtils.Wrap<IDataBindingsAccessor>(_RadioButton);
        }
        [DispId(128)]
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return ClrUtils.Wrap<IControlBuilderAccessor>(_RadioButton);
        }
        [DispId(129)]
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return ClrUtils.Wrap<IControlDesignerAccessor>(_RadioButton);
        }
        [DispId(130)]
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
            return ClrUtils.Wrap<IExpressionsAccessor>(_RadioButton);
        }
        [DispId(131)]
        public IAttributeAccessor AsIAttributeAccessor()
        {
            return ClrUtils.Wrap<IAttributeAccessor>(_RadioButton);
        }
        /// <summary>
        /// IPostBackDataHandler is the interface through which posted form data updates Checked and
        /// leads to CheckedChanged.
        /// </summary>
        [DispId(132)]
        public IPostBackDataHandler AsIPostBackDataHandler()
        {
            return ClrUtils.Wrap<IPostBackDataHandler>(_RadioButton);
        }
        /// <summary>
        /// ICheckBoxControl exposes only Checked and the CheckedChanged event, a narrower view than
        /// the CheckBox wrapper at DispId 122.
        /// </summary>
        [DispId(133)]
        public ICheckBoxControl AsICheckBoxControl()
        {
            return ClrUtils.Wrap<ICheckBoxControl>(_RadioButton);
        }
        [DispId(134)]
        public Type GetType()
        {
            // This hides object.GetType on the wrapper and reports the wrapped control's type, so
            // the host sees the web type.
            return _RadioButton.GetType();
        }
        [DispId(135)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on this instance, so this returns the wrapper's own
            // type, not the control's.
            return base.GetType();
        }
        [DispId(136)]
        public object Unwrap()
        {
            // Returns the live control, so changes made through it show through every wrapper of
            // it.
            return _RadioButton;
        }
        [DispId(137)]
        public IntPtr AsPointer()
        {
            // Pointer and ClrObject forms both refer to the wrapped control, not to this wrapper.
            return _RadioButton.AsPointer();
        }
        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion for a non-null wrapper. Both
        /// refer to the control and not to this wrapper.
        /// </summary>
        [DispId(138)]
        public ClrObject AsClrObject()
        {
            return _RadioButton.AsClrObject();
        }
        #endregion
    }
}
