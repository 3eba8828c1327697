/*
 * Gives a native host late-bound access to a WinForms ToolStripContentPanel through numbered
 * dispatch slots. Values the host sees are VallaRel types. Drawing structs and Forms objects are
 * cast to and from their System forms on every get, set and call. Interface-shaped values go
 * through ClrUtils Wrap and UnWrap, and raw objects go through AsClrObject and UnwrapObject. Every
 * event offers a managed-handler pair and two native-callback pairs, and all of them hand their
 * bookkeeping to the shared ClrEventCallbacks.Instance, keyed by event name and control, so a
 * subscription belongs to the control rather than to one wrapper. A wrapper comes from a
 * constructor or an implicit conversion, and the members after that reach the control it holds.
 */
using System;
using System.Linq;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one System.Windows.Forms.ToolStripContentPanel so a native host can reach it through
    /// late-bound COM dispatch. Every member forwards to the wrapped control; the wrapper keeps no
    /// state of its own beyond that one reference.
    /// </summary>
    public class ToolStripContentPanel : IClrObject
    {
        /// <summary>
        /// The one control every member acts on. The wrapping constructor stores whatever it is
        /// given and does not check for null. A wrapper built around null throws
        /// NullReferenceException from any member that touches the control.
        /// </summary>
        private System.Windows.Forms.ToolStripContentPanel _ToolStripContentPanel;
        /// <summary>
        /// Wraps an existing control without copying it. Several wrappers may share one control,
        /// and changes made through any of them are seen by all.
        /// </summary>
        public ToolStripContentPanel(System.Windows.Forms.ToolStripContentPanel toolStripContentPanel)
        {
            // Storing the reference is the whole of construction. Subscriptions already on the
            // control are left as they are, and later Add calls through this wrapper stack on top
            // of them.
            _ToolStripContentPanel = toolStripContentPanel;
        }
        /// <summary>
        /// Creates a new control owned by this wrapper. It has no parent and no window handle until
        /// the host places it or forces one.
        /// </summary>
        public ToolStripContentPanel()
        {
            // The new panel starts from WinForms defaults, so Dock reads None and Visible reads
            // true until the host changes them.
            _ToolStripContentPanel = new System.Windows.Forms.ToolStripContentPanel();
        }
        /// <summary>
        /// Lets the host pass a panel wrapper that actually holds a ToolStripContentPanel.
        /// Unwrapping to the concrete type happens in ClrUtils.UnWrap. If the panel holds some
        /// other kind of control, that call decides the outcome.
        /// </summary>
        public ToolStripContentPanel(Panel panel): this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripContentPanel>(panel))
        {
            
        }
        /// <summary>
        /// Null maps to null so an absent control crosses the boundary as an absent wrapper. Each
        /// call makes a new wrapper, so two conversions of one control give two distinct wrapper
        /// objects.
        /// </summary>
        public static implicit operator ToolStripContentPanel(System.Windows.Forms.ToolStripContentPanel toolStripContentPanel)
        {
            // Each non-null argument gets a fresh wrapper through the wrapping constructor.
            // Converting the same control twice therefore yields two distinct wrapper references
            // that still compare equal through Equals further down.
            if (toolStripContentPanel != null)
                return new ToolStripContentPanel(toolStripContentPanel);
            // Returning null instead of a wrapper around null means the host sees no object,
            // rather than one whose members would throw on first use.
            return null;
        }

        /// <summary>
        /// Returns the held control itself, not a copy. Null maps to null.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolStripContentPanel(ToolStripContentPanel toolStripContentPanel)
        {
            // Reads the private field of the argument directly, with no ClrUtils call, so this is
            // the shortest path from a wrapper back to its control.
            if (toolStripContentPanel != null)
                return toolStripContentPanel._ToolStripContentPanel;
            // Mirrors the opposite operator: null in gives null out, so a round trip through both
            // conversions keeps null as null.
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. If it is not a ToolStripContentPanel, the cast
        /// throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator ToolStripContentPanel(ClrObject rObject)
        {
            // The null test runs before UnwrapObject, so that helper is never handed null through
            // this operator.
            if (rObject != null)
                return new ToolStripContentPanel((System.Windows.Forms.ToolStripContentPanel)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Wraps the held control, not this wrapper. A round trip back through the ClrObject
        /// operator therefore yields a fresh wrapper around the same control.
        /// </summary>
        public static implicit operator ClrObject(ToolStripContentPanel toolStripContentPanel)
        {
            // Unlike the ClrObject-to-wrapper operator above, no cast takes place in this
            // direction, so it cannot throw InvalidCastException.
            if (toolStripContentPanel != null)
                return ClrUtils.AsClrObject(toolStripContentPanel._ToolStripContentPanel);
            return null;
        }
        /// <summary>
        /// The DispId numbers are what late-bound callers bind to. Renumbering, reusing or
        /// reordering them changes which member an existing host call reaches. New members need
        /// new, unused numbers.
        /// </summary>
        [DispId(0)]
        public System.Windows.Forms.AutoSizeMode AutoSizeMode { get { return _ToolStripContentPanel.AutoSizeMode; } set { _ToolStripContentPanel.AutoSizeMode = value; } }
        /// <summary>
        /// Enum-typed members such as this one use the System.Windows.Forms enums directly and need
        /// no cast, so the host must send the framework's numeric values. Anchor is a flags value:
        /// Top (1) together with Left (4) is passed as 5.
        /// </summary>
        [DispId(1)]
        public System.Windows.Forms.AnchorStyles Anchor { get { return _ToolStripContentPanel.Anchor; } set { _ToolStripContentPanel.Anchor = value; } }
        /// <summary>
        /// AutoScroll must be true before AutoScrollMargin, AutoScrollMinSize and
        /// AutoScrollPosition have any visible effect on the panel.
        /// </summary>
        [DispId(2)]
        public bool AutoScroll { get { return _ToolStripContentPanel.AutoScroll; } set { _ToolStripContentPanel.AutoScroll = value; } }
        /// <summary>
        /// Value types are converted both ways between the VallaRel and System.Drawing forms. The
        /// host gets a converted value, so changing the returned value does not change the control
        /// until it is assigned back.
        /// </summary>
        [DispId(3)]
        public VallaRel.Drawing.Size AutoScrollMargin { get { return (VallaRel.Drawing.Size)_ToolStripContentPanel.AutoScrollMargin; } set { _ToolStripContentPanel.AutoScrollMargin = (System.Drawing.Size)value; } }
        /// <summary>
        /// Sets the smallest virtual area that can be scrolled over. With 300 by 200 here and a
        /// panel 100 by 100 in size, scroll bars appear in both directions while AutoScroll is
        /// true.
        /// </summary>
        [DispId(4)]
        public VallaRel.Drawing.Size AutoScrollMinSize { get { return (VallaRel.Drawing.Size)_ToolStripContentPanel.AutoScrollMinSize; } set { _ToolStripContentPanel.AutoScrollMinSize = (System.Drawing.Size)value; } }
        /// <summary>
        /// Works together with AutoSizeMode in the first slot. A change raises AutoSizeChanged,
        /// which the first event group below exposes to the host.
        /// </summary>
        [DispId(5)]
        public bool AutoSize { get { return _ToolStripContentPanel.AutoSize; } set { _ToolStripContentPanel.AutoSize = value; } }
        /// <summary>
        /// Setting it raises BackColorChanged. ResetBackColor near the end clears the local value
        /// so that the inherited color shows again.
        /// </summary>
        [DispId(6)]
        public VallaRel.Drawing.Color BackColor { get { return (VallaRel.Drawing.Color)_ToolStripContentPanel.BackColor; } set { _ToolStripContentPanel.BackColor = (System.Drawing.Color)value; } }
        /// <summary>
        /// A change raises CausesValidationChanged. The setting takes part in deciding whether
        /// focus moves trigger the Validating and Validated events hooked further down.
        /// </summary>
        [DispId(7)]
        public bool CausesValidation { get { return _ToolStripContentPanel.CausesValidation; } set { _ToolStripContentPanel.CausesValidation = value; } }
        /// <summary>
        /// Docking overrides Location and Size set through this wrapper. With DockStyle.Fill, the
        /// parent's layout sizes the panel to its free client area, and a later Size assignment is
        /// replaced on the next layout pass.
        /// </summary>
        [DispId(8)]
        public System.Windows.Forms.DockStyle Dock { get { return _ToolStripContentPanel.Dock; } set { _ToolStripContentPanel.Dock = value; } }
        /// <summary>
        /// Coordinates are relative to the parent's client area, not to the screen. PointToScreen
        /// further down converts them to screen coordinates.
        /// </summary>
        [DispId(9)]
        public VallaRel.Drawing.Point Location { get { return (VallaRel.Drawing.Point)_ToolStripContentPanel.Location; } set { _ToolStripContentPanel.Location = (System.Drawing.Point)value; } }
        /// <summary>
        /// A zero dimension means no lower limit. Otherwise this clamps Size: with MinimumSize 50
        /// by 50, assigning 30 by 80 to Size reads back as 50 by 80.
        /// </summary>
        [DispId(10)]
        public VallaRel.Drawing.Size MinimumSize { get { return (VallaRel.Drawing.Size)_ToolStripContentPanel.MinimumSize; } set { _ToolStripContentPanel.MinimumSize = (System.Drawing.Size)value; } }
        /// <summary>
        /// Zero in a dimension leaves that dimension unbounded, so 0 by 100 caps only the height,
        /// at 100.
        /// </summary>
        [DispId(11)]
        public VallaRel.Drawing.Size MaximumSize { get { return (VallaRel.Drawing.Size)_ToolStripContentPanel.MaximumSize; } set { _ToolStripContentPanel.MaximumSize = (System.Drawing.Size)value; } }
        /// <summary>
        /// Name is an identifier used in lookups such as a parent's search of Controls by key. It
        /// is independent of Text.
        /// </summary>
        [DispId(12)]
        public string Name { get { return _ToolStripContentPanel.Name; } set { _ToolStripContentPanel.Name = value; } }
        /// <summary>
        /// WinForms rejects negative values with ArgumentOutOfRangeException. A real change raises
        /// TabIndexChanged.
        /// </summary>
        [DispId(13)]
        public int TabIndex { get { return _ToolStripContentPanel.TabIndex; } set { _ToolStripContentPanel.TabIndex = value; } }
        /// <summary>
        /// Together with TabIndex, this decides whether the panel counts as a stop when
        /// SelectNextControl further down walks with tabStopOnly set.
        /// </summary>
        [DispId(14)]
        public bool TabStop { get { return _ToolStripContentPanel.TabStop; } set { _ToolStripContentPanel.TabStop = value; } }
        /// <summary>
        /// The explicit casts convert between the VallaRel wrapper type and the WinForms renderer
        /// in each direction. Null handling is left to those conversion operators.
        /// </summary>
        [DispId(15)]
        public ToolStripRenderer Renderer { get { return (ToolStripRenderer)_ToolStripContentPanel.Renderer; } set { _ToolStripContentPanel.Renderer = (System.Windows.Forms.ToolStripRenderer)value; } }
        /// <summary>
        /// RenderMode and Renderer are linked in ToolStripContentPanel. Assigning a renderer
        /// switches the mode to Custom, choosing a built-in mode replaces the renderer, and either
        /// change raises RendererChanged.
        /// </summary>
        [DispId(16)]
        public System.Windows.Forms.ToolStripRenderMode RenderMode { get { return _ToolStripContentPanel.RenderMode; } set { _ToolStripContentPanel.RenderMode = value; } }
        /// <summary>
        /// Any border other than None takes space from the client area, so ClientRectangle becomes
        /// smaller than Bounds.
        /// </summary>
        [DispId(17)]
        public System.Windows.Forms.BorderStyle BorderStyle { get { return _ToolStripContentPanel.BorderStyle; } set { _ToolStripContentPanel.BorderStyle = value; } }
        /// <summary>
        /// A change raises TextChanged. ResetText near the end restores the default.
        /// </summary>
        [DispId(18)]
        public string Text { get { return _ToolStripContentPanel.Text; } set { _ToolStripContentPanel.Text = value; } }
        /// <summary>
        /// WinForms reports a scrolled position as negative, so 50 pixels scrolled down reads as Y
        /// = -50. A set expects positive offsets, however, so writing back the value just read does
        /// not keep the position.
        /// </summary>
        [DispId(19)]
        public VallaRel.Drawing.Point AutoScrollPosition { get { return (VallaRel.Drawing.Point)_ToolStripContentPanel.AutoScrollPosition; } set { _ToolStripContentPanel.AutoScrollPosition = (System.Drawing.Point)value; } }
        /// <summary>
        /// Read-only because only a getter is exposed. It is recomputed by the control on every
        /// read, so two reads can differ after layout or scrolling.
        /// </summary>
        [DispId(20)]
        public VallaRel.Drawing.Rectangle DisplayRectangle { get { return (VallaRel.Drawing.Rectangle)_ToolStripContentPanel.DisplayRectangle; } }
        /// <summary>
        /// Returns a wrapper over the control's live scroll-properties object. Changes made through
        /// it act on the control.
        /// </summary>
        [DispId(21)]
        public HScrollProperties HorizontalScroll { get { return (HScrollProperties)_ToolStripContentPanel.HorizontalScroll; } }
        /// <summary>
        /// Like HorizontalScroll, this returns a wrapper over live settings, so values such as
        /// Maximum or Visible set on it act on this panel's vertical bar.
        /// </summary>
        [DispId(22)]
        public VScrollProperties VerticalScroll { get { return (VScrollProperties)_ToolStripContentPanel.VerticalScroll; } }
        /// <summary>
        /// DockPadding is the older handle on the inner spacing that Padding also exposes. Edges
        /// set through the returned object act on the same control.
        /// </summary>
        [DispId(23)]
        public ScrollableControl_DockPaddingEdges DockPadding { get { return (ScrollableControl_DockPaddingEdges)_ToolStripContentPanel.DockPadding; } }

        /// <summary>
        /// Read-only. WinForms creates the accessible object on first read and hands back that same
        /// object on later reads.
        /// </summary>
        [DispId(24)]
        public AccessibleObject AccessibilityObject { get { return (AccessibleObject)_ToolStripContentPanel.AccessibilityObject; } }
        /// <summary>
        /// This member and the next three accessibility members pass straight through. Their values
        /// are what the control's accessible object reports to assistive tools.
        /// </summary>
        [DispId(25)]
        public string AccessibleDefaultActionDescription { get { return _ToolStripContentPanel.AccessibleDefaultActionDescription; } set { _ToolStripContentPanel.AccessibleDefaultActionDescription = value; } }
        [DispId(26)]
        public string AccessibleDescription { get { return _ToolStripContentPanel.AccessibleDescription; } set { _ToolStripContentPanel.AccessibleDescription = value; } }
        [DispId(27)]
        public string AccessibleName { get { return _ToolStripContentPanel.AccessibleName; } set { _ToolStripContentPanel.AccessibleName = value; } }
        /// <summary>
        /// Default lets the control choose its own role. Any other value replaces the role that
        /// AccessibilityObject reports.
        /// </summary>
        [DispId(28)]
        public System.Windows.Forms.AccessibleRole AccessibleRole { get { return _ToolStripContentPanel.AccessibleRole; } set { _ToolStripContentPanel.AccessibleRole = value; } }
        /// <summary>
        /// Must be true before DragEnter, DragOver and DragDrop, hooked further down, can fire for
        /// drops onto this panel.
        /// </summary>
        [DispId(29)]
        public bool AllowDrop { get { return _ToolStripContentPanel.AllowDrop; } set { _ToolStripContentPanel.AllowDrop = value; } }
        /// <summary>
        /// A point inside this control that the parent scrolls to when it brings the control into
        /// view. It is not this panel's own scroll position, which is AutoScrollPosition.
        /// </summary>
        [DispId(30)]
        public VallaRel.Drawing.Point AutoScrollOffset { get { return (VallaRel.Drawing.Point)_ToolStripContentPanel.AutoScrollOffset; } set { _ToolStripContentPanel.AutoScrollOffset = (System.Drawing.Point)value; } }
        /// <summary>
        /// Read-only. The engine it wraps arranges the children, and each run raises the Layout
        /// event hooked further down.
        /// </summary>
        [DispId(31)]
        public Layout.LayoutEngine LayoutEngine { get { return (Layout.LayoutEngine)_ToolStripContentPanel.LayoutEngine; } }
        /// <summary>
        /// The setter's cast hands the control a System.Drawing image. A change raises
        /// BackgroundImageChanged, and BackgroundImageLayout decides how the image is placed.
        /// </summary>
        [DispId(32)]
        public VallaRel.Drawing.Image BackgroundImage { get { return (VallaRel.Drawing.Image)_ToolStripContentPanel.BackgroundImage; } set { _ToolStripContentPanel.BackgroundImage = (System.Drawing.Image)value; } }
        /// <summary>
        /// Values such as Tile, Center, Stretch and Zoom pass through unchanged. A change raises
        /// BackgroundImageLayoutChanged.
        /// </summary>
        [DispId(33)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout { get { return _ToolStripContentPanel.BackgroundImageLayout; } set { _ToolStripContentPanel.BackgroundImageLayout = value; } }
        /// <summary>
        /// With no local value set, WinForms supplies the parent's BindingContext on read. A change
        /// raises BindingContextChanged.
        /// </summary>
        [DispId(34)]
        public BindingContext BindingContext { get { return (BindingContext)_ToolStripContentPanel.BindingContext; } set { _ToolStripContentPanel.BindingContext = (System.Windows.Forms.BindingContext)value; } }
        /// <summary>
        /// Derived and read-only: Top plus Height. A panel at Top 10 with Height 40 reads 50.
        /// </summary>
        [DispId(35)]
        public int Bottom { get { return _ToolStripContentPanel.Bottom; } }
        /// <summary>
        /// Sets location and size in one step and raises LocationChanged and SizeChanged only for
        /// the parts that changed. SetBounds further down takes the same four values as integers.
        /// </summary>
        [DispId(36)]
        public VallaRel.Drawing.Rectangle Bounds { get { return (VallaRel.Drawing.Rectangle)_ToolStripContentPanel.Bounds; } set { _ToolStripContentPanel.Bounds = (System.Drawing.Rectangle)value; } }
        /// <summary>
        /// True only when the handle exists and the window is both visible and enabled. Reading it
        /// does not create the handle, unlike Handle.
        /// </summary>
        [DispId(37)]
        public bool CanFocus { get { return _ToolStripContentPanel.CanFocus; } }
        /// <summary>
        /// Depends on the control's selectable style and on this control and its parents being
        /// visible and enabled.
        /// </summary>
        [DispId(38)]
        public bool CanSelect { get { return _ToolStripContentPanel.CanSelect; } }
        /// <summary>
        /// Setting true sends mouse input to this control even when the pointer is outside its
        /// bounds. Each change raises MouseCaptureChanged.
        /// </summary>
        [DispId(39)]
        public bool Capture { get { return _ToolStripContentPanel.Capture; } set { _ToolStripContentPanel.Capture = value; } }
        /// <summary>
        /// Always starts at 0,0 and has the size of ClientSize, so a 100 by 80 panel with no border
        /// reads 0,0,100,80.
        /// </summary>
        [DispId(40)]
        public VallaRel.Drawing.Rectangle ClientRectangle { get { return (VallaRel.Drawing.Rectangle)_ToolStripContentPanel.ClientRectangle; } }
        /// <summary>
        /// Setting it adjusts Size to make room for any border, so with a Fixed3D border, Size ends
        /// up larger than the value given here.
        /// </summary>
        [DispId(41)]
        public VallaRel.Drawing.Size ClientSize { get { return (VallaRel.Drawing.Size)_ToolStripContentPanel.ClientSize; } set { _ToolStripContentPanel.ClientSize = (System.Drawing.Size)value; } }
        /// <summary>
        /// Read-only values that WinForms takes from the assembly attributes of the control's type,
        /// not from the host application.
        /// </summary>
        [DispId(42)]
        public string CompanyName { get { return _ToolStripContentPanel.CompanyName; } }
        /// <summary>
        /// True when this control or any of its descendants has focus. Focused, by contrast, checks
        /// this control alone.
        /// </summary>
        [DispId(43)]
        public bool ContainsFocus { get { return _ToolStripContentPanel.ContainsFocus; } }
        /// <summary>
        /// This is the older menu type. ContextMenu and ContextMenuStrip are separate settings, and
        /// each has its own changed event in the groups below.
        /// </summary>
        [DispId(44)]
        public ContextMenu ContextMenu { get { return (ContextMenu)_ToolStripContentPanel.ContextMenu; } set { _ToolStripContentPanel.ContextMenu = (System.Windows.Forms.ContextMenu)value; } }
        /// <summary>
        /// Shown on a right click in this panel. A change raises ContextMenuStripChanged.
        /// </summary>
        [DispId(45)]
        public ContextMenuStrip ContextMenuStrip { get { return (ContextMenuStrip)_ToolStripContentPanel.ContextMenuStrip; } set { _ToolStripContentPanel.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; } }
        /// <summary>
        /// Exposes the live child collection. Adding or removing through the returned wrapper
        /// changes this control's children and can raise ControlAdded or ControlRemoved.
        /// </summary>
        [DispId(46)]
        public Control_ControlCollection Controls { get { return (Control_ControlCollection)_ToolStripContentPanel.Controls; } }
        /// <summary>
        /// Becomes true once control creation has completed, for example after CreateControl
        /// further down has run.
        /// </summary>
        [DispId(47)]
        public bool Created { get { return _ToolStripContentPanel.Created; } }
        /// <summary>
        /// A change raises CursorChanged. While UseWaitCursor is true, the wait cursor is shown
        /// instead of this one.
        /// </summary>
        [DispId(48)]
        public Cursor Cursor { get { return (Cursor)_ToolStripContentPanel.Cursor; } set { _ToolStripContentPanel.Cursor = (System.Windows.Forms.Cursor)value; } }
        /// <summary>
        /// Live collection. Bindings added through the returned wrapper bind properties of this
        /// control.
        /// </summary>
        [DispId(49)]
        public ControlBindingsCollection DataBindings { get { return (ControlBindingsCollection)_ToolStripContentPanel.DataBindings; } }
        /// <summary>
        /// Stays true after Dispose near the end has run. Members that need the window, such as
        /// Handle, throw ObjectDisposedException from then on.
        /// </summary>
        [DispId(50)]
        public bool IsDisposed { get { return _ToolStripContentPanel.IsDisposed; } }
        /// <summary>
        /// True only while disposal is running; it reads false both before disposal starts and
        /// after it ends.
        /// </summary>
        [DispId(51)]
        public bool Disposing { get { return _ToolStripContentPanel.Disposing; } }
        /// <summary>
        /// A disabled parent makes this read false as well. A change in the effective state raises
        /// EnabledChanged.
        /// </summary>
        [DispId(52)]
        public bool Enabled { get { return _ToolStripContentPanel.Enabled; } set { _ToolStripContentPanel.Enabled = value; } }
        /// <summary>
        /// Checks only this control's own window. A focused child leaves this false while
        /// ContainsFocus reads true.
        /// </summary>
        [DispId(53)]
        public bool Focused { get { return _ToolStripContentPanel.Focused; } }
        [DispId(54)]
        public VallaRel.Drawing.Font Font { get { return (VallaRel.Drawing.Font)_ToolStripContentPanel.Font; } set { _ToolStripContentPanel.Font = (System.Drawing.Font)value; } }
        [DispId(55)]
        public VallaRel.Drawing.Color ForeColor { get { return (VallaRel.Drawing.Color)_ToolStripContentPanel.ForeColor; } set { _ToolStripContentPanel.ForeColor = (System.Drawing.Color)value; } }
        /// <summary>
        /// In WinForms, reading Handle creates the native window if it does not exist yet. That
        /// makes a bare read a side-effecting call. Check IsHandleCreated first when creation is
        /// unwanted.
        /// </summary>
        [DispId(56)]
        public IntPtr Handle { get { return (IntPtr)_ToolStripContentPanel.Handle; } }
        /// <summary>
        /// True when the Controls collection holds at least one child.
        /// </summary>
        [DispId(57)]
        public bool HasChildren { get { return _ToolStripContentPanel.HasChildren; } }
        /// <summary>
        /// Keeps Width and the location as they are. The minimum and maximum sizes still clamp the
        /// value, and a real change raises SizeChanged.
        /// </summary>
        [DispId(58)]
        public int Height { get { return _ToolStripContentPanel.Height; } set { _ToolStripContentPanel.Height = value; } }
        /// <summary>
        /// Turns false when the window is destroyed and true again when it is created, matching the
        /// HandleDestroyed and HandleCreated events hooked further down.
        /// </summary>
        [DispId(59)]
        public bool IsHandleCreated { get { return _ToolStripContentPanel.IsHandleCreated; } }
        /// <summary>
        /// True when the caller is not on the thread that owns the handle. In that case host code
        /// should go through Invoke or BeginInvoke instead of touching the control directly.
        /// </summary>
        [DispId(60)]
        public bool InvokeRequired { get { return _ToolStripContentPanel.InvokeRequired; } }
        [DispId(61)]
        public bool IsAccessible { get { return _ToolStripContentPanel.IsAccessible; } set { _ToolStripContentPanel.IsAccessible = value; } }
        [DispId(62)]
        public bool IsMirrored { get { return _ToolStripContentPanel.IsMirrored; } }
        /// <summary>
        /// Same as Location.X. Setting it raises LocationChanged and Move.
        /// </summary>
        [DispId(63)]
        public int Left { get { return _ToolStripContentPanel.Left; } set { _ToolStripContentPanel.Left = value; } }
        /// <summary>
        /// Outer spacing that the parent's layout keeps around this control. Padding, further down,
        /// is the inner spacing around children.
        /// </summary>
        [DispId(64)]
        public Padding Margin { get { return (Padding)_ToolStripContentPanel.Margin; } set { _ToolStripContentPanel.Margin = (System.Windows.Forms.Padding)value; } }
        /// <summary>
        /// Assigning a parent moves the control into that parent's child collection. Assigning null
        /// detaches it.
        /// </summary>
        [DispId(65)]
        public Control Parent { get { return (Control)_ToolStripContentPanel.Parent; } set { _ToolStripContentPanel.Parent = (System.Windows.Forms.Control)value; } }
        /// <summary>
        /// This value and ProductVersion below are read-only strings from the same assembly
        /// attributes as CompanyName.
        /// </summary>
        [DispId(66)]
        public string ProductName { get { return _ToolStripContentPanel.ProductName; } }
        [DispId(67)]
        public string ProductVersion { get { return _ToolStripContentPanel.ProductVersion; } }
        /// <summary>
        /// True while WinForms rebuilds the window, during which HandleDestroyed and HandleCreated
        /// fire back to back for the same control.
        /// </summary>
        [DispId(68)]
        public bool RecreatingHandle { get { return _ToolStripContentPanel.RecreatingHandle; } }
        /// <summary>
        /// Clips the window to the region's shape. The setter hands the control a System.Drawing
        /// region, and a change raises RegionChanged.
        /// </summary>
        [DispId(69)]
        public VallaRel.Drawing.Region Region { get { return (VallaRel.Drawing.Region)_ToolStripContentPanel.Region; } set { _ToolStripContentPanel.Region = (System.Drawing.Region)value; } }
        /// <summary>
        /// Derived like Bottom: Left plus Width. Left 20 with Width 100 reads 120.
        /// </summary>
        [DispId(70)]
        public int Right { get { return _ToolStripContentPanel.Right; } }
        /// <summary>
        /// Inherit takes the parent's setting. A change raises RightToLeftChanged, and
        /// ResetRightToLeft near the end restores Inherit.
        /// </summary>
        [DispId(71)]
        public System.Windows.Forms.RightToLeft RightToLeft { get { return _ToolStripContentPanel.RightToLeft; } set { _ToolStripContentPanel.RightToLeft = value; } }

        /// <summary>
        /// Site goes through ClrUtils.Wrap and UnWrap rather than a cast. The VallaRel ISite is an
        /// interface wrapper, not a type with conversion operators.
        /// </summary>
        [DispId(72)]
        public VallaRel.ComponentModel.ISite Site { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_ToolStripContentPanel.Site); } set { _ToolStripContentPanel.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }
        /// <summary>
        /// Clamped by MinimumSize and MaximumSize, as the worked example there shows. A real change
        /// raises SizeChanged and Resize.
        /// </summary>
        [DispId(73)]
        public VallaRel.Drawing.Size Size { get { return (VallaRel.Drawing.Size)_ToolStripContentPanel.Size; } set { _ToolStripContentPanel.Size = (System.Drawing.Size)value; } }
        /// <summary>
        /// Tag holds and returns the raw object as the host passes it. Tag_ is the same slot seen
        /// through ClrObject. The two accessors read and write one field, so a value stored through
        /// one is visible through the other.
        /// </summary>
        [DispId(74)]
        public object Tag { get { return _ToolStripContentPanel.Tag; } set { _ToolStripContentPanel.Tag = value; } }
        /// <summary>
        /// Setting unwraps the ClrObject, so the control stores the underlying CLR object rather
        /// than the wrapper. Reading wraps it again.
        /// </summary>
        [DispId(75)]
        public ClrObject Tag_ { get { return ClrUtils.AsClrObject(_ToolStripContentPanel.Tag); } set { _ToolStripContentPanel.Tag = ClrUtils.UnwrapObject(value); } }
        /// <summary>
        /// Same as Location.Y. Setting it raises LocationChanged and Move.
        /// </summary>
        [DispId(76)]
        public int Top { get { return _ToolStripContentPanel.Top; } set { _ToolStripContentPanel.Top = value; } }
        
        /// <summary>
        /// Walks up the parent chain to the top-level window. It reads null when there is none, for
        /// example when the panel has not yet been placed in a form.
        /// </summary>
        [DispId(77)]
        public Control TopLevelControl { get { return (Control)_ToolStripContentPanel.TopLevelControl; } }
        /// <summary>
        /// While true, the wait cursor shows over this control and its children, whatever Cursor
        /// holds.
        /// </summary>
        [DispId(78)]
        public bool UseWaitCursor { get { return _ToolStripContentPanel.UseWaitCursor; } set { _ToolStripContentPanel.UseWaitCursor = value; } }
        /// <summary>
        /// Reads false whenever a parent is hidden, even right after setting true here. A change in
        /// effective visibility raises VisibleChanged.
        /// </summary>
        [DispId(79)]
        public bool Visible { get { return _ToolStripContentPanel.Visible; } set { _ToolStripContentPanel.Visible = value; } }
        /// <summary>
        /// Counterpart of Height, clamped the same way by the minimum and maximum sizes.
        /// </summary>
        [DispId(80)]
        public int Width { get { return _ToolStripContentPanel.Width; } set { _ToolStripContentPanel.Width = value; } }
        /// <summary>
        /// Like Site, this goes through the wrap helpers because the exposed type is an interface
        /// wrapper.
        /// </summary>
        [DispId(81)]
        public IWindowTarget WindowTarget { get { return ClrUtils.Wrap<IWindowTarget>(_ToolStripContentPanel.WindowTarget); } set { _ToolStripContentPanel.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); } }
        /// <summary>
        /// Read-only. Equals the result of GetPreferredSize near the end called with an empty
        /// proposed size.
        /// </summary>
        [DispId(82)]
        public VallaRel.Drawing.Size PreferredSize { get { return (VallaRel.Drawing.Size)_ToolStripContentPanel.PreferredSize; } }
        /// <summary>
        /// Inner spacing between the panel edge and its children. Docked and anchored children lay
        /// out inside it, and a change raises PaddingChanged.
        /// </summary>
        [DispId(83)]
        public Padding Padding { get { return (Padding)_ToolStripContentPanel.Padding; } set { _ToolStripContentPanel.Padding = (System.Windows.Forms.Padding)value; } }
        /// <summary>
        /// A change raises ImeModeChanged. ResetImeMode near the end restores the default.
        /// </summary>
        [DispId(84)]
        public System.Windows.Forms.ImeMode ImeMode { get { return _ToolStripContentPanel.ImeMode; } set { _ToolStripContentPanel.ImeMode = value; } }
        /// <summary>
        /// Read-only. The container is assigned by whatever component container holds the control,
        /// and is null when none does.
        /// </summary>
        [DispId(85)]
        public VallaRel.ComponentModel.IContainer Container { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ToolStripContentPanel.Container); } }


        /// <summary>
        /// Each event has four ways in. The first pair takes a managed handler typed with the
        /// VallaRel event-args wrapper. The other two take a native object pointer with either a
        /// function pointer or a delegate. A null managed handler is ignored. Each Add call
        /// attaches another lambda, so adding the same handler twice makes it run twice.
        /// </summary>
        [DispId(86)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // The lambda converts the WinForms event args into the wrapper type before calling the
            // host handler. The cast relies on a conversion operator defined on that wrapper type.
            if (Event!=null)
                _ToolStripContentPanel.AutoSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        /// <summary>
        /// Nothing that identifies this wrapper is passed to TakeHandler, only the event name, the
        /// control and the host handler. A handler added through one wrapper of a control can
        /// therefore be taken off through another wrapper of the same control.
        /// </summary>
        [DispId(87)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            // The lambda built on this line is a new closure and never equals the one attached by
            // Add, so the detach works only through the delegate TakeHandler returns. If that
            // return is null, the -= does nothing.
            if (Event != null)
                _ToolStripContentPanel.AutoSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        /// <summary>
        /// Native callback registration goes through the shared ClrEventCallbacks registry, keyed
        /// by the event name string and the control instance. The string must match the WinForms
        /// event name exactly, or the registry cannot find the event.
        /// </summary>
        [DispId(88)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Neither pointer is checked for null or zero here. Both go straight to
            // RegisterEventCallBack, which alone decides what an unusable pair does.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal takes only the function pointer, not the native object. The registry identifies
        /// the entry by the pointer together with the event name and control.
        /// </summary>
        [DispId(89)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            // This method keeps no bookkeeping of its own. A second call for the same pointer, or
            // a call for a pointer never added, is settled entirely inside
            // UnRegisterEventCallBack.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStripContentPanel, FunctionPointer);
        }
        /// <summary>
        /// Same registry as the function-pointer form, but the callback is a delegate. It must be
        /// removed with the delegate overload, not the pointer overload.
        /// </summary>
        [DispId(90)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The event name literal appears in all six AutoSizeChanged members. Add and Remove
            // only meet in the registry if they spell it the same way.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Each form has its own number: here 91, against 87 and 89 for the handler and pointer
        /// removals. A late-bound host therefore picks the overload by number rather than by
        /// argument types.
        /// </summary>
        [DispId(91)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            // Removal is keyed by the delegate, with no object pointer, so the caller must pass
            // back a delegate equal to the one it registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// CausesValidationChanged fires after CausesValidation changes value. Assigning the value
        /// it already holds raises nothing.
        /// </summary>
        [DispId(92)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            // The sender the host handler receives is the raw WinForms control, not a VallaRel
            // wrapper. Only the event args are cast to the VallaRel form.
            if (Event!=null)
                _ToolStripContentPanel.CausesValidationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(93)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.CausesValidationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(94)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The control instance travels with the two pointers. That is what ties the callback
            // to this panel rather than to every control that has an event of the same name.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(95)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(96)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(97)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// DockChanged fires when Dock takes a new value. A change from None to Fill also moves and
        /// resizes the panel, so LocationChanged and SizeChanged can follow it.
        /// </summary>
        [DispId(98)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.DockChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(99)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.DockChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(100)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(101)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(102)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(103)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Load is declared by ToolStripContentPanel itself rather than inherited from Control. A
        /// handler added after the event has already fired does not see that earlier occurrence.
        /// </summary>
        [DispId(104)]
        public void Add_Load(EventHandler Event)
        {
            // The host handler is passed twice: once as a separate argument to KeepHandler and
            // once captured inside the lambda. Remove supplies the same separate argument to
            // TakeHandler.
            if (Event!=null)
                _ToolStripContentPanel.Load += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(105)]
        public void Remove_Load(EventHandler Event)
        {
            // .NET delegates with the same target and method compare equal. A host that rebuilds
            // its handler for the same method and object therefore passes an equal value to this
            // removal.
            if (Event != null)
                _ToolStripContentPanel.Load -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(106)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(107)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(108)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(109)]
        public void Remove_Load(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// LocationChanged fires for every path that moves the panel: Location, Left, Top, Bounds,
        /// SetBounds and the parent's layout.
        /// </summary>
        [DispId(110)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(111)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(112)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(113)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(114)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(115)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// TabIndexChanged fires only when TabIndex takes a different number, for example 0 to 3.
        /// Assigning the current number again raises nothing.
        /// </summary>
        [DispId(116)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.TabIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(117)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.TabIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(118)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(119)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(120)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(121)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// TabStopChanged fires when TabStop flips between true and false. Changes to TabIndex have
        /// their own event above.
        /// </summary>
        [DispId(122)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.TabStopChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(123)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.TabStopChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(124)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(125)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(126)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(127)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// RendererChanged belongs to ToolStripContentPanel and reports a change of the renderer
        /// that paints its background, whether the change came through Renderer or through
        /// RenderMode.
        /// </summary>
        [DispId(128)]
        public void Add_RendererChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.RendererChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(129)]
        public void Remove_RendererChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.RendererChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(130)]
        public void Add_RendererChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(131)]
        public void Remove_RendererChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(132)]
        public void Add_RendererChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(133)]
        public void Remove_RendererChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// The key events pass KeyEventArgs through the wrapper type. Whether a host can set
        /// Handled and have it seen by the control depends on that wrapper's conversion.
        /// </summary>
        [DispId(134)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            // KeyUp fires once when a key is released while this panel has focus. The KeyCode in
            // its args names the key, not a typed character.
            if (Event!=null)
                _ToolStripContentPanel.KeyUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (KeyEventArgs)e));
        }
        [DispId(135)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.KeyUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (KeyEventArgs)e));
        }

        [DispId(136)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The KeyEventArgs cast in the managed pair plays no part here. What the native
            // callback receives when KeyUp fires is decided inside the registry.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(137)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(138)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(139)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// KeyDown fires on the press and repeats while the key is held, so one long press can
        /// reach the handler many times before a single KeyUp.
        /// </summary>
        [DispId(140)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.KeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (KeyEventArgs)e));
        }
        [DispId(141)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.KeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (KeyEventArgs)e));
        }

        [DispId(142)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(143)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(144)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(145)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// KeyPress carries a character rather than a key code: Shift with A arrives as 'A'. Keys
        /// that produce no character, such as the arrows, do not raise it.
        /// </summary>
        [DispId(146)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.KeyPress += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (KeyPressEventArgs)e));
        }
        [DispId(147)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.KeyPress -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (KeyPressEventArgs)e));
        }

        [DispId(148)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(149)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(150)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(151)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// TextChanged fires after Text takes a new value, including a change made through
        /// ResetText near the end.
        /// </summary>
        [DispId(152)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.TextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(153)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(154)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(155)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(156)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(157)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Scroll reports scroll-bar movement. Its ScrollEventArgs give the old and new values, the
        /// kind of scroll and whether the bar was horizontal or vertical.
        /// </summary>
        [DispId(158)]
        public void Add_Scroll(ScrollEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Scroll += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (ScrollEventArgs)e));
        }
        [DispId(159)]
        public void Remove_Scroll(ScrollEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Scroll -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (ScrollEventArgs)e));
        }

        [DispId(160)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(161)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(162)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(163)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// BackColorChanged also fires when the panel has no color of its own and inherits a new
        /// one from its parent.
        /// </summary>
        [DispId(164)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(165)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(166)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(167)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(168)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(169)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// BackgroundImageChanged fires when a different image is assigned, including null to clear
        /// it.
        /// </summary>
        [DispId(170)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.BackgroundImageChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(171)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.BackgroundImageChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(172)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(173)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(174)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(175)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged fires when the placement mode changes, for example from
        /// Tile to Stretch.
        /// </summary>
        [DispId(176)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.BackgroundImageLayoutChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(177)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.BackgroundImageLayoutChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(178)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(179)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(180)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(181)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// BindingContextChanged also fires when the inherited context changes, for example when
        /// the panel moves to a parent that has another context.
        /// </summary>
        [DispId(182)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.BindingContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(183)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.BindingContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(184)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(185)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(186)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(187)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged fires when the inner area changes size. Size and ClientSize differ by
        /// the border, so each change of one usually comes with a change of the other.
        /// </summary>
        [DispId(188)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ClientSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(189)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(190)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(191)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(192)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(193)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged follows only the older ContextMenu property. A change to
        /// ContextMenuStrip raises the next event instead.
        /// </summary>
        [DispId(194)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ContextMenuChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(195)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ContextMenuChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(196)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(197)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(198)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(199)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged fires when a different strip, or null, is assigned to
        /// ContextMenuStrip.
        /// </summary>
        [DispId(200)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ContextMenuStripChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(201)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ContextMenuStripChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(202)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(203)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(204)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(205)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// CursorChanged fires for a new local Cursor, and for a new inherited one while none is
        /// set locally.
        /// </summary>
        [DispId(206)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.CursorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(207)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.CursorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(208)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(209)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(210)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(211)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// EnabledChanged fires when the effective enabled state changes. Disabling the parent
        /// therefore raises it here too, even though this panel's own setting stays true.
        /// </summary>
        [DispId(212)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(213)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(214)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(215)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(216)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(217)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// FontChanged fires for a new local font, and for an inherited one while the panel has no
        /// font of its own.
        /// </summary>
        [DispId(218)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.FontChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(219)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(220)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(221)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(222)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(223)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ForeColorChanged follows the same inheritance rule as BackColorChanged: an inherited
        /// color change raises it while no local color is set.
        /// </summary>
        [DispId(224)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(225)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(226)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(227)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(228)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(229)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MarginChanged fires when the outer spacing changes. The parent's layout takes the new
        /// margin into account when it next arranges its children.
        /// </summary>
        [DispId(230)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MarginChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(231)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(232)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(233)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(234)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(235)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// RegionChanged fires when a different Region, or null, is assigned.
        /// </summary>
        [DispId(236)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.RegionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(237)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(238)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(239)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(240)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(241)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// RightToLeftChanged fires for a change of the local setting, and for an inherited change
        /// while the local value is Inherit.
        /// </summary>
        [DispId(242)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(243)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(244)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(245)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(246)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(247)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// SizeChanged fires together with Resize for the same change, so a host subscribed to both
        /// runs twice for a single resize.
        /// </summary>
        [DispId(248)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(249)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(250)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(251)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(252)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(253)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// VisibleChanged fires when effective visibility changes, including when a parent is shown
        /// or hidden.
        /// </summary>
        [DispId(254)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(255)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(256)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(257)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(258)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(259)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Click carries plain EventArgs with no position. MouseClick, further down, gives the
        /// button and coordinates.
        /// </summary>
        [DispId(260)]
        public void Add_Click(EventHandler Event)
        {
            // The lambda does not catch exceptions thrown by the host handler, and it does not
            // switch threads; it calls the handler directly whenever it is invoked.
            if (Event!=null)
                _ToolStripContentPanel.Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(261)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(262)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(263)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(264)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(265)]
        public void Remove_Click(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ControlAdded fires after a child joins Controls. The ControlEventArgs name that child.
        /// </summary>
        [DispId(266)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ControlAdded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (ControlEventArgs)e));
        }
        [DispId(267)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ControlAdded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (ControlEventArgs)e));
        }

        [DispId(268)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(269)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(270)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(271)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ControlRemoved fires after a child leaves Controls, including when the child is moved to
        /// another parent through its own Parent property.
        /// </summary>
        [DispId(272)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ControlRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (ControlEventArgs)e));
        }
        [DispId(273)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ControlRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (ControlEventArgs)e));
        }

        [DispId(274)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(275)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(276)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(277)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// DragDrop fires when data is dropped on the panel, provided AllowDrop is true. The args
        /// carry the data, the key state and the cursor position in screen coordinates.
        /// </summary>
        [DispId(278)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // The type argument is the WinForms DragEventHandler, because that is the event's
            // delegate type and += needs a match. The host-facing DragEventHandler_Forms appears
            // only inside the lambda.
            if (Event!=null)
                _ToolStripContentPanel.DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }
        [DispId(279)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripContentPanel.DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        [DispId(280)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(281)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(282)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(283)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// DragEnter fires when a drag first moves over the panel. Setting Effect in its args
        /// decides whether a drop will be accepted.
        /// </summary>
        [DispId(284)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }
        [DispId(285)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripContentPanel.DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        [DispId(286)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(287)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(288)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(289)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// DragOver fires again and again as the drag moves across the panel, so a host handler
        /// here runs many times during one drag.
        /// </summary>
        [DispId(290)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }
        [DispId(291)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripContentPanel.DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        [DispId(292)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(293)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(294)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(295)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// DragLeave fires when a drag moves off the panel without dropping. It carries plain
        /// EventArgs.
        /// </summary>
        [DispId(296)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(297)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(298)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(299)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(300)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(301)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// GiveFeedback fires on the drag source, which is this panel when it started the drag
        /// through DoDragDrop. The handler can choose the cursor shown during the drag.
        /// </summary>
        [DispId(302)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs_Forms)e));
        }
        [DispId(303)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripContentPanel.GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (GiveFeedbackEventArgs_Forms)e));
        }

        [DispId(304)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(305)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(306)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(307)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// HandleCreated fires each time the window is created. That can happen more than once if
        /// the handle is rebuilt, as RecreatingHandle reports.
        /// </summary>
        [DispId(308)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.HandleCreated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(309)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.HandleCreated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(310)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(311)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(312)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(313)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// HandleDestroyed fires while the handle is still valid, both on disposal and before a
        /// rebuild.
        /// </summary>
        [DispId(314)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.HandleDestroyed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(315)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.HandleDestroyed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(316)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(317)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(318)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(319)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// HelpRequested uses the parameter name hlpevent. The conversion step is the same as in
        /// the other events.
        /// </summary>
        [DispId(320)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            // Fires when the user asks for help, typically with F1 while the panel has focus.
            // Setting Handled in the args stops the request from going on to the parent.
            if (Event!=null)
                _ToolStripContentPanel.HelpRequested += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStripContentPanel, Event, (sender, hlpevent) => Event(sender, (HelpEventArgs)hlpevent));
        }
        [DispId(321)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.HelpRequested -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStripContentPanel, Event, (sender, hlpevent) => Event(sender, (HelpEventArgs)hlpevent));
        }

        [DispId(322)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(323)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(324)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(325)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Invalidated fires when part of the panel is marked for repaint. The args give the
        /// invalid rectangle in client coordinates.
        /// </summary>
        [DispId(326)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Invalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (InvalidateEventArgs)e));
        }
        [DispId(327)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Invalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (InvalidateEventArgs)e));
        }

        [DispId(328)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(329)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(330)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(331)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// PaddingChanged fires when the inner spacing changes, which also changes where docked
        /// children end up.
        /// </summary>
        [DispId(332)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.PaddingChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(333)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.PaddingChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(334)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(335)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(336)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(337)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Paint fires when the panel needs repainting. The Graphics in the args is valid only
        /// while the handler runs and should not be stored.
        /// </summary>
        [DispId(338)]
        public void Add_Paint(PaintEventHandler Event)
        {
            // The args conversion runs on every repaint, before the host handler is called, so its
            // cost is paid once per Paint.
            if (Event!=null)
                _ToolStripContentPanel.Paint += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (PaintEventArgs)e));
        }
        [DispId(339)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Paint -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (PaintEventArgs)e));
        }

        [DispId(340)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(341)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(342)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(343)]
        public void Remove_Paint(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag fires on the drag source during DoDragDrop. It lets the handler
        /// continue, drop or cancel, based on keys such as Escape.
        /// </summary>
        [DispId(344)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.QueryContinueDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e));
        }
        [DispId(345)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripContentPanel.QueryContinueDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e));
        }

        [DispId(346)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(347)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(348)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(349)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// QueryAccessibilityHelp fires when an accessibility client asks for help text about this
        /// control.
        /// </summary>
        [DispId(350)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.QueryAccessibilityHelp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripContentPanel, Event, (sender, e) => Event(sender,(QueryAccessibilityHelpEventArgs)e));
        }
        [DispId(351)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.QueryAccessibilityHelp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (QueryAccessibilityHelpEventArgs)e));
        }

        [DispId(352)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(353)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(354)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(355)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// DoubleClick carries plain EventArgs. MouseDoubleClick, further down, adds the button and
        /// position.
        /// </summary>
        [DispId(356)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.DoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(357)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.DoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(358)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(359)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(360)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(361)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Enter fires when the panel or one of its children becomes the active control. For the
        /// same focus change, it comes before GotFocus.
        /// </summary>
        [DispId(362)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Enter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(363)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Enter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(364)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(365)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(366)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(367)]
        public void Remove_Enter(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// GotFocus fires when this panel's own window receives focus, not when a child does.
        /// </summary>
        [DispId(368)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.GotFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(369)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.GotFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(370)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(371)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(372)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(373)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Layout fires before the children are arranged. The args name the control and property
        /// that triggered the pass, as passed through PerformLayout further down.
        /// </summary>
        [DispId(374)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Layout += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (LayoutEventArgs)e));
        }
        [DispId(375)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Layout -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (LayoutEventArgs)e));
        }

        [DispId(376)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(377)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(378)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(379)]
        public void Remove_Layout(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Leave fires when the active control moves outside this panel and its children.
        /// Validating and Validated can follow it.
        /// </summary>
        [DispId(380)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Leave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(381)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Leave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(382)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(383)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(384)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(385)]
        public void Remove_Leave(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// LostFocus fires when this panel's own window loses focus.
        /// </summary>
        [DispId(386)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.LostFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(387)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.LostFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(388)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(389)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(390)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(391)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ToolStripContentPanel, ADelegate);
        }
        /// <summary>
        /// MouseClick gives the button and the position in client coordinates. It fires along with
        /// Click for the same press and release.
        /// </summary>
        [DispId(392)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }
        [DispId(393)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }

        [DispId(394)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(395)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(396)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(397)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick gives the button and position of the second click.
        /// </summary>
        [DispId(398)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseDoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }
        [DispId(399)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseDoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }

        [DispId(400)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(401)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(402)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(403)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged fires when this control gains or loses mouse capture, including when
        /// Capture is set through this wrapper.
        /// </summary>
        [DispId(404)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseCaptureChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(405)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseCaptureChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(406)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(407)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(408)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(409)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseDown gives the button pressed and its position. A press followed by a release over
        /// the panel leads on to MouseUp and then MouseClick.
        /// </summary>
        [DispId(410)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }
        [DispId(411)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }

        [DispId(412)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(413)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(414)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(415)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseEnter fires when the pointer moves onto the panel, before the MouseMove events for
        /// it.
        /// </summary>
        [DispId(416)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(417)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(418)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(419)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(420)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(421)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseLeave fires when the pointer moves off the panel.
        /// </summary>
        [DispId(422)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(423)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(424)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(425)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(426)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(427)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseHover fires after the pointer has rested over the panel for the system hover time.
        /// </summary>
        [DispId(428)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseHover += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(429)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseHover -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(430)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(431)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(432)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(433)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseMove fires for every move over the panel, and anywhere while Capture is true, so
        /// handlers here run at a high rate.
        /// </summary>
        [DispId(434)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            // The cast to the VallaRel MouseEventArgs runs on every raise, so a burst of moves
            // converts the args once per move.
            if (Event!=null)
                _ToolStripContentPanel.MouseMove += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }
        [DispId(435)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseMove -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }

        [DispId(436)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(437)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(438)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(439)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseUp gives the button released and its position in client coordinates.
        /// </summary>
        [DispId(440)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }
        [DispId(441)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }

        [DispId(442)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(443)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(444)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(445)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// MouseWheel reports Delta in multiples of 120 per notch. One notch away from the user
        /// arrives as 120, and one notch toward the user as -120.
        /// </summary>
        [DispId(446)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.MouseWheel += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }
        [DispId(447)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.MouseWheel -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
        }

        [DispId(448)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(449)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(450)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(451)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Move fires when the location changes, alongside LocationChanged.
        /// </summary>
        [DispId(452)]
        public void Add_Move(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Move += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(453)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Move -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(454)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(455)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(456)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(457)]
        public void Remove_Move(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// PreviewKeyDown fires before KeyDown. Setting IsInputKey in the args lets keys such as
        /// the arrows or Tab reach KeyDown instead of being used for navigation.
        /// </summary>
        [DispId(458)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.PreviewKeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (PreviewKeyDownEventArgs)e));
        }
        [DispId(459)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.PreviewKeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (PreviewKeyDownEventArgs)e));
        }

        [DispId(460)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(461)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(462)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(463)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ToolStripContentPanel, ADelegate);
        }
        /// <summary>
        /// Resize fires when the size changes, alongside SizeChanged.
        /// </summary>
        [DispId(464)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Resize += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(465)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Resize -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(466)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(467)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(468)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(469)]
        public void Remove_Resize(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ChangeUICues fires when the display of focus or keyboard cues changes. The args say
        /// which cues changed.
        /// </summary>
        [DispId(470)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ChangeUICues += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStripContentPanel, Event, (sender,e) => Event(sender, (UICuesEventArgs)e));
        }
        [DispId(471)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ChangeUICues -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (UICuesEventArgs)e));
        }

        [DispId(472)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(473)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(474)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(475)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// StyleChanged carries plain EventArgs, so the handler must read the control to find out
        /// what changed.
        /// </summary>
        [DispId(476)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.StyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(477)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.StyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(478)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(479)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(480)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(481)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged fires when the system color scheme changes while the panel exists.
        /// </summary>
        [DispId(482)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.SystemColorsChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(483)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.SystemColorsChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(484)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(485)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(486)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(487)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Validating uses the VallaRel CancelEventHandler, not the System.ComponentModel one. The
        /// args are converted through ComponentModel.CancelEventArgs.
        /// </summary>
        [DispId(488)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // Validating fires as focus leaves, when validation applies. Setting Cancel in the
            // args keeps focus here and stops Validated from firing.
            if (Event!=null)
                _ToolStripContentPanel.Validating += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }
        [DispId(489)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Validating -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }

        [DispId(490)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(491)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(492)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(493)]
        public void Remove_Validating(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Validated fires after a Validating pass that was not cancelled.
        /// </summary>
        [DispId(494)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.Validated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(495)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Validated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(496)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(497)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(498)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(499)]
        public void Remove_Validated(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ParentChanged fires when Parent changes, including a change to null when the panel is
        /// removed from its container.
        /// </summary>
        [DispId(500)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ParentChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(501)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ParentChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(502)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(503)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(504)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(505)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// ImeModeChanged fires when ImeMode takes a new value.
        /// </summary>
        [DispId(506)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event!=null)
                _ToolStripContentPanel.ImeModeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(507)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.ImeModeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(508)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(509)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(510)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(511)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ToolStripContentPanel, ADelegate);
        }

        /// <summary>
        /// Disposed fires when the control is disposed. After that, property reads on this wrapper
        /// act on a disposed control.
        /// </summary>
        [DispId(512)]
        public void Add_Disposed(EventHandler Event)
        {
            // Handlers added here run once, when the control is disposed, whether through Dispose
            // near the end or by a container that owns it.
            if (Event!=null)
                _ToolStripContentPanel.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }
        [DispId(513)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripContentPanel.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripContentPanel, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispId(514)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripContentPanel, DelphiObject, FunctionPointer);
        }
        [DispId(515)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            // No IsDisposed check comes first, so a removal after disposal still reaches the
            // registry with the disposed control as its key.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripContentPanel, FunctionPointer);
        }
        [DispId(516)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripContentPanel, DelphiObject, ADelegate);
        }
        [DispId(517)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripContentPanel, ADelegate);
        }


        /// <summary>
        /// Delegates to the control, so the text describes the control, not the wrapper.
        /// </summary>
        [DispId(518)]
        public override string ToString()
        {
            // WinForms builds this string from the type name and the current Text. A panel whose
            // Text is "A" reports its full type name followed by ", Text: A".
            return _ToolStripContentPanel.ToString();
        }

        /// <summary>
        /// ScrollControlIntoView only scrolls when AutoScroll is on and the given control is a
        /// child of this panel.
        /// </summary>
        [DispId(519)]
        public void ScrollControlIntoView(Control activeControl)
        {
            // The cast turns the VallaRel Control wrapper back into the WinForms control, which
            // the panel then looks for among its children.
            _ToolStripContentPanel.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }
        /// <summary>
        /// Sets AutoScrollMargin from two integers without building a Size on the host side.
        /// </summary>
        [DispId(520)]
        public void SetAutoScrollMargin(int x, int y)
        {
            // For non-negative values this matches assigning a Size of x by y to AutoScrollMargin.
            // For example, 10 and 20 keep 10 pixels horizontally and 20 vertically beyond the
            // farthest child when scrolling.
            _ToolStripContentPanel.SetAutoScrollMargin(x, y);
        }
        [DispId(521)]
        public void ResetBindings()
        {
            _ToolStripContentPanel.ResetBindings();
        }
        [DispId(522)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            // The proposed size is converted on the way in and the result on the way out. An empty
            // proposal asks for the unconstrained preferred size, the same value PreferredSize
            // reports.
            return (VallaRel.Drawing.Size)_ToolStripContentPanel.GetPreferredSize((System.Drawing.Size)proposedSize);
        }
        /// <summary>
        /// BeginInvoke queues the delegate to the control's UI thread and returns at once. The
        /// control needs a handle for this to work. The result is wrapped so the host can later
        /// pass it back to EndInvoke.
        /// </summary>
        [DispId(523)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The Wrap here and the UnWrap to System.IAsyncResult in EndInvoke are two halves of
            // one round trip, so the host should treat the returned object as opaque.
            return ClrUtils.Wrap<IAsyncResult>(_ToolStripContentPanel.BeginInvoke((System.Delegate)method));
        }
        /// <summary>
        /// ObjectArray is converted to object[] for the argument list. The delegate's parameters
        /// must match those elements in count and type.
        /// </summary>
        [DispId(524)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // The object[] cast relies on a conversion operator of ObjectArray. Any exception
            // thrown by the delegate itself surfaces at EndInvoke, not at this call.
            return ClrUtils.Wrap<IAsyncResult>(_ToolStripContentPanel.BeginInvoke((System.Delegate)method, (object[])args));
        }
        [DispId(525)]
        public void BringToFront()
        {
            // Moves the panel to the front of its siblings' z-order. For docked siblings, this
            // also changes the docking order.
            _ToolStripContentPanel.BringToFront();
        }
        [DispId(526)]
        public bool Contains(Control ctl)
        {
            // True only for descendants at any depth. A control does not count as containing
            // itself, so passing this panel's own control returns false.
            return _ToolStripContentPanel.Contains((System.Windows.Forms.Control)ctl);
        }
        [DispId(527)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            // The Graphics needs the window, so this call creates the handle if none exists yet.
            // The caller owns the result and disposes it.
            return (VallaRel.Drawing.Graphics)_ToolStripContentPanel.CreateGraphics();
        }
        [DispId(528)]
        public void CreateControl()
        {
            // Creates the handle and those of the children, but only while Visible is true. A call
            // after creation has finished does nothing further.
            _ToolStripContentPanel.CreateControl();
        }
        /// <summary>
        /// Two DoDragDrop overloads take the data as a raw object or as a ClrObject. Both unwrap
        /// before calling, so the drag carries the underlying CLR object.
        /// </summary>
        [DispId(529)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Blocks until the drag ends and returns the effect the drop target chose, or None
            // when the drag was cancelled. GiveFeedback and QueryContinueDrag fire on this panel
            // in the meantime.
            return _ToolStripContentPanel.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
        [DispId(530)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Without UnwrapObject, the drop target would receive the ClrObject itself rather than
            // the data it carries.
            return _ToolStripContentPanel.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
        [DispId(531)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            // Both arguments are converted to System.Drawing types. targetBounds sets where in the
            // bitmap the panel is drawn; 0,0 places it at the bitmap's top-left corner.
            _ToolStripContentPanel.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }
        /// <summary>
        /// EndInvoke unwraps the wrapper returned by BeginInvoke. It blocks until the queued call
        /// finishes. The _ variant returns the same result wrapped as a ClrObject.
        /// </summary>
        [DispId(532)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // UnWrap turns the host's wrapper back into the System.IAsyncResult that BeginInvoke
            // produced. Any exception thrown by the queued delegate is rethrown here, so this is
            // where it reaches the host.
            return _ToolStripContentPanel.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        [DispId(533)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(_ToolStripContentPanel.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        [DispId(534)]
        public Form FindForm()
        {
            // Walks up the parents to the nearest Form and returns null when there is none. The
            // cast converts the result to the VallaRel Form wrapper.
            return (Form)_ToolStripContentPanel.FindForm();
        }
        [DispId(535)]
        public bool Focus()
        {
            // Returns the value of Focused after the attempt, so false means focus did not land
            // here, for example because CanFocus was false.
            return _ToolStripContentPanel.Focus();
        }
        [DispId(536)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            // The point is in this panel's client coordinates. skipValue can exclude invisible,
            // disabled or transparent children from the search.
            return (Control)_ToolStripContentPanel.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }
        [DispId(537)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            // Same search with no skip flags, so hidden and disabled children can still be
            // returned.
            return (Control)_ToolStripContentPanel.GetChildAtPoint((System.Drawing.Point)pt);
        }
        [DispId(538)]
        public IContainerControl GetContainerControl()
        {
            // Returns the nearest enclosing container control, wrapped through ClrUtils because
            // the result type is an interface.
            return ClrUtils.Wrap<IContainerControl>(_ToolStripContentPanel.GetContainerControl());
        }
        [DispId(539)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            // Steps through this panel's children in tab order, starting from ctl. With forward
            // false it steps backwards, and it returns null past the last one.
            return (Control)_ToolStripContentPanel.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }
        [DispId(540)]
        public void Hide()
        {
            // Same as setting Visible to false, so VisibleChanged fires if the panel was showing.
            _ToolStripContentPanel.Hide();
        }
        [DispId(541)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            // The region is converted to the System.Drawing type, and only the area inside it is
            // marked for repaint.
            _ToolStripContentPanel.Invalidate((System.Drawing.Region)region);
        }
        [DispId(542)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            // With invalidateChildren true, child controls under the region are marked for repaint
            // as well.
            _ToolStripContentPanel.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }
        [DispId(543)]
        public void Invalidate()
        {
            // Marks the whole client area. Paint follows later from the message loop, while
            // Refresh further down paints at once.
            _ToolStripContentPanel.Invalidate();
        }
        [DispId(544)]
        public void Invalidate(bool invalidateChildren)
        {
            // With true, child controls are marked for repaint along with this panel.
            _ToolStripContentPanel.Invalidate(invalidateChildren);
        }
        [DispId(545)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            // The rectangle is in client coordinates, so 0,0,10,10 marks only the ten-pixel square
            // at the top-left.
            _ToolStripContentPanel.Invalidate((System.Drawing.Rectangle)rc);
        }
        [DispId(546)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _ToolStripContentPanel.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }
        /// <summary>
        /// Invoke runs the delegate synchronously on the UI thread. The plain form returns the raw
        /// result and the _ form returns it as a ClrObject. The _ suffix exists because COM
        /// overloads cannot differ only by return type.
        /// </summary>
        [DispId(547)]
        public object Invoke(Delegate method)
        {
            // Blocks the calling thread until the UI thread has run the delegate, and rethrows any
            // exception the delegate threw.
            return _ToolStripContentPanel.Invoke((System.Delegate)method);
        }
        [DispId(548)]
        public ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_ToolStripContentPanel.Invoke((System.Delegate)method));
        }
        [DispId(549)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // The args pass through the ObjectArray conversion in the same way as for BeginInvoke.
            return _ToolStripContentPanel.Invoke((System.Delegate)method, (object[])args);
        }
        [DispId(550)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_ToolStripContentPanel.Invoke((System.Delegate)method, (object[])args));
        }
        [DispId(551)]
        public void PerformLayout()
        {
            // Runs layout now unless layout is suspended. While SuspendLayout is in effect, the
            // request is held until ResumeLayout.
            _ToolStripContentPanel.PerformLayout();
        }
        [DispId(552)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            // The control and property named here reach the args of the Layout event, so a handler
            // can tell what triggered the pass.
            _ToolStripContentPanel.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }
        [DispId(553)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            // Converts from screen to client coordinates. With the client origin at screen point
            // 200,150, screen point 250,170 becomes 50,20.
            return (VallaRel.Drawing.Point)_ToolStripContentPanel.PointToClient((System.Drawing.Point)p);
        }
        [DispId(554)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            // The inverse of PointToClient. With the same origin, client point 50,20 becomes
            // screen point 250,170.
            return (VallaRel.Drawing.Point)_ToolStripContentPanel.PointToScreen((System.Drawing.Point)p);
        }
        /// <summary>
        /// Message is a struct passed by ref. The wrapper copies it into a WinForms Message, lets
        /// the control change it, and copies it back. Without the copy back, changes the control
        /// made would not reach the host.
        /// </summary>
        [DispId(555)]
        public bool PreProcessMessage(ref Message msg)
        {
            // Converts the host's message into the WinForms struct the control expects.
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            // A true result means the control used the message, so the host's loop should not
            // dispatch it further.
            bool Result = _ToolStripContentPanel.PreProcessMessage(ref message);
            // Writes any changes back to the caller's message before returning the result.
            msg = (Message)message;
            return Result;
        }
        /// <summary>
        /// Same copy-in and copy-out as PreProcessMessage, returning the control's
        /// PreProcessControlState.
        /// </summary>
        [DispId(556)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            // The state is MessageProcessed, MessageNeeded or MessageNotNeeded, and tells the host
            // whether the control used the message.
            System.Windows.Forms.PreProcessControlState Result = _ToolStripContentPanel.PreProcessControlMessage(ref message);
            msg = (Message)message;
            return Result;
        }
        [DispId(557)]
        public void ResetBackColor()
        {
            // Clears the local color so the parent's BackColor, or the default, shows again.
            // BackColorChanged fires if the effective color changes.
            _ToolStripContentPanel.ResetBackColor();
        }
        [DispId(558)]
        public void ResetCursor()
        {
            // Clears the local cursor so the inherited one applies again.
            _ToolStripContentPanel.ResetCursor();
        }
        [DispId(559)]
        public void ResetFont()
        {
            // Clears the local font so the parent's font is used again. FontChanged fires if the
            // effective font changes.
            _ToolStripContentPanel.ResetFont();
        }
        [DispId(560)]
        public void ResetForeColor()
        {
            // Same as ResetBackColor, but for the text color.
            _ToolStripContentPanel.ResetForeColor();
        }
        [DispId(561)]
        public void ResetRightToLeft()
        {
            // Sets RightToLeft back to Inherit.
            _ToolStripContentPanel.ResetRightToLeft();
        }
        [DispId(562)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            // Converts a screen rectangle to client coordinates. Only the position moves; the size
            // stays the same.
            return (VallaRel.Drawing.Rectangle)_ToolStripContentPanel.RectangleToClient((System.Drawing.Rectangle)r);
        }
        [DispId(563)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            // The inverse of RectangleToClient, again keeping the size.
            return (VallaRel.Drawing.Rectangle)_ToolStripContentPanel.RectangleToScreen((System.Drawing.Rectangle)r);
        }
        [DispId(564)]
        public void Refresh()
        {
            // Invalidates this panel and its children and then paints at once, unlike Invalidate,
            // which waits for the message loop.
            _ToolStripContentPanel.Refresh();
        }
        [DispId(565)]
        public void ResetText()
        {
            // Restores Text to its default and raises TextChanged if the value was different.
            _ToolStripContentPanel.ResetText();
        }
        /// <summary>
        /// ResumeLayout undoes one SuspendLayout. Calls should be paired, or layout stays
        /// suspended.
        /// </summary>
        [DispId(566)]
        public void ResumeLayout()
        {
            // Also runs any pending layout, the same as the overload below called with true.
            _ToolStripContentPanel.ResumeLayout();
        }
        [DispId(567)]
        public void ResumeLayout(bool performLayout)
        {
            // With false, layout is resumed but not run now, and pending changes wait for the next
            // layout trigger.
            _ToolStripContentPanel.ResumeLayout(performLayout);
        }
        [DispId(568)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            // A factor of 2 by 1 doubles the widths and horizontal positions of this panel and its
            // children and leaves the vertical ones as they are.
            _ToolStripContentPanel.Scale((System.Drawing.SizeF)factor);
        }
        [DispId(569)]
        public void Select()
        {
            // Activates the panel without reporting success, unlike Focus.
            _ToolStripContentPanel.Select();
        }
        [DispId(570)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // Returns true when some control was activated. wrap lets the search start again at
            // the first child after the last, and nested includes grandchildren.
            return _ToolStripContentPanel.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }
        [DispId(571)]
        public void SendToBack()
        {
            // Moves the panel behind its siblings, the opposite of BringToFront, and so also
            // changes the docking order.
            _ToolStripContentPanel.SendToBack();
        }
        [DispId(572)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Sets all four values in one call and raises LocationChanged and SizeChanged only for
            // what changed.
            _ToolStripContentPanel.SetBounds(x, y, width, height);
        }
        [DispId(573)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // specified limits which values are applied. With BoundsSpecified.X, only x is used
            // and the other three keep their current values.
            _ToolStripContentPanel.SetBounds(x, y, width, height, specified);
        }
        [DispId(574)]
        public void Show()
        {
            // Same as setting Visible to true.
            _ToolStripContentPanel.Show();
        }
        [DispId(575)]
        public void SuspendLayout()
        {
            // Each call raises a suspend count, so two SuspendLayout calls need two ResumeLayout
            // calls before layout runs again.
            _ToolStripContentPanel.SuspendLayout();
        }
        [DispId(576)]
        public void Update()
        {
            // Paints any area already marked invalid right now, without marking anything new.
            _ToolStripContentPanel.Update();
        }
        [DispId(577)]
        public void ResetImeMode()
        {
            // Restores ImeMode to its default and raises ImeModeChanged if the value changes.
            _ToolStripContentPanel.ResetImeMode();
        }
        /// <summary>
        /// Disposes the wrapped control itself, not just this wrapper. Any other wrapper of the
        /// same control is left pointing at a disposed control.
        /// </summary>
        [DispId(578)]
        public void Dispose()
        {
            // No IsDisposed check comes first. WinForms accepts a second Dispose of the same
            // control, and that call has no further effect.
            _ToolStripContentPanel.Dispose();
        }
        [DispId(579)]
        public object GetLifetimeService()
        {
            // Remoting lease of the control as a MarshalByRefObject. This plain form returns it as
            // is.
            return _ToolStripContentPanel.GetLifetimeService();
        }
        [DispId(580)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ToolStripContentPanel.GetLifetimeService());
        }
        [DispId(581)]
        public object InitializeLifetimeService()
        {
            // Asks the control to set up its lease. The overload below returns the same result as
            // a ClrObject.
            return _ToolStripContentPanel.InitializeLifetimeService();
        }
        [DispId(582)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ToolStripContentPanel.InitializeLifetimeService());
        }
        [DispId(583)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type is converted to System.Type before the call, and the remoting
            // reference comes back as the VallaRel ObjRef type.
            return (VallaRel.Runtime.Remoting.ObjRef)_ToolStripContentPanel.CreateObjRef((System.Type)requestedType);
        }
        /// <summary>
        /// Equality is decided by the wrapped control against the unwrapped argument. A wrapper
        /// therefore equals both the raw control and any other wrapper of that control. GetHashCode
        /// also comes from the control, which keeps the two consistent.
        /// </summary>
        [DispId(584)]
        public override bool Equals(object obj)
        {
            // Control does not override Equals, so the comparison is reference identity: two
            // separate panels with identical settings compare unequal.
            return _ToolStripContentPanel.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// ClrObject overload for hosts that pass a wrapped object. It is unwrapped the same way.
        /// </summary>
        [DispId(585)]
        public bool Equals(ClrObject obj)
        {
            return _ToolStripContentPanel.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(586)]
        public override int GetHashCode()
        {
            // Because the hash comes from the control, every wrapper of one panel hashes alike and
            // can act as the same dictionary key.
            return _ToolStripContentPanel.GetHashCode();
        }
        /// <summary>
        /// These As* methods return wrappers over the same control seen as a base type or
        /// interface. No conversion or copy of the control takes place.
        /// </summary>
        [DispId(587)]
        public Panel AsPanel()
        {
            // The Panel wrapper returned here can be turned back into this type through the Panel
            // constructor near the top.
            return ClrUtils.Wrap<Panel>(_ToolStripContentPanel);
        }
        [DispId(588)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // Wraps the same object as a component, for hosts that handle components in general.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripContentPanel);
        }
        [DispId(589)]
        public IDisposable AsIDisposable()
        {
            // Disposing through the returned interface disposes the panel itself, just as Dispose
            // above does.
            return ClrUtils.Wrap<IDisposable>(_ToolStripContentPanel);
        }
        [DispId(590)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<IDropTarget>(_ToolStripContentPanel);
        }
        [DispId(591)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            // Exposes the panel's Invoke, BeginInvoke and InvokeRequired through the synchronizing
            // interface.
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ToolStripContentPanel);
        }
        [DispId(592)]
        public IWin32Window AsIWin32Window()
        {
            // The window interface exposes the handle, so reading it through the result creates
            // the window, as Handle does.
            return ClrUtils.Wrap<IWin32Window>(_ToolStripContentPanel);
        }
        [DispId(593)]
        public IBindableComponent AsIBindableComponent()
        {
            // Exposes the data bindings and BindingContext through the bindable component
            // interface.
            return ClrUtils.Wrap<IBindableComponent>(_ToolStripContentPanel);
        }
        /// <summary>
        /// Hides object.GetType so the host sees the wrapped control's type.
        /// </summary>
        [DispId(594)]
        public new Type GetType()
        {
            // Type here is the VallaRel wrapper, and the cast converts the control's System.Type,
            // so the host sees the WinForms panel type rather than this class.
            return (Type)_ToolStripContentPanel.GetType();
        }
        /// <summary>
        /// Returns this wrapper's own runtime type, because base.GetType is object.GetType on the
        /// wrapper.
        /// </summary>
        [DispId(595)]
        public Type GetWrappedType()
        {
            // For one wrapper, GetType above names the WinForms panel type while this call names
            // the VallaRel wrapper class.
            return (Type)base.GetType();
        }
        /// <summary>
        /// Hands back the raw control reference for code that needs the CLR object itself.
        /// </summary>
        [DispId(596)]
        public object Unwrap()
        {
            // The same reference that the implicit conversion to the WinForms type gives for a
            // non-null wrapper.
            return _ToolStripContentPanel;
        }
        /// <summary>
        /// The pointer comes from ClrUtils for the control, not for this wrapper.
        /// </summary>
        [DispId(597)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ToolStripContentPanel);
        }
        [DispId(598)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject near the top, for a
            // non-null wrapper.
            return ClrUtils.AsClrObject(_ToolStripContentPanel);
        }

    }
}
