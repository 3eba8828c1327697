/*
 * Wraps a System.Windows.Forms.MenuStrip and exposes its properties and events under fixed COM
 * dispatch IDs, forwarding each member to the single wrapped instance. Property getters read from
 * that instance and cast the result to the matching VallaRel wrapper or value type, and setters
 * cast the other way before assigning. Implicit operators convert between the wrapper, the native
 * menu strip and ClrObject, passing null through as null. Events can be subscribed in three ways:
 * with a managed EventHandler through KeepHandler/TakeHandler, or with a raw pointer or a Delegate
 * through RegisterEventCallBack/UnRegisterEventCallBack. Each of these calls passes the event name
 * string and the wrapped control.
 */
namespace VallaRel.Windows.Forms {
  using VallaRel.Drawing;
  using VallaRel.Common;
  using System.Runtime.InteropServices;
  using System;
  using System.Windows.Forms;

  public partial class MenuStrip : IClrObject {
    /// <summary>
    /// The wrapped control that every member below reads and writes. The first constructor stores
    /// its argument as given, so a null passed there makes later member access throw
    /// NullReferenceException, not fail at construction.
    /// </summary>
    private System.Windows.Forms.MenuStrip _MenuStrip;

    /// <summary>
    /// Holds a reference to the caller's instance, not a copy, so changes made through this wrapper
    /// reach the same control that every other holder sees.
    /// </summary>
    public MenuStrip(System.Windows.Forms.MenuStrip menuStrip) {
      _MenuStrip = menuStrip;
    }

    /// <summary>
    /// Creates a new native menu strip with default settings and wraps it.
    /// </summary>
    public MenuStrip() {
      _MenuStrip = new System.Windows.Forms.MenuStrip();
    }

    /// <summary>
    /// Unwraps the ToolStrip through ClrUtils.UnWrap, asking for a native MenuStrip, and then
    /// chains to the wrapping constructor, so the result shares that control and does not create a
    /// new one.
    /// </summary>
    public MenuStrip(ToolStrip toolstrip) : this(ClrUtils.UnWrap<System.Windows.Forms.MenuStrip>(toolstrip)) { }

    /// <summary>
    /// Returns null for a null input, not a wrapper around null. Every conversion allocates a new
    /// wrapper, so converting the same menu strip twice gives two distinct wrapper objects over one
    /// control, and reference equality between wrappers does not follow from them sharing a
    /// control.
    /// </summary>
    public static implicit operator MenuStrip(System.Windows.Forms.MenuStrip menuStrip) {
      if (menuStrip != null) {
        return new MenuStrip(menuStrip);
      }
      return null;
    }

    /// <summary>
    /// Gives back the exact wrapped instance, so code that converts a wrapper to the native type
    /// and changes it affects the control this wrapper sees.
    /// </summary>
    public static implicit operator System.Windows.Forms.MenuStrip(MenuStrip menuStrip) {
      if (menuStrip != null) {
        return menuStrip._MenuStrip;
      }
      return null;
    }

