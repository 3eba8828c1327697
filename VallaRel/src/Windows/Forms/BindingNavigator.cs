/*
 * Exposes one Windows Forms BindingNavigator to a host program through a wrapper whose members
 * forward to a single held control. The constructors either adopt an existing control or create a
 * new one. The conversion operators move between the wrapper, the real control and the generic
 * ClrObject handle. Properties translate values across the boundary: wrapper types go through
 * casts, and interface types go through ClrUtils.Wrap and UnWrap. The event methods attach host
 * handlers to the control through the shared ClrEventCallbacks.Instance registry, either as
 * managed delegates or as native callback pointers. A handler can only be removed with the same
 * delegate or pointer that was used to add it.
 */
using System;
namespace VallaRel.Windows.Forms {
  public partial class BindingNavigator : VallaRel.IClrObject {
    /// <summary>
    /// The wrapped control. Every property, event and conversion below reads and writes through
    /// this field, so each wrapper shares the state of the control it holds.
    /// </summary>
    private System.Windows.Forms.BindingNavigator _BindingNavigator;
    #region Constructors
    /// <summary>
    /// Wraps an existing control without copying it. Two wrappers built over the same control see
    /// and change the same toolbar.
    /// </summary>
    public BindingNavigator(System.Windows.Forms.BindingNavigator bindingNavigator) {
      // Each wrapper made from an existing control ends up here: the conversions from the real
      // control and from ClrObject call this constructor, and so does the toolstrip constructor.
      // Anything added to this body therefore runs for all of those paths.
      this._BindingNavigator = bindingNavigator;
    }
    /// <summary>
    /// Creates a fresh control, so the host can build a toolbar without first having a managed
    /// instance to wrap.
    /// </summary>
    public BindingNavigator() {
      // No argument is passed, so the control starts with the defaults of its own parameterless
      // constructor. Nothing from the host is attached to it.
      _BindingNavigator = new System.Windows.Forms.BindingNavigator();
    }
    /// <summary>
    /// The explicit cast uses the conversion from the host-side binding source to the real one, so
    /// the new toolbar is bound to the same source the wrapper holds.
    /// </summary>
    public BindingNavigator(VallaRel.Windows.Forms.BindingSource bindingSource) {
      // The toolbar is bound from the start, and it reads the same control setting that the
      // BindingSource property later reads and writes.
      _BindingNavigator = new System.Windows.Forms.BindingNavigator((System.Windows.Forms.BindingSource)(bindingSource));
    }
    /// <summary>
    /// The container is an interface type, and C# allows no user-defined conversion to or from an
    /// interface. That is why it goes through UnWrap here instead of a cast, as Site, WindowTarget
    /// and Container do further down.
    /// </summary>
    public BindingNavigator(VallaRel.ComponentModel.IContainer container) {
      _BindingNavigator = new System.Windows.Forms.BindingNavigator((System.ComponentModel.IContainer)(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IContainer>(container)));
    }
    /// <summary>
    /// Passes the flag straight through. With false, the toolbar starts without its standard first,
    /// previous, next, last, add, delete, position and count items, and the host must assign them
    /// itself.
    /// </summary>
    public BindingNavigator(bool addStandardItems) {
      _BindingNavigator = new System.Windows.Forms.BindingNavigator((System.Boolean)(addStandardItems));
    }
    /// <summary>
    /// Chains to the wrapping constructor, so the toolstrip given here must hold an actual
    /// BindingNavigator underneath. A plain toolstrip cannot be turned into a navigator by this
    /// path.
    /// </summary>
    public BindingNavigator(VallaRel.Windows.Forms.ToolStrip toolstrip) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.BindingNavigator>(toolstrip)) {
    }
    #endregion
    # region ConvertFunctions
    /// <summary>
    /// A null control maps to a null wrapper instead of a wrapper around null. This keeps "no
    /// navigator" as null on both sides of the boundary.
    /// </summary>
    public static implicit operator VallaRel.Windows.Forms.BindingNavigator(System.Windows.Forms.BindingNavigator bindingNavigator) {
      // Each conversion allocates a new wrapper. Two conversions of the same control give two
      // distinct wrapper objects, so the host should compare the wrapped controls rather than the
      // wrappers.
      return bindingNavigator != null ? new VallaRel.Windows.Forms.BindingNavigator(bindingNavigator) : null;
    }
    /// <summary>
    /// This operator and the one above round-trip: wrapping a control and unwrapping the result
    /// gives back the very same instance, because unwrapping returns the stored field. For example,
    /// (System.Windows.Forms.BindingNavigator)new BindingNavigator(ctrl) is ctrl.
    /// </summary>
    public static implicit operator System.Windows.Forms.BindingNavigator(VallaRel.Windows.Forms.BindingNavigator bindingNavigator) {
      // Unwraps by handing back the held control itself. Changes made through the result are
      // changes to this wrapper's toolbar.
      return bindingNavigator != null ? bindingNavigator._BindingNavigator : null;
    }
    /// <summary>
    /// The unwrapped object is cast directly. If the generic host object holds something other than
    /// a BindingNavigator, the cast throws InvalidCastException instead of yielding null.
    /// </summary>
    public static implicit operator VallaRel.Windows.Forms.BindingNavigator(VallaRel.ClrObject rObject) {
      // Like the conversion from the real control, this builds a new wrapper on every call. Two
      // conversions of one ClrObject give two wrappers over one control.
      return rObject != null ? new VallaRel.Windows.Forms.BindingNavigator((System.Windows.Forms.BindingNavigator)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
    }
    /// <summary>
    /// Gives the host a generic handle to the same underlying control, for calls that take any
    /// managed object. Null stays null.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Forms.BindingNavigator bindingNavigator) {
      // Pairs with the ClrObject conversion above. Going wrapper to ClrObject and back yields a
      // second wrapper over the same control, not the original wrapper object.
      return bindingNavigator != null ? VallaRel.Common.ClrUtils.AsClrObject(bindingNavigator._BindingNavigator) : null;
    }
    #endregion ConvertFunctions
    #region Properties
    /// <summary>
    /// Each member carries a fixed dispatch id that late-bound host callers may bind by.
    /// Renumbering or reusing an id changes which member an existing caller reaches, so new members
    /// should take fresh numbers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Windows.Forms.BindingSource BindingSource {
      // The cast goes through the wrapper conversions, so a null binding source on either side
      // passes through as null under those conversions' own rules.
      get { return (VallaRel.Windows.Forms.BindingSource)(_BindingNavigator.BindingSource); }
      // The navigator takes the position and count it shows from this source. Replacing it
      // switches every navigation item to the new source at once.
      set { _BindingNavigator.BindingSource = (System.Windows.Forms.BindingSource)(value); }
    }
    /// <summary>
    /// MoveFirstItem through CountItem, ids 1 to 8, tell the control which toolstrip item plays
    /// each navigation role. The wrapper converts the item in both directions and does not itself
    /// check that the item belongs to Items.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Windows.Forms.ToolStripItem MoveFirstItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.MoveFirstItem); }
      set { _BindingNavigator.MoveFirstItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Windows.Forms.ToolStripItem MovePreviousItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.MovePreviousItem); }
      set { _BindingNavigator.MovePreviousItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Windows.Forms.ToolStripItem MoveNextItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.MoveNextItem); }
      set { _BindingNavigator.MoveNextItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    /// <summary>
    /// On the bound source this moves to position Count - 1. With 5 records that is zero-based
    /// position 4.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public VallaRel.Windows.Forms.ToolStripItem MoveLastItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.MoveLastItem); }
      set { _BindingNavigator.MoveLastItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    /// <summary>
    /// Clicking this item makes the control call AddNew on the bound source. The new row then
    /// becomes the current position.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.Windows.Forms.ToolStripItem AddNewItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.AddNewItem); }
      set { _BindingNavigator.AddNewItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    /// <summary>
    /// Clicking this item removes the current record from the bound source through RemoveCurrent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.Windows.Forms.ToolStripItem DeleteItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.DeleteItem); }
      set { _BindingNavigator.DeleteItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    /// <summary>
    /// The item shows the position one-based. A source at zero-based position 2 shows 3 here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.Windows.Forms.ToolStripItem PositionItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.PositionItem); }
      set { _BindingNavigator.PositionItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Windows.Forms.ToolStripItem CountItem {
      get { return (VallaRel.Windows.Forms.ToolStripItem)(_BindingNavigator.CountItem); }
      set { _BindingNavigator.CountItem = (System.Windows.Forms.ToolStripItem)(value); }
    }
    /// <summary>
    /// A composite format string for the count label. It is passed through without checks, so a
    /// malformed format surfaces from the control, not from here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public string CountItemFormat {
      // Example: with the format "of {0}" and 12 records, the count item reads "of 12".
      get { return _BindingNavigator.CountItemFormat; }
      set { _BindingNavigator.CountItemFormat = (System.String)(value); }
    }
    [System.Runtime.InteropServices.DispId(10)]
    public bool AutoSize {
      // Changing this value through the setter is what raises the AutoSizeChanged event that
      // Add_AutoSizeChanged subscribes to.
      get { return _BindingNavigator.AutoSize; }
      set { _BindingNavigator.AutoSize = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(11)]
    public bool AutoScroll {
      get { return _BindingNavigator.AutoScroll; }
      set { _BindingNavigator.AutoScroll = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.Drawing.Size AutoScrollMargin {
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.AutoScrollMargin); }
      set { _BindingNavigator.AutoScrollMargin = (System.Drawing.Size)(value); }
    }
    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Drawing.Size AutoScrollMinSize {
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.AutoScrollMinSize); }
      set { _BindingNavigator.AutoScrollMinSize = (System.Drawing.Size)(value); }
    }
    /// <summary>
    /// The getter reports scroll offsets as negative numbers, while the setter takes positive ones.
    /// Assigning (0, 50) reads back as (0, -50), so code that copies the value back in must flip
    /// the signs.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.Drawing.Point AutoScrollPosition {
      get { return (VallaRel.Drawing.Point)(_BindingNavigator.AutoScrollPosition); }
      set { _BindingNavigator.AutoScrollPosition = (System.Drawing.Point)(value); }
    }
    [System.Runtime.InteropServices.DispId(15)]
    public bool AllowDrop {
      get { return _BindingNavigator.AllowDrop; }
      set { _BindingNavigator.AllowDrop = (System.Boolean)(value); }
    }
    /// <summary>
    /// The control refuses to have AllowItemReorder and AllowDrop both true. The exception it
    /// throws passes straight through these setters to the host.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public bool AllowItemReorder {
      get { return _BindingNavigator.AllowItemReorder; }
      set { _BindingNavigator.AllowItemReorder = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(17)]
    public bool AllowMerge {
      get { return _BindingNavigator.AllowMerge; }
      set { _BindingNavigator.AllowMerge = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(18)]
    public System.Windows.Forms.AnchorStyles Anchor {
      // AnchorStyles is a flags enum and crosses unchanged. Top (1) combined with Left (4) is 5.
      get { return _BindingNavigator.Anchor; }
      set { _BindingNavigator.Anchor = (System.Windows.Forms.AnchorStyles)(value); }
    }
    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.Drawing.Color BackColor {
      get { return (VallaRel.Drawing.Color)(_BindingNavigator.BackColor); }
      set { _BindingNavigator.BackColor = (System.Drawing.Color)(value); }
    }
    [System.Runtime.InteropServices.DispId(20)]
    public VallaRel.Windows.Forms.BindingContext BindingContext {
      // This context is separate from the navigation source in BindingSource. It only governs how
      // the control's own DataBindings find their currency managers.
      get { return (VallaRel.Windows.Forms.BindingContext)(_BindingNavigator.BindingContext); }
      set { _BindingNavigator.BindingContext = (System.Windows.Forms.BindingContext)(value); }
    }
    [System.Runtime.InteropServices.DispId(21)]
    public bool CanOverflow {
      get { return _BindingNavigator.CanOverflow; }
      set { _BindingNavigator.CanOverflow = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(22)]
    public bool CausesValidation {
      get { return _BindingNavigator.CausesValidation; }
      set { _BindingNavigator.CausesValidation = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(23)]
    public VallaRel.Windows.Forms.Control_ControlCollection Controls {
      // There is no setter, so the host cannot replace the collection. It can only work with the
      // one it gets back.
      get { return (VallaRel.Windows.Forms.Control_ControlCollection)(_BindingNavigator.Controls); }
    }
    [System.Runtime.InteropServices.DispId(24)]
    public VallaRel.Windows.Forms.Cursor Cursor {
      get { return (VallaRel.Windows.Forms.Cursor)(_BindingNavigator.Cursor); }
      set { _BindingNavigator.Cursor = (System.Windows.Forms.Cursor)(value); }
    }
    [System.Runtime.InteropServices.DispId(25)]
    public VallaRel.Drawing.Font Font {
      get { return (VallaRel.Drawing.Font)(_BindingNavigator.Font); }
      set { _BindingNavigator.Font = (System.Drawing.Font)(value); }
    }
    [System.Runtime.InteropServices.DispId(26)]
    public System.Windows.Forms.ToolStripDropDownDirection DefaultDropDownDirection {
      get { return _BindingNavigator.DefaultDropDownDirection; }
      set { _BindingNavigator.DefaultDropDownDirection = (System.Windows.Forms.ToolStripDropDownDirection)(value); }
    }
    [System.Runtime.InteropServices.DispId(27)]
    public System.Windows.Forms.DockStyle Dock {
      // Dock and Anchor exclude each other on the control. Setting one resets the other, so writes
      // through these two properties interact.
      get { return _BindingNavigator.Dock; }
      set { _BindingNavigator.Dock = (System.Windows.Forms.DockStyle)(value); }
    }
    [System.Runtime.InteropServices.DispId(28)]
    public VallaRel.Drawing.Rectangle DisplayRectangle {
      // This and the other members without a set accessor are read-only for the host as well.
      // Assigning them from a late-bound caller fails at the dispatch layer instead of reaching
      // the control.
      get { return (VallaRel.Drawing.Rectangle)(_BindingNavigator.DisplayRectangle); }
    }
    [System.Runtime.InteropServices.DispId(29)]
    public VallaRel.Drawing.Color ForeColor {
      get { return (VallaRel.Drawing.Color)(_BindingNavigator.ForeColor); }
      set { _BindingNavigator.ForeColor = (System.Drawing.Color)(value); }
    }
    [System.Runtime.InteropServices.DispId(30)]
    public System.Windows.Forms.ToolStripGripStyle GripStyle {
      get { return _BindingNavigator.GripStyle; }
      set { _BindingNavigator.GripStyle = (System.Windows.Forms.ToolStripGripStyle)(value); }
    }
    [System.Runtime.InteropServices.DispId(31)]
    public System.Windows.Forms.ToolStripGripDisplayStyle GripDisplayStyle {
      // The control derives this from its current orientation, which is why only a getter is
      // forwarded.
      get { return _BindingNavigator.GripDisplayStyle; }
    }
    [System.Runtime.InteropServices.DispId(32)]
    public VallaRel.Windows.Forms.Padding GripMargin {
      get { return (VallaRel.Windows.Forms.Padding)(_BindingNavigator.GripMargin); }
      set { _BindingNavigator.GripMargin = (System.Windows.Forms.Padding)(value); }
    }
    [System.Runtime.InteropServices.DispId(33)]
    public VallaRel.Drawing.Rectangle GripRectangle {
      get { return (VallaRel.Drawing.Rectangle)(_BindingNavigator.GripRectangle); }
    }
    [System.Runtime.InteropServices.DispId(34)]
    public bool HasChildren {
      get { return _BindingNavigator.HasChildren; }
    }
    [System.Runtime.InteropServices.DispId(35)]
    public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll {
      get { return (VallaRel.Windows.Forms.HScrollProperties)(_BindingNavigator.HorizontalScroll); }
    }
    [System.Runtime.InteropServices.DispId(36)]
    public VallaRel.Drawing.Size ImageScalingSize {
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.ImageScalingSize); }
      set { _BindingNavigator.ImageScalingSize = (System.Drawing.Size)(value); }
    }
    [System.Runtime.InteropServices.DispId(37)]
    public VallaRel.Windows.Forms.ImageList ImageList {
      get { return (VallaRel.Windows.Forms.ImageList)(_BindingNavigator.ImageList); }
      set { _BindingNavigator.ImageList = (System.Windows.Forms.ImageList)(value); }
    }
    [System.Runtime.InteropServices.DispId(38)]
    public bool IsCurrentlyDragging {
      get { return _BindingNavigator.IsCurrentlyDragging; }
    }
    [System.Runtime.InteropServices.DispId(39)]
    public VallaRel.Windows.Forms.ToolStripItemCollection Items {
      // This holds all toolstrip items on the navigator, including any standard items that the
      // navigation role properties point at.
      get { return (VallaRel.Windows.Forms.ToolStripItemCollection)(_BindingNavigator.Items); }
    }
    [System.Runtime.InteropServices.DispId(40)]
    public bool IsDropDown {
      get { return _BindingNavigator.IsDropDown; }
    }
    [System.Runtime.InteropServices.DispId(41)]
    public VallaRel.Windows.Forms.LayoutSettings LayoutSettings {
      get { return (VallaRel.Windows.Forms.LayoutSettings)(_BindingNavigator.LayoutSettings); }
      set { _BindingNavigator.LayoutSettings = (System.Windows.Forms.LayoutSettings)(value); }
    }
    [System.Runtime.InteropServices.DispId(42)]
    public System.Windows.Forms.ToolStripLayoutStyle LayoutStyle {
      // Orientation below is read-only and follows from this layout style. Choosing a vertical
      // style is how the host changes it.
      get { return _BindingNavigator.LayoutStyle; }
      set { _BindingNavigator.LayoutStyle = (System.Windows.Forms.ToolStripLayoutStyle)(value); }
    }
    [System.Runtime.InteropServices.DispId(43)]
    public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine {
      get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)(_BindingNavigator.LayoutEngine); }
    }
    [System.Runtime.InteropServices.DispId(44)]
    public VallaRel.Windows.Forms.ToolStripOverflowButton OverflowButton {
      // The overflow button is only used when CanOverflow is true and the items do not fit.
      get { return (VallaRel.Windows.Forms.ToolStripOverflowButton)(_BindingNavigator.OverflowButton); }
    }
    [System.Runtime.InteropServices.DispId(45)]
    public System.Windows.Forms.Orientation Orientation {
      get { return _BindingNavigator.Orientation; }
    }
    [System.Runtime.InteropServices.DispId(46)]
    public bool Stretch {
      get { return _BindingNavigator.Stretch; }
      set { _BindingNavigator.Stretch = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(47)]
    public VallaRel.Windows.Forms.ToolStripRenderer Renderer {
      // Assigning a renderer switches RenderMode to Custom, so reading RenderMode after this
      // setter reflects the change.
      get { return (VallaRel.Windows.Forms.ToolStripRenderer)(_BindingNavigator.Renderer); }
      set { _BindingNavigator.Renderer = (System.Windows.Forms.ToolStripRenderer)(value); }
    }
    [System.Runtime.InteropServices.DispId(48)]
    public System.Windows.Forms.ToolStripRenderMode RenderMode {
      get { return _BindingNavigator.RenderMode; }
      set { _BindingNavigator.RenderMode = (System.Windows.Forms.ToolStripRenderMode)(value); }
    }
    [System.Runtime.InteropServices.DispId(49)]
    public bool ShowItemToolTips {
      get { return _BindingNavigator.ShowItemToolTips; }
      set { _BindingNavigator.ShowItemToolTips = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(50)]
    public bool TabStop {
      get { return _BindingNavigator.TabStop; }
      set { _BindingNavigator.TabStop = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(51)]
    public System.Windows.Forms.ToolStripTextDirection TextDirection {
      get { return _BindingNavigator.TextDirection; }
      set { _BindingNavigator.TextDirection = (System.Windows.Forms.ToolStripTextDirection)(value); }
    }
    [System.Runtime.InteropServices.DispId(52)]
    public VallaRel.Windows.Forms.VScrollProperties VerticalScroll {
      get { return (VallaRel.Windows.Forms.VScrollProperties)(_BindingNavigator.VerticalScroll); }
    }
    [System.Runtime.InteropServices.DispId(53)]
    public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding {
      get { return (VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges)(_BindingNavigator.DockPadding); }
    }
    [System.Runtime.InteropServices.DispId(54)]
    public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject {
      // The accessibility object belongs to the control. The host only gets a converted view of it
      // and has no way to assign one.
      get { return (VallaRel.Windows.Forms.AccessibleObject)(_BindingNavigator.AccessibilityObject); }
    }
    [System.Runtime.InteropServices.DispId(55)]
    public string AccessibleDefaultActionDescription {
      get { return _BindingNavigator.AccessibleDefaultActionDescription; }
      set { _BindingNavigator.AccessibleDefaultActionDescription = (System.String)(value); }
    }
    [System.Runtime.InteropServices.DispId(56)]
    public string AccessibleDescription {
      get { return _BindingNavigator.AccessibleDescription; }
      set { _BindingNavigator.AccessibleDescription = (System.String)(value); }
    }
    [System.Runtime.InteropServices.DispId(57)]
    public string AccessibleName {
      get { return _BindingNavigator.AccessibleName; }
      set { _BindingNavigator.AccessibleName = (System.String)(value); }
    }
    [System.Runtime.InteropServices.DispId(58)]
    public System.Windows.Forms.AccessibleRole AccessibleRole {
      get { return _BindingNavigator.AccessibleRole; }
      set { _BindingNavigator.AccessibleRole = (System.Windows.Forms.AccessibleRole)(value); }
    }
    [System.Runtime.InteropServices.DispId(59)]
    public VallaRel.Drawing.Point AutoScrollOffset {
      get { return (VallaRel.Drawing.Point)(_BindingNavigator.AutoScrollOffset); }
      set { _BindingNavigator.AutoScrollOffset = (System.Drawing.Point)(value); }
    }
    [System.Runtime.InteropServices.DispId(60)]
    public VallaRel.Drawing.Image BackgroundImage {
      get { return (VallaRel.Drawing.Image)(_BindingNavigator.BackgroundImage); }
      set { _BindingNavigator.BackgroundImage = (System.Drawing.Image)(value); }
    }
    [System.Runtime.InteropServices.DispId(61)]
    public System.Windows.Forms.ImageLayout BackgroundImageLayout {
      get { return _BindingNavigator.BackgroundImageLayout; }
      set { _BindingNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)(value); }
    }
    [System.Runtime.InteropServices.DispId(62)]
    public int Bottom {
      // Derived, not stored: Bottom is Top plus Height. With Top 10 and Height 25 it reads 35.
      get { return _BindingNavigator.Bottom; }
    }
    [System.Runtime.InteropServices.DispId(63)]
    public VallaRel.Drawing.Rectangle Bounds {
      get { return (VallaRel.Drawing.Rectangle)(_BindingNavigator.Bounds); }
      // Setting Bounds moves and resizes in one step. Left, Top, Width, Height, Location and Size
      // each change one part of the same rectangle.
      set { _BindingNavigator.Bounds = (System.Drawing.Rectangle)(value); }
    }
    [System.Runtime.InteropServices.DispId(64)]
    public bool CanFocus {
      get { return _BindingNavigator.CanFocus; }
    }
    [System.Runtime.InteropServices.DispId(65)]
    public bool CanSelect {
      get { return _BindingNavigator.CanSelect; }
    }
    [System.Runtime.InteropServices.DispId(66)]
    public bool Capture {
      // Setting true makes the control capture the mouse. It only takes effect on the UI thread
      // that owns the control.
      get { return _BindingNavigator.Capture; }
      set { _BindingNavigator.Capture = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(67)]
    public VallaRel.Drawing.Rectangle ClientRectangle {
      // This is the client area in the control's own coordinates, so its Location is (0, 0).
      // ClientSize below sets its size.
      get { return (VallaRel.Drawing.Rectangle)(_BindingNavigator.ClientRectangle); }
    }
    [System.Runtime.InteropServices.DispId(68)]
    public VallaRel.Drawing.Size ClientSize {
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.ClientSize); }
      set { _BindingNavigator.ClientSize = (System.Drawing.Size)(value); }
    }
    [System.Runtime.InteropServices.DispId(69)]
    public string CompanyName {
      // These read assembly attributes from the wrapped control's type, not from the host, so they
      // describe the library that defines the control.
      get { return _BindingNavigator.CompanyName; }
    }
    [System.Runtime.InteropServices.DispId(70)]
    public bool ContainsFocus {
      get { return _BindingNavigator.ContainsFocus; }
    }
    [System.Runtime.InteropServices.DispId(71)]
    public VallaRel.Windows.Forms.ContextMenu ContextMenu {
      get { return (VallaRel.Windows.Forms.ContextMenu)(_BindingNavigator.ContextMenu); }
      set { _BindingNavigator.ContextMenu = (System.Windows.Forms.ContextMenu)(value); }
    }
    [System.Runtime.InteropServices.DispId(72)]
    public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip {
      get { return (VallaRel.Windows.Forms.ContextMenuStrip)(_BindingNavigator.ContextMenuStrip); }
      set { _BindingNavigator.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)(value); }
    }
    /// <summary>
    /// Created and IsHandleCreated report on the native window without creating it, unlike reading
    /// Handle.
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
    public bool Created {
      get { return _BindingNavigator.Created; }
    }
    [System.Runtime.InteropServices.DispId(74)]
    public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings {
      // These bindings bind the navigator's own properties to data. They are separate from the
      // records it navigates through BindingSource.
      get { return (VallaRel.Windows.Forms.ControlBindingsCollection)(_BindingNavigator.DataBindings); }
    }
    /// <summary>
    /// The wrapper does no disposed check of its own. After disposal every member still forwards to
    /// the disposed control, and whatever the control does then reaches the host.
    /// </summary>
    [System.Runtime.InteropServices.DispId(75)]
    public bool IsDisposed {
      get { return _BindingNavigator.IsDisposed; }
    }
    [System.Runtime.InteropServices.DispId(76)]
    public bool Disposing {
      get { return _BindingNavigator.Disposing; }
    }
    [System.Runtime.InteropServices.DispId(77)]
    public bool Enabled {
      get { return _BindingNavigator.Enabled; }
      set { _BindingNavigator.Enabled = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(78)]
    public bool Focused {
      get { return _BindingNavigator.Focused; }
    }
    /// <summary>
    /// Reading this forces the native window to be created if it does not exist yet. Check
    /// IsHandleCreated first to avoid that side effect.
    /// </summary>
    [System.Runtime.InteropServices.DispId(79)]
    public IntPtr Handle {
      get { return (IntPtr)(_BindingNavigator.Handle); }
    }
    [System.Runtime.InteropServices.DispId(80)]
    public int Height {
      get { return _BindingNavigator.Height; }
      set { _BindingNavigator.Height = (System.Int32)(value); }
    }
    [System.Runtime.InteropServices.DispId(81)]
    public bool IsHandleCreated {
      get { return _BindingNavigator.IsHandleCreated; }
    }
    /// <summary>
    /// True when the caller is on a thread other than the one that created the handle. Writes such
    /// as Capture should then be sent to the owning thread first.
    /// </summary>
    [System.Runtime.InteropServices.DispId(82)]
    public bool InvokeRequired {
      get { return _BindingNavigator.InvokeRequired; }
    }
    [System.Runtime.InteropServices.DispId(83)]
    public bool IsAccessible {
      get { return _BindingNavigator.IsAccessible; }
      set { _BindingNavigator.IsAccessible = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(84)]
    public bool IsMirrored {
      get { return _BindingNavigator.IsMirrored; }
    }
    [System.Runtime.InteropServices.DispId(85)]
    public int Left {
      get { return _BindingNavigator.Left; }
      set { _BindingNavigator.Left = (System.Int32)(value); }
    }
    [System.Runtime.InteropServices.DispId(86)]
    public VallaRel.Drawing.Point Location {
      get { return (VallaRel.Drawing.Point)(_BindingNavigator.Location); }
      set { _BindingNavigator.Location = (System.Drawing.Point)(value); }
    }
    [System.Runtime.InteropServices.DispId(87)]
    public VallaRel.Windows.Forms.Padding Margin {
      get { return (VallaRel.Windows.Forms.Padding)(_BindingNavigator.Margin); }
      set { _BindingNavigator.Margin = (System.Windows.Forms.Padding)(value); }
    }
    [System.Runtime.InteropServices.DispId(88)]
    public VallaRel.Drawing.Size MaximumSize {
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.MaximumSize); }
      // An empty size (0, 0) means no upper limit. A width of 0 limits only the height, and a
      // height of 0 limits only the width.
      set { _BindingNavigator.MaximumSize = (System.Drawing.Size)(value); }
    }
    [System.Runtime.InteropServices.DispId(89)]
    public VallaRel.Drawing.Size MinimumSize {
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.MinimumSize); }
      set { _BindingNavigator.MinimumSize = (System.Drawing.Size)(value); }
    }
    [System.Runtime.InteropServices.DispId(90)]
    public string Name {
      get { return _BindingNavigator.Name; }
      set { _BindingNavigator.Name = (System.String)(value); }
    }
    /// <summary>
    /// Assigning a parent adds the control to that parent's Controls. Assigning null takes it out
    /// again.
    /// </summary>
    [System.Runtime.InteropServices.DispId(91)]
    public VallaRel.Windows.Forms.Control Parent {
      get { return (VallaRel.Windows.Forms.Control)(_BindingNavigator.Parent); }
      set { _BindingNavigator.Parent = (System.Windows.Forms.Control)(value); }
    }
    [System.Runtime.InteropServices.DispId(92)]
    public string ProductName {
      get { return _BindingNavigator.ProductName; }
    }
    [System.Runtime.InteropServices.DispId(93)]
    public string ProductVersion {
      get { return _BindingNavigator.ProductVersion; }
    }
    [System.Runtime.InteropServices.DispId(94)]
    public bool RecreatingHandle {
      get { return _BindingNavigator.RecreatingHandle; }
    }
    [System.Runtime.InteropServices.DispId(95)]
    public VallaRel.Drawing.Region Region {
      get { return (VallaRel.Drawing.Region)(_BindingNavigator.Region); }
      set { _BindingNavigator.Region = (System.Drawing.Region)(value); }
    }
    [System.Runtime.InteropServices.DispId(96)]
    public int Right {
      // Derived: Right is Left plus Width. With Left 4 and Width 200 it reads 204.
      get { return _BindingNavigator.Right; }
    }
    [System.Runtime.InteropServices.DispId(97)]
    public System.Windows.Forms.RightToLeft RightToLeft {
      // With Inherit the effective direction comes from the parent. IsMirrored above reports
      // whether the layout is actually mirrored.
      get { return _BindingNavigator.RightToLeft; }
      set { _BindingNavigator.RightToLeft = (System.Windows.Forms.RightToLeft)(value); }
    }
    /// <summary>
    /// The getter and the setter use Wrap and UnWrap with the matching interface types, so a site
    /// read here can be assigned back unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(98)]
    public VallaRel.ComponentModel.ISite Site {
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_BindingNavigator.Site); }
      set { _BindingNavigator.Site = (System.ComponentModel.ISite)(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value)); }
    }
    [System.Runtime.InteropServices.DispId(99)]
    public VallaRel.Drawing.Size Size {
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.Size); }
      set { _BindingNavigator.Size = (System.Drawing.Size)(value); }
    }
    [System.Runtime.InteropServices.DispId(100)]
    public int TabIndex {
      get { return _BindingNavigator.TabIndex; }
      set { _BindingNavigator.TabIndex = (System.Int32)(value); }
    }
    [System.Runtime.InteropServices.DispId(101)]
    public object Tag {
      // Returns the raw managed object. Hosts that cannot hold arbitrary managed objects should
      // use Tag_ instead.
      get { return _BindingNavigator.Tag; }
      // Any object is accepted, including values the host cannot read back as a managed object.
      // Tag_ covers that case.
      set { _BindingNavigator.Tag = (System.Object)(value); }
    }
    [System.Runtime.InteropServices.DispId(102)]
    public VallaRel.ClrObject Tag_ {
      // Whatever Tag holds is returned as a generic handle through AsClrObject, including values
      // that were stored through the plain Tag setter.
      get { return VallaRel.Common.ClrUtils.AsClrObject(_BindingNavigator.Tag); }
      // The host wrapper is unwrapped before storing, so Tag holds the underlying object rather
      // than its wrapper.
      set { _BindingNavigator.Tag = VallaRel.Common.ClrUtils.UnwrapObject(value); }
    }
    [System.Runtime.InteropServices.DispId(103)]
    public string Text {
      get { return _BindingNavigator.Text; }
      set { _BindingNavigator.Text = (System.String)(value); }
    }
    [System.Runtime.InteropServices.DispId(104)]
    public int Top {
      get { return _BindingNavigator.Top; }
      set { _BindingNavigator.Top = (System.Int32)(value); }
    }
    /// <summary>
    /// Walks up the parents to the outermost container. A navigator that is not placed on any form
    /// has no top-level control to return.
    /// </summary>
    [System.Runtime.InteropServices.DispId(105)]
    public VallaRel.Windows.Forms.Control TopLevelControl {
      get { return (VallaRel.Windows.Forms.Control)(_BindingNavigator.TopLevelControl); }
    }
    [System.Runtime.InteropServices.DispId(106)]
    public bool UseWaitCursor {
      get { return _BindingNavigator.UseWaitCursor; }
      set { _BindingNavigator.UseWaitCursor = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(107)]
    public bool Visible {
      get { return _BindingNavigator.Visible; }
      set { _BindingNavigator.Visible = (System.Boolean)(value); }
    }
    [System.Runtime.InteropServices.DispId(108)]
    public int Width {
      get { return _BindingNavigator.Width; }
      set { _BindingNavigator.Width = (System.Int32)(value); }
    }
    /// <summary>
    /// Like Site, this is an interface type, so it goes through Wrap and UnWrap in place of the
    /// casts used for class types.
    /// </summary>
    [System.Runtime.InteropServices.DispId(109)]
    public VallaRel.Windows.Forms.IWindowTarget WindowTarget {
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IWindowTarget>(_BindingNavigator.WindowTarget); }
      set { _BindingNavigator.WindowTarget = (System.Windows.Forms.IWindowTarget)(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value)); }
    }
    [System.Runtime.InteropServices.DispId(110)]
    public VallaRel.Drawing.Size PreferredSize {
      // Computed by the control from its layout and items each time it is read. There is no
      // setter, and changing items or padding changes the result.
      get { return (VallaRel.Drawing.Size)(_BindingNavigator.PreferredSize); }
    }
    [System.Runtime.InteropServices.DispId(111)]
    public VallaRel.Windows.Forms.Padding Padding {
      get { return (VallaRel.Windows.Forms.Padding)(_BindingNavigator.Padding); }
      set { _BindingNavigator.Padding = (System.Windows.Forms.Padding)(value); }
    }
    [System.Runtime.InteropServices.DispId(112)]
    public System.Windows.Forms.ImeMode ImeMode {
      get { return _BindingNavigator.ImeMode; }
      set { _BindingNavigator.ImeMode = (System.Windows.Forms.ImeMode)(value); }
    }
    /// <summary>
    /// Read-only. It reports the container the component was sited in, for example the one given to
    /// the IContainer constructor.
    /// </summary>
    [System.Runtime.InteropServices.DispId(113)]
    public VallaRel.ComponentModel.IContainer Container {
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_BindingNavigator.Container); }
    }
    #endregion Properties
    #region Methods
    /// <summary>
    /// The lambda built here is a new closure on each call. ClrEventCallbacks stores it under the
    /// event name, this control and the host's delegate, and it is the registry's returned delegate
    /// that gets subscribed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(114)]
    public void Add_RefreshItems(EventHandler Event) {
      // A null handler is ignored rather than subscribed, so passing null is a harmless no-op.
      if (Event != null)
        _BindingNavigator.RefreshItems += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RefreshItems", _BindingNavigator, Event, (sender, e) => Event((object)sender, (EventArgs)e));
    }
    /// <summary>
    /// To remove a handler, pass the same delegate that was given to Add_RefreshItems. Any other
    /// delegate finds no match.
    /// </summary>
    [System.Runtime.InteropServices.DispId(115)]
    public void Remove_RefreshItems(EventHandler Event) {
      // The removal only detaches anything if TakeHandler hands back the delegate that KeepHandler
      // subscribed. The fresh lambda written here would never compare equal to the stored one, so
      // C#'s -= would otherwise remove nothing.
      if (Event != null)
        _BindingNavigator.RefreshItems -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RefreshItems", _BindingNavigator, Event, (sender, e) => Event((object)sender, (EventArgs)e));
    }
    /// <summary>
    /// For native callers that supply a callback pointer plus the object it belongs to. The event
    /// is named by string, so the string must match the control's event name exactly.
    /// </summary>
    [System.Runtime.InteropServices.DispId(116)]
    public void Add_RefreshItems(IntPtr DelphiObject, IntPtr FunctionPointer) {
      // The registration is tied to this particular control, so the same pointer registered on two
      // navigators gives two separate subscriptions.
      ClrEventCallbacks.Instance.RegisterEventCallBack("RefreshItems", _BindingNavigator, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// The match uses the event name, this control and the pointer. The DelphiObject given at
    /// registration is not needed to unregister.
    /// </summary>
    [System.Runtime.InteropServices.DispId(117)]
    public void Remove_RefreshItems(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RefreshItems", _BindingNavigator, FunctionPointer);
    }
    /// <summary>
    /// Delegate form of the native registration. The delegate is held by the callback registry,
    /// which keeps it alive while it stays registered.
    /// </summary>
    [System.Runtime.InteropServices.DispId(118)]
    public void Add_RefreshItems(IntPtr DelphiObject, Delegate ADelegate) {
      // As with the pointer form, the registration is keyed to this control and to the event name
      // "RefreshItems".
      ClrEventCallbacks.Instance.RegisterEventCallBack("RefreshItems", _BindingNavigator, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Removal needs the same Delegate instance that was registered, on the same navigator, because
    /// the key includes the wrapped control.
    /// </summary>
    [System.Runtime.InteropServices.DispId(119)]
    public void Remove_RefreshItems(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RefreshItems", _BindingNavigator, ADelegate);
    }
    /// <summary>
    /// Follows the managed pattern of Add_RefreshItems, with "AutoSizeChanged" as its registry key.
    /// The handler runs when the AutoSize property changes value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(120)]
    public void Add_AutoSizeChanged(EventHandler Event) {
      // The event name string must match exactly the name that any later TakeHandler call uses, or
      // the stored handler cannot be found again.
      if (Event != null)
        _BindingNavigator.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _BindingNavigator, Event, (sender, e) => Event((object)sender, (EventArgs)e));
    }
    #endregion Methods
  }
}
