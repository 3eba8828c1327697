/*
 * Exposes one System.Web Wizard control to a COM host through a wrapper that holds a single
 * reference to the control and forwards almost every member to it. Values cross the boundary in
 * three ways. System.Web enums pass unchanged. Types of the same name in the imported namespaces
 * convert implicitly. Templates, the site, the history and trace data are wrapped or unwrapped
 * explicitly. Events go through ClrEventCallbacks.Instance keyed by event name and control, so a
 * handler added through one wrapper can be removed through another wrapper over the same control,
 * as long as the matching remove form is used.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Drawing;
using VallaRel.Web.UI;
using VallaRel.Web.Routing;
namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// Wraps one System.Web Wizard control for a COM host. Every public member carries a fixed
    /// DispId, and the host binds by those numbers. Changing or reusing an id breaks callers that
    /// were built against the old layout. The ids run 0 to 209. 193 to 204 are the As* methods and
    /// 205 to 209 are the IClrObject members, although they appear in the opposite order in the
    /// file.
    /// </summary>
    public class Wizard : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper. Every member forwards to it, and it is assigned only in
        /// the constructors.
        /// </summary>
        private System.Web.UI.WebControls.Wizard _Wizard;

        /// <summary>
        /// Stores the given control as it is, with no null check. A null here makes every later
        /// member call throw NullReferenceException.
        /// </summary>
        public Wizard(System.Web.UI.WebControls.Wizard wizard)
        {
            // The field keeps the reference, not a copy, so a change made through this wrapper is
            // seen by every other holder of the same control.
            _Wizard = wizard;
        }

        /// <summary>
        /// Creates a fresh control that this wrapper alone refers to until it is handed out.
        /// </summary>
        public Wizard()
        {
            // The new control has no parent and belongs to no page until the host adds it to a
            // control tree, so members such as Parent and Page reflect that detached state until
            // then.
            _Wizard = new System.Web.UI.WebControls.Wizard();
        }

        /// <summary>
        /// Unwraps the composite-control wrapper and chains to the first constructor, so both
        /// wrappers end up sharing one control.
        /// </summary>
        public Wizard(CompositeControl compositecontrol) :
            this(compositecontrol.UnWrap<System.Web.UI.WebControls.Wizard>())
        {

        }

        /// <summary>
        /// Null maps to null. Each conversion allocates a new wrapper, so two conversions of the
        /// same control give distinct wrapper objects over one control.
        /// </summary>
        public static implicit operator Wizard(System.Web.UI.WebControls.Wizard wizard)
        {
            // Without the null check, a null control would become a wrapper whose members all
            // throw. Here a null control stays null on the host side instead.
            return
                wizard == null
                    ? null
                    : new Wizard(wizard);
        }

        /// <summary>
        /// Null maps to null. Otherwise the control inside the wrapper is returned, not a copy.
        /// </summary>
        public static implicit operator System.Web.UI.WebControls.Wizard(Wizard wizard)
        {
            // Because the field itself is returned, converting back yields the very control this
            // wrapper forwards to, and edits to it show through all wrappers over that control.
            return wizard == null
                    ? null
                    : wizard._Wizard;
        }

        /// <summary>
        /// Null maps to null. The cast throws if the object inside rObject is not a System.Web
        /// Wizard.
        /// </summary>
        public static implicit operator Wizard(ClrObject rObject)
        {
            // The null test looks at rObject, not at what it unwraps to. A ClrObject that unwraps
            // to null passes the cast, because null casts to any class, and yields a wrapper over
            // null.
            return rObject == null
                ? null
                : new Wizard((System.Web.UI.WebControls.Wizard)rObject.UnwrapObject());
        }

        /// <summary>
        /// Null maps to null. Otherwise the control itself is turned into a ClrObject, not this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(Wizard wizard)
        {
            // The result matches calling AsClrObject on this wrapper, because that method also
            // forwards to the control.
            return wizard == null
                ? null
                : wizard._Wizard.AsClrObject();
        }

        #region Wizard Properties

        /// <summary>
        /// Read-only here. The active step is changed through ActiveStepIndex or MoveTo. The
        /// property type is the WizardStepBase declared in these namespaces, so the control's step
        /// is converted implicitly on return.
        /// </summary>
        [DispId(0)]
        public WizardStepBase ActiveStep
        {
            get { return _Wizard.ActiveStep; }
        }

        /// <summary>
        /// The wrapper does no range check of its own. Any index the control rejects throws from
        /// the control's setter and reaches the host unchanged.
        /// </summary>
        [DispId(1)]
        public int ActiveStepIndex
        {
            get
            {
                return _Wizard.ActiveStepIndex;
            }
            set
            {
                _Wizard.ActiveStepIndex = value;
            }
        }

        /// <summary>
        /// String properties like this one pass the host's value through untouched, null included.
        /// What a null or empty string means is decided by the control.
        /// </summary>
        [DispId(2)]
        public string CancelButtonImageUrl
        {
            get
            {
                return _Wizard.CancelButtonImageUrl;
            }
            set
            {
                _Wizard.CancelButtonImageUrl = value;
            }
        }

        /// <summary>
        /// Getter only, so the host can change the style's settings but cannot swap in another
        /// style object. The same applies to the other style properties below.
        /// </summary>
        [DispId(3)]
        public Style CancelButtonStyle
        {
            get { return _Wizard.CancelButtonStyle; }
        }

        /// <summary>
        /// Only the text shown on the cancel button changes. Whether the button appears at all
        /// depends on DisplayCancelButton.
        /// </summary>
        [DispId(4)]
        public string CancelButtonText
        {
            get
            {
                return _Wizard.CancelButtonText;
            }
            set
            {
                _Wizard.CancelButtonText = value;
            }
        }

        /// <summary>
        /// The type is written with its full System.Web name, so the enum value crosses without
        /// conversion. The same holds for the other ButtonType, BorderStyle, ClientIDMode,
        /// ViewStateMode and ValidateRequestMode members.
        /// </summary>
        [DispId(5)]
        public System.Web.UI.WebControls.ButtonType CancelButtonType
        {
            get
            {
                return _Wizard.CancelButtonType;
            }
            set
            {
                _Wizard.CancelButtonType = value;
            }
        }

        /// <summary>
        /// Stored exactly as given. The wrapper neither resolves nor validates the URL. ResolveUrl
        /// and ResolveClientUrl further down are the members that resolve URLs.
        /// </summary>
        [DispId(6)]
        public string CancelDestinationPageUrl
        {
            get
            {
                return _Wizard.CancelDestinationPageUrl;
            }
            set
            {
                _Wizard.CancelDestinationPageUrl = value;
            }
        }

        /// <summary>
        /// The int passes straight through. Any limit on the value is enforced by the control's
        /// setter, not here.
        /// </summary>
        [DispId(7)]
        public int CellPadding
        {
            get
            {
                return _Wizard.CellPadding;
            }
            set
            {
                _Wizard.CellPadding = value;
            }
        }

        [DispId(8)]
        public int CellSpacing
        {
            get
            {
                return _Wizard.CellSpacing;
            }
            set
            {
                _Wizard.CellSpacing = value;
            }
        }

        /// <summary>
        /// This flag, the CancelButton* properties and the CancelButtonClick callbacks all act on
        /// the same control, so they can be set in any order.
        /// </summary>
        [DispId(9)]
        public bool DisplayCancelButton
        {
            get
            {
                return _Wizard.DisplayCancelButton;
            }
            set
            {
                _Wizard.DisplayCancelButton = value;
            }
        }

        /// <summary>
        /// This flag, the SideBar* properties and the SideBarButtonClick callbacks all act on the
        /// same control.
        /// </summary>
        [DispId(10)]
        public bool DisplaySideBar
        {
            get
            {
                return _Wizard.DisplaySideBar;
            }
            set
            {
                _Wizard.DisplaySideBar = value;
            }
        }

        [DispId(11)]
        public string FinishCompleteButtonImageUrl
        {
            get
            {
                return _Wizard.FinishCompleteButtonImageUrl;
            }
            set
            {
                _Wizard.FinishCompleteButtonImageUrl = value;
            }
        }

        /// <summary>
        /// Like CancelButtonStyle, this returns the Style type of these namespaces, converted
        /// implicitly from the control's style.
        /// </summary>
        [DispId(12)]
        public Style FinishCompleteButtonStyle
        {
            get
            {
                return _Wizard.FinishCompleteButtonStyle;
            }
        }

        [DispId(13)]
        public string FinishCompleteButtonText
        {
            get
            {
                return _Wizard.FinishCompleteButtonText;
            }
            set
            {
                _Wizard.FinishCompleteButtonText = value;
            }
        }

        [DispId(14)]
        public System.Web.UI.WebControls.ButtonType FinishCompleteButtonType
        {
            get
            {
                return _Wizard.FinishCompleteButtonType;
            }
            set
            {
                _Wizard.FinishCompleteButtonType = value;
            }
        }

        [DispId(15)]
        public string FinishDestinationPageUrl
        {
            get
            {
                return _Wizard.FinishDestinationPageUrl;
            }
            set
            {
                _Wizard.FinishDestinationPageUrl = value;
            }
        }

        [DispId(16)]
        public string FinishPreviousButtonImageUrl
        {
            get
            {
                return _Wizard.FinishPreviousButtonImageUrl;
            }
            set
            {
                _Wizard.FinishPreviousButtonImageUrl = value;
            }
        }

        [DispId(17)]
        public Style FinishPreviousButtonStyle
        {
            get
            {
                return _Wizard.FinishPreviousButtonStyle;
            }
        }

        [DispId(18)]
        public string FinishPreviousButtonText
        {
            get
            {
                return _Wizard.FinishPreviousButtonText;
            }
            set
            {
                _Wizard.FinishPreviousButtonText = value;
            }
        }

        [DispId(19)]
        public System.Web.UI.WebControls.ButtonType FinishPreviousButtonType
        {
            get
            {
                return _Wizard.FinishPreviousButtonType;
            }
            set
            {
                _Wizard.FinishPreviousButtonType = value;
            }
        }

        /// <summary>
        /// Templates cross the boundary in wrapped form. The getter wraps the control's template
        /// and the setter unwraps the host's template before storing it. The same applies to the
        /// other template properties.
        /// </summary>
        [DispId(20)]
        public ITemplate FinishNavigationTemplate
        {
            get
            {
                // The template returned is wrapped anew on each read. The setter further down does
                // the reverse step, so a template read and written back is unwrapped before the
                // control stores it.
                return _Wizard.FinishNavigationTemplate.Wrap<ITemplate>();
            }
            set
            {
                _Wizard.FinishNavigationTemplate = value.UnWrap<System.Web.UI.ITemplate>();
            }
        }

        [DispId(21)]
        public TableItemStyle HeaderStyle
        {
            get
            {
                // TableItemStyle here is the type declared in these namespaces, so the control's
                // header style is converted implicitly on return.
                return _Wizard.HeaderStyle;
            }
        }

        [DispId(22)]
        public ITemplate HeaderTemplate
        {
            get
            {
                return _Wizard.HeaderTemplate.Wrap<ITemplate>();
            }
            set
            {
                _Wizard.HeaderTemplate = value.UnWrap<System.Web.UI.ITemplate>();
            }
        }

        [DispId(23)]
        public string HeaderText
        {
            get
            {
                // HeaderText is a plain string passed through, independent of HeaderTemplate,
                // which is wrapped like the other templates.
                return _Wizard.HeaderText;
            }
            set
            {
                _Wizard.HeaderText = value;
            }
        }

        [DispId(24)]
        public ITemplate LayoutTemplate
        {
            get
            {
                // LayoutTemplate follows the same wrap-on-read and unwrap-on-write rule as the
                // other template properties.
                return _Wizard.LayoutTemplate.Wrap<ITemplate>();
            }
            set
            {
                _Wizard.LayoutTemplate = value.UnWrap<System.Web.UI.ITemplate>();
            }
        }

        [DispId(25)]
        public Style NavigationButtonStyle
        {
            get
            {
                // NavigationButtonStyle is a read-only style reference, like the other style
                // getters. The host edits its settings rather than replacing it.
                return _Wizard.NavigationButtonStyle;
            }
        }

        [DispId(26)]
        public TableItemStyle NavigationStyle
        {
            get
            {
                return _Wizard.NavigationStyle;
            }
        }

        [DispId(27)]
        public string StartNextButtonImageUrl
        {
            get
            {
                // StartNextButtonImageUrl passes through unchanged, like the other image URL
                // properties.
                return _Wizard.StartNextButtonImageUrl;
            }
            set
            {
                _Wizard.StartNextButtonImageUrl = value;
            }
        }

        [DispId(28)]
        public Style StartNextButtonStyle
        {
            get
            {
                // StartNextButtonStyle follows the same read-only, implicitly converted pattern as
                // CancelButtonStyle.
                return _Wizard.StartNextButtonStyle;
            }
        }

        [DispId(29)]
        public string StartNextButtonText
        {
            get
            {
                return _Wizard.StartNextButtonText;
            }
            set
            {
                _Wizard.StartNextButtonText = value;
            }
        }

        [DispId(30)]
        public System.Web.UI.WebControls.ButtonType StartNextButtonType
        {
            get
            {
                return _Wizard.StartNextButtonType;
            }
            set
            {
                _Wizard.StartNextButtonType = value;
            }
        }

        [DispId(31)]
        public string StepNextButtonImageUrl
        {
            get
            {
                return _Wizard.StepNextButtonImageUrl;
            }
            set
            {
                _Wizard.StepNextButtonImageUrl = value;
            }
        }

        [DispId(32)]
        public Style StepNextButtonStyle
        {
            get
            {
                return _Wizard.StepNextButtonStyle;
            }
        }

        [DispId(33)]
        public string StepNextButtonText
        {
            get
            {
                return _Wizard.StepNextButtonText;
            }
            set
            {
                _Wizard.StepNextButtonText = value;
            }
        }

        [DispId(34)]
        public System.Web.UI.WebControls.ButtonType StepNextButtonType
        {
            get
            {
                return _Wizard.StepNextButtonType;
            }
            set
            {
                _Wizard.StepNextButtonType = value;
            }
        }

        [DispId(35)]
        public string StepPreviousButtonImageUrl
        {
            get
            {
                return _Wizard.StepPreviousButtonImageUrl;
            }
            set
            {
                _Wizard.StepPreviousButtonImageUrl = value;
            }
        }

        [DispId(36)]
        public Style StepPreviousButtonStyle
        {
            get
            {
                return _Wizard.StepPreviousButtonStyle;
            }
        }

        [DispId(37)]
        public string StepPreviousButtonText
        {
            get
            {
                return _Wizard.StepPreviousButtonText;
            }
            set
            {
                _Wizard.StepPreviousButtonText = value;
            }
        }

        [DispId(38)]
        public System.Web.UI.WebControls.ButtonType StepPreviousButtonType
        {
            get
            {
                return _Wizard.StepPreviousButtonType;
            }
            set
            {
                _Wizard.StepPreviousButtonType = value;
            }
        }

        [DispId(39)]
        public Style SideBarButtonStyle
        {
            get
            {
                return _Wizard.SideBarButtonStyle;
            }
        }

        [DispId(40)]
        public TableItemStyle SideBarStyle
        {
            get
            {
                return _Wizard.SideBarStyle;
            }
        }

        [DispId(41)]
        public ITemplate SideBarTemplate
        {
            get
            {
                // SideBarTemplate is read and written with the same wrapping as the other
                // templates. Nothing else here adjusts the sidebar.
                return _Wizard.SideBarTemplate.Wrap<ITemplate>();
            }
            set
            {
                _Wizard.SideBarTemplate = value.UnWrap<System.Web.UI.ITemplate>();
            }
        }

        [DispId(42)]
        public string SkipLinkText
        {
            get
            {
                // SkipLinkText is stored as given. The wrapper adds no default and does no
                // trimming.
                return _Wizard.SkipLinkText;
            }
            set
            {
                _Wizard.SkipLinkText = value;
            }
        }

        [DispId(43)]
        public ITemplate StartNavigationTemplate
        {
            get
            {
                return _Wizard.StartNavigationTemplate.Wrap<ITemplate>();
            }
            set
            {
                _Wizard.StartNavigationTemplate = value.UnWrap<System.Web.UI.ITemplate>();
            }
        }

        [DispId(44)]
        public ITemplate StepNavigationTemplate
        {
            get
            {
                return _Wizard.StepNavigationTemplate.Wrap<ITemplate>();
            }
            set
            {
                _Wizard.StepNavigationTemplate = value.UnWrap<System.Web.UI.ITemplate>();
            }
        }

        [DispId(45)]
        public TableItemStyle StepStyle
        {
            get
            {
                return _Wizard.StepStyle;
            }
        }

        [DispId(46)]
        public WizardStepCollection WizardSteps
        {
            get
            {
                // There is no setter, so the host adds or removes steps in the control's own
                // collection and cannot swap it. ActiveStepIndex, ActiveStep, GetStepType and
                // MoveTo all refer to steps held here.
                return _Wizard.WizardSteps;
            }
        }

        [DispId(47)]
        public ControlCollection Controls
        {
            get
            {
                // ControlCollection is the type of these namespaces, converted from the control's
                // child list. HasControls and FindControl further down query the same children.
                return _Wizard.Controls;
            }
        }

        [DispId(48)]
        public bool SupportsDisabledAttribute
        {
            // SupportsDisabledAttribute is a read-only value computed by the control. The wrapper
            // passes it on.
            get { return _Wizard.SupportsDisabledAttribute; }
        }


        [DispId(49)]
        public string AccessKey
        {
            get
            {
                return _Wizard.AccessKey;
            }

            set
            {
                _Wizard.AccessKey = value;
            }
        }

        [DispId(50)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                // AttributeCollection_Web is the wrapper-side type returned for the control's
                // attributes. HasAttributes further down reports whether any attributes exist.
                return _Wizard.Attributes;
            }
        }

        [DispId(51)]
        public Color BackColor
        {
            get
            {
                // Color is the type from the imported drawing namespace, so values are converted
                // between it and the control's color type on each get and set. BorderColor and
                // ForeColor work the same way.
                return _Wizard.BackColor;
            }
            set
            {
                _Wizard.BackColor = value;
            }
        }

        [DispId(52)]
        public Color BorderColor
        {
            get
            {
                return _Wizard.BorderColor;
            }
            set
            {
                _Wizard.BorderColor = value;
            }
        }

        [DispId(53)]
        public Unit BorderWidth
        {
            get
            {
                // Unit is the type of these namespaces, not the System.Web one, so width values
                // convert implicitly in both directions. Height and Width do the same.
                return _Wizard.BorderWidth;
            }
            set
            {
                _Wizard.BorderWidth = value;
            }
        }

        [DispId(54)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get
            {
                return _Wizard.BorderStyle;
            }

            set
            {
                _Wizard.BorderStyle = value;
            }
        }

        [DispId(55)]
        public VallaRel.Web.UI.WebControls.Style ControlStyle
        {
            // Reading ControlStyle on a WebControl creates the style if none exists yet. After
            // this getter runs, ControlStyleCreated reports true.
            get { return _Wizard.ControlStyle; }
        }

        [DispId(56)]
        public bool ControlStyleCreated
        {
            // This lets the host ask whether a style exists without creating one, which reading
            // ControlStyle would do.
            get { return _Wizard.ControlStyleCreated; }
        }

        [DispId(57)]
        public string CssClass
        {
            get
            {
                return _Wizard.CssClass;
            }

            set
            {
                _Wizard.CssClass = value;
            }
        }

        [DispId(58)]
        public CssStyleCollection Style
        {
            get
            {
                // This returns the control's inline CSS style collection. It is a different object
                // from the Style-typed properties above, despite the property's name.
                return _Wizard.Style;
            }
        }

        [DispId(59)]
        public bool Enabled
        {
            get
            {
                // The value passes straight through. The control decides how its Enabled state
                // combines with that of its parents.
                return _Wizard.Enabled;
            }

            set
            {
                _Wizard.Enabled = value;
            }
        }

        [DispId(60)]
        public bool EnableTheming
        {
            get
            {
                return _Wizard.EnableTheming;
            }

            set
            {
                _Wizard.EnableTheming = value;
            }
        }

        [DispId(61)]
        public FontInfo Font
        {
            // FontInfo is returned read-only, so the host changes font settings on the returned
            // object rather than assigning a new one.
            get { return _Wizard.Font; }
        }

        [DispId(62)]
        public Color ForeColor
        {
            get
            {
                return _Wizard.ForeColor;
            }

            set
            {
                _Wizard.ForeColor = value;
            }
        }

        [DispId(63)]
        public bool HasAttributes
        {
            get
            {
                // HasAttributes gives a read-only answer, letting the host check for attributes
                // before reading the Attributes collection.
                return _Wizard.HasAttributes;
            }
        }

        [DispId(64)]
        public Unit Height
        {
            get
            {
                return _Wizard.Height;
            }

            set
            {
                _Wizard.Height = value;
            }
        }

        [DispId(65)]
        public string SkinID
        {
            get
            {
                // SkinID, EnableTheming and ApplyStyleSheetSkin all act on the control's theming.
                // The wrapper adds no logic to any of them.
                return _Wizard.SkinID;
            }

            set
            {
                _Wizard.SkinID = value;
            }
        }

        [DispId(66)]
        public short TabIndex
        {
            get
            {
                // The type is short, matching the control, so no narrowing happens here. A host
                // value outside -32768 to 32767 cannot be passed at all.
                return _Wizard.TabIndex;
            }

            set
            {
                _Wizard.TabIndex = value;
            }
        }

        [DispId(67)]
        public string ToolTip
        {
            get
            {
                return _Wizard.ToolTip;
            }

            set
            {
                _Wizard.ToolTip = value;
            }
        }

        [DispId(68)]
        public Unit Width
        {
            get
            {
                return _Wizard.Width;
            }

            set
            {
                _Wizard.Width = value;
            }
        }

        [DispId(69)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get
            {
                // Changing this mode can change the value ClientID reports afterwards.
                return _Wizard.ClientIDMode;
            }

            set
            {
                _Wizard.ClientIDMode = value;
            }
        }

        [DispId(70)]
        public string ClientID
        {
            // The control computes ClientID from ID, ClientIDMode and its naming containers, so
            // the same control can report different values as those change.
            get { return _Wizard.ClientID; }
        }

        [DispId(71)]
        public string ID
        {
            get
            {
                return _Wizard.ID;
            }

            set
            {
                // Changing ID also feeds into ClientID and UniqueID, which are computed from it.
                _Wizard.ID = value;
            }
        }

        [DispId(72)]
        public bool EnableViewState
        {
            get
            {
                return _Wizard.EnableViewState;
            }

            set
            {
                // EnableViewState and ViewStateMode are separate settings. Both pass through
                // unchanged, and the control combines them.
                _Wizard.EnableViewState = value;
            }
        }

        [DispId(73)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get
            {
                return _Wizard.ViewStateMode;
            }

            set
            {
                _Wizard.ViewStateMode = value;
            }
        }

        [DispId(74)]
        public Control NamingContainer
        {
            // Read-only container properties such as this one return the control's container,
            // converted to the Control type of these namespaces. The result is null when the
            // control has no such container.
            get { return _Wizard.NamingContainer; }
        }

        [DispId(75)]
        public Control BindingContainer
        {
            get { return _Wizard.BindingContainer; }
        }

        [DispId(76)]
        public Control DataItemContainer
        {
            get { return _Wizard.DataItemContainer; }
        }

        [DispId(77)]
        public Control DataKeysContainer
        {
            get { return _Wizard.DataKeysContainer; }
        }

        [DispId(78)]
        public Page Page
        {
            get
            {
                // Page converts implicitly in both directions between the Page type of these
                // namespaces and the System.Web page.
                return _Wizard.Page;
            }

            set
            {
                _Wizard.Page = value;
            }
        }

        [DispId(79)]
        public Version RenderingCompatibility
        {
            get
            {
                // The value is forwarded unchanged in both directions. The wrapper does not check
                // the version.
                return _Wizard.RenderingCompatibility;
            }

            set
            {
                _Wizard.RenderingCompatibility = value;
            }
        }

        [DispId(80)]
        public TemplateControl TemplateControl
        {
            get
            {
                return _Wizard.TemplateControl;
            }

            set
            {
                // The host's TemplateControl is converted implicitly before the control stores it.
                _Wizard.TemplateControl = value;
            }
        }

        [DispId(81)]
        public Control Parent
        {
            // Read-only. A control gets a parent only by being added to another control's Controls
            // collection.
            get { return _Wizard.Parent; }
        }

        [DispId(82)]
        public string TemplateSourceDirectory
        {
            get { return _Wizard.TemplateSourceDirectory; }
        }

        [DispId(83)]
        public string AppRelativeTemplateSourceDirectory
        {
            get
            {
                // The setter accepts any string. Interpreting the directory is left to the
                // control.
                return _Wizard.AppRelativeTemplateSourceDirectory;
            }

            set
            {
                _Wizard.AppRelativeTemplateSourceDirectory = value;
            }
        }

        /// <summary>
        /// The site is wrapped on the way out and unwrapped on the way in, like the templates.
        /// </summary>
        [DispId(84)]
        public ISite Site
        {
            get
            {
                return _Wizard.Site.Wrap<ISite>();
            }

            set
            {
                _Wizard.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        [DispId(85)]
        public bool Visible
        {
            get
            {
                return _Wizard.Visible;
            }

            set
            {
                // The value passes straight through. The control decides how its own Visible flag
                // combines with those of its parents.
                _Wizard.Visible = value;
            }
        }

        [DispId(86)]
        public string UniqueID
        {
            // UniqueID is computed by the control from ID and its naming containers. It has no
            // setter.
            get { return _Wizard.UniqueID; }
        }

        [DispId(87)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get
            {
                // The mode is written with its full System.Web name, so no conversion happens.
                return _Wizard.ValidateRequestMode;
            }

            set
            {
                _Wizard.ValidateRequestMode = value;
            }
        }


        #endregion

        #region Wizard Events



        /// <summary>
        /// Events are exposed three ways: as a managed handler, as a native function pointer with
        /// its host object, and as a delegate with its host object. Each way has its own add and
        /// remove ids. A null handler is ignored here.
        /// </summary>
        [DispId(88)]
        public void Add_ActiveStepChanged(EventHandler Event)
        {
            // The handler is attached through a lambda that forwards sender and e, so the
            // control's invocation list holds the lambda rather than the handler passed in.
            if (Event != null)
                _Wizard.ActiveStepChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ActiveStepChanged", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// This must be the same handler instance given to Add_ActiveStepChanged, because the
        /// lookup passes Event along with the event name and control.
        /// </summary>
        [DispId(89)]
        public void Remove_ActiveStepChanged(EventHandler Event)
        {
            // The lambda built here is a new object, not the one built when adding, so what gets
            // detached is whatever TakeHandler returns. Using -= with a delegate not in the
            // invocation list leaves the list as it is and does not throw.
            if (Event != null)
                _Wizard.ActiveStepChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ActiveStepChanged", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        /// <summary>
        /// The registration is keyed by the event name string and by this control. The string must
        /// be the control's own event name, the same as in the managed overload above.
        /// </summary>
        [DispId(90)]
        public void Add_ActiveStepChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            // Nothing is attached to the control's event in this method. The call goes only to
            // ClrEventCallbacks. Unlike the managed form, there is no null check, and an
            // IntPtr.Zero pointer is passed on as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ActiveStepChanged", _Wizard, DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer, so it is looked up by pointer together with
        /// this event name and control.
        /// </summary>
        [DispId(91)]
        public void Remove_ActiveStepChanged(IntPtr FunctionPointer)
        {
            // Only the pointer identifies the registration, together with the event name and
            // control. It must be the same pointer given to the add call, and no host object is
            // passed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ActiveStepChanged", _Wizard, FunctionPointer);
        }


        /// <summary>
        /// Same registration as the pointer form, but the host supplies a delegate instead of a raw
        /// function pointer.
        /// </summary>
        [DispId(92)]
        public void Add_ActiveStepChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate is passed on without any check. It is stored under the same event name
            // and control as the pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ActiveStepChanged", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(93)]
        public void Remove_ActiveStepChanged(Delegate ADelegate)
        {
            // Only the delegate is given, so removal must use the same delegate instance passed
            // when adding.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ActiveStepChanged", _Wizard, ADelegate);
        }

        [DispId(94)]
        public void Add_CancelButtonClick(EventHandler Event)
        {
            // This follows the same pattern as ActiveStepChanged under the name CancelButtonClick.
            // That string must be the same in every add and remove call for this event.
            if (Event != null)
                _Wizard.CancelButtonClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CancelButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(95)]
        public void Remove_CancelButtonClick(EventHandler Event)
        {
            if (Event != null)
                _Wizard.CancelButtonClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CancelButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(96)]
        public void Add_CancelButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            // The pointer form for CancelButtonClick registers through ClrEventCallbacks only and,
            // like the ActiveStepChanged form, does no null check.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CancelButtonClick", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(97)]
        public void Remove_CancelButtonClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelButtonClick", _Wizard, FunctionPointer);
        }


        [DispId(98)]
        public void Add_CancelButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CancelButtonClick", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(99)]
        public void Remove_CancelButtonClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CancelButtonClick", _Wizard, ADelegate);
        }

        /// <summary>
        /// The navigation events use WizardNavigationEventHandler instead of EventHandler, so the
        /// host receives navigation event arguments.
        /// </summary>
        [DispId(100)]
        public void Add_FinishButtonClick(WizardNavigationEventHandler Event)
        {
            // The lambda adapts the host's handler to the System.Web WizardNavigationEventHandler
            // type the event requires, and passes sender and the navigation arguments on.
            if (Event != null)
                _Wizard.FinishButtonClick += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("FinishButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(101)]
        public void Remove_FinishButtonClick(WizardNavigationEventHandler Event)
        {
            // As with the other managed removals, the fresh lambda is not what gets detached.
            // Removal depends on the delegate TakeHandler returns.
            if (Event != null)
                _Wizard.FinishButtonClick -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("FinishButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(102)]
        public void Add_FinishButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            // The pointer form for FinishButtonClick registers through ClrEventCallbacks under the
            // name FinishButtonClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FinishButtonClick", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(103)]
        public void Remove_FinishButtonClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FinishButtonClick", _Wizard, FunctionPointer);
        }


        [DispId(104)]
        public void Add_FinishButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FinishButtonClick", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(105)]
        public void Remove_FinishButtonClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FinishButtonClick", _Wizard, ADelegate);
        }

        [DispId(106)]
        public void Add_NextButtonClick(WizardNavigationEventHandler Event)
        {
            // NextButtonClick uses the same navigation handler type and keying as
            // FinishButtonClick.
            if (Event != null)
                _Wizard.NextButtonClick += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("NextButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(107)]
        public void Remove_NextButtonClick(WizardNavigationEventHandler Event)
        {
            if (Event != null)
                _Wizard.NextButtonClick -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("NextButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(108)]
        public void Add_NextButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("NextButtonClick", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(109)]
        public void Remove_NextButtonClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NextButtonClick", _Wizard, FunctionPointer);
        }


        [DispId(110)]
        public void Add_NextButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("NextButtonClick", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(111)]
        public void Remove_NextButtonClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NextButtonClick", _Wizard, ADelegate);
        }

        [DispId(112)]
        public void Add_PreviousButtonClick(WizardNavigationEventHandler Event)
        {
            // PreviousButtonClick follows the same pattern under its own event name.
            if (Event != null)
                _Wizard.PreviousButtonClick += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("PreviousButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(113)]
        public void Remove_PreviousButtonClick(WizardNavigationEventHandler Event)
        {
            if (Event != null)
                _Wizard.PreviousButtonClick -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("PreviousButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(114)]
        public void Add_PreviousButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviousButtonClick", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(115)]
        public void Remove_PreviousButtonClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviousButtonClick", _Wizard, FunctionPointer);
        }


        [DispId(116)]
        public void Add_PreviousButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviousButtonClick", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(117)]
        public void Remove_PreviousButtonClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviousButtonClick", _Wizard, ADelegate);
        }

        [DispId(118)]
        public void Add_SideBarButtonClick(WizardNavigationEventHandler Event)
        {
            // SideBarButtonClick follows the same pattern. The sidebar it serves is shown or
            // hidden through DisplaySideBar.
            if (Event != null)
                _Wizard.SideBarButtonClick += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("SideBarButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(119)]
        public void Remove_SideBarButtonClick(WizardNavigationEventHandler Event)
        {
            if (Event != null)
                _Wizard.SideBarButtonClick -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.WizardNavigationEventHandler>("SideBarButtonClick", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(120)]
        public void Add_SideBarButtonClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("SideBarButtonClick", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(121)]
        public void Remove_SideBarButtonClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SideBarButtonClick", _Wizard, FunctionPointer);
        }


        [DispId(122)]
        public void Add_SideBarButtonClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SideBarButtonClick", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(123)]
        public void Remove_SideBarButtonClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SideBarButtonClick", _Wizard, ADelegate);
        }

        /// <summary>
        /// Disposed, DataBinding, Init, Load, PreRender and Unload are the control's life-cycle
        /// events. They follow the same three-way add and remove pattern as the wizard events.
        /// </summary>
        [DispId(124)]
        public void Add_Disposed(EventHandler Event)
        {
            // The Disposed event fires when the control is disposed, for example through Dispose
            // further down, which reaches the same control.
            if (Event != null)
                _Wizard.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(125)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _Wizard.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(126)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(127)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Wizard, FunctionPointer);
        }


        [DispId(128)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(129)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Wizard, ADelegate);
        }

        [DispId(130)]
        public void Add_DataBinding(EventHandler Event)
        {
            // The DataBinding event fires when DataBind is called on the control, including
            // through DataBind further down.
            if (Event != null)
                _Wizard.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(131)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
                _Wizard.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(132)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(133)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _Wizard, FunctionPointer);
        }


        [DispId(134)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(135)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _Wizard, ADelegate);
        }

        [DispId(136)]
        public void Add_Init(EventHandler Event)
        {
            // Handlers added after the control has passed its Init stage are not called for that
            // stage on that request. The same holds for Load, PreRender and Unload.
            if (Event != null)
                _Wizard.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(137)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null)
                _Wizard.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(138)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(139)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _Wizard, FunctionPointer);
        }


        [DispId(140)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(141)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _Wizard, ADelegate);
        }

        [DispId(142)]
        public void Add_Load(EventHandler Event)
        {
            // Load registrations follow the same keying by event name and control as the other
            // life-cycle events.
            if (Event != null)
                _Wizard.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(143)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
                _Wizard.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(144)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(145)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _Wizard, FunctionPointer);
        }


        [DispId(146)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(147)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _Wizard, ADelegate);
        }

        [DispId(148)]
        public void Add_PreRender(EventHandler Event)
        {
            // PreRender follows the same three-way registration. Its name string must match
            // between add and remove.
            if (Event != null)
                _Wizard.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(149)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null)
                _Wizard.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(150)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(151)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _Wizard, FunctionPointer);
        }


        [DispId(152)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(153)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _Wizard, ADelegate);
        }

        [DispId(154)]
        public void Add_Unload(EventHandler Event)
        {
            // Unload registrations follow the same pattern as the other life-cycle events.
            if (Event != null)
                _Wizard.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _Wizard, Event, (sender, e) => Event(sender, e));
        }

        [DispId(155)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null)
                _Wizard.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _Wizard, Event, (sender, e) => Event(sender, e));
        }


        [DispId(156)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {

            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _Wizard, DelphiObject,
                FunctionPointer);
        }

        [DispId(157)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _Wizard, FunctionPointer);
        }


        [DispId(158)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _Wizard, DelphiObject, ADelegate);
        }

        [DispId(159)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _Wizard, ADelegate);
        }


        #endregion

        #region Wizard Methods



        /// <summary>
        /// The step history is wrapped before it is returned to the host.
        /// </summary>
        [DispId(160)]
        public ICollection GetHistory()
        {
            return _Wizard.GetHistory().Wrap<ICollection>();
        }

        [DispId(161)]
        public System.Web.UI.WebControls.WizardStepType GetStepType(WizardStepBase wizardStep, int index)
        {
            // Apart from the step's implicit conversion, both arguments go to the control
            // unchanged. The result is the System.Web enum, returned as is.
            return _Wizard.GetStepType(wizardStep, index);
        }

        [DispId(162)]
        public void MoveTo(WizardStepBase wizardStep)
        {
            // After this call, ActiveStep refers to wizardStep and ActiveStepIndex gives its
            // position in WizardSteps.
            _Wizard.MoveTo(wizardStep);
        }

        [DispId(163)]
        public void DataBind()
        {
            // DataBind raises DataBinding on the control, which reaches any handler added through
            // the Add_DataBinding forms.
            _Wizard.DataBind();
        }

        [DispId(164)]
        public void ApplyStyle(Style s)
        {
            // ApplyStyle overwrites the control's settings with those set in s. For example, if
            // BackColor is already set and s sets another colour, ApplyStyle takes the colour from
            // s.
            _Wizard.ApplyStyle(s);
        }

        [DispId(165)]
        public void CopyBaseAttributes(WebControl controlSrc)
        {
            // controlSrc is converted from the WebControl type of these namespaces. The control
            // copies the source's base attributes such as AccessKey, Enabled, ToolTip and
            // TabIndex.
            _Wizard.CopyBaseAttributes(controlSrc);
        }

        [DispId(166)]
        public void MergeStyle(Style s)
        {
            // MergeStyle fills only settings the control has not set. In the BackColor example
            // above, MergeStyle keeps the control's colour and ApplyStyle would replace it.
            _Wizard.MergeStyle(s);
        }

        [DispId(167)]
        public void RenderBeginTag(HtmlTextWriter writer)
        {
            // RenderBeginTag and RenderEndTag must be called as a pair on the same writer, with
            // the content written between them.
            _Wizard.RenderBeginTag(writer);
        }

        [DispId(168)]
        public void RenderEndTag(HtmlTextWriter writer)
        {
            // This closes the tag opened by RenderBeginTag on the same writer.
            _Wizard.RenderEndTag(writer);
        }

        /// <summary>
        /// Both keys and values are unwrapped first, so the control records the underlying objects
        /// and not their wrappers. The ClrObject overloads behave the same way.
        /// </summary>
        [DispId(169)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            _Wizard.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }

        [DispId(170)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _Wizard.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }

        [DispId(171)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            // The traced object, key and value are each unwrapped before the call, the same as in
            // the two-argument form.
            _Wizard.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(),
                traceDataValue.UnwrapObject());
        }
        [DispId(172)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _Wizard.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(),
                traceDataValue.UnwrapObject());
        }

        [DispId(173)]
        public void ApplyStyleSheetSkin(Page page)
        {
            // The page is converted implicitly. The skin is taken from that page's style sheet
            // theme.
            _Wizard.ApplyStyleSheetSkin(page);
        }

        [DispId(174)]
        public void Focus()
        {
            // The control asks the page it belongs to for focus, so it should already be part of a
            // page.
            _Wizard.Focus();
        }

        [DispId(175)]
        public void RenderControl(HtmlTextWriter writer)
        {
            // The control and its children are rendered to the given writer.
            _Wizard.RenderControl(writer);
        }

        /// <summary>
        /// Disposes the underlying control, which every wrapper over the same control shares.
        /// </summary>
        [DispId(176)]
        public void Dispose()
        {
            _Wizard.Dispose();
        }

        [DispId(177)]
        public string ResolveUrl(string relativeUrl)
        {
            // ResolveUrl turns an app-relative path into one rooted at the application. For
            // example, with an application at /app, ~/img/a.png becomes /app/img/a.png.
            return _Wizard.ResolveUrl(relativeUrl);
        }

        [DispId(178)]
        public string ResolveClientUrl(string relativeUrl)
        {
            // ResolveClientUrl resolves relative to the current request instead, so the same input
            // can give a path such as img/a.png.
            return _Wizard.ResolveClientUrl(relativeUrl);
        }

        [DispId(179)]
        public Control FindControl(string id)
        {
            // FindControl searches within this control's naming container. The control also offers
            // an INamingContainer view through AsINamingContainer. The result is null when no
            // control has the id.
            return _Wizard.FindControl(id);
        }

        [DispId(180)]
        public bool HasControls()
        {
            // HasControls tells whether the control has any children without going through the
            // Controls collection.
            return _Wizard.HasControls();
        }

        /// <summary>
        /// The host's RenderMethod is adapted through a lambda, because the control accepts only
        /// its own delegate type.
        /// </summary>
        [DispId(181)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            // The lambda captures renderMethod, so the host delegate stays reachable for as long
            // as the control holds this render method.
            _Wizard.SetRenderMethodDelegate((output, container) => renderMethod(output, container));
        }

        /// <summary>
        /// Route parameters are unwrapped before they reach the control. The RouteValueDictionary
        /// overloads pass their argument through without unwrapping.
        /// </summary>
        [DispId(182)]
        public string GetRouteUrl(object routeParameters)
        {
            return _Wizard.GetRouteUrl(routeParameters.UnwrapObject());
        }

        [DispId(183)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            // This overload unwraps routeParameters in the same way as the object form.
            return _Wizard.GetRouteUrl(routeParameters.UnwrapObject());
        }

        [DispId(184)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return _Wizard.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        }

        [DispId(185)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _Wizard.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        }

        [DispId(186)]
        public string GetRouteUrl(RouteValueDictionary routeParameters)
        {
            // RouteValueDictionary here is the type of the imported routing namespace, so any
            // change of form happens through its implicit conversion.
            return _Wizard.GetRouteUrl(routeParameters);
        }

        [DispId(187)]
        public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters)
        {
            return _Wizard.GetRouteUrl(routeName, routeParameters);
        }

        [DispId(188)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            // The other control is converted implicitly. The result is this control's unique id
            // relative to it.
            return _Wizard.GetUniqueIDRelativeTo(control);
        }

        /// <summary>
        /// Reports the wrapped control's text, not the wrapper's.
        /// </summary>
        [DispId(189)]
        public override string ToString()
        {
            return _Wizard.ToString();
        }

        /// <summary>
        /// obj is unwrapped first, so the comparison is made against the underlying object.
        /// </summary>
        [DispId(190)]
        public override bool Equals(object obj)
        {
            return _Wizard.Equals(obj.UnwrapObject());
        }

        [DispId(191)]
        public bool Equals(ClrObject obj)
        {
            // This overload unwraps obj in the same way as the object form, so both compare
            // against the underlying object.
            return _Wizard.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Hashes the wrapped control, so that wrappers over one control hash alike, in step with
        /// Equals.
        /// </summary>
        [DispId(192)]
        public override int GetHashCode()
        {
            return _Wizard.GetHashCode();
        }

        #endregion

        #region IClrObject Members
        /// <summary>
        /// Reports the wrapped control's runtime type, not this wrapper's type.
        /// </summary>
        [DispId(205)]
        public Type GetType()
        {
            // The cast to object makes this call object.GetType on the control.
            return ((object)_Wizard).GetType();
        }

        /// <summary>
        /// base.GetType gives the runtime type of this wrapper object.
        /// </summary>
        [DispId(206)]
        public Type GetWrappedType()
        {
            // GetType above hides object.GetType rather than overriding it, so code holding this
            // wrapper as object still gets the wrapper's own type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the control itself, the same instance that every member forwards to.
        /// </summary>
        [DispId(207)]
        public object Unwrap()
        {
            return _Wizard;
        }

        [DispId(208)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the control, not from this wrapper.
            return _Wizard.AsPointer();
        }

        [DispId(209)]
        public ClrObject AsClrObject()
        {
            // This gives the same result as converting the wrapper to ClrObject through the
            // implicit operator near the top.
            return _Wizard.AsClrObject();
        }
        #endregion

        #region AsInterface
        /// <summary>
        /// Each As* method wraps the same control in a new wrapper object that exposes another view
        /// of it.
        /// </summary>
        [DispId(193)]
        public CompositeControl AsCompositeControl()
        {
            // The control is returned in the composite-control view, which the CompositeControl
            // constructor can unwrap back into a new Wizard wrapper.
            return _Wizard.Wrap<CompositeControl>();
        }

        [DispId(194)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // This returns the component view, under which the control's Site and Dispose members
            // are reached.
            return _Wizard.Wrap<VallaRel.ComponentModel.IComponent>();
        }

        [DispId(195)]
        public VallaRel.IDisposable AsIDisposable()
        {
            // Disposing through this view affects the same control that Dispose here forwards to.
            return _Wizard.Wrap<VallaRel.IDisposable>();
        }

        [DispId(196)]
        public VallaRel.Web.UI.IParserAccessor AsIParserAccessor()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.IParserAccessor>();
        }

        [DispId(197)]
        public VallaRel.Web.UI.IUrlResolutionService AsIUrlResolutionService()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.IUrlResolutionService>();
        }
        
        [DispId(198)]
        public VallaRel.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.IDataBindingsAccessor>();
        }

        [DispId(199)]
        public VallaRel.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.IControlBuilderAccessor>();
        }

        [DispId(200)]
        public VallaRel.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.IControlDesignerAccessor>();
        }

        [DispId(201)]
        public VallaRel.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.IExpressionsAccessor>();
        }

        [DispId(202)]
        public VallaRel.Web.UI.IAttributeAccessor AsIAttributeAccessor()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.IAttributeAccessor>();
        }

        [DispId(203)]
        public VallaRel.Web.UI.INamingContainer AsINamingContainer()
        {
            // This returns the naming-container view that FindControl's search scope relies on.
            return _Wizard.Wrap<VallaRel.Web.UI.INamingContainer>();
        }

        [DispId(204)]
        public VallaRel.Web.UI.WebControls.ICompositeControlDesignerAccessor AsICompositeControlDesignerAccessor()
        {
            return _Wizard.Wrap<VallaRel.Web.UI.WebControls.ICompositeControlDesignerAccessor>();
        }
        #endregion

    }
}