    /// <summary>
    /// Unwraps the ClrObject to a plain object and casts it. The cast throws InvalidCastException
    /// when the unwrapped object is some other type, and the conversion then produces no wrapper.
    /// </summary>
    public static implicit operator MenuStrip(ClrObject rObject) {
      if (rObject != null) {
        return new MenuStrip((System.Windows.Forms.MenuStrip)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    /// <summary>
    /// Converts through the native instance and not through the wrapper itself. A null wrapper
    /// yields a null ClrObject and ClrUtils is not called.
    /// </summary>
    public static implicit operator ClrObject(MenuStrip menuStrip) {
      if (menuStrip != null) {
        return ClrUtils.AsClrObject(menuStrip._MenuStrip);
      }
      return null;
    }

    /// <summary>
    /// Dispatch IDs run in sequence from 0 through the properties and then the event methods, each
    /// member with its own number. Late-bound COM clients call members by these numbers, so
    /// renumbering or inserting a member in the middle changes which member a cached ID reaches.
    /// </summary>
    [DispId(0)]
    public bool CanOverflow {
      get {
        return _MenuStrip.CanOverflow;
      }
      set {
        _MenuStrip.CanOverflow = value;
      }
    }

    [DispId(1)]
    public ToolStripGripStyle GripStyle {
      get {
        return _MenuStrip.GripStyle;
      }
      set {
        _MenuStrip.GripStyle = value;
      }
    }

    [DispId(2)]
    public bool ShowItemToolTips {
      get {
        return _MenuStrip.ShowItemToolTips;
      }
      set {
        _MenuStrip.ShowItemToolTips = value;
      }
    }

    [DispId(3)]
    public bool Stretch {
      get {
        return _MenuStrip.Stretch;
      }
      set {
        _MenuStrip.Stretch = value;
      }
    }

    [DispId(4)]
    public ToolStripMenuItem MdiWindowListItem {
      get {
        // The casts convert between the wrapper menu item type and the native ToolStripMenuItem in
        // both directions. The value handed back is a conversion of the control's current item and
        // is not kept in this wrapper.
        return (ToolStripMenuItem) _MenuStrip.MdiWindowListItem;
      }
      set {
        _MenuStrip.MdiWindowListItem = (System.Windows.Forms.ToolStripMenuItem) value;
      }
    }

    [DispId(5)]
    public bool AutoSize {
      get {
        return _MenuStrip.AutoSize;
      }
      set {
        _MenuStrip.AutoSize = value;
      }
    }

    [DispId(6)]
    public bool AutoScroll {
      get {
        return _MenuStrip.AutoScroll;
      }
      set {
        _MenuStrip.AutoScroll = value;
      }
    }

    [DispId(7)]
    public VallaRel.Drawing.Size AutoScrollMargin {
      get {
        // Each read converts the control's current System.Drawing.Size to the library's Size, and
        // each write converts the other way. Nothing is cached, so a second read reflects any
        // change made directly on the native control.
        return (VallaRel.Drawing.Size)_MenuStrip.AutoScrollMargin;
      }
      set {
        _MenuStrip.AutoScrollMargin = (System.Drawing.Size)value;
      }
    }

    [DispId(8)]
    public VallaRel.Drawing.Size AutoScrollMinSize {
      get {
        return (VallaRel.Drawing.Size)_MenuStrip.AutoScrollMinSize;
      }
      set {
        _MenuStrip.AutoScrollMinSize = (System.Drawing.Size)value;
      }
    }

    [DispId(9)]
    public VallaRel.Drawing.Point AutoScrollPosition {
      get {
        return (VallaRel.Drawing.Point)_MenuStrip.AutoScrollPosition;
      }
      set {
        _MenuStrip.AutoScrollPosition = (System.Drawing.Point)value;
      }
    }

    [DispId(10)]
    public bool AllowDrop {
      get {
        return _MenuStrip.AllowDrop;
      }
      set {
        _MenuStrip.AllowDrop = value;
      }
    }

    [DispId(11)]
    public bool AllowItemReorder {
      get {
        return _MenuStrip.AllowItemReorder;
      }
      set {
        _MenuStrip.AllowItemReorder = value;
      }
    }

    [DispId(12)]
    public bool AllowMerge {
      get {
        return _MenuStrip.AllowMerge;
      }
      set {
        _MenuStrip.AllowMerge = value;
      }
    }

    [DispId(13)]
    public AnchorStyles Anchor {
      get {
        return _MenuStrip.Anchor;
      }
      set {
        _MenuStrip.Anchor = value;
      }
    }

    [DispId(14)]
    public VallaRel.Drawing.Color BackColor {
      get {
        return (VallaRel.Drawing.Color)_MenuStrip.BackColor;
      }
      set {
        _MenuStrip.BackColor = (System.Drawing.Color)value;
      }
    }

    [DispId(15)]
    public BindingContext BindingContext {
      get {
        // The wrapper keeps no BindingContext of its own. The getter converts whatever the native
        // control reports at the moment of the call.
        return (BindingContext)_MenuStrip.BindingContext;
      }
      set {
        _MenuStrip.BindingContext = (System.Windows.Forms.BindingContext)value;
      }
    }

    [DispId(16)]
    public bool CausesValidation {
      get {
        return _MenuStrip.CausesValidation;
      }
      set {
        _MenuStrip.CausesValidation = value;
      }
    }

    [DispId(17)]
    public Control_ControlCollection Controls {
      get {
        // Getter only, so callers can reach the control collection but cannot replace it through
        // this wrapper.
        return (Control_ControlCollection)_MenuStrip.Controls;
      }
    }

    [DispId(18)]
    public Cursor Cursor {
      get {
        return (Cursor)_MenuStrip.Cursor;
      }
      set {
        _MenuStrip.Cursor = (System.Windows.Forms.Cursor)value;
      }
    }

    [DispId(19)]
    public VallaRel.Drawing.Font Font {
      get {
        return (VallaRel.Drawing.Font)_MenuStrip.Font;
      }
      set {
        _MenuStrip.Font = (System.Drawing.Font)value;
      }
    }

    [DispId(20)]
    public ToolStripDropDownDirection DefaultDropDownDirection {
      get {
        return _MenuStrip.DefaultDropDownDirection;
      }
      set {
        // The value is passed straight to the native property, so any range checking is left to
        // the native control.
        _MenuStrip.DefaultDropDownDirection = value;
      }
    }

    [DispId(21)]
    public DockStyle Dock {
      get {
        return _MenuStrip.Dock;
      }
      set {
        _MenuStrip.Dock = value;
      }
    }

    [DispId(22)]
    public VallaRel.Drawing.Rectangle DisplayRectangle {
      get {
        return (VallaRel.Drawing.Rectangle)_MenuStrip.DisplayRectangle;
      }
    }

    [DispId(23)]
    public VallaRel.Drawing.Color ForeColor {
      get {
        return (VallaRel.Drawing.Color)_MenuStrip.ForeColor;
      }
      set {
        _MenuStrip.ForeColor = (System.Drawing.Color)value;
      }
    }

    [DispId(24)]
    public ToolStripGripDisplayStyle GripDisplayStyle {
      get {
        return _MenuStrip.GripDisplayStyle;
      }
    }

    [DispId(25)]
    public Padding GripMargin {
      get {
        return (Padding)_MenuStrip.GripMargin;
      }
      set {
        _MenuStrip.GripMargin = (System.Windows.Forms.Padding)value;
      }
    }

    [DispId(26)]
    public VallaRel.Drawing.Rectangle GripRectangle {
      get {
        // Read-only because the grip's placement comes from the control's layout. The value is
        // converted on each read.
        return (VallaRel.Drawing.Rectangle)_MenuStrip.GripRectangle;
      }
    }

    [DispId(27)]
    public bool HasChildren {
      get {
        return _MenuStrip.HasChildren;
      }
    }

    [DispId(28)]
    public HScrollProperties HorizontalScroll {
      get {
        return (HScrollProperties)_MenuStrip.HorizontalScroll;
      }
    }

    [DispId(29)]
    public VallaRel.Drawing.Size ImageScalingSize {
      get {
        return (VallaRel.Drawing.Size)_MenuStrip.ImageScalingSize;
      }
      set {
        _MenuStrip.ImageScalingSize = (System.Drawing.Size)value;
      }
    }

    [DispId(30)]
    public ImageList ImageList {
      get {
        return (ImageList)_MenuStrip.ImageList;
      }
      set {
        _MenuStrip.ImageList = (System.Windows.Forms.ImageList)value;
      }
    }

    [DispId(31)]
    public bool IsCurrentlyDragging {
      get {
        return _MenuStrip.IsCurrentlyDragging;
      }
    }

    [DispId(32)]
    public ToolStripItemCollection Items {
      get {
        // Exposes the strip's item collection through a conversion of the native collection.
        // Adding or removing menu items goes through this property, since the wrapper has no item
        // methods of its own.
        return (ToolStripItemCollection)_MenuStrip.Items;
      }
    }

    [DispId(33)]
    public bool IsDropDown {
      get {
        return _MenuStrip.IsDropDown;
      }
    }

    [DispId(34)]
    public LayoutSettings LayoutSettings {
      get {
        // Getter and setter both cast between the wrapper and the native LayoutSettings. The
        // setter assigns whatever the cast produces.
        return (LayoutSettings)_MenuStrip.LayoutSettings;
      }
      set {
        _MenuStrip.LayoutSettings = (System.Windows.Forms.LayoutSettings)value;
      }
    }

    [DispId(35)]
    public ToolStripLayoutStyle LayoutStyle {
      get {
        return _MenuStrip.LayoutStyle;
      }
      set {
        _MenuStrip.LayoutStyle = value;
      }
    }

    [DispId(36)]
    public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine {
      get {
        // Read-only. The cast produces the VallaRel.Windows.Forms.Layout type from the engine the
        // native control currently uses.
        return (VallaRel.Windows.Forms.Layout.LayoutEngine)_MenuStrip.LayoutEngine;
      }
    }

    [DispId(37)]
    public ToolStripOverflowButton OverflowButton {
      get {
        return (ToolStripOverflowButton)_MenuStrip.OverflowButton;
      }
    }

    [DispId(38)]
    public System.Windows.Forms.Orientation Orientation {
      get {
        return _MenuStrip.Orientation;
      }
    }

    [DispId(39)]
    public ToolStripRenderer Renderer {
      get {
        return (ToolStripRenderer)_MenuStrip.Renderer;
      }
      set {
        // A renderer set here replaces the one the native control draws with, and a later read
        // returns a new conversion of it.
        _MenuStrip.Renderer = (System.Windows.Forms.ToolStripRenderer)value;
      }
    }

    [DispId(40)]
    public ToolStripRenderMode RenderMode {
      get {
        return _MenuStrip.RenderMode;
      }
      set {
        _MenuStrip.RenderMode = value;
      }
    }

    [DispId(41)]
    public bool TabStop {
      get {
        return _MenuStrip.TabStop;
      }
      set {
        _MenuStrip.TabStop = value;
      }
    }

    [DispId(42)]
    public ToolStripTextDirection TextDirection {
      get {
        return _MenuStrip.TextDirection;
      }
      set {
        _MenuStrip.TextDirection = value;
      }
    }

    [DispId(43)]
    public VScrollProperties VerticalScroll {
      get {
        return (VScrollProperties)_MenuStrip.VerticalScroll;
      }
    }

    [DispId(44)]
    public ScrollableControl_DockPaddingEdges DockPadding {
      get {
        return (ScrollableControl_DockPaddingEdges)_MenuStrip.DockPadding;
      }
    }

    [DispId(45)]
    public AccessibleObject AccessibilityObject {
      get {
        // Converted on each read from the native control's accessibility object.
        return (AccessibleObject)_MenuStrip.AccessibilityObject;
      }
    }

    [DispId(46)]
    public string AccessibleDefaultActionDescription {
      get {
        return _MenuStrip.AccessibleDefaultActionDescription;
      }
      set {
        _MenuStrip.AccessibleDefaultActionDescription = value;
      }
    }

    [DispId(47)]
    public string AccessibleDescription {
      get {
        return _MenuStrip.AccessibleDescription;
      }
      set {
        _MenuStrip.AccessibleDescription = value;
      }
    }

    [DispId(48)]
    public string AccessibleName {
      get {
        return _MenuStrip.AccessibleName;
      }
      set {
        _MenuStrip.AccessibleName = value;
      }
    }

    [DispId(49)]
    public AccessibleRole AccessibleRole {
      get {
        return _MenuStrip.AccessibleRole;
      }
      set {
        _MenuStrip.AccessibleRole = value;
      }
    }

    [DispId(50)]
    public VallaRel.Drawing.Point AutoScrollOffset {
      get {
        return (VallaRel.Drawing.Point)_MenuStrip.AutoScrollOffset;
      }
      set {
        _MenuStrip.AutoScrollOffset = (System.Drawing.Point)value;
      }
    }

    [DispId(51)]
    public VallaRel.Drawing.Image BackgroundImage {
      get {
        return (VallaRel.Drawing.Image)_MenuStrip.BackgroundImage;
      }
      set {
        _MenuStrip.BackgroundImage = (System.Drawing.Image)value;
      }
    }

    [DispId(52)]
    public ImageLayout BackgroundImageLayout {
      get {
        return _MenuStrip.BackgroundImageLayout;
      }
      set {
        _MenuStrip.BackgroundImageLayout = value;
      }
    }

    [DispId(53)]
    public int Bottom {
      get {
        return _MenuStrip.Bottom;
      }
    }

    [DispId(54)]
    public VallaRel.Drawing.Rectangle Bounds {
      get {
        return (VallaRel.Drawing.Rectangle)_MenuStrip.Bounds;
      }
      set {
        _MenuStrip.Bounds = (System.Drawing.Rectangle)value;
      }
    }

    [DispId(55)]
    public bool CanFocus {
      get {
        return _MenuStrip.CanFocus;
      }
    }

    [DispId(56)]
    public bool CanSelect {
      get {
        return _MenuStrip.CanSelect;
      }
    }

    [DispId(57)]
    public bool Capture {
      get {
        return _MenuStrip.Capture;
      }
      set {
        _MenuStrip.Capture = value;
      }
    }

    [DispId(58)]
    public VallaRel.Drawing.Rectangle ClientRectangle {
      get {
        return (VallaRel.Drawing.Rectangle)_MenuStrip.ClientRectangle;
      }
    }

    [DispId(59)]
    public VallaRel.Drawing.Size ClientSize {
      get {
        return (VallaRel.Drawing.Size)_MenuStrip.ClientSize;
      }
      set {
        _MenuStrip.ClientSize = (System.Drawing.Size)value;
      }
    }

    [DispId(60)]
    public string CompanyName {
      get {
        // Forwards to the native Control property, which reads the value from assembly attributes
        // and not from any state stored in the wrapper.
        return _MenuStrip.CompanyName;
      }
    }

    [DispId(61)]
    public bool ContainsFocus {
      get {
        return _MenuStrip.ContainsFocus;
      }
    }

    [DispId(62)]
    public ContextMenu ContextMenu {
      get {
        return (ContextMenu)_MenuStrip.ContextMenu;
      }
      set {
        _MenuStrip.ContextMenu = (System.Windows.Forms.ContextMenu)value;
      }
    }

    [DispId(63)]
    public ContextMenuStrip ContextMenuStrip {
      get {
        return (ContextMenuStrip)_MenuStrip.ContextMenuStrip;
      }
      set {
        _MenuStrip.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
      }
    }

    [DispId(64)]
    public bool Created {
      get {
        return _MenuStrip.Created;
      }
    }

    [DispId(65)]
    public ControlBindingsCollection DataBindings {
      get {
        return (ControlBindingsCollection)_MenuStrip.DataBindings;
      }
    }

    [DispId(66)]
    public bool IsDisposed {
      get {
        return _MenuStrip.IsDisposed;
      }
    }

    [DispId(67)]
    public bool Disposing {
      get {
        return _MenuStrip.Disposing;
      }
    }

    [DispId(68)]
    public bool Enabled {
      get {
        return _MenuStrip.Enabled;
      }
      set {
        _MenuStrip.Enabled = value;
      }
    }

    [DispId(69)]
    public bool Focused {
      get {
        return _MenuStrip.Focused;
      }
    }

    [DispId(70)]
    public IntPtr Handle {
      get {
        // The cast is an identity conversion because the native Handle is already IntPtr. Reading
        // Control.Handle creates the window handle if it does not exist yet, so this getter can
        // have that side effect; use IsHandleCreated to check without creating one.
        return (IntPtr)_MenuStrip.Handle;
      }
    }

    [DispId(71)]
    public int Height {
      get {
        return _MenuStrip.Height;
      }
      set {
        _MenuStrip.Height = value;
      }
    }

    [DispId(72)]
    public bool IsHandleCreated {
      get {
        return _MenuStrip.IsHandleCreated;
      }
    }

    [DispId(73)]
    public bool InvokeRequired {
      get {
        // Reports whether the calling thread differs from the thread that created the control's
        // handle. The wrapper does no marshalling of its own, so every other member runs on
        // whatever thread calls it.
        return _MenuStrip.InvokeRequired;
      }
    }

    [DispId(74)]
    public bool IsAccessible {
      get {
        return _MenuStrip.IsAccessible;
      }
      set {
        _MenuStrip.IsAccessible = value;
      }
    }

    [DispId(75)]
    public bool IsMirrored {
      get {
        return _MenuStrip.IsMirrored;
      }
    }

    [DispId(76)]
    public int Left {
      get {
        return _MenuStrip.Left;
      }
      set {
        _MenuStrip.Left = value;
      }
    }

    [DispId(77)]
    public VallaRel.Drawing.Point Location {
      get {
        return (VallaRel.Drawing.Point)_MenuStrip.Location;
      }
      set {
        _MenuStrip.Location = (System.Drawing.Point)value;
      }
    }

    [DispId(78)]
    public Padding Margin {
      get {
        return (Padding)_MenuStrip.Margin;
      }
      set {
        _MenuStrip.Margin = (System.Windows.Forms.Padding)value;
      }
    }

    [DispId(79)]
    public VallaRel.Drawing.Size MaximumSize {
      get {
        return (VallaRel.Drawing.Size)_MenuStrip.MaximumSize;
      }
      set {
        _MenuStrip.MaximumSize = (System.Drawing.Size)value;
      }
    }

    [DispId(80)]
    public VallaRel.Drawing.Size MinimumSize {
      get {
        return (VallaRel.Drawing.Size)_MenuStrip.MinimumSize;
      }
      set {
        _MenuStrip.MinimumSize = (System.Drawing.Size)value;
      }
    }

    [DispId(81)]
    public string Name {
      get {
        return _MenuStrip.Name;
      }
      set {
        _MenuStrip.Name = value;
      }
    }

    [DispId(82)]
    public Control Parent {
      get {
        return (Control)_MenuStrip.Parent;
      }
      set {
        // Assigning a parent through this setter adds the native menu strip to that control's
        // children. A null cast result detaches it.
        _MenuStrip.Parent = (System.Windows.Forms.Control)value;
      }
    }

    [DispId(83)]
    public string ProductName {
      get {
        return _MenuStrip.ProductName;
      }
    }

    [DispId(84)]
    public string ProductVersion {
      get {
        return _MenuStrip.ProductVersion;
      }
    }

    [DispId(85)]
    public bool RecreatingHandle {
      get {
        return _MenuStrip.RecreatingHandle;
      }
    }

    [DispId(86)]
    public VallaRel.Drawing.Region Region {
      get {
        return (VallaRel.Drawing.Region)_MenuStrip.Region;
      }
      set {
        _MenuStrip.Region = (System.Drawing.Region)value;
      }
    }

    [DispId(87)]
    public int Right {
      get {
        return _MenuStrip.Right;
      }
    }

    [DispId(88)]
    public System.Windows.Forms.RightToLeft RightToLeft {
      get {
        return _MenuStrip.RightToLeft;
      }
      set {
        _MenuStrip.RightToLeft = value;
      }
    }

    [DispId(89)]
    public VallaRel.ComponentModel.ISite Site {
      get {
        // Uses ClrUtils.Wrap and UnWrap and not casts, because C# does not allow user-defined
        // conversions to or from interface types such as ISite.
        return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_MenuStrip.Site);
      }
      set {
        _MenuStrip.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }

    [DispId(90)]
    public VallaRel.Drawing.Size Size {
      get {
        return (VallaRel.Drawing.Size)_MenuStrip.Size;
      }
      set {
        _MenuStrip.Size = (System.Drawing.Size)value;
      }
    }

    [DispId(91)]
    public int TabIndex {
      get {
        return _MenuStrip.TabIndex;
      }
      set {
        _MenuStrip.TabIndex = value;
      }
    }

    [DispId(92)]
    public Object Tag {
      get {
        // Tag and Tag_ read and write the same native Tag slot. Tag passes the object as is, while
        // Tag_ wraps it as a ClrObject on read and unwraps it on write, so a value stored through
        // one is visible through the other.
        return _MenuStrip.Tag;
      }
      set {
        _MenuStrip.Tag = value;
      }
    }

    [DispId(93)]
    public ClrObject Tag_ {
      get {
        return ClrUtils.AsClrObject(_MenuStrip.Tag);
      }
      set {
        _MenuStrip.Tag = ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(94)]
    public string Text {
      get {
        return _MenuStrip.Text;
      }
      set {
        _MenuStrip.Text = value;
      }
    }

    [DispId(95)]
    public int Top {
      get {
        return _MenuStrip.Top;
      }
      set {
        _MenuStrip.Top = value;
      }
    }

    [DispId(96)]
    public Control TopLevelControl {
      get {
        return (Control)_MenuStrip.TopLevelControl;
      }
    }

    [DispId(97)]
    public bool UseWaitCursor {
      get {
        return _MenuStrip.UseWaitCursor;
      }
      set {
        _MenuStrip.UseWaitCursor = value;
      }
    }

    [DispId(98)]
    public bool Visible {
      get {
        return _MenuStrip.Visible;
      }
      set {
        _MenuStrip.Visible = value;
      }
    }

    [DispId(99)]
    public int Width {
      get {
        return _MenuStrip.Width;
      }
      set {
        _MenuStrip.Width = value;
      }
    }

    [DispId(100)]
    public IWindowTarget WindowTarget {
      get {
        // Like Site, this goes through ClrUtils.Wrap/UnWrap because IWindowTarget is an interface
        // and cannot take a user-defined conversion.
        return ClrUtils.Wrap<IWindowTarget>(_MenuStrip.WindowTarget);
      }
      set {
        _MenuStrip.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
      }
    }

    [DispId(101)]
    public VallaRel.Drawing.Size PreferredSize {
      get {
        return (VallaRel.Drawing.Size)_MenuStrip.PreferredSize;
      }
    }

    [DispId(102)]
    public Padding Padding {
      get {
        return (Padding)_MenuStrip.Padding;
      }
      set {
        _MenuStrip.Padding = (System.Windows.Forms.Padding)value;
      }
    }

    [DispId(103)]
    public System.Windows.Forms.ImeMode ImeMode {
      get {
        return _MenuStrip.ImeMode;
      }
      set {
        _MenuStrip.ImeMode = value;
      }
    }

    [DispId(104)]
    public VallaRel.ComponentModel.IContainer Container {
      get {
        // Read-only. The native container is wrapped through ClrUtils on each access, for the same
        // interface reason as Site.
        return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_MenuStrip.Container);
      }
    }

    [DispId(105)]
    public void Add_MenuActivate(EventHandler Event) {
      // A null handler is ignored, not subscribed. KeepHandler receives the event name, the
      // control, the caller's handler and a new adapter that forwards the sender and casts the
      // arguments, and the delegate it returns is the one attached to the native event.
      if (Event != null) {
        _MenuStrip.MenuActivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuActivate", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

    [DispId(106)]
    public void Remove_MenuActivate(EventHandler Event) {
      if (Event != null) {
        // The adapter built here is a new delegate, and -= only detaches a delegate equal to one
        // already attached. This call therefore undoes an earlier Add only if TakeHandler returns
        // the delegate it kept for the same event name, control and handler.
        _MenuStrip.MenuActivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuActivate", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

    [DispId(107)]
    public void Add_MenuActivate(IntPtr DelphiObject, IntPtr FunctionPointer) {
      // No null check and no += here. Attaching to the native event is left to the registry call,
      // which is keyed by the event name and this wrapper's control together with the object and
      // function pointers.
      ClrEventCallbacks.Instance.RegisterEventCallBack("MenuActivate", _MenuStrip, DelphiObject, FunctionPointer);
    }

    [DispId(108)]
    public void Remove_MenuActivate(IntPtr FunctionPointer) {
      // Removal is keyed by the function pointer alone, not by the DelphiObject passed at
      // registration, so the pointer must be the same value that was registered.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuActivate", _MenuStrip, FunctionPointer);
    }

    [DispId(109)]
    public void Add_MenuActivate(IntPtr DelphiObject, Delegate ADelegate) {
      // The Delegate overload stores the caller's delegate with the DelphiObject pointer under the
      // same event name and control as the pointer overload.
      ClrEventCallbacks.Instance.RegisterEventCallBack("MenuActivate", _MenuStrip, DelphiObject, ADelegate);
    }

    [DispId(110)]
    public void Remove_MenuActivate(Delegate ADelegate) {
      // Must receive the same Delegate instance, or an equal one, that was registered, since that
      // delegate is the only value given to identify the registration.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuActivate", _MenuStrip, ADelegate);
    }

    [DispId(111)]
    public void Add_MenuDeactivate(EventHandler Event) {
      // Same pattern as MenuActivate. The string literal has to be identical in this Add and its
      // matching Remove, because it is part of the key passed to both registry calls, and a
      // mismatch would leave the handler attached.
      if (Event != null) {
        _MenuStrip.MenuDeactivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuDeactivate", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

    [DispId(112)]
    public void Remove_MenuDeactivate(EventHandler Event) {
      if (Event != null) {
        // Detaches only what TakeHandler returns for this name, control and handler. A handler
        // that was never added makes no change to the native event.
        _MenuStrip.MenuDeactivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuDeactivate", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

    [DispId(113)]
    public void Add_MenuDeactivate(IntPtr DelphiObject, IntPtr FunctionPointer) {
      // Registers the pointer pair for MenuDeactivate on this control, keyed like the MenuActivate
      // overloads but under a different event name.
      ClrEventCallbacks.Instance.RegisterEventCallBack("MenuDeactivate", _MenuStrip, DelphiObject, FunctionPointer);
    }

    [DispId(114)]
    public void Remove_MenuDeactivate(IntPtr FunctionPointer) {
      // Looked up by the function pointer under the MenuDeactivate name, so a pointer registered
      // for MenuActivate is not removed by this call.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuDeactivate", _MenuStrip, FunctionPointer);
    }

    [DispId(115)]
    public void Add_MenuDeactivate(IntPtr DelphiObject, Delegate ADelegate) {
      // Delegate counterpart of the pointer registration for MenuDeactivate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("MenuDeactivate", _MenuStrip, DelphiObject, ADelegate);
    }

    [DispId(116)]
    public void Remove_MenuDeactivate(Delegate ADelegate) {
      // Identifies the registration by the delegate passed in, under the MenuDeactivate name.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuDeactivate", _MenuStrip, ADelegate);
    }

    [DispId(117)]
    public void Add_AutoSizeChanged(EventHandler Event) {
      if (Event != null) {
        // AutoSizeChanged follows the same keep-and-adapt path as the menu events. For example,
        // adding one handler twice calls KeepHandler twice and attaches two adapters, so removing
        // it once may still leave one attached, depending on what the registry stores.
        _MenuStrip.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

    [DispId(118)]
    public void Remove_AutoSizeChanged(EventHandler Event) {
      if (Event != null) {
        // Symmetric with the Add above: null is ignored and TakeHandler supplies the delegate to
        // detach.
        _MenuStrip.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

    [DispId(119)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      // Pointer-based registration for AutoSizeChanged, with the event name as part of the key.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _MenuStrip, DelphiObject, FunctionPointer);
    }

    [DispId(120)]
    public void Remove_AutoSizeChanged(IntPtr FunctionPointer) {
      // Unregisters by function pointer under the AutoSizeChanged name.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _MenuStrip, FunctionPointer);
    }

    [DispId(121)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate) {
      // Delegate-based registration for AutoSizeChanged, with the DelphiObject pointer stored
      // alongside the delegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _MenuStrip, DelphiObject, ADelegate);
    }

    [DispId(122)]
    public void Remove_AutoSizeChanged(Delegate ADelegate) {
      // Removes the AutoSizeChanged registration identified by this delegate.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _MenuStrip, ADelegate);
    }

    [DispId(123)]
    public void Add_BeginDrag(EventHandler Event) {
      if (Event != null) {
        // BeginDrag is subscribed through the same KeepHandler path. The adapter passes the native
        // sender through unchanged, so handlers receive the native menu strip as sender and not
        // this wrapper.
        _MenuStrip.BeginDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginDrag", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

    [DispId(124)]
    public void Remove_BeginDrag(EventHandler Event) {
      if (Event != null) {
        // Uses TakeHandler with the BeginDrag name, so only a subscription made through
        // Add_BeginDrag with this handler can be matched and detached.
        _MenuStrip.BeginDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginDrag", _MenuStrip, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, (EventArgs) e);
        });
      }
    }

  }
}
