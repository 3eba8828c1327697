/*
 * Exposes a System.Windows.Forms.ToolStripDropDownMenu through a wrapper class whose members carry
 * DispId attributes, so the control can be reached by dispatch identifier. Each property forwards
 * to the same property of the one held control. Values are converted between VallaRel types and
 * framework types on the way out and in, either by casts or by ClrUtils helpers. Implicit
 * operators let the wrapper, the framework control and a ClrObject stand in for one another, with
 * null mapping to null. Event subscription goes through ClrEventCallbacks, keyed by the event name
 * and the held control.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Windows.Forms.Layout;


namespace VallaRel.Windows.Forms
{
	public partial class ToolStripDropDownMenu : IClrObject
	{
		/// <summary>
		/// This reference is the wrapper's only state, and every member reads or writes through it
		/// without a null check. A wrapper built around a null control therefore throws
		/// NullReferenceException the first time any member is used.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownMenu _ToolStripDropDownMenu;

		/// <summary>
		/// Stores the given reference without copying it. Several wrappers can share one control,
		/// and a change made through any of them is seen by all.
		/// </summary>
		public ToolStripDropDownMenu(System.Windows.Forms.ToolStripDropDownMenu toolStripDropDownMenu)
		{
			_ToolStripDropDownMenu = toolStripDropDownMenu;
		}

		/// <summary>
		/// Creates a new framework menu that only this wrapper refers to. The class has no Dispose
		/// member, so the created control is never disposed from here.
		/// </summary>
		public ToolStripDropDownMenu()
		{
			_ToolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownMenu();
		}

		/// <summary>
		/// Asks ClrUtils.UnWrap for the framework ToolStripDropDownMenu held by the VallaRel
		/// ToolStripDropDown, then stores whatever it returns through the first constructor.
		/// </summary>
		public ToolStripDropDownMenu(ToolStripDropDown toolstripdropdown)
			: this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripDropDownMenu>(toolstripdropdown))
		{
		}

		public static implicit operator ToolStripDropDownMenu(System.Windows.Forms.ToolStripDropDownMenu toolStripDropDownMenu)
		{
			// Null converts to null, not to a wrapper around null. Each non-null conversion
			// allocates a new wrapper, so converting the same control twice gives two distinct
			// objects. Compare wrappers by the control they hold, not by reference.
			return (toolStripDropDownMenu != null) ? new ToolStripDropDownMenu(toolStripDropDownMenu) : null;
		}

		public static implicit operator System.Windows.Forms.ToolStripDropDownMenu(ToolStripDropDownMenu toolStripDropDownMenu)
		{
			// The ?. operator makes a null wrapper convert to a null control instead of throwing.
			return toolStripDropDownMenu?._ToolStripDropDownMenu;
		}

		public static implicit operator ToolStripDropDownMenu(ClrObject rObject)
		{
			// The explicit cast after UnwrapObject throws InvalidCastException when the unwrapped
			// object is a different control type, for example a plain ToolStrip.
			return (rObject != null) ? new ToolStripDropDownMenu((System.Windows.Forms.ToolStripDropDownMenu)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(ToolStripDropDownMenu toolStripDropDownMenu)
		{
			// A null wrapper yields null without calling AsClrObject; otherwise the held control
			// is handed to it.
			return (toolStripDropDownMenu != null) ? ClrUtils.AsClrObject(toolStripDropDownMenu._ToolStripDropDownMenu) : null;
		}

		/// <summary>
		/// DispId values run from 0 to 115 without gaps, in declaration order. Late-bound callers
		/// bind to these numbers, so inserting, reordering or renumbering a member changes what
		/// existing callers reach. System.Drawing.Rectangle is a struct returned by value, so
		/// editing the converted result never changes the control.
		/// </summary>
		[DispId(0)]
		public VallaRel.Drawing.Rectangle DisplayRectangle => (VallaRel.Drawing.Rectangle)_ToolStripDropDownMenu.DisplayRectangle;

		/// <summary>
		/// This property is read-only; the framework chooses the engine from LayoutStyle.
		/// </summary>
		[DispId(1)]
		public LayoutEngine LayoutEngine => (LayoutEngine)_ToolStripDropDownMenu.LayoutEngine;

		[DispId(2)]
		public ToolStripLayoutStyle LayoutStyle
		{
			// The getter returns the framework value with no cast, which shows that this enum is
			// the framework's own type and not a VallaRel one. The same holds for every enum
			// property here, so their values keep their framework meanings.
			get { return _ToolStripDropDownMenu.LayoutStyle; }
			set { _ToolStripDropDownMenu.LayoutStyle = value; }
		}

		[DispId(3)]
		public bool ShowImageMargin
		{
			get { return _ToolStripDropDownMenu.ShowImageMargin; }
			set { _ToolStripDropDownMenu.ShowImageMargin = value; }
		}

		[DispId(4)]
		public bool ShowCheckMargin
		{
			get { return _ToolStripDropDownMenu.ShowCheckMargin; }
			set { _ToolStripDropDownMenu.ShowCheckMargin = value; }
		}

		[DispId(5)]
		public bool AllowItemReorder
		{
			get { return _ToolStripDropDownMenu.AllowItemReorder; }
			set { _ToolStripDropDownMenu.AllowItemReorder = value; }
		}

		[DispId(6)]
		public bool AllowTransparency
		{
			get { return _ToolStripDropDownMenu.AllowTransparency; }
			set { _ToolStripDropDownMenu.AllowTransparency = value; }
		}

		[DispId(7)]
		public AnchorStyles Anchor
		{
			get { return _ToolStripDropDownMenu.Anchor; }
			set { _ToolStripDropDownMenu.Anchor = value; }
		}

		[DispId(8)]
		public bool AutoSize
		{
			get { return _ToolStripDropDownMenu.AutoSize; }
			set { _ToolStripDropDownMenu.AutoSize = value; }
		}

		[DispId(9)]
		public bool AutoClose
		{
			get { return _ToolStripDropDownMenu.AutoClose; }
			set { _ToolStripDropDownMenu.AutoClose = value; }
		}

		[DispId(10)]
		public bool CanOverflow
		{
			get { return _ToolStripDropDownMenu.CanOverflow; }
			set { _ToolStripDropDownMenu.CanOverflow = value; }
		}

		[DispId(11)]
		public ContextMenu ContextMenu
		{
			// Inside this namespace the name resolves to the VallaRel.Windows.Forms wrapper type,
			// which is why the getter needs a cast. The setter compiles only because that wrapper
			// converts implicitly back to the framework type. Reference-typed properties below
			// follow the same pattern.
			get { return (ContextMenu)_ToolStripDropDownMenu.ContextMenu; }
			set { _ToolStripDropDownMenu.ContextMenu = value; }
		}

		[DispId(12)]
		public ContextMenuStrip ContextMenuStrip
		{
			get { return (ContextMenuStrip)_ToolStripDropDownMenu.ContextMenuStrip; }
			set { _ToolStripDropDownMenu.ContextMenuStrip = value; }
		}

		[DispId(13)]
		public ToolStripDropDownDirection DefaultDropDownDirection
		{
			get { return _ToolStripDropDownMenu.DefaultDropDownDirection; }
			set { _ToolStripDropDownMenu.DefaultDropDownDirection = value; }
		}

		[DispId(14)]
		public DockStyle Dock
		{
			get { return _ToolStripDropDownMenu.Dock; }
			set { _ToolStripDropDownMenu.Dock = value; }
		}

		[DispId(15)]
		public bool DropShadowEnabled
		{
			get { return _ToolStripDropDownMenu.DropShadowEnabled; }
			set { _ToolStripDropDownMenu.DropShadowEnabled = value; }
		}

		[DispId(16)]
		public VallaRel.Drawing.Font Font
		{
			get { return (VallaRel.Drawing.Font)_ToolStripDropDownMenu.Font; }
			set { _ToolStripDropDownMenu.Font = value; }
		}

		[DispId(17)]
		public ToolStripGripDisplayStyle GripDisplayStyle => _ToolStripDropDownMenu.GripDisplayStyle;

		[DispId(18)]
		public VallaRel.Drawing.Rectangle GripRectangle => (VallaRel.Drawing.Rectangle)_ToolStripDropDownMenu.GripRectangle;

		[DispId(19)]
		public Padding GripMargin
		{
			get { return (Padding)_ToolStripDropDownMenu.GripMargin; }
			set { _ToolStripDropDownMenu.GripMargin = value; }
		}

		[DispId(20)]
		public ToolStripGripStyle GripStyle
		{
			get { return _ToolStripDropDownMenu.GripStyle; }
			set { _ToolStripDropDownMenu.GripStyle = value; }
		}

		[DispId(21)]
		public bool IsAutoGenerated => _ToolStripDropDownMenu.IsAutoGenerated;

		[DispId(22)]
		public VallaRel.Drawing.Point Location
		{
			// Point is a struct on the framework side, so changing X on the returned value moves
			// nothing. Assign Location again to move the menu.
			get { return (VallaRel.Drawing.Point)_ToolStripDropDownMenu.Location; }
			set { _ToolStripDropDownMenu.Location = value; }
		}

		[DispId(23)]
		public double Opacity
		{
			get { return _ToolStripDropDownMenu.Opacity; }
			set { _ToolStripDropDownMenu.Opacity = value; }
		}

		[DispId(24)]
		public ToolStripOverflowButton OverflowButton => (ToolStripOverflowButton)_ToolStripDropDownMenu.OverflowButton;

		[DispId(25)]
		public ToolStripItem OwnerItem
		{
			get { return (ToolStripItem)_ToolStripDropDownMenu.OwnerItem; }
			set { _ToolStripDropDownMenu.OwnerItem = value; }
		}

		[DispId(26)]
		public VallaRel.Drawing.Region Region
		{
			get { return (VallaRel.Drawing.Region)_ToolStripDropDownMenu.Region; }
			set { _ToolStripDropDownMenu.Region = value; }
		}

		[DispId(27)]
		public RightToLeft RightToLeft
		{
			get { return _ToolStripDropDownMenu.RightToLeft; }
			set { _ToolStripDropDownMenu.RightToLeft = value; }
		}

		[DispId(28)]
		public bool Stretch
		{
			get { return _ToolStripDropDownMenu.Stretch; }
			set { _ToolStripDropDownMenu.Stretch = value; }
		}

		[DispId(29)]
		public ToolStripTextDirection TextDirection
		{
			get { return _ToolStripDropDownMenu.TextDirection; }
			set { _ToolStripDropDownMenu.TextDirection = value; }
		}

		[DispId(30)]
		public bool TopLevel
		{
			get { return _ToolStripDropDownMenu.TopLevel; }
			set { _ToolStripDropDownMenu.TopLevel = value; }
		}

		[DispId(31)]
		public int TabIndex
		{
			get { return _ToolStripDropDownMenu.TabIndex; }
			set { _ToolStripDropDownMenu.TabIndex = value; }
		}

		[DispId(32)]
		public bool Visible
		{
			get { return _ToolStripDropDownMenu.Visible; }
			set { _ToolStripDropDownMenu.Visible = value; }
		}

		[DispId(33)]
		public bool AutoScroll
		{
			get { return _ToolStripDropDownMenu.AutoScroll; }
			set { _ToolStripDropDownMenu.AutoScroll = value; }
		}

		[DispId(34)]
		public VallaRel.Drawing.Size AutoScrollMargin
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownMenu.AutoScrollMargin; }
			set { _ToolStripDropDownMenu.AutoScrollMargin = value; }
		}

		[DispId(35)]
		public VallaRel.Drawing.Size AutoScrollMinSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownMenu.AutoScrollMinSize; }
			set { _ToolStripDropDownMenu.AutoScrollMinSize = value; }
		}

		[DispId(36)]
		public VallaRel.Drawing.Point AutoScrollPosition
		{
			get { return (VallaRel.Drawing.Point)_ToolStripDropDownMenu.AutoScrollPosition; }
			set { _ToolStripDropDownMenu.AutoScrollPosition = value; }
		}

		[DispId(37)]
		public bool AllowDrop
		{
			get { return _ToolStripDropDownMenu.AllowDrop; }
			set { _ToolStripDropDownMenu.AllowDrop = value; }
		}

		[DispId(38)]
		public bool AllowMerge
		{
			get { return _ToolStripDropDownMenu.AllowMerge; }
			set { _ToolStripDropDownMenu.AllowMerge = value; }
		}

		[DispId(39)]
		public VallaRel.Drawing.Color BackColor
		{
			get { return (VallaRel.Drawing.Color)_ToolStripDropDownMenu.BackColor; }
			set { _ToolStripDropDownMenu.BackColor = value; }
		}

		[DispId(40)]
		public BindingContext BindingContext
		{
			get { return (BindingContext)_ToolStripDropDownMenu.BindingContext; }
			set { _ToolStripDropDownMenu.BindingContext = value; }
		}

		[DispId(41)]
		public bool CausesValidation
		{
			get { return _ToolStripDropDownMenu.CausesValidation; }
			set { _ToolStripDropDownMenu.CausesValidation = value; }
		}

		[DispId(42)]
		public Control_ControlCollection Controls => (Control_ControlCollection)_ToolStripDropDownMenu.Controls;

		[DispId(43)]
		public Cursor Cursor
		{
			get { return (Cursor)_ToolStripDropDownMenu.Cursor; }
			set { _ToolStripDropDownMenu.Cursor = value; }
		}

		[DispId(44)]
		public VallaRel.Drawing.Color ForeColor
		{
			get { return (VallaRel.Drawing.Color)_ToolStripDropDownMenu.ForeColor; }
			set { _ToolStripDropDownMenu.ForeColor = value; }
		}

		[DispId(45)]
		public bool HasChildren => _ToolStripDropDownMenu.HasChildren;

		[DispId(46)]
		public HScrollProperties HorizontalScroll => (HScrollProperties)_ToolStripDropDownMenu.HorizontalScroll;

		[DispId(47)]
		public VallaRel.Drawing.Size ImageScalingSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownMenu.ImageScalingSize; }
			set { _ToolStripDropDownMenu.ImageScalingSize = value; }
		}

		[DispId(48)]
		public ImageList ImageList
		{
			get { return (ImageList)_ToolStripDropDownMenu.ImageList; }
			set { _ToolStripDropDownMenu.ImageList = value; }
		}

		[DispId(49)]
		public bool IsCurrentlyDragging => _ToolStripDropDownMenu.IsCurrentlyDragging;

		[DispId(50)]
		public ToolStripItemCollection Items => (ToolStripItemCollection)_ToolStripDropDownMenu.Items;

		[DispId(51)]
		public bool IsDropDown => _ToolStripDropDownMenu.IsDropDown;

		[DispId(52)]
		public LayoutSettings LayoutSettings
		{
			get { return (LayoutSettings)_ToolStripDropDownMenu.LayoutSettings; }
			set { _ToolStripDropDownMenu.LayoutSettings = value; }
		}

		[DispId(53)]
		public Orientation Orientation => _ToolStripDropDownMenu.Orientation;

		[DispId(54)]
		public ToolStripRenderer Renderer
		{
			get { return (ToolStripRenderer)_ToolStripDropDownMenu.Renderer; }
			set { _ToolStripDropDownMenu.Renderer = value; }
		}

		[DispId(55)]
		public ToolStripRenderMode RenderMode
		{
			get { return _ToolStripDropDownMenu.RenderMode; }
			set { _ToolStripDropDownMenu.RenderMode = value; }
		}

		[DispId(56)]
		public bool ShowItemToolTips
		{
			get { return _ToolStripDropDownMenu.ShowItemToolTips; }
			set { _ToolStripDropDownMenu.ShowItemToolTips = value; }
		}

		[DispId(57)]
		public bool TabStop
		{
			get { return _ToolStripDropDownMenu.TabStop; }
			set { _ToolStripDropDownMenu.TabStop = value; }
		}

		[DispId(58)]
		public VScrollProperties VerticalScroll => (VScrollProperties)_ToolStripDropDownMenu.VerticalScroll;

		[DispId(59)]
		public ScrollableControl_DockPaddingEdges DockPadding => (ScrollableControl_DockPaddingEdges)_ToolStripDropDownMenu.DockPadding;

		[DispId(60)]
		public AccessibleObject AccessibilityObject => (AccessibleObject)_ToolStripDropDownMenu.AccessibilityObject;

		[DispId(61)]
		public string AccessibleDefaultActionDescription
		{
			get { return _ToolStripDropDownMenu.AccessibleDefaultActionDescription; }
			set { _ToolStripDropDownMenu.AccessibleDefaultActionDescription = value; }
		}

		[DispId(62)]
		public string AccessibleDescription
		{
			get { return _ToolStripDropDownMenu.AccessibleDescription; }
			set { _ToolStripDropDownMenu.AccessibleDescription = value; }
		}

		[DispId(63)]
		public string AccessibleName
		{
			get { return _ToolStripDropDownMenu.AccessibleName; }
			set { _ToolStripDropDownMenu.AccessibleName = value; }
		}

		[DispId(64)]
		public AccessibleRole AccessibleRole
		{
			get { return _ToolStripDropDownMenu.AccessibleRole; }
			set { _ToolStripDropDownMenu.AccessibleRole = value; }
		}

		[DispId(65)]
		public VallaRel.Drawing.Point AutoScrollOffset
		{
			get { return (VallaRel.Drawing.Point)_ToolStripDropDownMenu.AutoScrollOffset; }
			set { _ToolStripDropDownMenu.AutoScrollOffset = value; }
		}

		[DispId(66)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get { return (VallaRel.Drawing.Image)_ToolStripDropDownMenu.BackgroundImage; }
			set { _ToolStripDropDownMenu.BackgroundImage = value; }
		}

		[DispId(67)]
		public ImageLayout BackgroundImageLayout
		{
			get { return _ToolStripDropDownMenu.BackgroundImageLayout; }
			set { _ToolStripDropDownMenu.BackgroundImageLayout = value; }
		}

		/// <summary>
		/// The framework derives this as Top plus Height; for example, Top 40 and Height 120 give
		/// 160.
		/// </summary>
		[DispId(68)]
		public int Bottom => _ToolStripDropDownMenu.Bottom;

		[DispId(69)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			// One assignment moves and resizes together, where separate Location and Size writes
			// would each trigger their own layout.
			get { return (VallaRel.Drawing.Rectangle)_ToolStripDropDownMenu.Bounds; }
			set { _ToolStripDropDownMenu.Bounds = value; }
		}

		[DispId(70)]
		public bool CanFocus => _ToolStripDropDownMenu.CanFocus;

		[DispId(71)]
		public bool CanSelect => _ToolStripDropDownMenu.CanSelect;

		[DispId(72)]
		public bool Capture
		{
			get { return _ToolStripDropDownMenu.Capture; }
			set { _ToolStripDropDownMenu.Capture = value; }
		}

		[DispId(73)]
		public VallaRel.Drawing.Rectangle ClientRectangle => (VallaRel.Drawing.Rectangle)_ToolStripDropDownMenu.ClientRectangle;

		[DispId(74)]
		public VallaRel.Drawing.Size ClientSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownMenu.ClientSize; }
			set { _ToolStripDropDownMenu.ClientSize = value; }
		}

		[DispId(75)]
		public string CompanyName => _ToolStripDropDownMenu.CompanyName;

		[DispId(76)]
		public bool ContainsFocus => _ToolStripDropDownMenu.ContainsFocus;

		[DispId(77)]
		public bool Created => _ToolStripDropDownMenu.Created;

		[DispId(78)]
		public ControlBindingsCollection DataBindings => (ControlBindingsCollection)_ToolStripDropDownMenu.DataBindings;

		[DispId(79)]
		public bool IsDisposed => _ToolStripDropDownMenu.IsDisposed;

		[DispId(80)]
		public bool Disposing => _ToolStripDropDownMenu.Disposing;

		[DispId(81)]
		public bool Enabled
		{
			get { return _ToolStripDropDownMenu.Enabled; }
			set { _ToolStripDropDownMenu.Enabled = value; }
		}

		[DispId(82)]
		public bool Focused => _ToolStripDropDownMenu.Focused;

		/// <summary>
		/// The framework creates the window handle on first read if none exists yet. Check
		/// IsHandleCreated first when that side effect is unwanted.
		/// </summary>
		[DispId(83)]
		public IntPtr Handle => (IntPtr)_ToolStripDropDownMenu.Handle;

		[DispId(84)]
		public int Height
		{
			get { return _ToolStripDropDownMenu.Height; }
			set { _ToolStripDropDownMenu.Height = value; }
		}

		[DispId(85)]
		public bool IsHandleCreated => _ToolStripDropDownMenu.IsHandleCreated;

		/// <summary>
		/// Framework controls must be used from the thread that created their handle. No member
		/// here marshals calls, so callers on other threads test this and invoke through the
		/// framework themselves.
		/// </summary>
		[DispId(86)]
		public bool InvokeRequired => _ToolStripDropDownMenu.InvokeRequired;

		[DispId(87)]
		public bool IsAccessible
		{
			get { return _ToolStripDropDownMenu.IsAccessible; }
			set { _ToolStripDropDownMenu.IsAccessible = value; }
		}

		[DispId(88)]
		public bool IsMirrored => _ToolStripDropDownMenu.IsMirrored;

		[DispId(89)]
		public int Left
		{
			get { return _ToolStripDropDownMenu.Left; }
			set { _ToolStripDropDownMenu.Left = value; }
		}

		[DispId(90)]
		public Padding Margin
		{
			get { return (Padding)_ToolStripDropDownMenu.Margin; }
			set { _ToolStripDropDownMenu.Margin = value; }
		}

		[DispId(91)]
		public VallaRel.Drawing.Size MaximumSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownMenu.MaximumSize; }
			set { _ToolStripDropDownMenu.MaximumSize = value; }
		}

		[DispId(92)]
		public VallaRel.Drawing.Size MinimumSize
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownMenu.MinimumSize; }
			set { _ToolStripDropDownMenu.MinimumSize = value; }
		}

		[DispId(93)]
		public string Name
		{
			get { return _ToolStripDropDownMenu.Name; }
			set { _ToolStripDropDownMenu.Name = value; }
		}

		[DispId(94)]
		public Control Parent
		{
			get { return (Control)_ToolStripDropDownMenu.Parent; }
			set { _ToolStripDropDownMenu.Parent = value; }
		}

		[DispId(95)]
		public string ProductName => _ToolStripDropDownMenu.ProductName;

		[DispId(96)]
		public string ProductVersion => _ToolStripDropDownMenu.ProductVersion;

		[DispId(97)]
		public bool RecreatingHandle => _ToolStripDropDownMenu.RecreatingHandle;

		/// <summary>
		/// Derived as Left plus Width; for example, Left 10 and Width 200 give 210.
		/// </summary>
		[DispId(98)]
		public int Right => _ToolStripDropDownMenu.Right;

		[DispId(99)]
		public VallaRel.ComponentModel.ISite Site
		{
			// C# allows no user-defined conversions to or from interface types. That is why Site,
			// WindowTarget and Container go through ClrUtils.Wrap and UnWrap instead of casts.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripDropDownMenu.Site); }
			set { _ToolStripDropDownMenu.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}

		[DispId(100)]
		public VallaRel.Drawing.Size Size
		{
			get { return (VallaRel.Drawing.Size)_ToolStripDropDownMenu.Size; }
			// Size is a struct copy, so setting Width 200 on the returned value stays local.
			// Assign Size, or Width and Height, to resize the control.
			set { _ToolStripDropDownMenu.Size = value; }
		}

		[DispId(101)]
		public object Tag
		{
			// Returns the stored object unchanged, whatever its type.
			get { return _ToolStripDropDownMenu.Tag; }
			set { _ToolStripDropDownMenu.Tag = value; }
		}

		[DispId(102)]
		public ClrObject Tag_
		{
			// Reads and writes the same underlying Tag as the property above, but passes it
			// through AsClrObject and UnwrapObject. A value set through either property is
			// therefore visible through the other, each in its own form.
			get { return ClrUtils.AsClrObject(_ToolStripDropDownMenu.Tag); }
			set { _ToolStripDropDownMenu.Tag = ClrUtils.UnwrapObject(value); }
		}

		[DispId(103)]
		public string Text
		{
			get { return _ToolStripDropDownMenu.Text; }
			set { _ToolStripDropDownMenu.Text = value; }
		}

		[DispId(104)]
		public int Top
		{
			get { return _ToolStripDropDownMenu.Top; }
			set { _ToolStripDropDownMenu.Top = value; }
		}

		[DispId(105)]
		public Control TopLevelControl => (Control)_ToolStripDropDownMenu.TopLevelControl;

		[DispId(106)]
		public bool UseWaitCursor
		{
			get { return _ToolStripDropDownMenu.UseWaitCursor; }
			set { _ToolStripDropDownMenu.UseWaitCursor = value; }
		}

		[DispId(107)]
		public int Width
		{
			get { return _ToolStripDropDownMenu.Width; }
			set { _ToolStripDropDownMenu.Width = value; }
		}

		[DispId(108)]
		public VallaRel.Windows.Forms.IWindowTarget WindowTarget
		{
			get { return ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_ToolStripDropDownMenu.WindowTarget); }
			set { _ToolStripDropDownMenu.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
		}

		[DispId(109)]
		public VallaRel.Drawing.Size PreferredSize => (VallaRel.Drawing.Size)_ToolStripDropDownMenu.PreferredSize;

		[DispId(110)]
		public Padding Padding
		{
			get { return (Padding)_ToolStripDropDownMenu.Padding; }
			set { _ToolStripDropDownMenu.Padding = value; }
		}

		[DispId(111)]
		public ImeMode ImeMode
		{
			get { return _ToolStripDropDownMenu.ImeMode; }
			set { _ToolStripDropDownMenu.ImeMode = value; }
		}

		[DispId(112)]
		public VallaRel.ComponentModel.IContainer Container => ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripDropDownMenu.Container);
		
		[DispId(113)]
		public void Add_BackgroundImageChanged(EventHandler Event)
		{
			// A null handler is ignored without error.
			if(Event != null)
			{
				// KeepHandler receives the event name, the control, the caller's handler and an
				// adapter lambda. The adapter passes the sender on and casts the arguments to
				// EventArgs before invoking the caller's handler. Whatever delegate KeepHandler
				// returns is what gets subscribed. Remove passes the same name string, so both
				// must change together.
				_ToolStripDropDownMenu.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripDropDownMenu, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
			}
		}
		
		/// <summary>
		/// Like Add, this does nothing when given a null handler.
		/// </summary>
		[DispId(114)]
		public void Remove_BackgroundImageChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// The lambda written here is a new delegate instance and would never equal the one
				// subscribed in Add. Removal therefore depends on TakeHandler returning the
				// delegate that was actually subscribed. If it returns null, the -= leaves
				// existing subscriptions unchanged.
				_ToolStripDropDownMenu.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripDropDownMenu, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
			}
		}
		
		/// <summary>
		/// This overload takes a DelphiObject pointer and a FunctionPointer and registers them
		/// under the same event name and control. Unlike the delegate overload, it has no null
		/// check before registering.
		/// </summary>
		[DispId(115)]
		public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// No framework event is subscribed directly here. Whether and how the pointers get
			// called is left entirely to RegisterEventCallBack.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}
	}
}
