/*
 * Exposes one System.Windows.Forms.UserControl to callers that bind by dispatch number, and
 * forwards every property, event and method to the control in the single field. Wrapper-typed
 * properties rely on implicit conversions to and from the framework types. Interface-typed members
 * and plain objects go through the ClrUtils Wrap, UnWrap, UnwrapObject and AsClrObject helpers
 * instead. Events appear as Add_ and Remove_ methods: these either attach adapter delegates
 * obtained from ClrEventCallbacks.Instance, or register native callbacks there under the framework
 * event's name. Equals, GetHashCode and ToString defer to the inner control, so wrappers around
 * one control act as one object.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Data.Linq;
using VallaRel.Security.Principal;

namespace VallaRel.Windows.Forms
{
	using Point = VallaRel.Drawing.Point;
	using Size = VallaRel.Drawing.Size;
	/// <summary>
	/// This is a thin wrapper in which every member forwards to the single framework UserControl it
	/// holds. Each DispId must stay unique and unchanged, because native callers bind to these
	/// numbers.
	/// </summary>
	public class UserControl : IClrObject
	{
		/// <summary>
		/// This is the only state in the class. It is never reassigned after construction, so every
		/// wrapper built around the same control acts on that same control.
		/// </summary>
		private System.Windows.Forms.UserControl _UserControl;
		#region Constructors
		/// <summary>
		/// Wrapping an existing control does not copy it. Dispose on this wrapper still disposes
		/// the control passed in here, even while other code holds a reference to it.
		/// </summary>
		public UserControl(System.Windows.Forms.UserControl userControl)
		{
			// The control is stored as given, without a null check, so a null argument only fails
			// later, on first member access.
			_UserControl = userControl;
		}

		/// <summary>
		/// Each wrapper made this way gets its own control. Two of them therefore never compare
		/// equal through Equals, which compares the inner controls and not the wrappers.
		/// </summary>
		public UserControl()
		{
			// This constructor creates and owns a fresh framework control.
			_UserControl = new System.Windows.Forms.UserControl();
		}

		/// <summary>
		/// The ContainerControl wrapper is unwrapped and treated as a framework UserControl, so a
		/// container that is not a UserControl cannot be used here.
		/// </summary>
		public UserControl(ContainerControl containercontrol)
			:this(ClrUtils.UnWrap<System.Windows.Forms.UserControl>(containercontrol))
		{}
		#endregion 

		#region Convertions
		/// <summary>
		/// A new wrapper is allocated on every conversion, so converting the same control twice
		/// gives two distinct wrapper objects. They still compare equal through the overridden
		/// Equals further down, because that compares the inner controls.
		/// </summary>
		public static implicit operator UserControl(System.Windows.Forms.UserControl userControl)
		{
			// A null control gives a null wrapper rather than a wrapper around null, so null
			// survives the conversion in both directions.
			return userControl==null? null : new UserControl(userControl);
		}

		public static implicit operator System.Windows.Forms.UserControl(UserControl userControl)
		{
			// A null wrapper gives a null framework control, which matches the null handling of
			// the opposite conversion.
			return userControl==null? null : userControl._UserControl;
		}

		public static implicit operator UserControl(ClrObject rObject)
		{
			// The unwrapped object is cast directly to the framework UserControl, so a ClrObject
			// holding any other type throws InvalidCastException here.
			return rObject==null ? null : new UserControl((System.Windows.Forms.UserControl) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(UserControl userControl)
		{
			// Returns the ClrObject form of the inner framework control, not of this wrapper.
			return userControl==null? null : ClrUtils.AsClrObject(userControl._UserControl);
		}
		#endregion

		#region Properties
		/// <summary>
		/// AutoSize works together with AutoSizeMode. With GrowOnly the control only grows to fit
		/// its contents, and with GrowAndShrink it can also shrink below its set Size.
		/// </summary>
		[DispId(0)]
		public bool AutoSize
		{
			get { return _UserControl.AutoSize; }
			set { _UserControl.AutoSize=value; }
		}

		/// <summary>
		/// The enum is the framework's own type, so the value crosses unchanged. Only the class and
		/// struct types in this file need wrapper conversions.
		/// </summary>
		[DispId(1)]
		public System.Windows.Forms.AutoSizeMode AutoSizeMode
		{
			get { return _UserControl.AutoSizeMode; }
			set { _UserControl.AutoSizeMode=value; }
		}

		/// <summary>
		/// This decides what happens when focus leaves a child whose Validating handler cancels.
		/// EnablePreventFocusChange keeps focus there, EnableAllowFocusChange lets focus move, and
		/// Disable skips implicit validation. Validate(bool) below consults this setting when asked
		/// to.
		/// </summary>
		[DispId(2)]
		public System.Windows.Forms.AutoValidate AutoValidate
		{
			get { return _UserControl.AutoValidate; }
			set { _UserControl.AutoValidate=value; }
		}

		/// <summary>
		/// Changing the border style changes the gap between Size and ClientSize, because the
		/// client area excludes the border.
		/// </summary>
		[DispId(3)]
		public System.Windows.Forms.BorderStyle BorderStyle
		{
			get { return _UserControl.BorderStyle; }
			set { _UserControl.BorderStyle=value; }
		}

		/// <summary>
		/// Writes reach the framework control directly. A real change therefore raises TextChanged
		/// for handlers attached through the Add_TextChanged overloads below.
		/// </summary>
		[DispId(4)]
		public string Text
		{
			get { return _UserControl.Text; }
			set { _UserControl.Text=value; }
		}

		/// <summary>
		/// The framework compares this stored value with CurrentAutoScaleDimensions and scales by
		/// their ratio. For example, 6x13 stored against 12x26 current gives a scale factor of 2 in
		/// each direction.
		/// </summary>
		[DispId(5)]
		public SizeF AutoScaleDimensions
		{
			get { return _UserControl.AutoScaleDimensions; }
			set { _UserControl.AutoScaleDimensions=value; }
		}

		/// <summary>
		/// Font or Dpi selects which measure CurrentAutoScaleDimensions reports. None turns off the
		/// scaling that PerformAutoScale would otherwise apply.
		/// </summary>
		[DispId(6)]
		public System.Windows.Forms.AutoScaleMode AutoScaleMode
		{
			get { return _UserControl.AutoScaleMode; }
			set { _UserControl.AutoScaleMode=value; }
		}

		/// <summary>
		/// The declared type is the wrapper BindingContext, so both the getter and the setter
		/// depend on implicit conversions between it and the framework BindingContext.
		/// </summary>
		[DispId(7)]
		public VallaRel.Windows.Forms.BindingContext BindingContext
		{
			get { return _UserControl.BindingContext; }
			set { _UserControl.BindingContext=value; }
		}

		/// <summary>
		/// The framework rejects a control that is not a descendant of this container with an
		/// ArgumentException. A set can therefore fail even after the conversion to the framework
		/// Control has succeeded.
		/// </summary>
		[DispId(8)]
		public VallaRel.Windows.Forms.Control ActiveControl
		{
			get { return _UserControl.ActiveControl; }
			set { _UserControl.ActiveControl=value; }
		}

		[DispId(9)]
		public SizeF CurrentAutoScaleDimensions
		{
			// This property is read-only because the framework exposes it only for reading.
			get { return _UserControl.CurrentAutoScaleDimensions; }
		}

		/// <summary>
		/// The framework returns null when no form holds this control, for example before it is
		/// placed on any form.
		/// </summary>
		[DispId(10)]
		public VallaRel.Windows.Forms.Form ParentForm
		{
			get { return _UserControl.ParentForm; }
		}

		/// <summary>
		/// When true, scroll bars appear once the children or AutoScrollMinSize reach beyond the
		/// client area. AutoScrollMargin, AutoScrollPosition and AutoScrollMinSize only have a
		/// visible effect in that state.
		/// </summary>
		[DispId(11)]
		public bool AutoScroll
		{
			get { return _UserControl.AutoScroll; }
			set { _UserControl.AutoScroll=value; }
		}

		/// <summary>
		/// The type is written with its full name, but it is the same type as the Size alias used
		/// elsewhere in this file. The margin is extra space kept around the children when the
		/// scrollable area is computed.
		/// </summary>
		[DispId(12)]
		public VallaRel.Drawing.Size AutoScrollMargin
		{
			get { return _UserControl.AutoScrollMargin; }
			set { _UserControl.AutoScrollMargin=value; }
		}

		/// <summary>
		/// The framework reports the scroll position as negative offsets but takes positive ones
		/// when set. After scrolling down 50 pixels the getter returns (0,-50), and restoring that
		/// view means setting (0,50).
		/// </summary>
		[DispId(13)]
		public Point AutoScrollPosition
		{
			get { return _UserControl.AutoScrollPosition; }
			set { _UserControl.AutoScrollPosition=value; }
		}

		/// <summary>
		/// This is a minimum virtual size. For example, with 800x600 here and a 400x300 client
		/// area, the scroll bars let the user reach the full 800x600.
		/// </summary>
		[DispId(14)]
		public Size AutoScrollMinSize
		{
			get { return _UserControl.AutoScrollMinSize; }
			set { _UserControl.AutoScrollMinSize=value; }
		}

		/// <summary>
		/// For a scrolled control the framework returns the virtual area, so X and Y go negative as
		/// the view scrolls, matching the negative AutoScrollPosition.
		/// </summary>
		[DispId(15)]
		public Rectangle DisplayRectangle
		{
			get { return _UserControl.DisplayRectangle; }
		}

		/// <summary>
		/// This is read-only because the framework hands out the horizontal scroll bar settings
		/// object but offers no setter to replace it.
		/// </summary>
		[DispId(16)]
		public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll
		{
			get { return _UserControl.HorizontalScroll; }
		}

		/// <summary>
		/// Like HorizontalScroll, the vertical scroll bar settings object can only be read here.
		/// Its values are only meaningful while AutoScroll is on.
		/// </summary>
		[DispId(17)]
		public VallaRel.Windows.Forms.VScrollProperties VerticalScroll
		{
			get { return _UserControl.VerticalScroll; }
		}

		/// <summary>
		/// The framework keeps these edges tied to Padding, so a change made here shows up in
		/// Padding and a change to Padding shows up here.
		/// </summary>
		[DispId(18)]
		public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding
		{
			get { return _UserControl.DockPadding; }
		}

		/// <summary>
		/// The framework creates the accessible object on first read and returns the same object on
		/// later reads.
		/// </summary>
		[DispId(19)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
		{
			get { return _UserControl.AccessibilityObject; }
		}

		[DispId(20)]
		public string AccessibleDefaultActionDescription
		{
			get { return _UserControl.AccessibleDefaultActionDescription; }
			set { _UserControl.AccessibleDefaultActionDescription=value; }
		}

		/// <summary>
		/// AccessibleDefaultActionDescription, AccessibleDescription and AccessibleName only set
		/// text that the accessibility object reports. None of them changes what the control
		/// displays.
		/// </summary>
		[DispId(21)]
		public string AccessibleDescription
		{
			get { return _UserControl.AccessibleDescription; }
			set { _UserControl.AccessibleDescription=value; }
		}

		[DispId(22)]
		public string AccessibleName
		{
			get { return _UserControl.AccessibleName; }
			set { _UserControl.AccessibleName=value; }
		}

		/// <summary>
		/// The value Default leaves the choice of role to the framework. Any other value overrides
		/// what the accessibility object reports.
		/// </summary>
		[DispId(23)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get { return _UserControl.AccessibleRole; }
			set { _UserControl.AccessibleRole=value; }
		}

		/// <summary>
		/// This must be true before DragEnter, DragOver and DragDrop can fire on this control.
		/// Without it, drags over the control are refused.
		/// </summary>
		[DispId(24)]
		public bool AllowDrop
		{
			get { return _UserControl.AllowDrop; }
			set { _UserControl.AllowDrop=value; }
		}

		/// <summary>
		/// Anchor and Dock exclude each other, so whichever of the two was set last decides the
		/// layout.
		/// </summary>
		[DispId(25)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get { return _UserControl.Anchor; }
			set { _UserControl.Anchor=value; }
		}

		/// <summary>
		/// ScrollControlIntoView on the parent uses this offset when it brings this control into
		/// view.
		/// </summary>
		[DispId(26)]
		public Point AutoScrollOffset
		{
			get { return _UserControl.AutoScrollOffset; }
			set { _UserControl.AutoScrollOffset=value; }
		}

		[DispId(27)]
		public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get { return _UserControl.LayoutEngine; }
		}

		/// <summary>
		/// An unset BackColor is inherited from Parent. ResetBackColor below returns to that
		/// inherited value.
		/// </summary>
		[DispId(28)]
		public Color BackColor
		{
			get { return _UserControl.BackColor; }
			set { _UserControl.BackColor=value; }
		}

		/// <summary>
		/// The image is drawn according to BackgroundImageLayout. Setting null removes it.
		/// </summary>
		[DispId(29)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get { return _UserControl.BackgroundImage; }
			set { _UserControl.BackgroundImage=value; }
		}

		[DispId(30)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get { return _UserControl.BackgroundImageLayout; }
			set { _UserControl.BackgroundImageLayout=value; }
		}

		/// <summary>
		/// Bottom is Top plus Height, in the parent's client coordinates. For example, Top 10 with
		/// Height 30 gives 40.
		/// </summary>
		[DispId(31)]
		public int Bottom
		{
			get { return _UserControl.Bottom; }
		}

		/// <summary>
		/// Setting Bounds moves and resizes in one call, much like SetBounds with every part
		/// specified. LocationChanged and SizeChanged fire only for the parts that actually change.
		/// </summary>
		[DispId(32)]
		public Rectangle Bounds
		{
			get { return _UserControl.Bounds; }
			set { _UserControl.Bounds=value; }
		}

		/// <summary>
		/// The framework reports true only when the window handle exists and the control is visible
		/// and enabled.
		/// </summary>
		[DispId(33)]
		public bool CanFocus
		{
			get { return _UserControl.CanFocus; }
		}

		/// <summary>
		/// Beyond CanFocus, this also needs the Selectable control style and every parent to be
		/// visible and enabled.
		/// </summary>
		[DispId(34)]
		public bool CanSelect
		{
			get { return _UserControl.CanSelect; }
		}

		/// <summary>
		/// Setting true sends all mouse input to this control until capture is released.
		/// MouseCaptureChanged fires when capture is lost.
		/// </summary>
		[DispId(35)]
		public bool Capture
		{
			get { return _UserControl.Capture; }
			set { _UserControl.Capture=value; }
		}

		/// <summary>
		/// When false, moving focus into this control does not validate the control that focus is
		/// leaving.
		/// </summary>
		[DispId(36)]
		public bool CausesValidation
		{
			get { return _UserControl.CausesValidation; }
			set { _UserControl.CausesValidation=value; }
		}

		/// <summary>
		/// X and Y are always 0 here, so only Width and Height carry information, the same values
		/// as ClientSize.
		/// </summary>
		[DispId(37)]
		public Rectangle ClientRectangle
		{
			get { return _UserControl.ClientRectangle; }
		}

		/// <summary>
		/// Setting ClientSize changes Size by the border width. For example, with a 2-pixel border
		/// on each side, a 100x50 Size gives a 96x46 ClientSize.
		/// </summary>
		[DispId(38)]
		public Size ClientSize
		{
			get { return _UserControl.ClientSize; }
			set { _UserControl.ClientSize=value; }
		}

		/// <summary>
		/// This is read from the metadata of the assembly that defines the inner control's type,
		/// not from any state of this control.
		/// </summary>
		[DispId(39)]
		public string CompanyName
		{
			get { return _UserControl.CompanyName; }
		}

		/// <summary>
		/// This is true if this control or any descendant has focus. Focused checks only this
		/// control itself.
		/// </summary>
		[DispId(40)]
		public bool ContainsFocus
		{
			get { return _UserControl.ContainsFocus; }
		}

		/// <summary>
		/// ContextMenu and ContextMenuStrip are separate settings, and each raises its own changed
		/// event further down.
		/// </summary>
		[DispId(41)]
		public VallaRel.Windows.Forms.ContextMenu ContextMenu
		{
			get { return _UserControl.ContextMenu; }
			set { _UserControl.ContextMenu=value; }
		}

		[DispId(42)]
		public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
		{
			get { return _UserControl.ContextMenuStrip; }
			set { _UserControl.ContextMenuStrip=value; }
		}

		[DispId(43)]
		public VallaRel.Windows.Forms.Control_ControlCollection Controls
		{
			// The collection is returned through the wrapper's ControlCollection type. Adding or
			// removing items changes the real control's children.
			get { return _UserControl.Controls; }
		}

		/// <summary>
		/// This becomes true once the framework has created the control, which also creates its
		/// handle. IsHandleCreated reports the handle alone.
		/// </summary>
		[DispId(44)]
		public bool Created
		{
			get { return _UserControl.Created; }
		}

		[DispId(45)]
		public VallaRel.Windows.Forms.Cursor Cursor
		{
			get { return _UserControl.Cursor; }
			set { _UserControl.Cursor=value; }
		}

		/// <summary>
		/// Bindings in this collection resolve their data through BindingContext, so replacing that
		/// context rebinds them.
		/// </summary>
		[DispId(46)]
		public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings
		{
			get { return _UserControl.DataBindings; }
		}

		/// <summary>
		/// After Dispose through any wrapper of the same control, this reads true, and members that
		/// need a window handle then throw ObjectDisposedException.
		/// </summary>
		[DispId(47)]
		public bool IsDisposed
		{
			get { return _UserControl.IsDisposed; }
		}

		/// <summary>
		/// This is true only while disposal is running. It separates a control that is being torn
		/// down from one that is already disposed, which IsDisposed reports.
		/// </summary>
		[DispId(48)]
		public bool Disposing
		{
			get { return _UserControl.Disposing; }
		}

		/// <summary>
		/// Fill makes the control take whatever client area of the parent is left after the other
		/// docked siblings. Setting Dock overrides any Anchor set earlier.
		/// </summary>
		[DispId(49)]
		public System.Windows.Forms.DockStyle Dock
		{
			get { return _UserControl.Dock; }
			set { _UserControl.Dock=value; }
		}

		/// <summary>
		/// Setting false disables every child as well. The getter reads false under a disabled
		/// parent, even when this control itself was set to true.
		/// </summary>
		[DispId(50)]
		public bool Enabled
		{
			get { return _UserControl.Enabled; }
			set { _UserControl.Enabled=value; }
		}

		[DispId(51)]
		public bool Focused
		{
			get { return _UserControl.Focused; }
		}

		/// <summary>
		/// An unset Font is inherited from Parent. Assigning one here stops that inheritance until
		/// ResetFont is called.
		/// </summary>
		[DispId(52)]
		public Font Font
		{
			get { return _UserControl.Font; }
			set { _UserControl.Font=value; }
		}

		/// <summary>
		/// Like Font and BackColor, an unset ForeColor follows the parent's value.
		/// </summary>
		[DispId(53)]
		public Color ForeColor
		{
			get { return _UserControl.ForeColor; }
			set { _UserControl.ForeColor=value; }
		}

		[DispId(54)]
		public IntPtr Handle
		{
			// Reading Handle makes the framework create the window handle if it does not exist
			// yet.
			get { return _UserControl.Handle; }
		}

		/// <summary>
		/// This matches Controls.Count being greater than 0. The framework answers it without
		/// creating the child collection.
		/// </summary>
		[DispId(55)]
		public bool HasChildren
		{
			get { return _UserControl.HasChildren; }
		}

		/// <summary>
		/// Setting Height keeps Top unchanged, so Bottom moves by the same amount.
		/// </summary>
		[DispId(56)]
		public int Height
		{
			get { return _UserControl.Height; }
			set { _UserControl.Height=value; }
		}

		/// <summary>
		/// Unlike Handle, reading this never creates the handle, so it is the way to test for a
		/// handle without side effects.
		/// </summary>
		[DispId(57)]
		public bool IsHandleCreated
		{
			get { return _UserControl.IsHandleCreated; }
		}

		/// <summary>
		/// This is true when the caller runs on a thread other than the one that owns the handle,
		/// and such callers should go through Invoke or BeginInvoke. Without a handle of its own,
		/// the framework checks the nearest parent that has one.
		/// </summary>
		[DispId(58)]
		public bool InvokeRequired
		{
			get { return _UserControl.InvokeRequired; }
		}

		[DispId(59)]
		public bool IsAccessible
		{
			get { return _UserControl.IsAccessible; }
			set { _UserControl.IsAccessible=value; }
		}

		/// <summary>
		/// This is true when right-to-left layout mirrors the window, which flips how client X
		/// coordinates map to the screen.
		/// </summary>
		[DispId(60)]
		public bool IsMirrored
		{
			get { return _UserControl.IsMirrored; }
		}

		/// <summary>
		/// Changing Left moves the control without resizing it, so Right shifts by the same amount.
		/// </summary>
		[DispId(61)]
		public int Left
		{
			get { return _UserControl.Left; }
			set { _UserControl.Left=value; }
		}

		/// <summary>
		/// The coordinates are in the parent's client area, not on the screen. PointToScreen below
		/// converts between the two.
		/// </summary>
		[DispId(62)]
		public Point Location
		{
			get { return _UserControl.Location; }
			set { _UserControl.Location=value; }
		}

		/// <summary>
		/// Margin is the spacing that flow and table layout engines keep outside this control. The
		/// default anchor and dock layout ignores it.
		/// </summary>
		[DispId(63)]
		public VallaRel.Windows.Forms.Padding Margin
		{
			get { return _UserControl.Margin; }
			set { _UserControl.Margin=value; }
		}

		/// <summary>
		/// A 0 in a dimension means no limit for that dimension. For example, 200x0 caps only the
		/// width, at 200.
		/// </summary>
		[DispId(64)]
		public Size MaximumSize
		{
			get { return _UserControl.MaximumSize; }
			set { _UserControl.MaximumSize=value; }
		}

		/// <summary>
		/// Setting a minimum larger than the current Size grows the control at once to meet the new
		/// minimum.
		/// </summary>
		[DispId(65)]
		public Size MinimumSize
		{
			get { return _UserControl.MinimumSize; }
			set { _UserControl.MinimumSize=value; }
		}

		/// <summary>
		/// Names need not be unique. The framework matches children by this key when looking them
		/// up in Controls.
		/// </summary>
		[DispId(66)]
		public string Name
		{
			get { return _UserControl.Name; }
			set { _UserControl.Name=value; }
		}

		/// <summary>
		/// Assigning a parent adds this control to that parent's Controls and removes it from any
		/// previous parent. Assigning null detaches it.
		/// </summary>
		[DispId(67)]
		public VallaRel.Windows.Forms.Control Parent
		{
			get { return _UserControl.Parent; }
			set { _UserControl.Parent=value; }
		}

		[DispId(68)]
		public string ProductName
		{
			get { return _UserControl.ProductName; }
		}

		[DispId(69)]
		public string ProductVersion
		{
			get { return _UserControl.ProductVersion; }
		}

		/// <summary>
		/// This is true while the framework destroys and recreates the window after certain style
		/// changes. HandleDestroyed and HandleCreated both fire during that time.
		/// </summary>
		[DispId(70)]
		public bool RecreatingHandle
		{
			get { return _UserControl.RecreatingHandle; }
		}

		/// <summary>
		/// The region clips both painting and hit testing. Setting null restores the full
		/// rectangle.
		/// </summary>
		[DispId(71)]
		public Region Region
		{
			get { return _UserControl.Region; }
			set { _UserControl.Region=value; }
		}

		/// <summary>
		/// Right is Left plus Width. For example, Left 20 with Width 100 gives 120.
		/// </summary>
		[DispId(72)]
		public int Right
		{
			get { return _UserControl.Right; }
		}

		/// <summary>
		/// Inherit takes the parent's value. ResetRightToLeft below returns to that inherited
		/// value.
		/// </summary>
		[DispId(73)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return _UserControl.RightToLeft; }
			set { _UserControl.RightToLeft=value; }
		}

		[DispId(74)]
		public VallaRel.ComponentModel.ISite Site
		{
			// The framework ISite is wrapped on the way out and unwrapped on the way in, because
			// the wrapper's ISite is a different type from the framework's.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_UserControl.Site); }
			set { _UserControl.Site=ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		/// <summary>
		/// Setting Size keeps Location unchanged, so Right and Bottom move. The framework clamps
		/// the result between MinimumSize and MaximumSize.
		/// </summary>
		[DispId(75)]
		public Size Size
		{
			get { return _UserControl.Size; }
			set { _UserControl.Size=value; }
		}

		/// <summary>
		/// TabIndex orders this control only among its siblings. Siblings with equal values are
		/// ordered by z-order.
		/// </summary>
		[DispId(76)]
		public int TabIndex
		{
			get { return _UserControl.TabIndex; }
			set { _UserControl.TabIndex=value; }
		}

		[DispId(77)]
		public bool TabStop
		{
			get { return _UserControl.TabStop; }
			set { _UserControl.TabStop=value; }
		}

		/// <summary>
		/// The value is stored as given, with no unwrapping, so a ClrObject passed here is kept as
		/// the wrapper object itself. Tag_ stores the unwrapped object instead.
		/// </summary>
		[DispId(78)]
		public object Tag
		{
			get { return _UserControl.Tag; }
			set { _UserControl.Tag=value; }
		}

		/// <summary>
		/// Tag_ exposes the same Tag storage as Tag, but converts it to and from ClrObject for
		/// callers that cannot pass a plain object.
		/// </summary>
		[DispId(79)]
		public ClrObject Tag_
		{
			// The getter wraps whatever object is stored in Tag as a ClrObject.
			get { return ClrUtils.AsClrObject(_UserControl.Tag); }
			// The setter unwraps the ClrObject before storing it, so Tag holds the underlying
			// object and not the wrapper.
			set { _UserControl.Tag=ClrUtils.UnwrapObject(value); }
		}

		[DispId(80)]
		public int Top
		{
			get { return _UserControl.Top; }
			set { _UserControl.Top=value; }
		}

		/// <summary>
		/// This is the outermost parent with top-level status, usually the form. It is null while
		/// no such parent exists.
		/// </summary>
		[DispId(81)]
		public VallaRel.Windows.Forms.Control TopLevelControl
		{
			get { return _UserControl.TopLevelControl; }
		}

		/// <summary>
		/// While true, the framework shows the wait cursor over this control and all its children,
		/// and the Cursor getter reports that wait cursor. Setting false brings back the stored
		/// cursor.
		/// </summary>
		[DispId(82)]
		public bool UseWaitCursor
		{
			get { return _UserControl.UseWaitCursor; }
			set { _UserControl.UseWaitCursor=value; }
		}

		/// <summary>
		/// The getter reports effective visibility. It reads false under a hidden parent even after
		/// this control was set to true.
		/// </summary>
		[DispId(83)]
		public bool Visible
		{
			get { return _UserControl.Visible; }
			set { _UserControl.Visible=value; }
		}

		/// <summary>
		/// Setting Width keeps Left unchanged, so Right moves by the same amount.
		/// </summary>
		[DispId(84)]
		public int Width
		{
			get { return _UserControl.Width; }
			set { _UserControl.Width=value; }
		}

		[DispId(85)]
		public VallaRel.Windows.Forms.IWindowTarget WindowTarget
		{
			// IWindowTarget also needs explicit wrapping and unwrapping, because there is no
			// implicit conversion between the two interface types.
			get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_UserControl.WindowTarget); }
			set { _UserControl.WindowTarget=ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}

		/// <summary>
		/// This equals GetPreferredSize below called with an empty proposed size.
		/// </summary>
		[DispId(86)]
		public Size PreferredSize
		{
			get { return _UserControl.PreferredSize; }
		}

		/// <summary>
		/// Padding is space inside the control's edges that docked and laid-out children keep clear
		/// of. DockPadding exposes the same space edge by edge.
		/// </summary>
		[DispId(87)]
		public VallaRel.Windows.Forms.Padding Padding
		{
			get { return _UserControl.Padding; }
			set { _UserControl.Padding=value; }
		}

		[DispId(88)]
		public System.Windows.Forms.ImeMode ImeMode
		{
			get { return _UserControl.ImeMode; }
			set { _UserControl.ImeMode=value; }
		}

		[DispId(89)]
		public VallaRel.ComponentModel.IContainer Container
		{
			// Container is read-only here, and the framework container is wrapped in the wrapper's
			// IContainer type.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_UserControl.Container); }
		}
		#endregion Properties 

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Each event has six members. Two take managed handlers. Two take a native object and a
		/// function pointer, with the pointer used to unregister. Two take a native object and a
		/// delegate, with the delegate used to unregister.
		/// </summary>
		[DispId(90)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// A null handler is ignored rather than subscribed.
			if (Event!=null)
			  _UserControl.AutoSizeChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		/// <summary>
		/// The lambda built here is a new object on every call and never equals the one Add
		/// attached. So -= detaches anything only if TakeHandler returns the delegate that
		/// KeepHandler handed out for the same event name, control and handler.
		/// </summary>
		[DispId(91)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			// With a null handler nothing is looked up or detached, so Remove with null is a
			// no-op, just like Add.
			if (Event!=null)
			  _UserControl.AutoSizeChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		/// <summary>
		/// Unlike the managed overload, this one has no null guard, so both pointers reach
		/// RegisterEventCallBack exactly as the caller passed them.
		/// </summary>
		[DispId(92)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name string has to match the framework event name exactly, because the
			// callback registry looks the event up by this name on the given control.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(93)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			// Unregistering needs only the function pointer and no native object, so the pointer
			// alone identifies the callback for this event and control.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_UserControl,FunctionPointer);
		}

		/// <summary>
		/// DispIds 92 and 94 share a name and differ only in the type of the second parameter. Only
		/// the distinct numbers let a late-bound caller choose between them.
		/// </summary>
		[DispId(94)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This registers the same way as the function-pointer overload, but uses a managed
			// delegate as the callback target.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(95)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			// The delegate passed here is the key used to unregister the callback for this event
			// and control.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// AutoValidateChanged fires after the AutoValidate property changes, by any path,
		/// including a set through this wrapper.
		/// </summary>
		[DispId(96)]
		public void Add_AutoValidateChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.AutoValidateChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(97)]
		public void Remove_AutoValidateChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.AutoValidateChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		/// <summary>
		/// The event name string is the key for both RegisterEventCallBack and
		/// UnRegisterEventCallBack, so Add and Remove must pass the identical spelling.
		/// </summary>
		[DispId(98)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(99)]
		public void Remove_AutoValidateChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged",_UserControl,FunctionPointer);
		}

		[DispId(100)]
		public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(101)]
		public void Remove_AutoValidateChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The framework raises Load once, when it first creates the control, for example on
		/// CreateControl or on first show. A handler added after that point never runs for this
		/// control.
		/// </summary>
		[DispId(102)]
		public void Add_Load(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Load+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(103)]
		public void Remove_Load(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Load-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(104)]
		public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(105)]
		public void Remove_Load(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load",_UserControl,FunctionPointer);
		}

		[DispId(106)]
		public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(107)]
		public void Remove_Load(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// TextChanged fires for any real change to Text. That includes ResetText below, but only
		/// when Text was not already empty.
		/// </summary>
		[DispId(108)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.TextChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(109)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.TextChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(110)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(111)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",_UserControl,FunctionPointer);
		}

		[DispId(112)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(113)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Scroll uses a scroll-specific delegate rather than EventHandler. KeepHandler is
		/// therefore typed to the framework ScrollEventHandler that the event requires, and the
		/// lambda adapts the caller's handler to it.
		/// </summary>
		[DispId(114)]
		public void Add_Scroll(ScrollEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Scroll+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _UserControl, Event, new System.Windows.Forms.ScrollEventHandler((sender, e) => Event(sender, e)));
		}

		/// <summary>
		/// The event arguments carry the old value, the new value and the orientation, so one
		/// handler can serve both the horizontal and the vertical scroll bar.
		/// </summary>
		[DispId(115)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Scroll-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _UserControl, Event, new System.Windows.Forms.ScrollEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(116)]
		public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(117)]
		public void Remove_Scroll(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",_UserControl,FunctionPointer);
		}

		[DispId(118)]
		public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(119)]
		public void Remove_Scroll(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// BackColorChanged also fires when this control has no BackColor of its own and the
		/// parent's color changes, because the inherited value changes too.
		/// </summary>
		[DispId(120)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BackColorChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(121)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BackColorChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(122)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(123)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_UserControl,FunctionPointer);
		}

		[DispId(124)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(125)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when a different image object is assigned. Drawing into the current
		/// image without reassigning it does not raise it.
		/// </summary>
		[DispId(126)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BackgroundImageChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(127)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BackgroundImageChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(128)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(129)]
		public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",_UserControl,FunctionPointer);
		}

		[DispId(130)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(131)]
		public void Remove_BackgroundImageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when BackgroundImageLayout takes a new value. Assigning the value it
		/// already has raises nothing.
		/// </summary>
		[DispId(132)]
		public void Add_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BackgroundImageLayoutChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(133)]
		public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BackgroundImageLayoutChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(134)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(135)]
		public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",_UserControl,FunctionPointer);
		}

		[DispId(136)]
		public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(137)]
		public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event also fires when the parent's binding context changes and this control inherits
		/// it. That is also when its DataBindings are resolved again.
		/// </summary>
		[DispId(138)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BindingContextChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(139)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.BindingContextChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(140)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(141)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_UserControl,FunctionPointer);
		}

		[DispId(142)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(143)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires on a change of the CausesValidation property. The validation events
		/// themselves are Validating and Validated further down.
		/// </summary>
		[DispId(144)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.CausesValidationChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(145)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.CausesValidationChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(146)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(147)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_UserControl,FunctionPointer);
		}

		[DispId(148)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(149)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// A Size change normally changes ClientSize too, so handlers on both this event and
		/// SizeChanged usually run for a single resize.
		/// </summary>
		[DispId(150)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ClientSizeChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(151)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ClientSizeChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(152)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(153)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_UserControl,FunctionPointer);
		}

		[DispId(154)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(155)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when a different ContextMenu object is assigned. Changing the items
		/// inside the current menu does not raise it.
		/// </summary>
		[DispId(156)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ContextMenuChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(157)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ContextMenuChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(158)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(159)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_UserControl,FunctionPointer);
		}

		[DispId(160)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(161)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event is separate from ContextMenuChanged and fires only when the ContextMenuStrip
		/// property takes a different strip.
		/// </summary>
		[DispId(162)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ContextMenuStripChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(163)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ContextMenuStripChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(164)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(165)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_UserControl,FunctionPointer);
		}

		[DispId(166)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(167)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when the Cursor property changes, including through ResetCursor below
		/// when the cursor differed from the default.
		/// </summary>
		[DispId(168)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.CursorChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(169)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.CursorChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(170)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(171)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_UserControl,FunctionPointer);
		}

		[DispId(172)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(173)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when Dock changes. Because Dock and Anchor exclude each other, this is
		/// also the point at which an earlier Anchor stops applying.
		/// </summary>
		[DispId(174)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.DockChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(175)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.DockChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(176)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(177)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_UserControl,FunctionPointer);
		}

		[DispId(178)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(179)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event also fires when a parent's Enabled change alters this control's effective
		/// state, because the getter reports false under a disabled parent.
		/// </summary>
		[DispId(180)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.EnabledChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(181)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.EnabledChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(182)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(183)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_UserControl,FunctionPointer);
		}

		[DispId(184)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(185)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event also fires when the inherited font changes, that is, when the parent's font
		/// changes and this control has no font of its own.
		/// </summary>
		[DispId(186)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.FontChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(187)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.FontChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(188)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(189)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_UserControl,FunctionPointer);
		}

		[DispId(190)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(191)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// As with BackColorChanged, a color change inherited from the parent raises this event
		/// when ForeColor was never set here.
		/// </summary>
		[DispId(192)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ForeColorChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(193)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ForeColorChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(194)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(195)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_UserControl,FunctionPointer);
		}

		[DispId(196)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(197)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The framework raises LocationChanged and Move for the same position change. Subscribing
		/// to both makes a handler pair run twice per move.
		/// </summary>
		[DispId(198)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.LocationChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(199)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.LocationChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(200)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(201)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_UserControl,FunctionPointer);
		}

		[DispId(202)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(203)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when Margin changes. Only flow and table layout engines react to that
		/// value, so this control's own position may stay the same.
		/// </summary>
		[DispId(204)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MarginChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(205)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MarginChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(206)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(207)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_UserControl,FunctionPointer);
		}

		[DispId(208)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(209)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when a different Region object is assigned. Changing the shape of an
		/// already assigned region in place does not raise it.
		/// </summary>
		[DispId(210)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.RegionChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(211)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.RegionChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(212)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(213)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_UserControl,FunctionPointer);
		}

		[DispId(214)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(215)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event also fires while the value is Inherit and the parent's setting changes,
		/// because the effective direction then changes.
		/// </summary>
		[DispId(216)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.RightToLeftChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(217)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.RightToLeftChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(218)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(219)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_UserControl,FunctionPointer);
		}

		[DispId(220)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(221)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The framework raises SizeChanged together with Resize. A SetBounds call that changes
		/// both position and size raises LocationChanged as well.
		/// </summary>
		[DispId(222)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.SizeChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(223)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.SizeChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(224)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(225)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_UserControl,FunctionPointer);
		}

		[DispId(226)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(227)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when TabIndex changes. The framework does not renumber the siblings, so
		/// duplicate indexes can remain afterwards.
		/// </summary>
		[DispId(228)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.TabIndexChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(229)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.TabIndexChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(230)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(231)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_UserControl,FunctionPointer);
		}

		[DispId(232)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(233)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when TabStop changes, which decides whether Tab navigation can land on
		/// this control.
		/// </summary>
		[DispId(234)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.TabStopChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(235)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.TabStopChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(236)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(237)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_UserControl,FunctionPointer);
		}

		[DispId(238)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(239)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when effective visibility changes. That includes a parent being shown or
		/// hidden, not only a change of this control's own Visible value.
		/// </summary>
		[DispId(240)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.VisibleChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(241)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.VisibleChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(242)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(243)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_UserControl,FunctionPointer);
		}

		[DispId(244)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(245)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Click is the general activation event and carries no mouse details. MouseClick further
		/// down carries the button and position, and keyboard activation can raise Click without
		/// MouseClick.
		/// </summary>
		[DispId(246)]
		public void Add_Click(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Click+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(247)]
		public void Remove_Click(EventHandler Event)
		{
			// Only this overload detaches with -= on the framework event; the pointer and delegate
			// overloads go through UnRegisterEventCallBack. A handler must therefore be removed
			// through the same kind of overload that added it.
			if (Event!=null)
			  _UserControl.Click-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(248)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(249)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_UserControl,FunctionPointer);
		}

		[DispId(250)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(251)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires after a child joins Controls, including when a child sets its Parent to
		/// this control. The event arguments name that child.
		/// </summary>
		[DispId(252)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ControlAdded+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _UserControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(253)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ControlAdded-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _UserControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(254)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(255)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_UserControl,FunctionPointer);
		}

		[DispId(256)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(257)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires after a child leaves Controls, including when the child's Parent is set
		/// to null or to another control.
		/// </summary>
		[DispId(258)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ControlRemoved+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _UserControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(259)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ControlRemoved-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _UserControl, Event, new System.Windows.Forms.ControlEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(260)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(261)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_UserControl,FunctionPointer);
		}

		[DispId(262)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(263)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// DragDrop fires only when AllowDrop is true and the last DragEnter or DragOver handler
		/// left an effect other than None. The dropped data arrives in the event arguments.
		/// </summary>
		[DispId(264)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.DragDrop+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _UserControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(265)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.DragDrop-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _UserControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(266)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(267)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_UserControl,FunctionPointer);
		}

		[DispId(268)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(269)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The handler must set an allowed effect in the event arguments, either here or in
		/// DragOver. Otherwise the framework treats the drop as refused, and DragDrop never fires.
		/// </summary>
		[DispId(270)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.DragEnter+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _UserControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(271)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.DragEnter-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _UserControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(272)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(273)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_UserControl,FunctionPointer);
		}

		[DispId(274)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(275)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// DragOver is raised again each time the pointer moves over the control during a drag, so
		/// handlers should do little work.
		/// </summary>
		[DispId(276)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.DragOver+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _UserControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(277)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.DragOver-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _UserControl, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(278)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(279)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_UserControl,FunctionPointer);
		}

		[DispId(280)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(281)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// DragLeave uses the plain EventHandler because leaving carries no drag data. It fires
		/// instead of DragDrop when the drag moves away or is cancelled.
		/// </summary>
		[DispId(282)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.DragLeave+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(283)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.DragLeave-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(284)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(285)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_UserControl,FunctionPointer);
		}

		[DispId(286)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(287)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// GiveFeedback is raised on the drag source, that is, on this control during its own
		/// DoDragDrop call, so it can choose the cursor for the current effect.
		/// </summary>
		[DispId(288)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.GiveFeedback+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _UserControl, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(289)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.GiveFeedback-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _UserControl, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(290)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(291)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",_UserControl,FunctionPointer);
		}

		[DispId(292)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(293)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// HandleCreated can fire more than once for one control, because the framework recreates
		/// the handle after some property changes, as RecreatingHandle shows.
		/// </summary>
		[DispId(294)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.HandleCreated+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(295)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.HandleCreated-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(296)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(297)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_UserControl,FunctionPointer);
		}

		[DispId(298)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(299)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// HandleDestroyed also fires while the handle is being recreated, so it does not by itself
		/// mean the control is disposed. Check IsDisposed or RecreatingHandle to tell the cases
		/// apart.
		/// </summary>
		[DispId(300)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.HandleDestroyed+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(301)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.HandleDestroyed-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(302)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(303)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_UserControl,FunctionPointer);
		}

		[DispId(304)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(305)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// HelpRequested is raised when the user asks for help, for example with F1. Marking the
		/// event handled stops it from bubbling up to the parent controls.
		/// </summary>
		[DispId(306)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.HelpRequested+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _UserControl, Event, new System.Windows.Forms.HelpEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(307)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.HelpRequested-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _UserControl, Event, new System.Windows.Forms.HelpEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(308)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(309)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",_UserControl,FunctionPointer);
		}

		[DispId(310)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(311)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Invalidated fires for each Invalidate call, before any painting happens. The arguments
		/// give the invalidated rectangle.
		/// </summary>
		[DispId(312)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Invalidated+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _UserControl, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(313)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Invalidated-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _UserControl, Event, new System.Windows.Forms.InvalidateEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(314)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(315)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_UserControl,FunctionPointer);
		}

		[DispId(316)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(317)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// A Padding change also requests layout of the children, so a Layout event usually follows
		/// this one.
		/// </summary>
		[DispId(318)]
		public void Add_PaddingChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.PaddingChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(319)]
		public void Remove_PaddingChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.PaddingChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(320)]
		public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(321)]
		public void Remove_PaddingChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_UserControl,FunctionPointer);
		}

		[DispId(322)]
		public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(323)]
		public void Remove_PaddingChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The Graphics in the arguments is valid only while the handler runs, and it is clipped to
		/// the area that needs repainting.
		/// </summary>
		[DispId(324)]
		public void Add_Paint(PaintEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Paint+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _UserControl, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(325)]
		public void Remove_Paint(PaintEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Paint-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _UserControl, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(326)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(327)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_UserControl,FunctionPointer);
		}

		[DispId(328)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(329)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// QueryContinueDrag is raised on the drag source during DoDragDrop whenever keyboard or
		/// mouse state changes. The handler decides whether the drag continues, drops or is
		/// cancelled.
		/// </summary>
		[DispId(330)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.QueryContinueDrag+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _UserControl, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(331)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event!=null)
			  _UserControl.QueryContinueDrag-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _UserControl, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(332)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(333)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_UserControl,FunctionPointer);
		}

		[DispId(334)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(335)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event is raised when an accessibility client asks for help information. The handler
		/// supplies help text, a help file or a keyword through the arguments.
		/// </summary>
		[DispId(336)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.QueryAccessibilityHelp+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _UserControl, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(337)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.QueryAccessibilityHelp-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _UserControl, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(338)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(339)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_UserControl,FunctionPointer);
		}

		[DispId(340)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(341)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The framework raises Click for the first click before DoubleClick, so handlers on both
		/// events run for the same gesture.
		/// </summary>
		[DispId(342)]
		public void Add_DoubleClick(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.DoubleClick+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(343)]
		public void Remove_DoubleClick(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.DoubleClick-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(344)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(345)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_UserControl,FunctionPointer);
		}

		[DispId(346)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(347)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// For keyboard focus changes the framework raises Enter, GotFocus, and then Leave,
		/// Validating, Validated and LostFocus. Enter and Leave are the pair intended for
		/// application code.
		/// </summary>
		[DispId(348)]
		public void Add_Enter(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Enter+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(349)]
		public void Remove_Enter(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Enter-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(350)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(351)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",_UserControl,FunctionPointer);
		}

		[DispId(352)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(353)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// GotFocus is the low-level focus event. Enter is raised before it when focus arrives from
		/// outside this control.
		/// </summary>
		[DispId(354)]
		public void Add_GotFocus(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.GotFocus+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(355)]
		public void Remove_GotFocus(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.GotFocus-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(356)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(357)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_UserControl,FunctionPointer);
		}

		[DispId(358)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(359)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Per key press the order is KeyDown, then KeyPress for character keys, then KeyUp.
		/// PreviewKeyDown comes before all three.
		/// </summary>
		[DispId(360)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.KeyDown+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _UserControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(361)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.KeyDown-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _UserControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(362)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(363)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",_UserControl,FunctionPointer);
		}

		[DispId(364)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(365)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Only keys that produce a character raise KeyPress. Arrows and function keys reach
		/// KeyDown but not this event.
		/// </summary>
		[DispId(366)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.KeyPress+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _UserControl, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(367)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.KeyPress-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _UserControl, Event, new System.Windows.Forms.KeyPressEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(368)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(369)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",_UserControl,FunctionPointer);
		}

		[DispId(370)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(371)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// KeyUp arrives after KeyDown and any KeyPress for the same key. A key held down repeats
		/// KeyDown, but KeyUp comes only once.
		/// </summary>
		[DispId(372)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.KeyUp+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _UserControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(373)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.KeyUp-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _UserControl, Event, new System.Windows.Forms.KeyEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(374)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(375)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",_UserControl,FunctionPointer);
		}

		[DispId(376)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(377)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Layout is suppressed while layout is suspended. ResumeLayout or PerformLayout then
		/// raises it.
		/// </summary>
		[DispId(378)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Layout+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _UserControl, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(379)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Layout-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _UserControl, Event, new System.Windows.Forms.LayoutEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(380)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(381)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",_UserControl,FunctionPointer);
		}

		[DispId(382)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(383)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Leave fires before Validating for the same focus change, so a Leave handler runs even
		/// when validation later cancels.
		/// </summary>
		[DispId(384)]
		public void Add_Leave(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Leave+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(385)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Leave-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(386)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(387)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",_UserControl,FunctionPointer);
		}

		[DispId(388)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(389)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// LostFocus is the low-level counterpart of Leave and comes last in the focus-change
		/// sequence, after Validated.
		/// </summary>
		[DispId(390)]
		public void Add_LostFocus(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.LostFocus+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(391)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.LostFocus-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(392)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(393)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_UserControl,FunctionPointer);
		}

		[DispId(394)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(395)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Unlike Click, MouseClick carries the button and position, and keyboard activation does
		/// not raise it.
		/// </summary>
		[DispId(396)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseClick+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(397)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseClick-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(398)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(399)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_UserControl,FunctionPointer);
		}

		[DispId(400)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(401)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// A double click also raises MouseClick for the first click, before this event.
		/// </summary>
		[DispId(402)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseDoubleClick+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(403)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseDoubleClick-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(404)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(405)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_UserControl,FunctionPointer);
		}

		[DispId(406)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(407)]
		public void Remove_MouseDoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when this control loses mouse capture, whether released through the
		/// Capture property or taken by another window.
		/// </summary>
		[DispId(408)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseCaptureChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(409)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseCaptureChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(410)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(411)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_UserControl,FunctionPointer);
		}

		[DispId(412)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(413)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Pressing a button over the control captures the mouse, so the matching MouseUp is
		/// delivered here even if the button is released outside the control.
		/// </summary>
		[DispId(414)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseDown+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(415)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseDown-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(416)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(417)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_UserControl,FunctionPointer);
		}

		[DispId(418)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(419)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// MouseEnter pairs with MouseLeave below. MouseHover can only follow after an enter.
		/// </summary>
		[DispId(420)]
		public void Add_MouseEnter(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseEnter+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(421)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseEnter-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(422)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(423)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_UserControl,FunctionPointer);
		}

		[DispId(424)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(425)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// MouseLeave fires when the pointer leaves the control, which allows MouseHover to fire
		/// again on the next entry.
		/// </summary>
		[DispId(426)]
		public void Add_MouseLeave(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseLeave+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(427)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseLeave-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(428)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(429)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_UserControl,FunctionPointer);
		}

		[DispId(430)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(431)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// MouseHover fires once per entry after the pointer rests. It does not repeat until the
		/// pointer has left and entered again.
		/// </summary>
		[DispId(432)]
		public void Add_MouseHover(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseHover+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(433)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseHover-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(434)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(435)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_UserControl,FunctionPointer);
		}

		[DispId(436)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(437)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Positions in the event arguments are client coordinates. PointToScreen below converts
		/// them to screen coordinates.
		/// </summary>
		[DispId(438)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseMove+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(439)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseMove-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(440)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(441)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_UserControl,FunctionPointer);
		}

		[DispId(442)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(443)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// MouseUp reports the button that was released. Because of the capture taken on MouseDown,
		/// it comes here even when the pointer has left the control.
		/// </summary>
		[DispId(444)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseUp+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(445)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseUp-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(446)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(447)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_UserControl,FunctionPointer);
		}

		[DispId(448)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(449)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The Delta in the arguments is a multiple of 120 per notch on a standard wheel. 240 means
		/// two notches away from the user, and negative values mean toward the user.
		/// </summary>
		[DispId(450)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseWheel+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(451)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.MouseWheel-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _UserControl, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(452)]
		public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(453)]
		public void Remove_MouseWheel(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_UserControl,FunctionPointer);
		}

		[DispId(454)]
		public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(455)]
		public void Remove_MouseWheel(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Move is raised together with LocationChanged for each position change.
		/// </summary>
		[DispId(456)]
		public void Add_Move(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Move+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(457)]
		public void Remove_Move(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Move-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(458)]
		public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(459)]
		public void Remove_Move(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_UserControl,FunctionPointer);
		}

		[DispId(460)]
		public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Move",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(461)]
		public void Remove_Move(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// PreviewKeyDown runs before KeyDown. Setting IsInputKey in the arguments makes keys such
		/// as Tab or the arrows reach KeyDown instead of being used for navigation.
		/// </summary>
		[DispId(462)]
		public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.PreviewKeyDown+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _UserControl, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(463)]
		public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.PreviewKeyDown-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _UserControl, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(464)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(465)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_UserControl,FunctionPointer);
		}

		[DispId(466)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(467)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Resize is raised together with SizeChanged for each size change.
		/// </summary>
		[DispId(468)]
		public void Add_Resize(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Resize+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(469)]
		public void Remove_Resize(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Resize-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(470)]
		public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(471)]
		public void Remove_Resize(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_UserControl,FunctionPointer);
		}

		[DispId(472)]
		public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Resize",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(473)]
		public void Remove_Resize(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when focus cues or keyboard cues should be shown or hidden, typically
		/// after the user first uses the keyboard.
		/// </summary>
		[DispId(474)]
		public void Add_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ChangeUICues+= ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _UserControl, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(475)]
		public void Remove_ChangeUICues(UICuesEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ChangeUICues-= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _UserControl, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(476)]
		public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(477)]
		public void Remove_ChangeUICues(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_UserControl,FunctionPointer);
		}

		[DispId(478)]
		public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(479)]
		public void Remove_ChangeUICues(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event is raised when the framework changes the control's styles, which can alter
		/// members such as CanSelect.
		/// </summary>
		[DispId(480)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.StyleChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(481)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.StyleChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(482)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(483)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_UserControl,FunctionPointer);
		}

		[DispId(484)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(485)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event is raised when the system color scheme changes. Colors inherited from system
		/// defaults change with it.
		/// </summary>
		[DispId(486)]
		public void Add_SystemColorsChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.SystemColorsChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(487)]
		public void Remove_SystemColorsChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.SystemColorsChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(488)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(489)]
		public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",_UserControl,FunctionPointer);
		}

		[DispId(490)]
		public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(491)]
		public void Remove_SystemColorsChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The handler type comes from VallaRel.ComponentModel, while the event needs
		/// System.ComponentModel.CancelEventHandler, so the lambda adapts between them. Setting
		/// Cancel in the arguments skips Validated, and AutoValidate decides whether focus stays
		/// here.
		/// </summary>
		[DispId(492)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Validating+= ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _UserControl, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(493)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Validating-= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _UserControl, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(494)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(495)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",_UserControl,FunctionPointer);
		}

		[DispId(496)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(497)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// Validated fires only after every Validating handler for this focus change has let
		/// validation pass.
		/// </summary>
		[DispId(498)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Validated+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(499)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Validated-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(500)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(501)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",_UserControl,FunctionPointer);
		}

		[DispId(502)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(503)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when Parent changes, including removal from a parent's Controls. It
		/// pairs with ControlAdded and ControlRemoved on the parent.
		/// </summary>
		[DispId(504)]
		public void Add_ParentChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ParentChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(505)]
		public void Remove_ParentChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ParentChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(506)]
		public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(507)]
		public void Remove_ParentChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",_UserControl,FunctionPointer);
		}

		[DispId(508)]
		public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(509)]
		public void Remove_ParentChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when ImeMode changes. ResetImeMode below raises it whenever the mode
		/// differed from the default.
		/// </summary>
		[DispId(510)]
		public void Add_ImeModeChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ImeModeChanged+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(511)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.ImeModeChanged-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(512)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(513)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",_UserControl,FunctionPointer);
		}

		[DispId(514)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(515)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Events: Add, Remove subscriptions
		/// <summary>
		/// The event fires when the inner control is disposed by any route, including Dispose below
		/// or a parent disposing its children. One subscription therefore covers every wrapper of
		/// that control.
		/// </summary>
		[DispId(516)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Disposed+= ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(517)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event!=null)
			  _UserControl.Disposed-= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _UserControl, Event, new System.EventHandler((sender, e) => Event(sender, e)));
		}

		[DispId(518)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_UserControl,DelphiObject,FunctionPointer);
		}

		[DispId(519)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_UserControl,FunctionPointer);
		}

		[DispId(520)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_UserControl,DelphiObject,ADelegate);
		}

		[DispId(521)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_UserControl,ADelegate);
		}
		#endregion Events: Add, Remove support

		#region Methods
		/// <summary>
		/// With no argument, validation covers the child controls that support it. The call returns
		/// false as soon as any Validating handler cancels.
		/// </summary>
		[DispId(522)]
		public bool ValidateChildren()
		{
			return _UserControl.ValidateChildren();
		}

		/// <summary>
		/// The constraint flags combine. For example, Enabled|Visible validates only children that
		/// are both enabled and visible, and ImmediateChildren stops at direct children.
		/// </summary>
		[DispId(523)]
		public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints)
		{
			return _UserControl.ValidateChildren(validationConstraints);
		}

		/// <summary>
		/// This applies the scale from the ratio of AutoScaleDimensions to
		/// CurrentAutoScaleDimensions now, instead of waiting for the framework to do it.
		/// </summary>
		[DispId(524)]
		public void PerformAutoScale()
		{
			_UserControl.PerformAutoScale();
		}

		/// <summary>
		/// This runs Validating and Validated for the control that is losing focus. It returns
		/// false when a handler cancelled.
		/// </summary>
		[DispId(525)]
		public bool Validate()
		{
			return _UserControl.Validate();
		}

		/// <summary>
		/// With true, the AutoValidate setting decides how validation runs. With false, the control
		/// validates regardless of that setting.
		/// </summary>
		[DispId(526)]
		public bool Validate(bool checkAutoValidate)
		{
			return _UserControl.Validate(checkAutoValidate);
		}

		/// <summary>
		/// The wrapper Control argument is converted to the framework control. The parent scrolls
		/// so that the child becomes visible, using that child's AutoScrollOffset.
		/// </summary>
		[DispId(527)]
		public void ScrollControlIntoView(Control activeControl)
		{
			_UserControl.ScrollControlIntoView(activeControl);
		}

		/// <summary>
		/// The framework turns negative values into 0. For example, (-5, 10) sets a margin of 0
		/// horizontally and 10 vertically.
		/// </summary>
		[DispId(528)]
		public void SetAutoScrollMargin(int x, int y)
		{
			_UserControl.SetAutoScrollMargin(x, y);
		}

		[DispId(529)]
		public void ResetBindings()
		{
			_UserControl.ResetBindings();
		}

		/// <summary>
		/// The Size conversions run in both directions: the proposed size goes in as the framework
		/// Size, and the result comes back as VallaRel.Drawing.Size.
		/// </summary>
		[DispId(530)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
		{
			return _UserControl.GetPreferredSize(proposedSize);
		}

		[DispId(531)]
		public IAsyncResult BeginInvoke(Delegate method)
		{
			// The framework's IAsyncResult is wrapped, so the caller has to pass this wrapped
			// object back to EndInvoke.
			return ClrUtils.Wrap<IAsyncResult>(_UserControl.BeginInvoke(method));
		}

		[DispId(532)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			// The args are passed as the wrapper's ObjectArray type, relying on its conversion to
			// the framework's object array.
			return ClrUtils.Wrap<IAsyncResult>(_UserControl.BeginInvoke(method, args));
		}

		/// <summary>
		/// This moves the control to the top of its siblings' z-order. With docking, that also
		/// changes which sibling gets docked first.
		/// </summary>
		[DispId(533)]
		public void BringToFront()
		{
			_UserControl.BringToFront();
		}

		/// <summary>
		/// This returns true for a descendant at any depth, not only for direct children. A control
		/// that is not inside this one gives false.
		/// </summary>
		[DispId(534)]
		public bool Contains(Control ctl)
		{
			return _UserControl.Contains(ctl);
		}

		/// <summary>
		/// The returned Graphics must be disposed by the caller. Anything drawn on it is lost the
		/// next time the control repaints.
		/// </summary>
		[DispId(535)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			return _UserControl.CreateGraphics();
		}

		/// <summary>
		/// This forces the handle for the control and its children to be created. The framework
		/// skips this while the control is not visible, and the first creation raises Load.
		/// </summary>
		[DispId(536)]
		public void CreateControl()
		{
			_UserControl.CreateControl();
		}

		[DispId(537)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// The plain-object overload also goes through UnwrapObject, so callers can pass either
			// a wrapped or an unwrapped object as the drag data.
			return _UserControl.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// The call blocks until the drag ends, then returns the effect the target chose, or None
		/// when the drag was cancelled.
		/// </summary>
		[DispId(538)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _UserControl.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}

		/// <summary>
		/// targetBounds gives the place inside the bitmap, in bitmap coordinates, where the
		/// control's image is drawn.
		/// </summary>
		[DispId(539)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			_UserControl.DrawToBitmap(bitmap, targetBounds);
		}

		/// <summary>
		/// This blocks until the delegate started by BeginInvoke has finished, then returns that
		/// delegate's result.
		/// </summary>
		[DispId(540)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			// This unwraps the IAsyncResult that BeginInvoke wrapped, so the framework can match
			// it to the pending call.
			return _UserControl.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[DispId(541)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// This does the same as EndInvoke, but returns the result as a ClrObject for callers
			// that need that form.
			return ClrUtils.AsClrObject(_UserControl.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}

		/// <summary>
		/// This returns the form that holds this control, or null while the control sits in no
		/// form.
		/// </summary>
		[DispId(542)]
		public VallaRel.Windows.Forms.Form FindForm()
		{
			return _UserControl.FindForm();
		}

		/// <summary>
		/// This returns false when the control cannot take focus, for example while CanFocus is
		/// false.
		/// </summary>
		[DispId(543)]
		public bool Focus()
		{
			return _UserControl.Focus();
		}

		/// <summary>
		/// The point is in client coordinates, and only direct children are searched. Flags such as
		/// Invisible|Disabled make hidden or disabled children invisible to the search.
		/// </summary>
		[DispId(544)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
		{
			return _UserControl.GetChildAtPoint(pt, skipValue);
		}

		/// <summary>
		/// This matches the skip value None, so invisible and disabled children can still be
		/// returned.
		/// </summary>
		[DispId(545)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
		{
			return _UserControl.GetChildAtPoint(pt);
		}

		[DispId(546)]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
		{
			// The container control is wrapped in the wrapper's IContainerControl interface type.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_UserControl.GetContainerControl());
		}

		/// <summary>
		/// This follows TabIndex order among the descendants, forward or backward. The framework
		/// returns null when there is no next control in that direction.
		/// </summary>
		[DispId(547)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			return _UserControl.GetNextControl(ctl, forward);
		}

		/// <summary>
		/// Hide is the same as setting Visible to false, so VisibleChanged fires when the state
		/// actually changes.
		/// </summary>
		[DispId(548)]
		public void Hide()
		{
			_UserControl.Hide();
		}

		/// <summary>
		/// This only marks the region for repainting. Paint runs later from the message loop unless
		/// Update is called.
		/// </summary>
		[DispId(549)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			_UserControl.Invalidate(region);
		}

		/// <summary>
		/// With invalidateChildren true, the children inside the region are marked for repainting
		/// too.
		/// </summary>
		[DispId(550)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			_UserControl.Invalidate(region, invalidateChildren);
		}

		/// <summary>
		/// The whole client area is marked without the children. Refresh also includes the children
		/// and paints at once.
		/// </summary>
		[DispId(551)]
		public void Invalidate()
		{
			_UserControl.Invalidate();
		}

		/// <summary>
		/// Passing false here gives the same result as the overload without arguments.
		/// </summary>
		[DispId(552)]
		public void Invalidate(bool invalidateChildren)
		{
			_UserControl.Invalidate(invalidateChildren);
		}

		/// <summary>
		/// The rectangle is in client coordinates. An area outside the client area has no effect.
		/// </summary>
		[DispId(553)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			_UserControl.Invalidate(rc);
		}

		/// <summary>
		/// This is the rectangle form of Invalidate(region, invalidateChildren).
		/// </summary>
		[DispId(554)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			_UserControl.Invalidate(rc, invalidateChildren);
		}

		/// <summary>
		/// Invoke runs the delegate on the thread that owns the handle and blocks until the
		/// delegate returns. Called from that thread, it runs the delegate directly.
		/// </summary>
		[DispId(555)]
		public object Invoke(Delegate method)
		{
			return _UserControl.Invoke(method);
		}

		/// <summary>
		/// DispId 556 has the same parameters as DispId 555. C# cannot overload on return type
		/// alone, which is why this name carries the trailing underscore.
		/// </summary>
		[DispId(556)]
		public ClrObject Invoke_(Delegate method)
		{
			// The Invoke result is wrapped as a ClrObject. The overload without the trailing
			// underscore returns the raw object instead.
			return ClrUtils.AsClrObject(_UserControl.Invoke(method));
		}

		/// <summary>
		/// The elements of args become the delegate's parameters in order, so their count and types
		/// must match the delegate.
		/// </summary>
		[DispId(557)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			return _UserControl.Invoke(method, args);
		}

		/// <summary>
		/// This is the args form of Invoke_, with the same blocking and the result wrapped as a
		/// ClrObject.
		/// </summary>
		[DispId(558)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			return ClrUtils.AsClrObject(_UserControl.Invoke(method, args));
		}

		/// <summary>
		/// This runs layout now and raises Layout, unless layout is suspended.
		/// </summary>
		[DispId(559)]
		public void PerformLayout()
		{
			_UserControl.PerformLayout();
		}

		/// <summary>
		/// The affected control and property name are handed to the Layout event arguments, so
		/// handlers can limit their work to that change.
		/// </summary>
		[DispId(560)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			_UserControl.PerformLayout(affectedControl, affectedProperty);
		}

		/// <summary>
		/// This subtracts the client origin on screen. For example, with the client origin at
		/// screen (100,200), the screen point (150,250) becomes (50,50).
		/// </summary>
		[DispId(561)]
		public Point PointToClient(Point p)
		{
			return _UserControl.PointToClient(p);
		}

		/// <summary>
		/// This is the inverse of PointToClient. With the same origin, the client point (50,50)
		/// becomes the screen point (150,250).
		/// </summary>
		[DispId(562)]
		public Point PointToScreen(Point p)
		{
			return _UserControl.PointToScreen(p);
		}

		[DispId(563)]
		public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
		{
			// The wrapper Message is converted to the framework Message before the call, because
			// the framework method takes its own struct by reference.
			System.Windows.Forms.Message message = (System.Windows.Forms.Message) msg;
			// A true result means the framework consumed the message, so the caller should not
			// dispatch it further.
			bool result = _UserControl.PreProcessMessage(ref message);
			// The framework may change the message during preprocessing, so the updated struct is
			// copied back into the caller's ref argument.
			msg = (VallaRel.Windows.Forms.Message) message;
			return result;
		}

		[DispId(564)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
		{
			// This follows the same conversion pattern as PreProcessMessage: convert the message
			// in, call the framework, then copy it back out.
			System.Windows.Forms.Message message = (System.Windows.Forms.Message) msg;
			// The state reports whether the message was processed, is needed as input, or is not
			// needed by this control.
			System.Windows.Forms.PreProcessControlState result = _UserControl.PreProcessControlMessage(ref message);
			// The message is written back before returning, so the caller sees any changes the
			// framework made along with the returned state.
			msg = (VallaRel.Windows.Forms.Message) message;
			return result;
		}

		/// <summary>
		/// This clears the local BackColor, so the control follows its parent again.
		/// BackColorChanged fires if the visible color changes.
		/// </summary>
		[DispId(565)]
		public void ResetBackColor()
		{
			_UserControl.ResetBackColor();
		}

		/// <summary>
		/// This restores the default cursor and raises CursorChanged if the cursor differed.
		/// </summary>
		[DispId(566)]
		public void ResetCursor()
		{
			_UserControl.ResetCursor();
		}

		/// <summary>
		/// This drops the local font, so the font is inherited from Parent again.
		/// </summary>
		[DispId(567)]
		public void ResetFont()
		{
			_UserControl.ResetFont();
		}

		/// <summary>
		/// This drops the local ForeColor, so the color is inherited from Parent again.
		/// </summary>
		[DispId(568)]
		public void ResetForeColor()
		{
			_UserControl.ResetForeColor();
		}

		/// <summary>
		/// This returns the setting to Inherit, so the control takes the parent's direction again.
		/// </summary>
		[DispId(569)]
		public void ResetRightToLeft()
		{
			_UserControl.ResetRightToLeft();
		}

		/// <summary>
		/// This applies the same offset as PointToClient to the location only. Width and height
		/// stay the same.
		/// </summary>
		[DispId(570)]
		public Rectangle RectangleToClient(Rectangle r)
		{
			return _UserControl.RectangleToClient(r);
		}

		/// <summary>
		/// This is the inverse of RectangleToClient.
		/// </summary>
		[DispId(571)]
		public Rectangle RectangleToScreen(Rectangle r)
		{
			return _UserControl.RectangleToScreen(r);
		}

		/// <summary>
		/// Refresh invalidates the control and its children, then paints at once. It combines
		/// Invalidate(true) with Update.
		/// </summary>
		[DispId(572)]
		public void Refresh()
		{
			_UserControl.Refresh();
		}

		/// <summary>
		/// This sets Text to an empty string.
		/// </summary>
		[DispId(573)]
		public void ResetText()
		{
			_UserControl.ResetText();
		}

		/// <summary>
		/// This matches ResumeLayout(true). Layout runs only when the suspend count, raised by each
		/// SuspendLayout, returns to zero.
		/// </summary>
		[DispId(574)]
		public void ResumeLayout()
		{
			_UserControl.ResumeLayout();
		}

		/// <summary>
		/// With false, pending layout stays undone until the next PerformLayout.
		/// </summary>
		[DispId(575)]
		public void ResumeLayout(bool performLayout)
		{
			_UserControl.ResumeLayout(performLayout);
		}

		/// <summary>
		/// This scales the control and its children by the factor. For example, a 50x20 size with
		/// the factor 2x1.5 becomes 100x30.
		/// </summary>
		[DispId(576)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			_UserControl.Scale(factor);
		}

		[DispId(577)]
		public void Select()
		{
			_UserControl.Select();
		}

		/// <summary>
		/// This returns true when a control was activated. With wrap true, moving past the last
		/// control continues from the first.
		/// </summary>
		[DispId(578)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			return _UserControl.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
		}

		/// <summary>
		/// This moves the control to the bottom of its siblings' z-order, the opposite of
		/// BringToFront.
		/// </summary>
		[DispId(579)]
		public void SendToBack()
		{
			_UserControl.SendToBack();
		}

		/// <summary>
		/// This sets position and size together and is the method form of the Bounds setter.
		/// </summary>
		[DispId(580)]
		public void SetBounds(int x, int y, int width, int height)
		{
			_UserControl.SetBounds(x, y, width, height);
		}

		/// <summary>
		/// Only the parts named in specified apply. For example, with BoundsSpecified.Location,
		/// width and height are ignored.
		/// </summary>
		[DispId(581)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			_UserControl.SetBounds(x, y, width, height, specified);
		}

		/// <summary>
		/// Show is the same as setting Visible to true.
		/// </summary>
		[DispId(582)]
		public void Show()
		{
			_UserControl.Show();
		}

		/// <summary>
		/// Each call raises the suspend count, and each ResumeLayout lowers it. Layout stays off
		/// until the count reaches zero again.
		/// </summary>
		[DispId(583)]
		public void SuspendLayout()
		{
			_UserControl.SuspendLayout();
		}

		/// <summary>
		/// This paints any pending invalidated area synchronously. It does nothing when no area is
		/// pending.
		/// </summary>
		[DispId(584)]
		public void Update()
		{
			_UserControl.Update();
		}

		/// <summary>
		/// This returns ImeMode to its default value.
		/// </summary>
		[DispId(585)]
		public void ResetImeMode()
		{
			_UserControl.ResetImeMode();
		}

		/// <summary>
		/// This disposes the framework control itself, not only this wrapper. Every other wrapper
		/// around it then reads IsDisposed as true, and Disposed handlers run.
		/// </summary>
		[DispId(586)]
		public void Dispose()
		{
			_UserControl.Dispose();
		}

		[DispId(587)]
		public override string ToString()
		{
			// The text comes from the inner control, so it names the framework type and not this
			// wrapper.
			return _UserControl.ToString();
		}

		[DispId(588)]
		public object GetLifetimeService()
		{
			// The lifetime service result is returned raw. The overload with the trailing
			// underscore wraps it as a ClrObject.
			return _UserControl.GetLifetimeService();
		}

		[DispId(589)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_UserControl.GetLifetimeService());
		}

		/// <summary>
		/// The lifetime members come from MarshalByRefObject, the base class of the framework
		/// control, and matter only when the control is reached across remoting.
		/// </summary>
		[DispId(590)]
		public object InitializeLifetimeService()
		{
			return _UserControl.InitializeLifetimeService();
		}

		[DispId(591)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_UserControl.InitializeLifetimeService());
		}

		[DispId(592)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The framework ObjRef is returned through the wrapper's ObjRef type.
			return _UserControl.CreateObjRef(requestedType);
		}

		[DispId(593)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing against either a wrapper or a
			// framework control tests equality with the inner control.
			return _UserControl.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(594)]
		public bool Equals(ClrObject obj)
		{
			// The ClrObject overload compares in the same way, after unwrapping its argument.
			return _UserControl.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(595)]
		public override int GetHashCode()
		{
			// The hash code comes from the inner control, which keeps it consistent with Equals:
			// wrappers around the same control hash alike.
			return _UserControl.GetHashCode();
		}

        [DispId(596)]
        public VallaRel.Windows.Forms.ContainerControl AsContainerControl()
		  {
          // This returns a new wrapper view of the same control. No copy is made, and changes
          // through either wrapper affect the one control.
          return ClrUtils.Wrap<ContainerControl>(_UserControl);
        }

        /// <summary>
        /// Each As method hands the same inner control to ClrUtils.Wrap with a different target
        /// type. The result changes which interface the caller sees, not which object it reaches.
        /// </summary>
        [DispId(597)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
		  {
          return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_UserControl);
        }

        /// <summary>
        /// The framework control implements IDisposable, which this view is built from.
        /// </summary>
        [DispId(598)]
        public IDisposable AsIDisposable()
		  {
          return ClrUtils.Wrap<IDisposable>(_UserControl);
        }

        /// <summary>
        /// The unqualified IDropTarget resolves, inside namespace VallaRel.Windows.Forms, to the
        /// same type as the declared return type.
        /// </summary>
        [DispId(599)]
        public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		  {
          return ClrUtils.Wrap<IDropTarget>(_UserControl);
        }

        /// <summary>
        /// The framework control implements System.ComponentModel.ISynchronizeInvoke, and this view
        /// is built from that implementation.
        /// </summary>
        [DispId(600)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		  {
          return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_UserControl);
        }

        /// <summary>
        /// The view is built over the framework control's window-handle interface, so it refers to
        /// this control's own window.
        /// </summary>
        [DispId(601)]
        public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
		  {
          return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_UserControl);
        }

        /// <summary>
        /// The framework control is a bindable component, with DataBindings and BindingContext,
        /// which this view wraps.
        /// </summary>
        [DispId(602)]
        public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
		  {
          return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_UserControl);
        }

        /// <summary>
        /// This always wraps this control itself, whereas GetContainerControl returns whatever
        /// container the framework reports.
        /// </summary>
        [DispId(603)]
        public VallaRel.Windows.Forms.IContainerControl AsIContainerControl()
		  {
          return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_UserControl);
        }

		[DispId(604)]
		public new Type GetType()
		{
			// This hides object.GetType and reports the type of the wrapped framework control, not
			// the type of this wrapper.
			return _UserControl.GetType();
		}

		[DispId(605)]
		public Type GetWrappedType()
		{
			// base.GetType() here gives the runtime type of this wrapper object itself, not of the
			// wrapped control.
			return base.GetType();
		}

		[DispId(606)]
		public object Unwrap()
		{
			// This returns the framework control held by this wrapper, with no copy and no
			// wrapping.
			return _UserControl;
		}

		[DispId(607)]
		public IntPtr AsPointer()
		{
			// This gives a native pointer to the inner control, not to this wrapper.
			return ClrUtils.AsPointer(_UserControl);
		}

		[DispId(608)]
		public ClrObject AsClrObject()
		{
			// This wraps the inner control as a ClrObject, the same result as the implicit
			// conversion to ClrObject.
			return ClrUtils.AsClrObject(_UserControl);
		}
		#endregion Methods
	}
}
