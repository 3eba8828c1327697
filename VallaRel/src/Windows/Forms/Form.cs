/*
 * Exposes a Windows Forms form to late-bound COM callers through a wrapper that holds one
 * System.Windows.Forms.Form and forwards each property get and set to it. Values cross the
 * boundary in two ways. Framework structs and classes go through cast operators into their
 * VallaRel counterparts and back. Interface-typed values go through ClrUtils.Wrap and UnWrap. The
 * implicit operators let the framework form, the wrapper and a ClrObject stand in for each other,
 * mapping null to null. Events are bridged either by adapter delegates that this wrapper tracks in
 * per-event dictionaries, or by native callback pointers and delegates registered with the shared
 * ClrEventCallbacks instance.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace VallaRel.Windows.Forms
{
	public partial class Form : IClrObject
	{
		/// <summary>
		/// The wrapped framework form that every property and event member reads, writes or
		/// subscribes through. The constructors set it.
		/// </summary>
		private System.Windows.Forms.Form _Form;

		/// <summary>
		/// Maps each caller-supplied EventHandler to the adapter delegate, or chain of adapters,
		/// that was actually attached to the form's AutoSizeChanged event, so that
		/// Remove_AutoSizeChanged can find what to detach. Keys compare by delegate equality, so
		/// two separate delegate instances over the same method and target share one entry. The map
		/// belongs to this wrapper instance, so a handler must be removed through the same wrapper
		/// object that added it.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _AutoSizeChangedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

		/// <summary>
		/// Same bookkeeping as the AutoSizeChanged map, here for adapters attached to
		/// AutoValidateChanged.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _AutoValidateChangedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();

		/// <summary>
		/// Stores a reference to an existing form, so changes made through this wrapper act on the
		/// very form the caller passed in.
		/// </summary>
		public Form(System.Windows.Forms.Form form)
		{
			_Form = form;
		}

		/// <summary>
		/// Creates a fresh framework form for this wrapper. Like any new form, it stays hidden
		/// until Visible is set to true.
		/// </summary>
		public Form()
		{
			_Form = new System.Windows.Forms.Form();
		}

		/// <summary>
		/// Takes the object behind the given ContainerControl as a Form and hands it to the
		/// wrapping constructor, so the container wrapper and the new wrapper share one underlying
		/// form.
		/// </summary>
		public Form(ContainerControl containercontrol) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.Form>(containercontrol))
		{
		}

		/// <summary>
		/// Lets a raw form be used wherever a wrapper is expected, as in the getters of
		/// ActiveMdiChild, MdiParent, Owner and ParentForm. A null form gives null rather than a
		/// wrapper around nothing. Each conversion builds a new wrapper, so converting the same
		/// form twice gives two distinct objects whose event maps are separate.
		/// </summary>
		public static implicit operator Form(System.Windows.Forms.Form form)
		{
			if (form != null)
			{
				return new Form(form);
			}
			return null;
		} 

		/// <summary>
		/// Returns the inner form itself. This is how setters such as MdiParent and Owner pass a
		/// wrapper to the framework, and null stays null.
		/// </summary>
		public static implicit operator System.Windows.Forms.Form(Form form)
		{
        	if (form != null)
			{ 
				return form._Form;
			}
			return null;
		}

		public static implicit operator Form(ClrObject rObject)
		{
        	if (rObject != null)
			{ 
				// UnwrapObject recovers the underlying object. The cast below then throws
				// InvalidCastException if that object is not a form.
				var result = VallaRel.Common.ClrUtils.UnwrapObject(rObject);
				return new Form((System.Windows.Forms.Form)result);
			}
			return null;
		}

		/// <summary>
		/// Passes the inner form, not this wrapper, to AsClrObject, so the resulting ClrObject
		/// refers to the framework form.
		/// </summary>
		public static implicit operator ClrObject(Form form)
		{
        	if (form != null)
            {
				return VallaRel.Common.ClrUtils.AsClrObject(form._Form);
			}
			return null;
		}

/// <summary>
/// Each member carries a DispId so that COM clients can call it by a fixed dispatch number; here
/// they run upward from 0 without gaps, and a new member needs an unused number. AcceptButton is
/// interface-typed, so it is converted with ClrUtils.Wrap and UnWrap instead of a cast.
/// </summary>
[System.Runtime.InteropServices.DispId(0)]
public IButtonControl AcceptButton
{
    get
    {
        return VallaRel.Common.ClrUtils.Wrap<IButtonControl>(_Form.AcceptButton);
    }
    set
    {
        _Form.AcceptButton = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value);
    }
}

/// <summary>
/// Read-only because the framework decides which MDI child is active. The cast uses the implicit
/// operator above, so the result is null when there is no active child.
/// </summary>
[System.Runtime.InteropServices.DispId(1)]
public Form ActiveMdiChild
{
    get
    {
        return (Form) _Form.ActiveMdiChild;
    }
}

[System.Runtime.InteropServices.DispId(2)]
public bool AllowTransparency
{
    get
    {
        return _Form.AllowTransparency;
    }
    set
    {
        _Form.AllowTransparency = value;
    }
}

/// <summary>
/// Geometry values like this one are converted to and from System.Drawing types by the
/// VallaRel.Drawing cast operators on every get and set.
/// </summary>
[System.Runtime.InteropServices.DispId(3)]
public VallaRel.Drawing.Size AutoScaleBaseSize
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.AutoScaleBaseSize;
    }
    set
    {
        _Form.AutoScaleBaseSize = (System.Drawing.Size) value;
    }
}

[System.Runtime.InteropServices.DispId(4)]
public bool AutoScroll
{
    get
    {
        return _Form.AutoScroll;
    }
    set
    {
        _Form.AutoScroll = value;
    }
}

[System.Runtime.InteropServices.DispId(5)]
public bool AutoSize
{
    get
    {
        return _Form.AutoSize;
    }
    set
    {
        _Form.AutoSize = value;
    }
}

[System.Runtime.InteropServices.DispId(6)]
public System.Windows.Forms.AutoSizeMode AutoSizeMode
{
    get
    {
        return _Form.AutoSizeMode;
    }
    set
    {
        _Form.AutoSizeMode = value;
    }
}

[System.Runtime.InteropServices.DispId(7)]
public System.Windows.Forms.AutoValidate AutoValidate
{
    get
    {
        return _Form.AutoValidate;
    }
    set
    {
        _Form.AutoValidate = value;
    }
}

[System.Runtime.InteropServices.DispId(8)]
public VallaRel.Drawing.Color BackColor
{
    get
    {
        return (VallaRel.Drawing.Color) _Form.BackColor;
    }
    set
    {
        _Form.BackColor = (System.Drawing.Color) value;
    }
}

[System.Runtime.InteropServices.DispId(9)]
public System.Windows.Forms.FormBorderStyle FormBorderStyle
{
    get
    {
        return _Form.FormBorderStyle;
    }
    set
    {
        _Form.FormBorderStyle = value;
    }
}

/// <summary>
/// Wrapped the same way as AcceptButton. The framework clicks this button when the user presses
/// Escape.
/// </summary>
[System.Runtime.InteropServices.DispId(10)]
public IButtonControl CancelButton
{
    get
    {
        return VallaRel.Common.ClrUtils.Wrap<IButtonControl>(_Form.CancelButton);
    }
    set
    {
        _Form.CancelButton = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value);
    }
}

[System.Runtime.InteropServices.DispId(11)]
public VallaRel.Drawing.Size ClientSize
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.ClientSize;
    }
    set
    {
        _Form.ClientSize = (System.Drawing.Size) value;
    }
}

[System.Runtime.InteropServices.DispId(12)]
public bool ControlBox
{
    get
    {
        return _Form.ControlBox;
    }
    set
    {
        _Form.ControlBox = value;
    }
}

[System.Runtime.InteropServices.DispId(13)]
public VallaRel.Drawing.Rectangle DesktopBounds
{
    get
    {
        return (VallaRel.Drawing.Rectangle) _Form.DesktopBounds;
    }
    set
    {
        _Form.DesktopBounds = (System.Drawing.Rectangle) value;
    }
}

[System.Runtime.InteropServices.DispId(14)]
public VallaRel.Drawing.Point DesktopLocation
{
    get
    {
        return (VallaRel.Drawing.Point) _Form.DesktopLocation;
    }
    set
    {
        _Form.DesktopLocation = (System.Drawing.Point) value;
    }
}

/// <summary>
/// The value passes straight through. For a form shown modally, the framework closes the form once
/// this is set to anything other than None.
/// </summary>
[System.Runtime.InteropServices.DispId(15)]
public System.Windows.Forms.DialogResult DialogResult
{
    get
    {
        return _Form.DialogResult;
    }
    set
    {
        _Form.DialogResult = value;
    }
}

[System.Runtime.InteropServices.DispId(16)]
public bool HelpButton
{
    get
    {
        return _Form.HelpButton;
    }
    set
    {
        _Form.HelpButton = value;
    }
}

[System.Runtime.InteropServices.DispId(17)]
public VallaRel.Drawing.Icon Icon
{
    get
    {
        return (VallaRel.Drawing.Icon) _Form.Icon;
    }
    set
    {
        _Form.Icon = (System.Drawing.Icon) value;
    }
}

/// <summary>
/// True when the form has an MDI parent, which is set through MdiParent below.
/// </summary>
[System.Runtime.InteropServices.DispId(18)]
public bool IsMdiChild
{
    get
    {
        return _Form.IsMdiChild;
    }
}

[System.Runtime.InteropServices.DispId(19)]
public bool IsMdiContainer
{
    get
    {
        return _Form.IsMdiContainer;
    }
    set
    {
        _Form.IsMdiContainer = value;
    }
}

[System.Runtime.InteropServices.DispId(20)]
public bool IsRestrictedWindow
{
    get
    {
        return _Form.IsRestrictedWindow;
    }
}

[System.Runtime.InteropServices.DispId(21)]
public bool KeyPreview
{
    get
    {
        return _Form.KeyPreview;
    }
    set
    {
        _Form.KeyPreview = value;
    }
}

[System.Runtime.InteropServices.DispId(22)]
public VallaRel.Drawing.Point Location
{
    get
    {
        return (VallaRel.Drawing.Point) _Form.Location;
    }
    set
    {
        _Form.Location = (System.Drawing.Point) value;
    }
}

[System.Runtime.InteropServices.DispId(23)]
public VallaRel.Drawing.Size MaximumSize
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.MaximumSize;
    }
    set
    {
        _Form.MaximumSize = (System.Drawing.Size) value;
    }
}

/// <summary>
/// Class-typed values such as MenuStrip are converted by cast operators on the wrapper types rather
/// than by ClrUtils.Wrap.
/// </summary>
[System.Runtime.InteropServices.DispId(24)]
public MenuStrip MainMenuStrip
{
    get
    {
        return (MenuStrip) _Form.MainMenuStrip;
    }
    set
    {
        _Form.MainMenuStrip = (System.Windows.Forms.MenuStrip) value;
    }
}

[System.Runtime.InteropServices.DispId(25)]
public Padding Margin
{
    get
    {
        return (Padding) _Form.Margin;
    }
    set
    {
        _Form.Margin = (System.Windows.Forms.Padding) value;
    }
}

[System.Runtime.InteropServices.DispId(26)]
public MainMenu Menu
{
    get
    {
        return (MainMenu) _Form.Menu;
    }
    set
    {
        _Form.Menu = (System.Windows.Forms.MainMenu) value;
    }
}

[System.Runtime.InteropServices.DispId(27)]
public VallaRel.Drawing.Size MinimumSize
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.MinimumSize;
    }
    set
    {
        _Form.MinimumSize = (System.Drawing.Size) value;
    }
}

[System.Runtime.InteropServices.DispId(28)]
public bool MaximizeBox
{
    get
    {
        return _Form.MaximizeBox;
    }
    set
    {
        _Form.MaximizeBox = value;
    }
}

/// <summary>
/// The framework's array of child forms is converted as a whole by the FormArray cast, so it
/// reflects the children present at the time of the call.
/// </summary>
[System.Runtime.InteropServices.DispId(29)]
public FormArray MdiChildren
{
    get
    {
        return (FormArray) _Form.MdiChildren;
    }
}

[System.Runtime.InteropServices.DispId(30)]
public Form MdiParent
{
    get
    {
        return (Form) _Form.MdiParent;
    }
    set
    {
        _Form.MdiParent = (System.Windows.Forms.Form) value;
    }
}

[System.Runtime.InteropServices.DispId(31)]
public MainMenu MergedMenu
{
    get
    {
        return (MainMenu) _Form.MergedMenu;
    }
}

[System.Runtime.InteropServices.DispId(32)]
public bool MinimizeBox
{
    get
    {
        return _Form.MinimizeBox;
    }
    set
    {
        _Form.MinimizeBox = value;
    }
}

[System.Runtime.InteropServices.DispId(33)]
public bool Modal
{
    get
    {
        return _Form.Modal;
    }
}

[System.Runtime.InteropServices.DispId(34)]
public double Opacity
{
    get
    {
        return _Form.Opacity;
    }
    set
    {
        _Form.Opacity = value;
    }
}

[System.Runtime.InteropServices.DispId(35)]
public FormArray OwnedForms
{
    get
    {
        return (FormArray) _Form.OwnedForms;
    }
}

[System.Runtime.InteropServices.DispId(36)]
public Form Owner
{
    get
    {
        return (Form) _Form.Owner;
    }
    set
    {
        _Form.Owner = (System.Windows.Forms.Form) value;
    }
}

[System.Runtime.InteropServices.DispId(37)]
public VallaRel.Drawing.Rectangle RestoreBounds
{
    get
    {
        return (VallaRel.Drawing.Rectangle) _Form.RestoreBounds;
    }
}

[System.Runtime.InteropServices.DispId(38)]
public bool RightToLeftLayout
{
    get
    {
        return _Form.RightToLeftLayout;
    }
    set
    {
        _Form.RightToLeftLayout = value;
    }
}

[System.Runtime.InteropServices.DispId(39)]
public bool ShowInTaskbar
{
    get
    {
        return _Form.ShowInTaskbar;
    }
    set
    {
        _Form.ShowInTaskbar = value;
    }
}

[System.Runtime.InteropServices.DispId(40)]
public bool ShowIcon
{
    get
    {
        return _Form.ShowIcon;
    }
    set
    {
        _Form.ShowIcon = value;
    }
}

[System.Runtime.InteropServices.DispId(41)]
public VallaRel.Drawing.Size Size
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.Size;
    }
    set
    {
        _Form.Size = (System.Drawing.Size) value;
    }
}

[System.Runtime.InteropServices.DispId(42)]
public System.Windows.Forms.SizeGripStyle SizeGripStyle
{
    get
    {
        return _Form.SizeGripStyle;
    }
    set
    {
        _Form.SizeGripStyle = value;
    }
}

[System.Runtime.InteropServices.DispId(43)]
public System.Windows.Forms.FormStartPosition StartPosition
{
    get
    {
        return _Form.StartPosition;
    }
    set
    {
        _Form.StartPosition = value;
    }
}

[System.Runtime.InteropServices.DispId(44)]
public int TabIndex
{
    get
    {
        return _Form.TabIndex;
    }
    set
    {
        _Form.TabIndex = value;
    }
}

[System.Runtime.InteropServices.DispId(45)]
public bool TabStop
{
    get
    {
        return _Form.TabStop;
    }
    set
    {
        _Form.TabStop = value;
    }
}

[System.Runtime.InteropServices.DispId(46)]
public string Text
{
    get
    {
        return _Form.Text;
    }
    set
    {
        _Form.Text = value;
    }
}

/// <summary>
/// A form that is top-level cannot be given a Parent. Set this to false before assigning Parent, or
/// the framework rejects the assignment.
/// </summary>
[System.Runtime.InteropServices.DispId(47)]
public bool TopLevel
{
    get
    {
        return _Form.TopLevel;
    }
    set
    {
        _Form.TopLevel = value;
    }
}

[System.Runtime.InteropServices.DispId(48)]
public bool TopMost
{
    get
    {
        return _Form.TopMost;
    }
    set
    {
        _Form.TopMost = value;
    }
}

[System.Runtime.InteropServices.DispId(49)]
public VallaRel.Drawing.Color TransparencyKey
{
    get
    {
        return (VallaRel.Drawing.Color) _Form.TransparencyKey;
    }
    set
    {
        _Form.TransparencyKey = (System.Drawing.Color) value;
    }
}

[System.Runtime.InteropServices.DispId(50)]
public System.Windows.Forms.FormWindowState WindowState
{
    get
    {
        return _Form.WindowState;
    }
    set
    {
        _Form.WindowState = value;
    }
}

/// <summary>
/// Used together with AutoScaleMode and CurrentAutoScaleDimensions to scale child controls. For
/// example, dimensions of (96, 96) at design time and (144, 144) at run time give a scale factor of
/// 1.5 under DPI scaling.
/// </summary>
[System.Runtime.InteropServices.DispId(51)]
public VallaRel.Drawing.SizeF AutoScaleDimensions
{
    get
    {
        return (VallaRel.Drawing.SizeF) _Form.AutoScaleDimensions;
    }
    set
    {
        _Form.AutoScaleDimensions = (System.Drawing.SizeF) value;
    }
}

[System.Runtime.InteropServices.DispId(52)]
public System.Windows.Forms.AutoScaleMode AutoScaleMode
{
    get
    {
        return _Form.AutoScaleMode;
    }
    set
    {
        _Form.AutoScaleMode = value;
    }
}

[System.Runtime.InteropServices.DispId(53)]
public BindingContext BindingContext
{
    get
    {
        return (BindingContext) _Form.BindingContext;
    }
    set
    {
        _Form.BindingContext = (System.Windows.Forms.BindingContext) value;
    }
}

[System.Runtime.InteropServices.DispId(54)]
public Control ActiveControl
{
    get
    {
        return (Control) _Form.ActiveControl;
    }
    set
    {
        _Form.ActiveControl = (System.Windows.Forms.Control) value;
    }
}

[System.Runtime.InteropServices.DispId(55)]
public VallaRel.Drawing.SizeF CurrentAutoScaleDimensions
{
    get
    {
        return (VallaRel.Drawing.SizeF) _Form.CurrentAutoScaleDimensions;
    }
}

[System.Runtime.InteropServices.DispId(56)]
public Form ParentForm
{
    get
    {
        return (Form) _Form.ParentForm;
    }
}

[System.Runtime.InteropServices.DispId(57)]
public VallaRel.Drawing.Size AutoScrollMargin
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.AutoScrollMargin;
    }
    set
    {
        _Form.AutoScrollMargin = (System.Drawing.Size) value;
    }
}

/// <summary>
/// The framework reports this position as negative offsets once the content is scrolled, but
/// expects positive values on set. After scrolling 50 pixels down, the getter returns (0, -50), and
/// restoring that position means assigning (0, 50).
/// </summary>
[System.Runtime.InteropServices.DispId(58)]
public VallaRel.Drawing.Point AutoScrollPosition
{
    get
    {
        return (VallaRel.Drawing.Point) _Form.AutoScrollPosition;
    }
    set
    {
        _Form.AutoScrollPosition = (System.Drawing.Point) value;
    }
}

[System.Runtime.InteropServices.DispId(59)]
public VallaRel.Drawing.Size AutoScrollMinSize
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.AutoScrollMinSize;
    }
    set
    {
        _Form.AutoScrollMinSize = (System.Drawing.Size) value;
    }
}

[System.Runtime.InteropServices.DispId(60)]
public VallaRel.Drawing.Rectangle DisplayRectangle
{
    get
    {
        return (VallaRel.Drawing.Rectangle) _Form.DisplayRectangle;
    }
}

[System.Runtime.InteropServices.DispId(61)]
public HScrollProperties HorizontalScroll
{
    get
    {
        return (HScrollProperties) _Form.HorizontalScroll;
    }
}

[System.Runtime.InteropServices.DispId(62)]
public VScrollProperties VerticalScroll
{
    get
    {
        return (VScrollProperties) _Form.VerticalScroll;
    }
}

[System.Runtime.InteropServices.DispId(63)]
public ScrollableControl_DockPaddingEdges DockPadding
{
    get
    {
        return (ScrollableControl_DockPaddingEdges) _Form.DockPadding;
    }
}

[System.Runtime.InteropServices.DispId(64)]
public AccessibleObject AccessibilityObject
{
    get
    {
        return (AccessibleObject) _Form.AccessibilityObject;
    }
}

[System.Runtime.InteropServices.DispId(65)]
public string AccessibleDefaultActionDescription
{
    get
    {
        return _Form.AccessibleDefaultActionDescription;
    }
    set
    {
        _Form.AccessibleDefaultActionDescription = value;
    }
}

[System.Runtime.InteropServices.DispId(66)]
public string AccessibleDescription
{
    get
    {
        return _Form.AccessibleDescription;
    }
    set
    {
        _Form.AccessibleDescription = value;
    }
}

[System.Runtime.InteropServices.DispId(67)]
public string AccessibleName
{
    get
    {
        return _Form.AccessibleName;
    }
    set
    {
        _Form.AccessibleName = value;
    }
}

[System.Runtime.InteropServices.DispId(68)]
public System.Windows.Forms.AccessibleRole AccessibleRole
{
    get
    {
        return _Form.AccessibleRole;
    }
    set
    {
        _Form.AccessibleRole = value;
    }
}

[System.Runtime.InteropServices.DispId(69)]
public bool AllowDrop
{
    get
    {
        return _Form.AllowDrop;
    }
    set
    {
        _Form.AllowDrop = value;
    }
}

[System.Runtime.InteropServices.DispId(70)]
public System.Windows.Forms.AnchorStyles Anchor
{
    get
    {
        return _Form.Anchor;
    }
    set
    {
        _Form.Anchor = value;
    }
}

[System.Runtime.InteropServices.DispId(71)]
public VallaRel.Drawing.Point AutoScrollOffset
{
    get
    {
        return (VallaRel.Drawing.Point) _Form.AutoScrollOffset;
    }
    set
    {
        _Form.AutoScrollOffset = (System.Drawing.Point) value;
    }
}

[System.Runtime.InteropServices.DispId(72)]
public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
{
    get
    {
        return (VallaRel.Windows.Forms.Layout.LayoutEngine) _Form.LayoutEngine;
    }
}

[System.Runtime.InteropServices.DispId(73)]
public VallaRel.Drawing.Image BackgroundImage
{
    get
    {
        return (VallaRel.Drawing.Image) _Form.BackgroundImage;
    }
    set
    {
        _Form.BackgroundImage = (System.Drawing.Image) value;
    }
}

[System.Runtime.InteropServices.DispId(74)]
public System.Windows.Forms.ImageLayout BackgroundImageLayout
{
    get
    {
        return _Form.BackgroundImageLayout;
    }
    set
    {
        _Form.BackgroundImageLayout = value;
    }
}

/// <summary>
/// Computed by the framework as Top plus Height. For example, Top 100 and Height 300 give Bottom
/// 400. It is read-only, so move or resize the form through Top, Height, Location or Bounds.
/// </summary>
[System.Runtime.InteropServices.DispId(75)]
public int Bottom
{
    get
    {
        return _Form.Bottom;
    }
}

[System.Runtime.InteropServices.DispId(76)]
public VallaRel.Drawing.Rectangle Bounds
{
    get
    {
        return (VallaRel.Drawing.Rectangle) _Form.Bounds;
    }
    set
    {
        _Form.Bounds = (System.Drawing.Rectangle) value;
    }
}

[System.Runtime.InteropServices.DispId(77)]
public bool CanFocus
{
    get
    {
        return _Form.CanFocus;
    }
}

[System.Runtime.InteropServices.DispId(78)]
public bool CanSelect
{
    get
    {
        return _Form.CanSelect;
    }
}

[System.Runtime.InteropServices.DispId(79)]
public bool Capture
{
    get
    {
        return _Form.Capture;
    }
    set
    {
        _Form.Capture = value;
    }
}

[System.Runtime.InteropServices.DispId(80)]
public bool CausesValidation
{
    get
    {
        return _Form.CausesValidation;
    }
    set
    {
        _Form.CausesValidation = value;
    }
}

[System.Runtime.InteropServices.DispId(81)]
public VallaRel.Drawing.Rectangle ClientRectangle
{
    get
    {
        return (VallaRel.Drawing.Rectangle) _Form.ClientRectangle;
    }
}

/// <summary>
/// Read by the framework from the assembly that defines the form's type, not from any state kept on
/// this form. ProductName and ProductVersion below work the same way.
/// </summary>
[System.Runtime.InteropServices.DispId(82)]
public string CompanyName
{
    get
    {
        return _Form.CompanyName;
    }
}

[System.Runtime.InteropServices.DispId(83)]
public bool ContainsFocus
{
    get
    {
        return _Form.ContainsFocus;
    }
}

[System.Runtime.InteropServices.DispId(84)]
public ContextMenu ContextMenu
{
    get
    {
        return (ContextMenu) _Form.ContextMenu;
    }
    set
    {
        _Form.ContextMenu = (System.Windows.Forms.ContextMenu) value;
    }
}

[System.Runtime.InteropServices.DispId(85)]
public ContextMenuStrip ContextMenuStrip
{
    get
    {
        return (ContextMenuStrip) _Form.ContextMenuStrip;
    }
    set
    {
        _Form.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip) value;
    }
}

[System.Runtime.InteropServices.DispId(86)]
public Control_ControlCollection Controls
{
    get
    {
        return (Control_ControlCollection) _Form.Controls;
    }
}

[System.Runtime.InteropServices.DispId(87)]
public bool Created
{
    get
    {
        return _Form.Created;
    }
}

[System.Runtime.InteropServices.DispId(88)]
public Cursor Cursor
{
    get
    {
        return (Cursor) _Form.Cursor;
    }
    set
    {
        _Form.Cursor = (System.Windows.Forms.Cursor) value;
    }
}

[System.Runtime.InteropServices.DispId(89)]
public ControlBindingsCollection DataBindings
{
    get
    {
        return (ControlBindingsCollection) _Form.DataBindings;
    }
}

/// <summary>
/// IsDisposed becomes true once disposal has finished, while Disposing is true only while disposal
/// is in progress.
/// </summary>
[System.Runtime.InteropServices.DispId(90)]
public bool IsDisposed
{
    get
    {
        return _Form.IsDisposed;
    }
}

[System.Runtime.InteropServices.DispId(91)]
public bool Disposing
{
    get
    {
        return _Form.Disposing;
    }
}

[System.Runtime.InteropServices.DispId(92)]
public System.Windows.Forms.DockStyle Dock
{
    get
    {
        return _Form.Dock;
    }
    set
    {
        _Form.Dock = value;
    }
}

[System.Runtime.InteropServices.DispId(93)]
public bool Enabled
{
    get
    {
        return _Form.Enabled;
    }
    set
    {
        _Form.Enabled = value;
    }
}

[System.Runtime.InteropServices.DispId(94)]
public bool Focused
{
    get
    {
        return _Form.Focused;
    }
}

[System.Runtime.InteropServices.DispId(95)]
public VallaRel.Drawing.Font Font
{
    get
    {
        return (VallaRel.Drawing.Font) _Form.Font;
    }
    set
    {
        _Form.Font = (System.Drawing.Font) value;
    }
}

[System.Runtime.InteropServices.DispId(96)]
public VallaRel.Drawing.Color ForeColor
{
    get
    {
        return (VallaRel.Drawing.Color) _Form.ForeColor;
    }
    set
    {
        _Form.ForeColor = (System.Drawing.Color) value;
    }
}

/// <summary>
/// Reading this makes the framework create the window handle if it does not exist yet, so
/// IsHandleCreated can flip from false to true as a side effect. Check IsHandleCreated first to
/// avoid that. The IntPtr cast leaves the value unchanged.
/// </summary>
[System.Runtime.InteropServices.DispId(97)]
public IntPtr Handle
{
    get
    {
        return (IntPtr) _Form.Handle;
    }
}

[System.Runtime.InteropServices.DispId(98)]
public bool HasChildren
{
    get
    {
        return _Form.HasChildren;
    }
}

[System.Runtime.InteropServices.DispId(99)]
public int Height
{
    get
    {
        return _Form.Height;
    }
    set
    {
        _Form.Height = value;
    }
}

[System.Runtime.InteropServices.DispId(100)]
public bool IsHandleCreated
{
    get
    {
        return _Form.IsHandleCreated;
    }
}

/// <summary>
/// True when the caller's thread is not the one that owns the form's handle. The members here
/// access the form directly and do no marshalling, so calls from other threads must be routed by
/// the caller.
/// </summary>
[System.Runtime.InteropServices.DispId(101)]
public bool InvokeRequired
{
    get
    {
        return _Form.InvokeRequired;
    }
}

[System.Runtime.InteropServices.DispId(102)]
public bool IsAccessible
{
    get
    {
        return _Form.IsAccessible;
    }
    set
    {
        _Form.IsAccessible = value;
    }
}

[System.Runtime.InteropServices.DispId(103)]
public bool IsMirrored
{
    get
    {
        return _Form.IsMirrored;
    }
}

[System.Runtime.InteropServices.DispId(104)]
public int Left
{
    get
    {
        return _Form.Left;
    }
    set
    {
        _Form.Left = value;
    }
}

[System.Runtime.InteropServices.DispId(105)]
public string Name
{
    get
    {
        return _Form.Name;
    }
    set
    {
        _Form.Name = value;
    }
}

/// <summary>
/// The framework rejects setting a parent while TopLevel is true. The conversion operator maps a
/// null wrapper to a null parent.
/// </summary>
[System.Runtime.InteropServices.DispId(106)]
public Control Parent
{
    get
    {
        return (Control) _Form.Parent;
    }
    set
    {
        _Form.Parent = (System.Windows.Forms.Control) value;
    }
}

[System.Runtime.InteropServices.DispId(107)]
public string ProductName
{
    get
    {
        return _Form.ProductName;
    }
}

[System.Runtime.InteropServices.DispId(108)]
public string ProductVersion
{
    get
    {
        return _Form.ProductVersion;
    }
}

[System.Runtime.InteropServices.DispId(109)]
public bool RecreatingHandle
{
    get
    {
        return _Form.RecreatingHandle;
    }
}

[System.Runtime.InteropServices.DispId(110)]
public VallaRel.Drawing.Region Region
{
    get
    {
        return (VallaRel.Drawing.Region) _Form.Region;
    }
    set
    {
        _Form.Region = (System.Drawing.Region) value;
    }
}

/// <summary>
/// Left plus Width, computed by the framework. It is read-only, like Bottom.
/// </summary>
[System.Runtime.InteropServices.DispId(111)]
public int Right
{
    get
    {
        return _Form.Right;
    }
}

[System.Runtime.InteropServices.DispId(112)]
public System.Windows.Forms.RightToLeft RightToLeft
{
    get
    {
        return _Form.RightToLeft;
    }
    set
    {
        _Form.RightToLeft = value;
    }
}

[System.Runtime.InteropServices.DispId(113)]
public VallaRel.ComponentModel.ISite Site
{
    get
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Form.Site);
    }
    set
    {
        _Form.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
    }
}

/// <summary>
/// Tag and Tag_ read and write the same stored object. Tag passes it through unchanged, while Tag_
/// converts it through ClrUtils for callers that only handle ClrObject.
/// </summary>
[System.Runtime.InteropServices.DispId(114)]
public object Tag
{
    get
    {
        return _Form.Tag;
    }
    set
    {
        _Form.Tag = value;
    }
}

[System.Runtime.InteropServices.DispId(115)]
public ClrObject Tag_
{
    get
    {
        return VallaRel.Common.ClrUtils.AsClrObject(_Form.Tag);
    }
    set
    {
        // UnwrapObject recovers the underlying object before it is stored, so a value set here
        // reads back through Tag as that underlying object.
        _Form.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value);
    }
}

[System.Runtime.InteropServices.DispId(116)]
public int Top
{
    get
    {
        return _Form.Top;
    }
    set
    {
        _Form.Top = value;
    }
}

[System.Runtime.InteropServices.DispId(117)]
public Control TopLevelControl
{
    get
    {
        return (Control) _Form.TopLevelControl;
    }
}

[System.Runtime.InteropServices.DispId(118)]
public bool UseWaitCursor
{
    get
    {
        return _Form.UseWaitCursor;
    }
    set
    {
        _Form.UseWaitCursor = value;
    }
}

/// <summary>
/// Setting this to true shows the form without blocking. The wrapper offers no modal show through
/// this member.
/// </summary>
[System.Runtime.InteropServices.DispId(119)]
public bool Visible
{
    get
    {
        return _Form.Visible;
    }
    set
    {
        _Form.Visible = value;
    }
}

[System.Runtime.InteropServices.DispId(120)]
public int Width
{
    get
    {
        return _Form.Width;
    }
    set
    {
        _Form.Width = value;
    }
}

/// <summary>
/// Interface-typed, so it is converted with ClrUtils.Wrap and UnWrap like AcceptButton and Site.
/// </summary>
[System.Runtime.InteropServices.DispId(121)]
public IWindowTarget WindowTarget
{
    get
    {
        return VallaRel.Common.ClrUtils.Wrap<IWindowTarget>(_Form.WindowTarget);
    }
    set
    {
        _Form.WindowTarget = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
    }
}

[System.Runtime.InteropServices.DispId(122)]
public VallaRel.Drawing.Size PreferredSize
{
    get
    {
        return (VallaRel.Drawing.Size) _Form.PreferredSize;
    }
}

[System.Runtime.InteropServices.DispId(123)]
public Padding Padding
{
    get
    {
        return (Padding) _Form.Padding;
    }
    set
    {
        _Form.Padding = (System.Windows.Forms.Padding) value;
    }
}

[System.Runtime.InteropServices.DispId(124)]
public System.Windows.Forms.ImeMode ImeMode
{
    get
    {
        return _Form.ImeMode;
    }
    set
    {
        _Form.ImeMode = value;
    }
}

[System.Runtime.InteropServices.DispId(125)]
public VallaRel.ComponentModel.IContainer Container
{
    get
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_Form.Container);
    }
}

/// <summary>
/// Attaches a new adapter on every call, even for a delegate that was already added. Adding the
/// same handler twice therefore makes it run twice per event. A null handler is ignored.
/// </summary>
[System.Runtime.InteropServices.DispId(126)]
public void Add_AutoSizeChanged(EventHandler Event)
{
	if (Event != null)
	{ 
		// The adapter forwards the sender unchanged and casts the framework's event arguments to
		// the EventArgs type that the caller's handler takes.
		System.EventHandler handler = (object sender,System.EventArgs e) => {Event(sender,(EventArgs)e);};
		System.EventHandler existing;
		// Appends the adapter to any chain already stored under this key. For example, adding
		// handler A twice stores h1+h2 under A, while the form's event holds both h1 and h2.
		_AutoSizeChangedHandlers[Event] = _AutoSizeChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
		// The map is the only place the adapter reference is kept. Without that entry, this
		// subscription could not be undone later.
		_Form.AutoSizeChanged += handler;
	}
}

/// <summary>
/// Undoes one earlier Add per call, most recent first. A null handler, or one that was never added
/// through this wrapper, is ignored.
/// </summary>
[System.Runtime.InteropServices.DispId(127)]
public void Remove_AutoSizeChanged(EventHandler Event)
{
	System.EventHandler handler;
	if (Event != null && _AutoSizeChangedHandlers.TryGetValue(Event, out handler))
	{ 
		// Continuing the example, the list is [h1, h2] and the last entry is h2. This call
		// detaches h2 and leaves h1 stored under A. A second call finds [h1], detaches h1 and
		// deletes the key.
		System.Delegate[] list = handler.GetInvocationList();
		System.EventHandler last = (System.EventHandler)list[list.Length - 1];
		_Form.AutoSizeChanged -= last;
		// Subtracting removes the final occurrence of the adapter from the chain, which is the
		// same element that was just detached from the form.
		if (list.Length > 1) _AutoSizeChangedHandlers[Event] = handler - last; else _AutoSizeChangedHandlers.Remove(Event);
	}
}

[System.Runtime.InteropServices.DispId(128)]
public void Add_AutoSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
{
	// Native callback route: the event is named by a string and tied to the inner form rather than
	// to this wrapper, and ClrEventCallbacks keeps the registration, so neither dictionary here is
	// involved.
	ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _Form, DelphiObject, FunctionPointer);
}

[System.Runtime.InteropServices.DispId(129)]
public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
{
	// Identifies the registration by the same event name and inner form plus the function pointer.
	// The DelphiObject pointer supplied at registration is not passed here.
	ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _Form, FunctionPointer);
}

[System.Runtime.InteropServices.DispId(130)]
public void Add_AutoSizeChanged(IntPtr DelphiObject,Delegate ADelegate)
{
	// Same registration as the pointer overload, but with a managed Delegate as the callback.
	ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _Form, DelphiObject, ADelegate);
}

[System.Runtime.InteropServices.DispId(131)]
public void Remove_AutoSizeChanged(Delegate ADelegate)
{
	// Removes the registration by the delegate that was passed to the matching Add overload.
	ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _Form, ADelegate);
}

[System.Runtime.InteropServices.DispId(132)]
public void Add_AutoValidateChanged(EventHandler Event)
{
	if (Event != null)
	{ 
		// Same adapter scheme as Add_AutoSizeChanged, recorded in the AutoValidateChanged map.
		// Each call attaches one more adapter to the form's event.
		System.EventHandler handler = (object sender,System.EventArgs e) => {Event(sender,(EventArgs)e);};
		System.EventHandler existing;
		_AutoValidateChangedHandlers[Event] = _AutoValidateChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
		_Form.AutoValidateChanged += handler;
	}
}

[System.Runtime.InteropServices.DispId(133)]
public void Remove_AutoValidateChanged(EventHandler Event)
{
	System.EventHandler handler;
	if (Event != null && _AutoValidateChangedHandlers.TryGetValue(Event, out handler))
	{ 
		// Detaches the most recently added adapter for this handler, then trims the stored chain
		// or deletes its entry, mirroring Remove_AutoSizeChanged.
		System.Delegate[] list = handler.GetInvocationList();
		System.EventHandler last = (System.EventHandler)list[list.Length - 1];
		_Form.AutoValidateChanged -= last;
		if (list.Length > 1) _AutoValidateChangedHandlers[Event] = handler - last; else _AutoValidateChangedHandlers.Remove(Event);
	}
}

[System.Runtime.InteropServices.DispId(134)]
public void Add_AutoValidateChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
{
	// Registers a native callback for AutoValidateChanged on the inner form through the shared
	// ClrEventCallbacks instance.
	ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _Form, DelphiObject, FunctionPointer);
}

[System.Runtime.InteropServices.DispId(135)]
public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
{
	// Removal must use the same function pointer that was registered, because the event name and
	// inner form alone do not pick one registration.
	ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _Form, FunctionPointer);
}

	}
}
