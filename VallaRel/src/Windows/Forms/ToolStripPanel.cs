/*
 * Puts a WinForms ToolStripPanel behind a host that calls members by DispId. The class holds one
 * panel and forwards property reads, property writes and method calls to it. Results going out
 * become VallaRel wrapper types through implicit conversions or Wrap, and arguments coming in are
 * turned back through UnWrap or UnwrapObject before the panel sees them. Events are offered as add
 * and remove pairs in three forms: a managed handler bridged by an adapter delegate passed through
 * ClrEventCallbacks, a raw function pointer paired with a host object, and a plain Delegate.
 * Nothing is cached, so each read shows the panel's current state.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms {
  /// <summary>
  /// Wraps one System.Windows.Forms.ToolStripPanel and forwards every member to it. The host binds
  /// to members by DispId number, so renumbering, reusing or reordering ids breaks existing
  /// callers. Properties use ids 0 to 93, and methods continue from 94.
  /// </summary>
  public class ToolStripPanel: IClrObject {
    /// <summary>
    /// This is the only state the wrapper holds. Every property, event and method reads or writes
    /// this instance. Nothing here checks it for null, so a null panel throws on first use.
    /// </summary>
    private System.Windows.Forms.ToolStripPanel _ToolStripPanel;
    /// <summary>
    /// Stores the given panel as it is, without copying it. Several wrappers can share one panel
    /// and see each other's changes.
    /// </summary>
    public ToolStripPanel( System.Windows.Forms.ToolStripPanel toolStripPanel ) {
      // Assignment is all the constructor does: no event is hooked and no callback is registered
      // until the host calls an Add method.
      _ToolStripPanel = toolStripPanel;
    }

    /// <summary>
    /// Creates a new panel that only this wrapper references.
    /// </summary>
    public ToolStripPanel( ) {
       // The new panel starts with WinForms defaults and has no parent until the host sets Parent
       // or adds it to another control's Controls.
       _ToolStripPanel = new System.Windows.Forms.ToolStripPanel();
    }

    /// <summary>
    /// Unwraps the container control as a ToolStripPanel and then runs the storing constructor.
    /// </summary>
    public ToolStripPanel( ContainerControl containercontrol ): this( containercontrol.UnWrap<System.Windows.Forms.ToolStripPanel>()) {
    }

    /// <summary>
    /// Null maps to null. Any other value gets a new wrapper on each conversion, so two converted
    /// wrappers are separate objects over the same panel.
    /// </summary>
    public static implicit operator ToolStripPanel( System.Windows.Forms.ToolStripPanel toolStripPanel ) {
      // Checking first keeps a null from reaching the constructor, which would otherwise hold a
      // null panel.
      if ( toolStripPanel != null ) {
        // The wrapper created here holds the same reference, so changes through it and through the
        // original panel are the same changes.
        return new ToolStripPanel( toolStripPanel );
      }

      // Returning null lets host code test the converted result for null in the usual way.
      return null;
    }

    /// <summary>
    /// Hands back the wrapped instance itself, so changes made through it show through this
    /// wrapper. Null maps to null.
    /// </summary>
    public static implicit operator System.Windows.Forms.ToolStripPanel( ToolStripPanel toolStripPanel ) {
      // Read-only access to the private field is possible here because the operator is a member of
      // the class.
      if ( toolStripPanel != null ) {
        return toolStripPanel._ToolStripPanel;
      }

      // A null wrapper gives a null panel rather than throwing, which mirrors the opposite
      // conversion.
      return null;
    }

    /// <summary>
    /// The direct cast throws InvalidCastException when the wrapped object is not a ToolStripPanel.
    /// </summary>
    public static implicit operator ToolStripPanel(ClrObject rObject) {
      // Only the ClrObject reference is checked; whatever UnwrapObject returns is cast and then
      // wrapped.
      if (rObject != null)
        return new ToolStripPanel( (System.Windows.Forms.ToolStripPanel)rObject.UnwrapObject() );
      return null;
    }

    /// <summary>
    /// Null maps to null, so the host sees a missing object rather than a wrapper around nothing.
    /// </summary>
    public static implicit operator ClrObject(ToolStripPanel toolStripPanel) {
      // The panel, not this wrapper, goes to ClrUtils.AsClrObject, so the ClrObject the host gets
      // refers to the control itself.
      if (toolStripPanel != null)
        return  ClrUtils.AsClrObject(toolStripPanel._ToolStripPanel);
      return null;
    }

    #region Delegates


    #endregion   

    #region Constants

    #endregion   

    #region PropertyDispIDs

    /// <summary>
    /// Property ids start at 0 and run without gaps, in the order the host expects.
    /// </summary>
    [DispId(0)]
    public bool AllowDrop {
         // Read from the panel on each access; the wrapper keeps no copy, so a change made through
         // another wrapper shows here at once.
         get { return _ToolStripPanel.AllowDrop; }
         // Setting true lets the panel accept drops, which the handlers added through
         // Add_DragEnter, Add_DragOver and Add_DragDrop depend on.
         set { _ToolStripPanel.AllowDrop = value; }
    }

    /// <summary>
    /// When true, the panel shows scroll bars once its content is larger than the client area;
    /// AutoScrollMargin, AutoScrollMinSize and AutoScrollPosition matter only then.
    /// </summary>
    [DispId(1)]
    public bool AutoScroll {
         get { return _ToolStripPanel.AutoScroll; }
         set { _ToolStripPanel.AutoScroll = value; }
    }

    /// <summary>
    /// The panel returns a System.Drawing.Size struct and the getter relies on an implicit
    /// conversion to the VallaRel Size; the setter uses the reverse conversion.
    /// </summary>
    [DispId(2)]
    public VallaRel.Drawing.Size AutoScrollMargin {
         get { return _ToolStripPanel.AutoScrollMargin; }
         // The panel keeps its own copy of the struct, so a later change to the host's value
         // reaches the panel only by assigning the property again.
         set { _ToolStripPanel.AutoScrollMargin = value; }
    }

    /// <summary>
    /// Converted the same way as AutoScrollMargin, in both directions.
    /// </summary>
    [DispId(3)]
    public VallaRel.Drawing.Size AutoScrollMinSize {
         get { return _ToolStripPanel.AutoScrollMinSize; }
         set { _ToolStripPanel.AutoScrollMinSize = value; }
    }

    /// <summary>
    /// Changing this raises AutoSizeChanged for handlers added through Add_AutoSizeChanged.
    /// </summary>
    [DispId(4)]
    public bool AutoSize {
         get { return _ToolStripPanel.AutoSize; }
         set { _ToolStripPanel.AutoSize = value; }
    }

    /// <summary>
    /// Space kept around each row of tool strips; converted between the WinForms Padding struct and
    /// the VallaRel Padding on read and write.
    /// </summary>
    [DispId(5)]
    public VallaRel.Windows.Forms.Padding RowMargin {
         get { return _ToolStripPanel.RowMargin; }
         set { _ToolStripPanel.RowMargin = value; }
    }

    /// <summary>
    /// The WinForms DockStyle enum is used as is, so no conversion happens in either direction;
    /// changes raise DockChanged.
    /// </summary>
    [DispId(6)]
    public System.Windows.Forms.DockStyle Dock {
         get { return _ToolStripPanel.Dock; }
         set { _ToolStripPanel.Dock = value; }
    }

    /// <summary>
    /// Read-only: only a getter is exposed.
    /// </summary>
    [DispId(7)]
    public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine {
         // Converts the engine the panel reports into the VallaRel layout type on each read.
         get { return _ToolStripPanel.LayoutEngine; }
    }

    /// <summary>
    /// Plain bool forwarded in both directions.
    /// </summary>
    [DispId(8)]
    public bool Locked {
         get { return _ToolStripPanel.Locked; }
         set { _ToolStripPanel.Locked = value; }
    }

    /// <summary>
    /// The WinForms Orientation enum is passed through unchanged.
    /// </summary>
    [DispId(9)]
    public System.Windows.Forms.Orientation Orientation {
         get { return _ToolStripPanel.Orientation; }
         set { _ToolStripPanel.Orientation = value; }
    }

    /// <summary>
    /// Converted between the WinForms renderer and the VallaRel type on read and write; assigning a
    /// different renderer raises RendererChanged.
    /// </summary>
    [DispId(10)]
    public VallaRel.Windows.Forms.ToolStripRenderer Renderer {
         get { return _ToolStripPanel.Renderer; }
         set { _ToolStripPanel.Renderer = value; }
    }

    /// <summary>
    /// Passed through as the WinForms enum; RenderMode and Renderer both describe how the panel
    /// draws, so setting one can change what the other reports.
    /// </summary>
    [DispId(11)]
    public System.Windows.Forms.ToolStripRenderMode RenderMode {
         get { return _ToolStripPanel.RenderMode; }
         set { _ToolStripPanel.RenderMode = value; }
    }

    /// <summary>
    /// Read-only. The returned collection is converted to the wrapper's array type on each read.
    /// </summary>
    [DispId(12)]
    public VallaRel.Windows.Forms.ToolStripPanelRowArray Rows {
         // PointToRow returns the entry of this collection that lies under a given client point.
         get { return _ToolStripPanel.Rows; }
    }

    [DispId(13)]
    public int TabIndex {
         // Changing the value raises TabIndexChanged for handlers added through
         // Add_TabIndexChanged.
         get { return _ToolStripPanel.TabIndex; }
         set { _ToolStripPanel.TabIndex = value; }
    }

    [DispId(14)]
    public bool TabStop {
         // Changing the value raises TabStopChanged.
         get { return _ToolStripPanel.TabStop; }
         set { _ToolStripPanel.TabStop = value; }
    }

    [DispId(15)]
    public string Text {
         // Strings need no conversion; a change raises TextChanged.
         get { return _ToolStripPanel.Text; }
         set { _ToolStripPanel.Text = value; }
    }

    [DispId(16)]
    public VallaRel.Drawing.SizeF AutoScaleDimensions {
         // Used together with CurrentAutoScaleDimensions: with stored dimensions of 6 by 13 and
         // current ones of 8 by 16, PerformAutoScale scales by about 1.33 across and 1.23 down.
         get { return _ToolStripPanel.AutoScaleDimensions; }
         set { _ToolStripPanel.AutoScaleDimensions = value; }
    }

    [DispId(17)]
    public System.Windows.Forms.AutoScaleMode AutoScaleMode {
         // Chooses what the scale dimensions measure, for example font or DPI; passed as the
         // WinForms enum.
         get { return _ToolStripPanel.AutoScaleMode; }
         set { _ToolStripPanel.AutoScaleMode = value; }
    }

    [DispId(18)]
    public System.Windows.Forms.AutoValidate AutoValidate {
         // Decides whether focus changes trigger validation; changes raise AutoValidateChanged.
         get { return _ToolStripPanel.AutoValidate; }
         set { _ToolStripPanel.AutoValidate = value; }
    }

    [DispId(19)]
    public VallaRel.Windows.Forms.BindingContext BindingContext {
         // Converted between the WinForms BindingContext and the VallaRel wrapper; changes raise
         // BindingContextChanged.
         get { return _ToolStripPanel.BindingContext; }
         set { _ToolStripPanel.BindingContext = value; }
    }

    [DispId(20)]
    public VallaRel.Windows.Forms.Control ActiveControl {
         // The setter converts the VallaRel Control back to a WinForms control; WinForms rejects a
         // control that is not contained in the panel.
         get { return _ToolStripPanel.ActiveControl; }
         set { _ToolStripPanel.ActiveControl = value; }
    }

    [DispId(21)]
    public VallaRel.Drawing.SizeF CurrentAutoScaleDimensions {
         // Read-only; the value the panel measures now, compared against AutoScaleDimensions to
         // get the scale factor.
         get { return _ToolStripPanel.CurrentAutoScaleDimensions; }
    }

    [DispId(22)]
    public VallaRel.Windows.Forms.Form ParentForm {
         // Read-only; the panel reports null when it is not placed on a form.
         get { return _ToolStripPanel.ParentForm; }
    }

    [DispId(23)]
    public VallaRel.Drawing.Point AutoScrollPosition {
         // WinForms reports this with negative coordinates once scrolled, so a panel scrolled 50
         // pixels down reads (0, -50), while setting expects positive values such as (0, 50).
         get { return _ToolStripPanel.AutoScrollPosition; }
         set { _ToolStripPanel.AutoScrollPosition = value; }
    }

    [DispId(24)]
    public VallaRel.Drawing.Rectangle DisplayRectangle {
         // Read-only; the area available for child controls, converted to the VallaRel Rectangle
         // on each read.
         get { return _ToolStripPanel.DisplayRectangle; }
    }

    [DispId(25)]
    public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll {
         // Read-only; returns a converted view of the panel's horizontal scroll settings.
         get { return _ToolStripPanel.HorizontalScroll; }
    }

    [DispId(26)]
    public VallaRel.Windows.Forms.VScrollProperties VerticalScroll {
         // Read-only; the vertical counterpart of HorizontalScroll.
         get { return _ToolStripPanel.VerticalScroll; }
    }

    [DispId(27)]
    public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding {
         // Read-only; converted from the panel's dock padding object on each read.
         get { return _ToolStripPanel.DockPadding; }
    }

    [DispId(28)]
    public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject {
         // Read-only; converted from the panel's AccessibleObject into the VallaRel wrapper.
         get { return _ToolStripPanel.AccessibilityObject; }
    }

    [DispId(29)]
    public string AccessibleDefaultActionDescription {
         // Accessibility strings are plain strings and pass through without conversion.
         get { return _ToolStripPanel.AccessibleDefaultActionDescription; }
         set { _ToolStripPanel.AccessibleDefaultActionDescription = value; }
    }

    [DispId(30)]
    public string AccessibleDescription {
         // Forwarded in both directions without conversion.
         get { return _ToolStripPanel.AccessibleDescription; }
         set { _ToolStripPanel.AccessibleDescription = value; }
    }

    [DispId(31)]
    public string AccessibleName {
         // Forwarded in both directions without conversion.
         get { return _ToolStripPanel.AccessibleName; }
         set { _ToolStripPanel.AccessibleName = value; }
    }

    [DispId(32)]
    public System.Windows.Forms.AccessibleRole AccessibleRole {
         // Passed as the WinForms AccessibleRole enum.
         get { return _ToolStripPanel.AccessibleRole; }
         set { _ToolStripPanel.AccessibleRole = value; }
    }

    [DispId(33)]
    public System.Windows.Forms.AnchorStyles Anchor {
         // Passed as the WinForms AnchorStyles flags, so values can be combined, such as Top and
         // Left.
         get { return _ToolStripPanel.Anchor; }
         set { _ToolStripPanel.Anchor = value; }
    }

    [DispId(34)]
    public VallaRel.Drawing.Point AutoScrollOffset {
         // Converted between System.Drawing.Point and the VallaRel Point.
         get { return _ToolStripPanel.AutoScrollOffset; }
         set { _ToolStripPanel.AutoScrollOffset = value; }
    }

    [DispId(35)]
    public VallaRel.Drawing.Color BackColor {
         // Converted between the WinForms color and the VallaRel Color; changes raise
         // BackColorChanged.
         get { return _ToolStripPanel.BackColor; }
         set { _ToolStripPanel.BackColor = value; }
    }

    [DispId(36)]
    public VallaRel.Drawing.Image BackgroundImage {
         // Converted on read and write; assigning a different image raises BackgroundImageChanged.
         get { return _ToolStripPanel.BackgroundImage; }
         set { _ToolStripPanel.BackgroundImage = value; }
    }

    [DispId(37)]
    public System.Windows.Forms.ImageLayout BackgroundImageLayout {
         // Passed as the WinForms ImageLayout enum; changes raise BackgroundImageLayoutChanged.
         get { return _ToolStripPanel.BackgroundImageLayout; }
         set { _ToolStripPanel.BackgroundImageLayout = value; }
    }

    [DispId(38)]
    public int Bottom {
         // Read-only and derived: Top plus Height, so Top 10 and Height 25 give 35.
         get { return _ToolStripPanel.Bottom; }
    }

    [DispId(39)]
    public VallaRel.Drawing.Rectangle Bounds {
         // Setting moves and resizes in one step, which can raise both LocationChanged and
         // SizeChanged.
         get { return _ToolStripPanel.Bounds; }
         set { _ToolStripPanel.Bounds = value; }
    }

    [DispId(40)]
    public bool CanFocus {
         // Read-only; reflects whether the panel is currently able to take focus.
         get { return _ToolStripPanel.CanFocus; }
    }

    [DispId(41)]
    public bool CanSelect {
         // Read-only; reflects whether the panel can be selected.
         get { return _ToolStripPanel.CanSelect; }
    }

    [DispId(42)]
    public bool Capture {
         // Changing capture raises MouseCaptureChanged.
         get { return _ToolStripPanel.Capture; }
         set { _ToolStripPanel.Capture = value; }
    }

    [DispId(43)]
    public bool CausesValidation {
         // Controls whether focus leaving this panel triggers validation on others; changes raise
         // CausesValidationChanged.
         get { return _ToolStripPanel.CausesValidation; }
         set { _ToolStripPanel.CausesValidation = value; }
    }

    [DispId(44)]
    public VallaRel.Drawing.Rectangle ClientRectangle {
         // Read-only; starts at (0, 0) and has the size of ClientSize.
         get { return _ToolStripPanel.ClientRectangle; }
    }

    [DispId(45)]
    public VallaRel.Drawing.Size ClientSize {
         // Converted in both directions; changes raise ClientSizeChanged.
         get { return _ToolStripPanel.ClientSize; }
         set { _ToolStripPanel.ClientSize = value; }
    }

    [DispId(46)]
    public string CompanyName {
         // Read-only; taken from the assembly attributes of the panel's type.
         get { return _ToolStripPanel.CompanyName; }
    }

    [DispId(47)]
    public bool ContainsFocus {
         // Read-only; true when the panel or one of its children has focus.
         get { return _ToolStripPanel.ContainsFocus; }
    }

    [DispId(48)]
    public VallaRel.Windows.Forms.ContextMenu ContextMenu {
         // Converted between the WinForms menu and the VallaRel wrapper; changes raise
         // ContextMenuChanged.
         get { return _ToolStripPanel.ContextMenu; }
         set { _ToolStripPanel.ContextMenu = value; }
    }

    [DispId(49)]
    public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip {
         // Converted in both directions; changes raise ContextMenuStripChanged.
         get { return _ToolStripPanel.ContextMenuStrip; }
         set { _ToolStripPanel.ContextMenuStrip = value; }
    }

    [DispId(50)]
    public VallaRel.Windows.Forms.Control_ControlCollection Controls {
         // Read-only as a property, but the returned collection still accepts adds and removes,
         // which raise ControlAdded and ControlRemoved.
         get { return _ToolStripPanel.Controls; }
    }

    [DispId(51)]
    public bool Created {
         // Read-only; true once the panel has been fully created.
         get { return _ToolStripPanel.Created; }
    }

    [DispId(52)]
    public VallaRel.Windows.Forms.Cursor Cursor {
         // Converted in both directions; changes raise CursorChanged.
         get { return _ToolStripPanel.Cursor; }
         set { _ToolStripPanel.Cursor = value; }
    }

    [DispId(53)]
    public VallaRel.Windows.Forms.ControlBindingsCollection DataBindings {
         // Read-only; the returned collection is where data bindings are added.
         get { return _ToolStripPanel.DataBindings; }
    }

    [DispId(54)]
    public bool IsDisposed {
         // Lets the host test the panel's state first, because the wrapper stays a live object
         // after Dispose.
         get { return _ToolStripPanel.IsDisposed; }
    }

    [DispId(55)]
    public bool Disposing {
         // Read-only; true while the panel is in the middle of disposing.
         get { return _ToolStripPanel.Disposing; }
    }

    [DispId(56)]
    public bool Enabled {
         // Changing the value raises EnabledChanged.
         get { return _ToolStripPanel.Enabled; }
         set { _ToolStripPanel.Enabled = value; }
    }

    [DispId(57)]
    public bool Focused {
         // Read-only; true only when the panel itself has focus, unlike ContainsFocus.
         get { return _ToolStripPanel.Focused; }
    }

    [DispId(58)]
    public VallaRel.Drawing.Font Font {
         get { return _ToolStripPanel.Font; }
         // Converted in both directions; changes raise FontChanged.
         set { _ToolStripPanel.Font = value; }
    }

    [DispId(59)]
    public VallaRel.Drawing.Color ForeColor {
         get { return _ToolStripPanel.ForeColor; }
         // Converted in both directions; changes raise ForeColorChanged.
         set { _ToolStripPanel.ForeColor = value; }
    }

    [DispId(60)]
    public IntPtr Handle {
         // Reading this creates the window handle if none exists yet, so IsHandleCreated becomes
         // true as a side effect.
         get { return _ToolStripPanel.Handle; }
    }

    [DispId(61)]
    public bool HasChildren {
         // Read-only; true when Controls holds at least one control.
         get { return _ToolStripPanel.HasChildren; }
    }

    [DispId(62)]
    public int Height {
         get { return _ToolStripPanel.Height; }
         // Changing height raises SizeChanged and, through it, Resize.
         set { _ToolStripPanel.Height = value; }
    }

    [DispId(63)]
    public bool IsHandleCreated {
         // Check this instead of Handle when the handle should not be created by the check itself.
         get { return _ToolStripPanel.IsHandleCreated; }
    }

    [DispId(64)]
    public bool InvokeRequired {
         // True when called from a thread other than the one that owns the panel's handle; then
         // use Invoke or BeginInvoke.
         get { return _ToolStripPanel.InvokeRequired; }
    }

    [DispId(65)]
    public bool IsAccessible {
         get { return _ToolStripPanel.IsAccessible; }
         // Forwarded in both directions.
         set { _ToolStripPanel.IsAccessible = value; }
    }

    [DispId(66)]
    public bool IsMirrored {
         // Read-only; reflects the right-to-left layout state of the window.
         get { return _ToolStripPanel.IsMirrored; }
    }

    [DispId(67)]
    public int Left {
         get { return _ToolStripPanel.Left; }
         // Changing Left moves the panel and raises LocationChanged.
         set { _ToolStripPanel.Left = value; }
    }

    [DispId(68)]
    public VallaRel.Drawing.Point Location {
         get { return _ToolStripPanel.Location; }
         // Converted between System.Drawing.Point and the VallaRel Point.
         set { _ToolStripPanel.Location = value; }
    }

    [DispId(69)]
    public VallaRel.Windows.Forms.Padding Margin {
         get { return _ToolStripPanel.Margin; }
         // Converted in both directions; changes raise MarginChanged.
         set { _ToolStripPanel.Margin = value; }
    }

    [DispId(70)]
    public VallaRel.Drawing.Size MaximumSize {
         get { return _ToolStripPanel.MaximumSize; }
         // A zero width or height means no limit in that direction.
         set { _ToolStripPanel.MaximumSize = value; }
    }

    [DispId(71)]
    public VallaRel.Drawing.Size MinimumSize {
         get { return _ToolStripPanel.MinimumSize; }
         // Converted in both directions; the panel is kept at least this large.
         set { _ToolStripPanel.MinimumSize = value; }
    }

    [DispId(72)]
    public string Name {
         get { return _ToolStripPanel.Name; }
         // Plain string forwarded without conversion.
         set { _ToolStripPanel.Name = value; }
    }

    [DispId(73)]
    public VallaRel.Windows.Forms.Control Parent {
         get { return _ToolStripPanel.Parent; }
         // Setting adds the panel to that control's Controls and takes it out of the previous
         // parent; null detaches it. Changes raise ParentChanged.
         set { _ToolStripPanel.Parent = value; }
    }

    [DispId(74)]
    public string ProductName {
         // Read-only; taken from the assembly attributes of the panel's type.
         get { return _ToolStripPanel.ProductName; }
    }

    [DispId(75)]
    public string ProductVersion {
         // Read-only; taken from the same assembly as ProductName.
         get { return _ToolStripPanel.ProductVersion; }
    }

    [DispId(76)]
    public bool RecreatingHandle {
         // Read-only; true while the window handle is being destroyed and created again.
         get { return _ToolStripPanel.RecreatingHandle; }
    }

    [DispId(77)]
    public VallaRel.Drawing.Region Region {
         get { return _ToolStripPanel.Region; }
         // Converted in both directions; changes raise RegionChanged.
         set { _ToolStripPanel.Region = value; }
    }

    [DispId(78)]
    public int Right {
         // Read-only and derived: Left plus Width, so Left 5 and Width 100 give 105.
         get { return _ToolStripPanel.Right; }
    }

    [DispId(79)]
    public System.Windows.Forms.RightToLeft RightToLeft {
         get { return _ToolStripPanel.RightToLeft; }
         // Passed as the WinForms RightToLeft enum; changes raise RightToLeftChanged.
         set { _ToolStripPanel.RightToLeft = value; }
    }

    /// <summary>
    /// The site is carried across as an interface, so it is wrapped on read and unwrapped on write
    /// instead of using an implicit conversion.
    /// </summary>
    [DispId(80)]
    public VallaRel.ComponentModel.ISite Site {
         // Wraps the panel's site as the VallaRel interface on each read.
         get { return _ToolStripPanel.Site.Wrap<VallaRel.ComponentModel.ISite>(); }
         // The host's site is unwrapped to the System.ComponentModel interface before assignment,
         // so the panel stores the underlying site object.
         set { _ToolStripPanel.Site = value.UnWrap<System.ComponentModel.ISite>(); }
    }

    [DispId(81)]
    public VallaRel.Drawing.Size Size {
         // Converted in both directions; changes raise SizeChanged.
         get { return _ToolStripPanel.Size; }
         set { _ToolStripPanel.Size = value; }
    }

    /// <summary>
    /// Reads and writes the raw object, for callers that can take a plain object.
    /// </summary>
    [DispId(82)]
    public System.Object Tag {
         // Returns the stored object as it is, with no conversion.
         get { return _ToolStripPanel.Tag; }
         // Stores whatever object is given, wrapper or not; Tag_ unwraps before storing.
         set { _ToolStripPanel.Tag = value; }
    }

    /// <summary>
    /// Same storage as Tag, exposed as a ClrObject for the host. A value set through either
    /// property is read back by both.
    /// </summary>
    [DispId(83)]
    public VallaRel.ClrObject Tag_ {
         // AsClrObject is applied to the raw value, so a value set through Tag also comes back
         // here as a ClrObject.
         get { return _ToolStripPanel.Tag.AsClrObject(); }
         // Unwrapping before storing means Tag later returns the underlying object without the
         // ClrObject around it.
         set { _ToolStripPanel.Tag = value.UnwrapObject(); }
    }


    [DispId(84)]
    public int Top {
         // Changing Top moves the panel and raises LocationChanged.
         get { return _ToolStripPanel.Top; }
         set { _ToolStripPanel.Top = value; }
    }

    [DispId(85)]
    public VallaRel.Windows.Forms.Control TopLevelControl {
         // Read-only; the outermost control above the panel, converted to the VallaRel Control.
         get { return _ToolStripPanel.TopLevelControl; }
    }

    [DispId(86)]
    public bool UseWaitCursor {
         // Forwarded in both directions.
         get { return _ToolStripPanel.UseWaitCursor; }
         set { _ToolStripPanel.UseWaitCursor = value; }
    }

    [DispId(87)]
    public bool Visible {
         // The same state that Show and Hide change; changes raise VisibleChanged.
         get { return _ToolStripPanel.Visible; }
         set { _ToolStripPanel.Visible = value; }
    }

    [DispId(88)]
    public int Width {
         // Changing width raises SizeChanged.
         get { return _ToolStripPanel.Width; }
         set { _ToolStripPanel.Width = value; }
    }

    /// <summary>
    /// The window target is an interface, so it goes through Wrap and UnWrap in the same way as
    /// Site.
    /// </summary>
    [DispId(89)]
    public VallaRel.Windows.Forms.IWindowTarget WindowTarget {
         // Wraps the panel's window target as the VallaRel interface on each read.
         get { return _ToolStripPanel.WindowTarget.Wrap<VallaRel.Windows.Forms.IWindowTarget>(); }
         // The host's target is unwrapped to the WinForms interface before the panel stores it.
         set { _ToolStripPanel.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>(); }
    }

    [DispId(90)]
    public VallaRel.Drawing.Size PreferredSize {
         // Read-only; the size the panel would choose for itself, the same answer as
         // GetPreferredSize with an empty proposed size.
         get { return _ToolStripPanel.PreferredSize; }
    }

    [DispId(91)]
    public VallaRel.Windows.Forms.Padding Padding {
         // Converted in both directions; changes raise PaddingChanged.
         get { return _ToolStripPanel.Padding; }
         set { _ToolStripPanel.Padding = value; }
    }

    [DispId(92)]
    public System.Windows.Forms.ImeMode ImeMode {
         // Passed as the WinForms ImeMode enum; changes raise ImeModeChanged.
         get { return _ToolStripPanel.ImeMode; }
         set { _ToolStripPanel.ImeMode = value; }
    }

    [DispId(93)]
    public VallaRel.ComponentModel.IContainer Container {
         // Read-only; the panel reports null when it has no site.
         get { return _ToolStripPanel.Container.Wrap<VallaRel.ComponentModel.IContainer>(); }
    }


    #endregion   

    #region PropertyHandlers
    #endregion   

    #region MethodDispIDs
    #region Wrappers

    /// <summary>
    /// A null handler is ignored. Each call attaches a new anonymous delegate, so adding the same
    /// handler twice makes it run twice per event.
    /// </summary>
    [DispId(94)]
    public void Add_AutoSizeChanged( EventHandler Event ) 
    {
      // The guard runs before anything reaches ClrEventCallbacks, so a null from the host neither
      // subscribes nor is recorded.
      if (Event!=null)
      {
        // KeepHandler receives the event name, the panel, the host's handler and an adapter that
        // forwards sender and e to that handler; the delegate it returns is what is added to
        // AutoSizeChanged.
        _ToolStripPanel.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Pairs with Add_AutoSizeChanged that takes an EventHandler; handlers added through the
    /// pointer or Delegate forms are removed through their own Remove methods.
    /// </summary>
    [DispId(95)]
    public void Remove_AutoSizeChanged(EventHandler Event) 
    {
      // A null handler is ignored.
      if (Event!=null)
      {
        // The panel is unsubscribed with what TakeHandler returns, not with the adapter written
        // here; this anonymous delegate is a new object each call.
        _ToolStripPanel.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers a raw host callback under the event name. The string must match the panel's event
    /// name exactly, because the callback registry looks the event up by that name. The host object
    /// is passed along so the callback can be invoked for it.
    /// </summary>
    [DispId(96)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      // The panel is passed so the registry can find the event on it; this method itself does not
      // touch the panel's event.
      ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoSizeChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(97)]
    public void Remove_AutoSizeChanged(IntPtr FunctionPointer) 
    {
      // Unregistration identifies the callback by event name, panel and function pointer only; the
      // host object is not needed.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoSizeChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Registers a managed delegate through the same registry as the function-pointer form, keyed
    /// by event name and panel.
    /// </summary>
    [DispId(98)]
    public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      // Same registration as the pointer form, but the callable is a managed Delegate instead of a
      // raw function pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoSizeChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(99)]
    public void Remove_AutoSizeChanged(Delegate ADelegate) 
    {
      // Unregisters by delegate, so the same delegate instance used to add it must be passed.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoSizeChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised after the Renderer property changes; the adapter forwards the WinForms sender and
    /// EventArgs to the host's handler.
    /// </summary>
    [DispId(100)]
    public void Add_RendererChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        // KeepHandler gets the handler and its adapter, and the returned delegate is what
        // RendererChanged receives.
        _ToolStripPanel.RendererChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Must be given the same handler that was added; TakeHandler looks it up under the event name
    /// and this panel.
    /// </summary>
    [DispId(101)]
    public void Remove_RendererChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.RendererChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Host callback form for RendererChanged; the DelphiObject goes along with the pointer, and
    /// Remove_RendererChanged later needs only the pointer.
    /// </summary>
    [DispId(102)]
    public void Add_RendererChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "RendererChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(103)]
    public void Remove_RendererChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RendererChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove it with the same delegate instance through Remove_RendererChanged.
    /// </summary>
    [DispId(104)]
    public void Add_RendererChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "RendererChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(105)]
    public void Remove_RendererChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RendererChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when TabIndex changes; the adapter passes sender and e straight through.
    /// </summary>
    [DispId(106)]
    public void Add_TabIndexChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added through Add_TabIndexChanged with the same EventHandler.
    /// </summary>
    [DispId(107)]
    public void Remove_TabIndexChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under the name TabIndexChanged for this panel.
    /// </summary>
    [DispId(108)]
    public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "TabIndexChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(109)]
    public void Remove_TabIndexChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabIndexChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form of the registration; pairs with Remove_TabIndexChanged taking a Delegate.
    /// </summary>
    [DispId(110)]
    public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "TabIndexChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(111)]
    public void Remove_TabIndexChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabIndexChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when TabStop changes, whether through this wrapper or elsewhere.
    /// </summary>
    [DispId(112)]
    public void Add_TabStopChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes the handler that was added with the same EventHandler.
    /// </summary>
    [DispId(113)]
    public void Remove_TabStopChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under the name TabStopChanged.
    /// </summary>
    [DispId(114)]
    public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "TabStopChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(115)]
    public void Remove_TabStopChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabStopChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; the same delegate instance is needed to remove it.
    /// </summary>
    [DispId(116)]
    public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "TabStopChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(117)]
    public void Remove_TabStopChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TabStopChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Text changes, for example through the Text property or ResetText.
    /// </summary>
    [DispId(118)]
    public void Add_TextChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler through Add_TextChanged.
    /// </summary>
    [DispId(119)]
    public void Remove_TextChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under TextChanged for this panel.
    /// </summary>
    [DispId(120)]
    public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "TextChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(121)]
    public void Remove_TextChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TextChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; pairs with Remove_TextChanged taking a Delegate.
    /// </summary>
    [DispId(122)]
    public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "TextChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(123)]
    public void Remove_TextChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "TextChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when AutoValidate changes.
    /// </summary>
    [DispId(124)]
    public void Add_AutoValidateChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.AutoValidateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(125)]
    public void Remove_AutoValidateChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.AutoValidateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under AutoValidateChanged.
    /// </summary>
    [DispId(126)]
    public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoValidateChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(127)]
    public void Remove_AutoValidateChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoValidateChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove it with the same delegate instance.
    /// </summary>
    [DispId(128)]
    public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "AutoValidateChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(129)]
    public void Remove_AutoValidateChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "AutoValidateChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Scroll carries ScrollEventArgs, so the adapter delegate takes the matching WinForms argument
    /// type.
    /// </summary>
    [DispId(130)]
    public void Add_Scroll( ScrollEventHandler Event ) 
    {
      // A null handler is skipped before anything is registered.
      if (Event!=null)
      {
        // The adapter takes ScrollEventArgs, which carries OldValue, NewValue and the scroll type,
        // and forwards it to the host's handler.
        _ToolStripPanel.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.ScrollEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Looks up the stored adapter under Scroll and this panel and unsubscribes it.
    /// </summary>
    [DispId(131)]
    public void Remove_Scroll(ScrollEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.ScrollEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Host callback form for Scroll; the callback is registered by name, so the string must stay
    /// exactly Scroll.
    /// </summary>
    [DispId(132)]
    public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Scroll", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(133)]
    public void Remove_Scroll(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Scroll", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form for Scroll; pairs with Remove_Scroll taking a Delegate.
    /// </summary>
    [DispId(134)]
    public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Scroll", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(135)]
    public void Remove_Scroll(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Scroll", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when BackColor changes, including through ResetBackColor.
    /// </summary>
    [DispId(136)]
    public void Add_BackColorChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(137)]
    public void Remove_BackColorChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under BackColorChanged.
    /// </summary>
    [DispId(138)]
    public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BackColorChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(139)]
    public void Remove_BackColorChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackColorChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(140)]
    public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BackColorChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(141)]
    public void Remove_BackColorChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackColorChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when BackgroundImage is assigned a different image.
    /// </summary>
    [DispId(142)]
    public void Add_BackgroundImageChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(143)]
    public void Remove_BackgroundImageChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under BackgroundImageChanged.
    /// </summary>
    [DispId(144)]
    public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(145)]
    public void Remove_BackgroundImageChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(146)]
    public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(147)]
    public void Remove_BackgroundImageChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when BackgroundImageLayout changes.
    /// </summary>
    [DispId(148)]
    public void Add_BackgroundImageLayoutChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(149)]
    public void Remove_BackgroundImageLayoutChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under BackgroundImageLayoutChanged; the long name must match the
    /// panel's event exactly.
    /// </summary>
    [DispId(150)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(151)]
    public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(152)]
    public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(153)]
    public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BackgroundImageLayoutChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when BindingContext changes, which can also happen when the panel moves to a new
    /// parent.
    /// </summary>
    [DispId(154)]
    public void Add_BindingContextChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(155)]
    public void Remove_BindingContextChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under BindingContextChanged.
    /// </summary>
    [DispId(156)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(157)]
    public void Remove_BindingContextChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(158)]
    public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "BindingContextChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(159)]
    public void Remove_BindingContextChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "BindingContextChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when CausesValidation changes.
    /// </summary>
    [DispId(160)]
    public void Add_CausesValidationChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(161)]
    public void Remove_CausesValidationChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under CausesValidationChanged.
    /// </summary>
    [DispId(162)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "CausesValidationChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(163)]
    public void Remove_CausesValidationChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CausesValidationChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(164)]
    public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "CausesValidationChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(165)]
    public void Remove_CausesValidationChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CausesValidationChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when ClientSize changes, which includes resizes that change the area inside borders
    /// and scroll bars.
    /// </summary>
    [DispId(166)]
    public void Add_ClientSizeChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(167)]
    public void Remove_ClientSizeChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ClientSizeChanged.
    /// </summary>
    [DispId(168)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ClientSizeChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(169)]
    public void Remove_ClientSizeChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ClientSizeChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(170)]
    public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ClientSizeChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(171)]
    public void Remove_ClientSizeChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ClientSizeChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when ContextMenu is assigned a different menu.
    /// </summary>
    [DispId(172)]
    public void Add_ContextMenuChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(173)]
    public void Remove_ContextMenuChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ContextMenuChanged.
    /// </summary>
    [DispId(174)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(175)]
    public void Remove_ContextMenuChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(176)]
    public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(177)]
    public void Remove_ContextMenuChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when ContextMenuStrip is assigned a different strip.
    /// </summary>
    [DispId(178)]
    public void Add_ContextMenuStripChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(179)]
    public void Remove_ContextMenuStripChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ContextMenuStripChanged.
    /// </summary>
    [DispId(180)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(181)]
    public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(182)]
    public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ContextMenuStripChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(183)]
    public void Remove_ContextMenuStripChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ContextMenuStripChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Cursor changes, including through ResetCursor.
    /// </summary>
    [DispId(184)]
    public void Add_CursorChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(185)]
    public void Remove_CursorChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under CursorChanged.
    /// </summary>
    [DispId(186)]
    public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "CursorChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(187)]
    public void Remove_CursorChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CursorChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(188)]
    public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "CursorChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(189)]
    public void Remove_CursorChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "CursorChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Dock changes.
    /// </summary>
    [DispId(190)]
    public void Add_DockChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(191)]
    public void Remove_DockChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under DockChanged.
    /// </summary>
    [DispId(192)]
    public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(193)]
    public void Remove_DockChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(194)]
    public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DockChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(195)]
    public void Remove_DockChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DockChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Enabled changes.
    /// </summary>
    [DispId(196)]
    public void Add_EnabledChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(197)]
    public void Remove_EnabledChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under EnabledChanged.
    /// </summary>
    [DispId(198)]
    public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "EnabledChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(199)]
    public void Remove_EnabledChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EnabledChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(200)]
    public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "EnabledChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(201)]
    public void Remove_EnabledChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "EnabledChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Font changes, including through ResetFont.
    /// </summary>
    [DispId(202)]
    public void Add_FontChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(203)]
    public void Remove_FontChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under FontChanged.
    /// </summary>
    [DispId(204)]
    public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(205)]
    public void Remove_FontChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(206)]
    public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "FontChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(207)]
    public void Remove_FontChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "FontChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when ForeColor changes, including through ResetForeColor.
    /// </summary>
    [DispId(208)]
    public void Add_ForeColorChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(209)]
    public void Remove_ForeColorChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ForeColorChanged.
    /// </summary>
    [DispId(210)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(211)]
    public void Remove_ForeColorChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(212)]
    public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ForeColorChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(213)]
    public void Remove_ForeColorChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ForeColorChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Location changes through Left, Top, Location, Bounds or SetBounds.
    /// </summary>
    [DispId(214)]
    public void Add_LocationChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(215)]
    public void Remove_LocationChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under LocationChanged.
    /// </summary>
    [DispId(216)]
    public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "LocationChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(217)]
    public void Remove_LocationChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LocationChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(218)]
    public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "LocationChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(219)]
    public void Remove_LocationChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LocationChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Margin changes.
    /// </summary>
    [DispId(220)]
    public void Add_MarginChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(221)]
    public void Remove_MarginChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MarginChanged.
    /// </summary>
    [DispId(222)]
    public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MarginChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(223)]
    public void Remove_MarginChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MarginChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(224)]
    public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MarginChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(225)]
    public void Remove_MarginChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MarginChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Region is assigned a different region.
    /// </summary>
    [DispId(226)]
    public void Add_RegionChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(227)]
    public void Remove_RegionChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under RegionChanged.
    /// </summary>
    [DispId(228)]
    public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "RegionChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(229)]
    public void Remove_RegionChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RegionChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(230)]
    public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "RegionChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(231)]
    public void Remove_RegionChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RegionChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when RightToLeft changes, including through ResetRightToLeft.
    /// </summary>
    [DispId(232)]
    public void Add_RightToLeftChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(233)]
    public void Remove_RightToLeftChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under RightToLeftChanged.
    /// </summary>
    [DispId(234)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "RightToLeftChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(235)]
    public void Remove_RightToLeftChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RightToLeftChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(236)]
    public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "RightToLeftChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(237)]
    public void Remove_RightToLeftChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "RightToLeftChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Size changes through Width, Height, Size, Bounds or SetBounds.
    /// </summary>
    [DispId(238)]
    public void Add_SizeChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(239)]
    public void Remove_SizeChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under SizeChanged.
    /// </summary>
    [DispId(240)]
    public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "SizeChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(241)]
    public void Remove_SizeChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SizeChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(242)]
    public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "SizeChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(243)]
    public void Remove_SizeChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SizeChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Visible changes, including through Show and Hide.
    /// </summary>
    [DispId(244)]
    public void Add_VisibleChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(245)]
    public void Remove_VisibleChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under VisibleChanged.
    /// </summary>
    [DispId(246)]
    public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "VisibleChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(247)]
    public void Remove_VisibleChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "VisibleChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(248)]
    public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "VisibleChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(249)]
    public void Remove_VisibleChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "VisibleChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the panel is clicked; unlike MouseClick, the handler receives plain EventArgs
    /// with no button or position.
    /// </summary>
    [DispId(250)]
    public void Add_Click( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(251)]
    public void Remove_Click(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Click.
    /// </summary>
    [DispId(252)]
    public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Click", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(253)]
    public void Remove_Click(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Click", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(254)]
    public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Click", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(255)]
    public void Remove_Click(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Click", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Control events pass ControlEventArgs through to the handler unchanged.
    /// </summary>
    [DispId(256)]
    public void Add_ControlAdded( ControlEventHandler Event ) 
    {
      // A null handler is skipped before anything is registered.
      if (Event!=null)
      {
        // The adapter takes ControlEventArgs, whose Control property names the child just added to
        // Controls.
        _ToolStripPanel.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Unsubscribes the adapter stored under ControlAdded for this panel and handler.
    /// </summary>
    [DispId(257)]
    public void Remove_ControlAdded(ControlEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ControlAdded.
    /// </summary>
    [DispId(258)]
    public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlAdded", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(259)]
    public void Remove_ControlAdded(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlAdded", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(260)]
    public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlAdded", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(261)]
    public void Remove_ControlAdded(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlAdded", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised after a child leaves Controls; the ControlEventArgs names the child that was removed.
    /// </summary>
    [DispId(262)]
    public void Add_ControlRemoved( ControlEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same ControlEventHandler.
    /// </summary>
    [DispId(263)]
    public void Remove_ControlRemoved(ControlEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ControlRemoved.
    /// </summary>
    [DispId(264)]
    public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlRemoved", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(265)]
    public void Remove_ControlRemoved(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlRemoved", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(266)]
    public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ControlRemoved", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(267)]
    public void Remove_ControlRemoved(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ControlRemoved", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// The drag handlers receive the WinForms DragEventArgs object itself, so changes to its Effect
    /// reach the panel.
    /// </summary>
    [DispId(268)]
    public void Add_DragDrop( DragEventHandler_Forms Event ) 
    {
      // A null handler is skipped before anything is registered.
      if (Event!=null)
      {
        // Raised when data is dropped on the panel; it fires only when AllowDrop is true and
        // DragEnter or DragOver accepted an effect.
        _ToolStripPanel.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same DragEventHandler_Forms.
    /// </summary>
    [DispId(269)]
    public void Remove_DragDrop(DragEventHandler_Forms Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under DragDrop.
    /// </summary>
    [DispId(270)]
    public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragDrop", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(271)]
    public void Remove_DragDrop(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragDrop", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(272)]
    public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragDrop", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(273)]
    public void Remove_DragDrop(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragDrop", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when a drag first enters the panel; a handler that leaves Effect at None keeps
    /// DragOver and DragDrop from firing for that drag.
    /// </summary>
    [DispId(274)]
    public void Add_DragEnter( DragEventHandler_Forms Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same DragEventHandler_Forms.
    /// </summary>
    [DispId(275)]
    public void Remove_DragEnter(DragEventHandler_Forms Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under DragEnter.
    /// </summary>
    [DispId(276)]
    public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragEnter", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(277)]
    public void Remove_DragEnter(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragEnter", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(278)]
    public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragEnter", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(279)]
    public void Remove_DragEnter(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragEnter", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised repeatedly while a drag moves over the panel; Effect can change with position or with
    /// the keys held.
    /// </summary>
    [DispId(280)]
    public void Add_DragOver( DragEventHandler_Forms Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same DragEventHandler_Forms.
    /// </summary>
    [DispId(281)]
    public void Remove_DragOver(DragEventHandler_Forms Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under DragOver.
    /// </summary>
    [DispId(282)]
    public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragOver", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(283)]
    public void Remove_DragOver(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragOver", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(284)]
    public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragOver", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(285)]
    public void Remove_DragOver(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragOver", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when a drag leaves the panel without dropping; the handler gets plain EventArgs.
    /// </summary>
    [DispId(286)]
    public void Add_DragLeave( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(287)]
    public void Remove_DragLeave(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under DragLeave.
    /// </summary>
    [DispId(288)]
    public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragLeave", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(289)]
    public void Remove_DragLeave(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragLeave", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(290)]
    public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DragLeave", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(291)]
    public void Remove_DragLeave(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DragLeave", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised on the panel as drag source during DoDragDrop; GiveFeedbackEventArgs lets the handler
    /// set UseDefaultCursors to false and show its own cursor.
    /// </summary>
    [DispId(292)]
    public void Add_GiveFeedback( GiveFeedbackEventHandler_Forms Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same GiveFeedbackEventHandler_Forms.
    /// </summary>
    [DispId(293)]
    public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under GiveFeedback.
    /// </summary>
    [DispId(294)]
    public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "GiveFeedback", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(295)]
    public void Remove_GiveFeedback(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GiveFeedback", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(296)]
    public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "GiveFeedback", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(297)]
    public void Remove_GiveFeedback(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GiveFeedback", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised each time a window handle is created, which includes recreation while
    /// RecreatingHandle is true.
    /// </summary>
    [DispId(298)]
    public void Add_HandleCreated( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(299)]
    public void Remove_HandleCreated(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under HandleCreated.
    /// </summary>
    [DispId(300)]
    public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleCreated", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(301)]
    public void Remove_HandleCreated(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleCreated", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(302)]
    public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleCreated", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(303)]
    public void Remove_HandleCreated(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleCreated", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the window handle is destroyed, including before a recreation, so it does not by
    /// itself mean the panel is gone.
    /// </summary>
    [DispId(304)]
    public void Add_HandleDestroyed( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(305)]
    public void Remove_HandleDestroyed(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under HandleDestroyed.
    /// </summary>
    [DispId(306)]
    public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleDestroyed", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(307)]
    public void Remove_HandleDestroyed(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleDestroyed", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(308)]
    public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HandleDestroyed", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(309)]
    public void Remove_HandleDestroyed(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HandleDestroyed", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// The handler receives the HelpEventArgs object itself, so setting Handled on it reaches the
    /// panel.
    /// </summary>
    [DispId(310)]
    public void Add_HelpRequested( HelpEventHandler Event ) 
    {
      // A null handler is skipped before anything is registered.
      if (Event!=null)
      {
        // Raised when help is asked for, for example with F1; the adapter's parameter is named
        // hlpevent and carries MousePos.
        _ToolStripPanel.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event( sender, hlpevent ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same HelpEventHandler.
    /// </summary>
    [DispId(311)]
    public void Remove_HelpRequested(HelpEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event( sender, hlpevent ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under HelpRequested.
    /// </summary>
    [DispId(312)]
    public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequested", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(313)]
    public void Remove_HelpRequested(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequested", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(314)]
    public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "HelpRequested", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(315)]
    public void Remove_HelpRequested(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "HelpRequested", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when part of the panel is marked for repainting; InvalidateEventArgs.InvalidRect
    /// gives the area, such as the rectangle passed to Invalidate.
    /// </summary>
    [DispId(316)]
    public void Add_Invalidated( InvalidateEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same InvalidateEventHandler.
    /// </summary>
    [DispId(317)]
    public void Remove_Invalidated(InvalidateEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Invalidated.
    /// </summary>
    [DispId(318)]
    public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Invalidated", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(319)]
    public void Remove_Invalidated(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Invalidated", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(320)]
    public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Invalidated", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(321)]
    public void Remove_Invalidated(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Invalidated", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Padding changes.
    /// </summary>
    [DispId(322)]
    public void Add_PaddingChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(323)]
    public void Remove_PaddingChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under PaddingChanged.
    /// </summary>
    [DispId(324)]
    public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "PaddingChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(325)]
    public void Remove_PaddingChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PaddingChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(326)]
    public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "PaddingChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(327)]
    public void Remove_PaddingChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PaddingChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the panel paints; the Graphics in PaintEventArgs is valid only during the
    /// handler and is disposed by WinForms afterwards.
    /// </summary>
    [DispId(328)]
    public void Add_Paint( PaintEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same PaintEventHandler.
    /// </summary>
    [DispId(329)]
    public void Remove_Paint(PaintEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Paint.
    /// </summary>
    [DispId(330)]
    public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Paint", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(331)]
    public void Remove_Paint(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Paint", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(332)]
    public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Paint", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(333)]
    public void Remove_Paint(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Paint", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised on the panel as drag source during DoDragDrop; setting Action to Cancel or Drop ends
    /// the drag, and pressing Escape makes Cancel the default.
    /// </summary>
    [DispId(334)]
    public void Add_QueryContinueDrag( QueryContinueDragEventHandler_Forms Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same QueryContinueDragEventHandler_Forms.
    /// </summary>
    [DispId(335)]
    public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under QueryContinueDrag.
    /// </summary>
    [DispId(336)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryContinueDrag", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(337)]
    public void Remove_QueryContinueDrag(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryContinueDrag", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(338)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryContinueDrag", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(339)]
    public void Remove_QueryContinueDrag(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryContinueDrag", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when an accessibility client asks for help; the handler fills HelpString, HelpKeyword
    /// or HelpNamespace on the args.
    /// </summary>
    [DispId(340)]
    public void Add_QueryAccessibilityHelp( QueryAccessibilityHelpEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same QueryAccessibilityHelpEventHandler.
    /// </summary>
    [DispId(341)]
    public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under QueryAccessibilityHelp.
    /// </summary>
    [DispId(342)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryAccessibilityHelp", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(343)]
    public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryAccessibilityHelp", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(344)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "QueryAccessibilityHelp", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(345)]
    public void Remove_QueryAccessibilityHelp(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "QueryAccessibilityHelp", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised on a double click; plain EventArgs, unlike MouseDoubleClick.
    /// </summary>
    [DispId(346)]
    public void Add_DoubleClick( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(347)]
    public void Remove_DoubleClick(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under DoubleClick.
    /// </summary>
    [DispId(348)]
    public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DoubleClick", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(349)]
    public void Remove_DoubleClick(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DoubleClick", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(350)]
    public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "DoubleClick", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(351)]
    public void Remove_DoubleClick(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "DoubleClick", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// When focus arrives by keyboard, WinForms raises Enter, then GotFocus; on leaving it raises
    /// Leave, Validating, Validated and LostFocus in that order.
    /// </summary>
    [DispId(352)]
    public void Add_Enter( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(353)]
    public void Remove_Enter(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Enter.
    /// </summary>
    [DispId(354)]
    public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Enter", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(355)]
    public void Remove_Enter(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Enter", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(356)]
    public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Enter", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(357)]
    public void Remove_Enter(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Enter", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Lower-level focus event that follows Enter; host code usually handles Enter and Leave
    /// instead.
    /// </summary>
    [DispId(358)]
    public void Add_GotFocus( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(359)]
    public void Remove_GotFocus(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under GotFocus.
    /// </summary>
    [DispId(360)]
    public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "GotFocus", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(361)]
    public void Remove_GotFocus(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GotFocus", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(362)]
    public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "GotFocus", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(363)]
    public void Remove_GotFocus(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "GotFocus", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// KeyEventArgs carries KeyCode and modifiers; setting SuppressKeyPress to true also stops the
    /// KeyPress that would follow.
    /// </summary>
    [DispId(364)]
    public void Add_KeyDown( KeyEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same KeyEventHandler.
    /// </summary>
    [DispId(365)]
    public void Remove_KeyDown(KeyEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under KeyDown.
    /// </summary>
    [DispId(366)]
    public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyDown", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(367)]
    public void Remove_KeyDown(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyDown", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(368)]
    public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyDown", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(369)]
    public void Remove_KeyDown(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyDown", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// KeyPressEventArgs carries the character typed, such as 'a' or 'A' depending on Shift;
    /// setting Handled stops further processing.
    /// </summary>
    [DispId(370)]
    public void Add_KeyPress( KeyPressEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same KeyPressEventHandler.
    /// </summary>
    [DispId(371)]
    public void Remove_KeyPress(KeyPressEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under KeyPress.
    /// </summary>
    [DispId(372)]
    public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyPress", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(373)]
    public void Remove_KeyPress(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyPress", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(374)]
    public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyPress", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(375)]
    public void Remove_KeyPress(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyPress", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when a key is released; KeyEventArgs has the same fields as for KeyDown.
    /// </summary>
    [DispId(376)]
    public void Add_KeyUp( KeyEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same KeyEventHandler.
    /// </summary>
    [DispId(377)]
    public void Remove_KeyUp(KeyEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under KeyUp.
    /// </summary>
    [DispId(378)]
    public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyUp", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(379)]
    public void Remove_KeyUp(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyUp", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(380)]
    public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "KeyUp", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(381)]
    public void Remove_KeyUp(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "KeyUp", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// LayoutEventArgs carries AffectedControl and AffectedProperty, the same pair that
    /// PerformLayout with two arguments passes in.
    /// </summary>
    [DispId(382)]
    public void Add_Layout( LayoutEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same LayoutEventHandler.
    /// </summary>
    [DispId(383)]
    public void Remove_Layout(LayoutEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Layout.
    /// </summary>
    [DispId(384)]
    public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Layout", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(385)]
    public void Remove_Layout(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Layout", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(386)]
    public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Layout", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(387)]
    public void Remove_Layout(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Layout", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when focus moves out of the panel and its children, before validation runs.
    /// </summary>
    [DispId(388)]
    public void Add_Leave( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(389)]
    public void Remove_Leave(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Leave.
    /// </summary>
    [DispId(390)]
    public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Leave", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(391)]
    public void Remove_Leave(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Leave", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(392)]
    public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Leave", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(393)]
    public void Remove_Leave(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Leave", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Lower-level focus event that comes last in the leave sequence, after Validated.
    /// </summary>
    [DispId(394)]
    public void Add_LostFocus( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(395)]
    public void Remove_LostFocus(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under LostFocus.
    /// </summary>
    [DispId(396)]
    public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "LostFocus", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(397)]
    public void Remove_LostFocus(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LostFocus", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(398)]
    public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "LostFocus", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(399)]
    public void Remove_LostFocus(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "LostFocus", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// MouseEventArgs carries the button and the click position in client coordinates.
    /// </summary>
    [DispId(400)]
    public void Add_MouseClick( MouseEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same MouseEventHandler.
    /// </summary>
    [DispId(401)]
    public void Remove_MouseClick(MouseEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseClick.
    /// </summary>
    [DispId(402)]
    public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseClick", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(403)]
    public void Remove_MouseClick(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseClick", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(404)]
    public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseClick", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(405)]
    public void Remove_MouseClick(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseClick", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised on a mouse double click with button and position, unlike the plain DoubleClick.
    /// </summary>
    [DispId(406)]
    public void Add_MouseDoubleClick( MouseEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same MouseEventHandler.
    /// </summary>
    [DispId(407)]
    public void Remove_MouseDoubleClick(MouseEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseDoubleClick.
    /// </summary>
    [DispId(408)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDoubleClick", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(409)]
    public void Remove_MouseDoubleClick(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDoubleClick", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(410)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDoubleClick", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(411)]
    public void Remove_MouseDoubleClick(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDoubleClick", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the panel gains or loses mouse capture, for example when Capture is set.
    /// </summary>
    [DispId(412)]
    public void Add_MouseCaptureChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(413)]
    public void Remove_MouseCaptureChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseCaptureChanged.
    /// </summary>
    [DispId(414)]
    public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseCaptureChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(415)]
    public void Remove_MouseCaptureChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseCaptureChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(416)]
    public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseCaptureChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(417)]
    public void Remove_MouseCaptureChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseCaptureChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when a mouse button is pressed over the panel; MouseEventArgs says which button and
    /// where.
    /// </summary>
    [DispId(418)]
    public void Add_MouseDown( MouseEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same MouseEventHandler.
    /// </summary>
    [DispId(419)]
    public void Remove_MouseDown(MouseEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseDown.
    /// </summary>
    [DispId(420)]
    public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(421)]
    public void Remove_MouseDown(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(422)]
    public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseDown", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(423)]
    public void Remove_MouseDown(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseDown", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the pointer enters the panel; plain EventArgs without a position.
    /// </summary>
    [DispId(424)]
    public void Add_MouseEnter( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(425)]
    public void Remove_MouseEnter(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseEnter.
    /// </summary>
    [DispId(426)]
    public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseEnter", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(427)]
    public void Remove_MouseEnter(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseEnter", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(428)]
    public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseEnter", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(429)]
    public void Remove_MouseEnter(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseEnter", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the pointer leaves the panel.
    /// </summary>
    [DispId(430)]
    public void Add_MouseLeave( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(431)]
    public void Remove_MouseLeave(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseLeave.
    /// </summary>
    [DispId(432)]
    public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(433)]
    public void Remove_MouseLeave(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(434)]
    public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseLeave", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(435)]
    public void Remove_MouseLeave(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseLeave", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised once when the pointer rests over the panel; it fires again only after the pointer
    /// leaves and comes back.
    /// </summary>
    [DispId(436)]
    public void Add_MouseHover( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(437)]
    public void Remove_MouseHover(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseHover.
    /// </summary>
    [DispId(438)]
    public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseHover", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(439)]
    public void Remove_MouseHover(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseHover", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(440)]
    public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseHover", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(441)]
    public void Remove_MouseHover(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseHover", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised for each pointer movement over the panel, so handlers run often and should be short.
    /// </summary>
    [DispId(442)]
    public void Add_MouseMove( MouseEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same MouseEventHandler.
    /// </summary>
    [DispId(443)]
    public void Remove_MouseMove(MouseEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseMove.
    /// </summary>
    [DispId(444)]
    public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(445)]
    public void Remove_MouseMove(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(446)]
    public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseMove", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(447)]
    public void Remove_MouseMove(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseMove", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when a mouse button is released over the panel.
    /// </summary>
    [DispId(448)]
    public void Add_MouseUp( MouseEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same MouseEventHandler.
    /// </summary>
    [DispId(449)]
    public void Remove_MouseUp(MouseEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseUp.
    /// </summary>
    [DispId(450)]
    public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(451)]
    public void Remove_MouseUp(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(452)]
    public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseUp", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(453)]
    public void Remove_MouseUp(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseUp", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Delta comes in steps of 120 per wheel notch, so two notches forward give 240 and one back
    /// gives -120.
    /// </summary>
    [DispId(454)]
    public void Add_MouseWheel( MouseEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same MouseEventHandler.
    /// </summary>
    [DispId(455)]
    public void Remove_MouseWheel(MouseEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under MouseWheel.
    /// </summary>
    [DispId(456)]
    public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseWheel", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(457)]
    public void Remove_MouseWheel(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseWheel", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(458)]
    public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "MouseWheel", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(459)]
    public void Remove_MouseWheel(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "MouseWheel", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the panel moves, alongside LocationChanged.
    /// </summary>
    [DispId(460)]
    public void Add_Move( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(461)]
    public void Remove_Move(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Move.
    /// </summary>
    [DispId(462)]
    public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Move", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(463)]
    public void Remove_Move(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Move", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(464)]
    public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Move", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(465)]
    public void Remove_Move(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Move", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised before KeyDown; setting IsInputKey to true makes keys such as arrows or Tab reach
    /// KeyDown instead of being used for navigation.
    /// </summary>
    [DispId(466)]
    public void Add_PreviewKeyDown( PreviewKeyDownEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same PreviewKeyDownEventHandler.
    /// </summary>
    [DispId(467)]
    public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under PreviewKeyDown.
    /// </summary>
    [DispId(468)]
    public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "PreviewKeyDown", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(469)]
    public void Remove_PreviewKeyDown(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PreviewKeyDown", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(470)]
    public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "PreviewKeyDown", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(471)]
    public void Remove_PreviewKeyDown(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "PreviewKeyDown", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the panel is resized, alongside SizeChanged.
    /// </summary>
    [DispId(472)]
    public void Add_Resize( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(473)]
    public void Remove_Resize(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Resize.
    /// </summary>
    [DispId(474)]
    public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Resize", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(475)]
    public void Remove_Resize(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Resize", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(476)]
    public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Resize", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(477)]
    public void Remove_Resize(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Resize", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// UICuesEventArgs reports whether focus rectangles and keyboard cues should now be shown.
    /// </summary>
    [DispId(478)]
    public void Add_ChangeUICues( UICuesEventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same UICuesEventHandler.
    /// </summary>
    [DispId(479)]
    public void Remove_ChangeUICues(UICuesEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ToolStripPanel, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ChangeUICues.
    /// </summary>
    [DispId(480)]
    public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ChangeUICues", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(481)]
    public void Remove_ChangeUICues(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ChangeUICues", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(482)]
    public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ChangeUICues", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(483)]
    public void Remove_ChangeUICues(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ChangeUICues", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the panel's control style flags change.
    /// </summary>
    [DispId(484)]
    public void Add_StyleChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(485)]
    public void Remove_StyleChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under StyleChanged.
    /// </summary>
    [DispId(486)]
    public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "StyleChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(487)]
    public void Remove_StyleChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "StyleChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(488)]
    public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "StyleChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(489)]
    public void Remove_StyleChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "StyleChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when the system color scheme changes.
    /// </summary>
    [DispId(490)]
    public void Add_SystemColorsChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(491)]
    public void Remove_SystemColorsChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under SystemColorsChanged.
    /// </summary>
    [DispId(492)]
    public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "SystemColorsChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(493)]
    public void Remove_SystemColorsChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SystemColorsChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(494)]
    public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "SystemColorsChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(495)]
    public void Remove_SystemColorsChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "SystemColorsChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// The handler receives the CancelEventArgs object itself, so setting Cancel on it is seen by
    /// the panel's validation.
    /// </summary>
    [DispId(496)]
    public void Add_Validating( VallaRel.ComponentModel.CancelEventHandler Event ) 
    {
      // A null handler is skipped before anything is registered.
      if (Event!=null)
      {
        // The adapter takes System.ComponentModel.CancelEventArgs; when Cancel is set to true,
        // focus stays put and Validated is not raised.
        _ToolStripPanel.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripPanel, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same CancelEventHandler.
    /// </summary>
    [DispId(497)]
    public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripPanel, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Validating.
    /// </summary>
    [DispId(498)]
    public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Validating", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(499)]
    public void Remove_Validating(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validating", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(500)]
    public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Validating", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(501)]
    public void Remove_Validating(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validating", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised after Validating finishes without being cancelled.
    /// </summary>
    [DispId(502)]
    public void Add_Validated( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(503)]
    public void Remove_Validated(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Validated.
    /// </summary>
    [DispId(504)]
    public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Validated", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(505)]
    public void Remove_Validated(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validated", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(506)]
    public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Validated", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(507)]
    public void Remove_Validated(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Validated", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when Parent changes, including when the panel is detached with null.
    /// </summary>
    [DispId(508)]
    public void Add_ParentChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(509)]
    public void Remove_ParentChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ParentChanged.
    /// </summary>
    [DispId(510)]
    public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ParentChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(511)]
    public void Remove_ParentChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ParentChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(512)]
    public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ParentChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(513)]
    public void Remove_ParentChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ParentChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Raised when ImeMode changes, including through ResetImeMode.
    /// </summary>
    [DispId(514)]
    public void Add_ImeModeChanged( EventHandler Event ) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(515)]
    public void Remove_ImeModeChanged(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under ImeModeChanged.
    /// </summary>
    [DispId(516)]
    public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ImeModeChanged", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(517)]
    public void Remove_ImeModeChanged(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ImeModeChanged", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(518)]
    public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "ImeModeChanged", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(519)]
    public void Remove_ImeModeChanged(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "ImeModeChanged", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Fires when the panel is disposed. This applies whether disposal happens through this wrapper
    /// or elsewhere.
    /// </summary>
    [DispId(520)]
    public void Add_Disposed( EventHandler Event ) 
    {
      // A null handler is skipped before anything is registered.
      if (Event!=null)
      {
        // The adapter is kept under Disposed for this panel; once the panel is disposed, the event
        // does not fire again.
        _ToolStripPanel.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Removes a handler added with the same EventHandler.
    /// </summary>
    [DispId(521)]
    public void Remove_Disposed(EventHandler Event) 
    {
      if (Event!=null)
      {
        _ToolStripPanel.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripPanel, Event, delegate(object sender, System.EventArgs e) { Event( sender, e ); }) ;
      } 
    }

    /// <summary>
    /// Registers the host callback under Disposed.
    /// </summary>
    [DispId(522)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _ToolStripPanel, DelphiObject, FunctionPointer ); 
    }

    [DispId(523)]
    public void Remove_Disposed(IntPtr FunctionPointer) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _ToolStripPanel, FunctionPointer ); 
    }

    /// <summary>
    /// Delegate form; remove with the same delegate instance.
    /// </summary>
    [DispId(524)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)  
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack( "Disposed", _ToolStripPanel, DelphiObject, ADelegate ); 
    }

    [DispId(525)]
    public void Remove_Disposed(Delegate ADelegate) 
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack( "Disposed", _ToolStripPanel, ADelegate ); 
    }

    /// <summary>
    /// Joins the strip at a point in the panel's client coordinates. The other Join overloads place
    /// it by row index or by x and y.
    /// </summary>
    [DispId(526)]
    public void Join(VallaRel.Windows.Forms.ToolStrip toolStripToDrag,VallaRel.Drawing.Point location) 
    {
      // The point is converted from the VallaRel Point before the panel places the strip.
      _ToolStripPanel.Join(toolStripToDrag, location);
    }

    /// <summary>
    /// Starts a batch initialization; pair each call with EndInit so the panel applies its settings
    /// once at the end.
    /// </summary>
    [DispId(527)]
    public void BeginInit() 
    {
      _ToolStripPanel.BeginInit();
    }

    /// <summary>
    /// Ends the batch begun by BeginInit.
    /// </summary>
    [DispId(528)]
    public void EndInit() 
    {
      _ToolStripPanel.EndInit();
    }

    /// <summary>
    /// Joins the strip without a position, letting the panel place it.
    /// </summary>
    [DispId(529)]
    public void Join(VallaRel.Windows.Forms.ToolStrip toolStripToDrag) 
    {
      _ToolStripPanel.Join(toolStripToDrag);
    }

    /// <summary>
    /// The row is an index into Rows.
    /// </summary>
    [DispId(530)]
    public void Join(VallaRel.Windows.Forms.ToolStrip toolStripToDrag,int row) 
    {
      // For example, row 0 joins the strip to the first entry of Rows.
      _ToolStripPanel.Join(toolStripToDrag, row);
    }

    /// <summary>
    /// Places the strip at the given x and y coordinates, the same place the Point overload would
    /// use.
    /// </summary>
    [DispId(531)]
    public void Join(VallaRel.Windows.Forms.ToolStrip toolStripToDrag,int x,int y) 
    {
      _ToolStripPanel.Join(toolStripToDrag, x, y);
    }

    /// <summary>
    /// The point is in client coordinates. The result is converted to the wrapper row type.
    /// </summary>
    [DispId(532)]
    public VallaRel.Windows.Forms.ToolStripPanelRow PointToRow(VallaRel.Drawing.Point clientLocation) 
    {
      // Returns the row under the point, converted to the VallaRel row type.
      return _ToolStripPanel.PointToRow(clientLocation);
    }

    /// <summary>
    /// Applies the scale factor worked out from AutoScaleDimensions and CurrentAutoScaleDimensions.
    /// </summary>
    [DispId(533)]
    public void PerformAutoScale() 
    {
      _ToolStripPanel.PerformAutoScale();
    }

    /// <summary>
    /// Validates the control that is losing focus and returns false when a Validating handler
    /// cancelled.
    /// </summary>
    [DispId(534)]
    public bool Validate() 
    {
      return _ToolStripPanel.Validate();
    }

    /// <summary>
    /// When checkAutoValidate is true, the AutoValidate setting decides whether validation runs at
    /// all.
    /// </summary>
    [DispId(535)]
    public bool Validate(bool checkAutoValidate) 
    {
      return _ToolStripPanel.Validate(checkAutoValidate);
    }

    /// <summary>
    /// Validates the child controls and returns false if any of them fails.
    /// </summary>
    [DispId(536)]
    public bool ValidateChildren() 
    {
      return _ToolStripPanel.ValidateChildren();
    }

    /// <summary>
    /// The flags limit which children are checked; for example Visible together with Enabled skips
    /// hidden or disabled ones.
    /// </summary>
    [DispId(537)]
    public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints) 
    {
      return _ToolStripPanel.ValidateChildren(validationConstraints);
    }

    /// <summary>
    /// Scrolls the panel, when AutoScroll is on, until the given child is in view.
    /// </summary>
    [DispId(538)]
    public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl) 
    {
      _ToolStripPanel.ScrollControlIntoView(activeControl);
    }

    /// <summary>
    /// The same as assigning AutoScrollMargin a size of x by y, so (10, 20) keeps 10 pixels across
    /// and 20 down.
    /// </summary>
    [DispId(539)]
    public void SetAutoScrollMargin(int x,int y) 
    {
      _ToolStripPanel.SetAutoScrollMargin(x, y);
    }

    /// <summary>
    /// Makes bound controls re-read their values from the data source.
    /// </summary>
    [DispId(540)]
    public void ResetBindings() 
    {
      _ToolStripPanel.ResetBindings();
    }

    /// <summary>
    /// The proposed size is converted to System.Drawing.Size and the answer converted back.
    /// </summary>
    [DispId(541)]
    public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize) 
    {
      return _ToolStripPanel.GetPreferredSize(proposedSize);
    }

    /// <summary>
    /// The async result is wrapped so the host can later hand it back to EndInvoke.
    /// </summary>
    [DispId(542)]
    public IAsyncResult BeginInvoke(Delegate method) 
    {
      // Queues the delegate on the panel's UI thread and returns at once; the panel needs a window
      // handle for this.
      return _ToolStripPanel.BeginInvoke(method).Wrap<IAsyncResult>();
    }

    /// <summary>
    /// ObjectArray is converted when passed here, and each element becomes one argument to the
    /// delegate.
    /// </summary>
    [DispId(543)]
    public IAsyncResult BeginInvoke(Delegate method,ObjectArray args) 
    {
      // The array is unwrapped into the argument list the delegate is called with.
      return _ToolStripPanel.BeginInvoke(method, args).Wrap<IAsyncResult>();
    }

    /// <summary>
    /// Moves the panel to the front of its parent's z-order, which also changes its docking order
    /// there.
    /// </summary>
    [DispId(544)]
    public void BringToFront() 
    {
      _ToolStripPanel.BringToFront();
    }

    /// <summary>
    /// True when the given control is a child or a deeper descendant of the panel.
    /// </summary>
    [DispId(545)]
    public bool Contains(VallaRel.Windows.Forms.Control ctl) 
    {
      return _ToolStripPanel.Contains(ctl);
    }

    /// <summary>
    /// The Graphics belongs to the caller, who must dispose it; anything drawn is lost on the next
    /// Paint.
    /// </summary>
    [DispId(546)]
    public VallaRel.Drawing.Graphics CreateGraphics() 
    {
      return _ToolStripPanel.CreateGraphics();
    }

    /// <summary>
    /// Forces the control and its children to be created if the panel is visible.
    /// </summary>
    [DispId(547)]
    public void CreateControl() 
    {
      _ToolStripPanel.CreateControl();
    }

    /// <summary>
    /// The data is unwrapped first, so the panel receives the underlying object rather than a
    /// wrapper.
    /// </summary>
    [DispId(548)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(object data,System.Windows.Forms.DragDropEffects allowedEffects) 
    {
      // Starts a drag with the panel as source and blocks until it ends; the result is the effect
      // performed, such as Copy, or None when cancelled.
      return _ToolStripPanel.DoDragDrop(data.UnwrapObject(), allowedEffects);
    }

    /// <summary>
    /// Same as the object overload, for callers that hold a ClrObject.
    /// </summary>
    [DispId(549)]
    public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data,System.Windows.Forms.DragDropEffects allowedEffects) 
    {
      // Raises GiveFeedback and QueryContinueDrag on this panel during the drag, as the object
      // overload does.
      return _ToolStripPanel.DoDragDrop(data.UnwrapObject(), allowedEffects);
    }

    /// <summary>
    /// Draws the panel into the bitmap at targetBounds, given in the bitmap's own coordinates.
    /// </summary>
    [DispId(550)]
    public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap,VallaRel.Drawing.Rectangle targetBounds) 
    {
      _ToolStripPanel.DrawToBitmap(bitmap, targetBounds);
    }

    /// <summary>
    /// Only results returned by BeginInvoke can be unwrapped back to the System.IAsyncResult the
    /// panel issued.
    /// </summary>
    [DispId(551)]
    public System.Object EndInvoke(IAsyncResult asyncResult) 
    {
      // Blocks until the delegate queued by BeginInvoke finishes, then returns its result or
      // rethrows what it threw.
      return _ToolStripPanel.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>());
    }

    /// <summary>
    /// Same call as EndInvoke, with the result converted to a ClrObject for the host.
    /// </summary>
    [DispId(552)]
    public VallaRel.ClrObject EndInvoke_(IAsyncResult asyncResult) 
    {
      // Uses the same unwrapping step as EndInvoke before converting the result.
      return _ToolStripPanel.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
    }

    /// <summary>
    /// Walks up the parent chain to the nearest form; the panel reports null when there is none.
    /// </summary>
    [DispId(553)]
    public VallaRel.Windows.Forms.Form FindForm() 
    {
      return _ToolStripPanel.FindForm();
    }

    /// <summary>
    /// Returns whether focus was set; it fails when CanFocus is false.
    /// </summary>
    [DispId(554)]
    public bool Focus() 
    {
      return _ToolStripPanel.Focus();
    }

    /// <summary>
    /// The point is in client coordinates; skipValue can skip, for example, invisible or disabled
    /// children.
    /// </summary>
    [DispId(555)]
    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt,System.Windows.Forms.GetChildAtPointSkip skipValue) 
    {
      return _ToolStripPanel.GetChildAtPoint(pt, skipValue);
    }

    /// <summary>
    /// Finds the child at the client point with no children skipped.
    /// </summary>
    [DispId(556)]
    public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt) 
    {
      return _ToolStripPanel.GetChildAtPoint(pt);
    }

    /// <summary>
    /// Wraps the container control the panel reports as the VallaRel interface.
    /// </summary>
    [DispId(557)]
    public VallaRel.Windows.Forms.IContainerControl GetContainerControl() 
    {
      return _ToolStripPanel.GetContainerControl().Wrap<VallaRel.Windows.Forms.IContainerControl>();
    }

    /// <summary>
    /// Steps through the tab order from ctl; forward picks the next control, otherwise the
    /// previous.
    /// </summary>
    [DispId(558)]
    public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl,bool forward) 
    {
      return _ToolStripPanel.GetNextControl(ctl, forward);
    }

    /// <summary>
    /// The same as setting Visible to false.
    /// </summary>
    [DispId(559)]
    public void Hide() 
    {
      _ToolStripPanel.Hide();
    }

    /// <summary>
    /// Marks the region for repainting; painting happens later, unless Update is called.
    /// </summary>
    [DispId(560)]
    public void Invalidate(VallaRel.Drawing.Region region) 
    {
      _ToolStripPanel.Invalidate(region);
    }

    /// <summary>
    /// With invalidateChildren true, children inside the region are repainted too.
    /// </summary>
    [DispId(561)]
    public void Invalidate(VallaRel.Drawing.Region region,bool invalidateChildren) 
    {
      _ToolStripPanel.Invalidate(region, invalidateChildren);
    }

    /// <summary>
    /// Marks the whole client area for repainting.
    /// </summary>
    [DispId(562)]
    public void Invalidate() 
    {
      _ToolStripPanel.Invalidate();
    }

    /// <summary>
    /// Marks the whole area, and children as well when the flag is true.
    /// </summary>
    [DispId(563)]
    public void Invalidate(bool invalidateChildren) 
    {
      _ToolStripPanel.Invalidate(invalidateChildren);
    }

    /// <summary>
    /// Marks only the rectangle, converted from the VallaRel Rectangle.
    /// </summary>
    [DispId(564)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc) 
    {
      _ToolStripPanel.Invalidate(rc);
    }

    /// <summary>
    /// Marks the rectangle, and children inside it when the flag is true.
    /// </summary>
    [DispId(565)]
    public void Invalidate(VallaRel.Drawing.Rectangle rc,bool invalidateChildren) 
    {
      _ToolStripPanel.Invalidate(rc, invalidateChildren);
    }

    /// <summary>
    /// Runs the delegate on the panel's UI thread and blocks until it returns.
    /// </summary>
    [DispId(566)]
    public System.Object Invoke(Delegate method) 
    {
      // The panel needs a window handle, and the result comes back as a plain object.
      return _ToolStripPanel.Invoke(method);
    }

    /// <summary>
    /// Variants ending in an underscore return the same value as a ClrObject. They take separate
    /// DispIds because dispatch cannot overload by return type.
    /// </summary>
    [DispId(567)]
    public VallaRel.ClrObject Invoke_(Delegate method) 
    {
      // Same call as Invoke, with the result passed through AsClrObject.
      return _ToolStripPanel.Invoke(method).AsClrObject();
    }

    /// <summary>
    /// The array is unwrapped into the delegate's arguments, as in BeginInvoke.
    /// </summary>
    [DispId(568)]
    public System.Object Invoke(Delegate method,ObjectArray args) 
    {
      return _ToolStripPanel.Invoke(method, args);
    }

    /// <summary>
    /// Same as the Invoke overload with arguments, with the result converted to a ClrObject.
    /// </summary>
    [DispId(569)]
    public VallaRel.ClrObject Invoke_(Delegate method,ObjectArray args) 
    {
      return _ToolStripPanel.Invoke(method, args).AsClrObject();
    }

    /// <summary>
    /// Lays the panel out now, unless layout is suspended.
    /// </summary>
    [DispId(570)]
    public void PerformLayout() 
    {
      _ToolStripPanel.PerformLayout();
    }

    /// <summary>
    /// The two arguments arrive in the Layout event's AffectedControl and AffectedProperty.
    /// </summary>
    [DispId(571)]
    public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl,string affectedProperty) 
    {
      _ToolStripPanel.PerformLayout(affectedControl, affectedProperty);
    }

    /// <summary>
    /// For a panel whose client origin is at screen point (100, 200), the screen point (150, 260)
    /// becomes (50, 60).
    /// </summary>
    [DispId(572)]
    public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p) 
    {
      return _ToolStripPanel.PointToClient(p);
    }

    /// <summary>
    /// The reverse of PointToClient: with the same origin, (50, 60) becomes (150, 260).
    /// </summary>
    [DispId(573)]
    public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p) 
    {
      return _ToolStripPanel.PointToScreen(p);
    }

    /// <summary>
    /// A wrapper Message cannot be passed by ref where a System.Windows.Forms.Message is expected.
    /// </summary>
    [DispId(574)]
    public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg) 
    {
      // The message is copied into a native Message, because the ref argument must be exactly that
      // type.
      System.Windows.Forms.Message _msg = msg;
      var result = _ToolStripPanel.PreProcessMessage(ref _msg);
      // Copies the native message back, so any change the panel made to it reaches the caller.
      msg = _msg;
      // Returned only after the copy back, so the caller has both the result and the updated
      // message.
      return result;
    }

    /// <summary>
    /// System.Windows.Forms.Message is a struct, so the panel works on a copy that must be written
    /// back to reach the caller.
    /// </summary>
    [DispId(575)]
    public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg) 
    {
      // Uses the same copy-in and copy-out steps as PreProcessMessage.
      System.Windows.Forms.Message _msg = msg;
      var result = _ToolStripPanel.PreProcessControlMessage(ref _msg);
      // The copy back happens whatever the result says.
      msg = _msg;
      return result;
    }

    /// <summary>
    /// Returns BackColor to its default or inherited value and can raise BackColorChanged.
    /// </summary>
    [DispId(576)]
    public void ResetBackColor() 
    {
      _ToolStripPanel.ResetBackColor();
    }

    /// <summary>
    /// Returns Cursor to its default or inherited value.
    /// </summary>
    [DispId(577)]
    public void ResetCursor() 
    {
      _ToolStripPanel.ResetCursor();
    }

    /// <summary>
    /// Returns Font to its default or inherited value.
    /// </summary>
    [DispId(578)]
    public void ResetFont() 
    {
      _ToolStripPanel.ResetFont();
    }

    /// <summary>
    /// Returns ForeColor to its default or inherited value.
    /// </summary>
    [DispId(579)]
    public void ResetForeColor() 
    {
      _ToolStripPanel.ResetForeColor();
    }

    /// <summary>
    /// Returns RightToLeft to its default or inherited value.
    /// </summary>
    [DispId(580)]
    public void ResetRightToLeft() 
    {
      _ToolStripPanel.ResetRightToLeft();
    }

    /// <summary>
    /// Works like PointToClient but on a rectangle: its location is moved and its size kept.
    /// </summary>
    [DispId(581)]
    public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r) 
    {
      return _ToolStripPanel.RectangleToClient(r);
    }

    /// <summary>
    /// The reverse of RectangleToClient.
    /// </summary>
    [DispId(582)]
    public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r) 
    {
      return _ToolStripPanel.RectangleToScreen(r);
    }

    /// <summary>
    /// Invalidates the panel and its children and then repaints at once, like Invalidate(true)
    /// followed by Update.
    /// </summary>
    [DispId(583)]
    public void Refresh() 
    {
      _ToolStripPanel.Refresh();
    }

    /// <summary>
    /// Returns Text to its default and can raise TextChanged.
    /// </summary>
    [DispId(584)]
    public void ResetText() 
    {
      _ToolStripPanel.ResetText();
    }

    /// <summary>
    /// The same as ResumeLayout(true): layout runs as soon as the suspension ends.
    /// </summary>
    [DispId(585)]
    public void ResumeLayout() 
    {
      _ToolStripPanel.ResumeLayout();
    }

    /// <summary>
    /// Calls to SuspendLayout nest, so layout resumes only when each has a matching ResumeLayout.
    /// </summary>
    [DispId(586)]
    public void ResumeLayout(bool performLayout) 
    {
      _ToolStripPanel.ResumeLayout(performLayout);
    }

    /// <summary>
    /// Scales the panel and its children by the given factor. For example, a factor of 2 and 1.5
    /// turns a 100 by 40 control into 200 by 60.
    /// </summary>
    [DispId(587)]
    public void Scale(VallaRel.Drawing.SizeF factor) 
    {
      // Location is scaled too, so a control at (10, 20) scaled by 2 and 1.5 moves to (20, 30).
      _ToolStripPanel.Scale(factor);
    }

    /// <summary>
    /// Activates the panel; unlike Focus, it returns nothing.
    /// </summary>
    [DispId(588)]
    public void Select() 
    {
      _ToolStripPanel.Select();
    }

    /// <summary>
    /// Returns false when no control is selected; wrap lets the search go round from the last
    /// control to the first.
    /// </summary>
    [DispId(589)]
    public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl,bool forward,bool tabStopOnly,bool nested,bool wrap) 
    {
      return _ToolStripPanel.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
    }

    /// <summary>
    /// Moves the panel to the back of its parent's z-order.
    /// </summary>
    [DispId(590)]
    public void SendToBack() 
    {
      _ToolStripPanel.SendToBack();
    }

    /// <summary>
    /// Sets all four values at once, which can raise LocationChanged and SizeChanged together.
    /// </summary>
    [DispId(591)]
    public void SetBounds(int x,int y,int width,int height) 
    {
      _ToolStripPanel.SetBounds(x, y, width, height);
    }

    /// <summary>
    /// Only the parts named in specified are applied; with BoundsSpecified.Location, width and
    /// height are ignored.
    /// </summary>
    [DispId(592)]
    public void SetBounds(int x,int y,int width,int height,System.Windows.Forms.BoundsSpecified specified) 
    {
      _ToolStripPanel.SetBounds(x, y, width, height, specified);
    }

    /// <summary>
    /// The same as setting Visible to true.
    /// </summary>
    [DispId(593)]
    public void Show() 
    {
      _ToolStripPanel.Show();
    }

    /// <summary>
    /// Stops layout until the matching ResumeLayout, so several changes are laid out once.
    /// </summary>
    [DispId(594)]
    public void SuspendLayout() 
    {
      _ToolStripPanel.SuspendLayout();
    }

    /// <summary>
    /// Paints any area already marked invalid right away, without marking anything new.
    /// </summary>
    [DispId(595)]
    public void Update() 
    {
      _ToolStripPanel.Update();
    }

    /// <summary>
    /// Returns ImeMode to its default and can raise ImeModeChanged.
    /// </summary>
    [DispId(596)]
    public void ResetImeMode() 
    {
      _ToolStripPanel.ResetImeMode();
    }

    /// <summary>
    /// Disposes the wrapped panel. The wrapper itself stays usable as an object, but later member
    /// calls act on a disposed control.
    /// </summary>
    [DispId(597)]
    public void Dispose() 
    {
      // Disposal also raises Disposed for handlers added through Add_Disposed.
      _ToolStripPanel.Dispose();
    }

    /// <summary>
    /// Reports the panel's text, not the wrapper's.
    /// </summary>
    [DispId(598)]
    public override System.String ToString() 
    {
      // The panel's own ToString, including its text.
      return _ToolStripPanel.ToString();
    }

    /// <summary>
    /// Forwarded from the panel, which is a MarshalByRefObject through its Component base.
    /// </summary>
    [DispId(599)]
    public System.Object GetLifetimeService() 
    {
      return _ToolStripPanel.GetLifetimeService();
    }

    /// <summary>
    /// Same call as GetLifetimeService, converted to a ClrObject.
    /// </summary>
    [DispId(600)]
    public VallaRel.ClrObject GetLifetimeService_() 
    {
      return _ToolStripPanel.GetLifetimeService().AsClrObject();
    }

    /// <summary>
    /// Forwarded to the panel's MarshalByRefObject member.
    /// </summary>
    [DispId(601)]
    public System.Object InitializeLifetimeService() 
    {
      return _ToolStripPanel.InitializeLifetimeService();
    }

    /// <summary>
    /// Same call as InitializeLifetimeService, converted to a ClrObject.
    /// </summary>
    [DispId(602)]
    public VallaRel.ClrObject InitializeLifetimeService_() 
    {
      return _ToolStripPanel.InitializeLifetimeService().AsClrObject();
    }

    /// <summary>
    /// The type is passed unchanged and the returned ObjRef converted to the VallaRel type.
    /// </summary>
    [DispId(603)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) 
    {
      return _ToolStripPanel.CreateObjRef(requestedType);
    }

    /// <summary>
    /// The argument is unwrapped first, so a wrapper and the panel it wraps compare as equal.
    /// </summary>
    [DispId(604)]
    public override System.Boolean Equals(System.Object obj) 
    {
      // The comparison itself is the panel's Equals, which for a control compares references.
      return _ToolStripPanel.Equals(obj.UnwrapObject());
    }

    /// <summary>
    /// Same comparison for a ClrObject argument.
    /// </summary>
    [DispId(605)]
    public System.Boolean Equals(VallaRel.ClrObject obj) 
    {
      // Uses the same unwrapping step as the object overload.
      return _ToolStripPanel.Equals(obj.UnwrapObject());
    }

    /// <summary>
    /// Taken from the panel, so it agrees with Equals: wrappers over one panel hash alike.
    /// </summary>
    [DispId(606)]
    public override System.Int32 GetHashCode() 
    {
      // Hashing the panel rather than the wrapper lets wrappers over one panel meet as the same
      // key in a hash table.
      return _ToolStripPanel.GetHashCode();
    }

    /// <summary>
    /// The As methods return other wrapper views over this same panel, not copies.
    /// </summary>
    [DispId(607)]
    public VallaRel.Windows.Forms.ContainerControl AsContainerControl() 
    {
      // Wrap is called on the panel, so the new view shares this wrapper's panel and its state.
      return _ToolStripPanel.Wrap<VallaRel.Windows.Forms.ContainerControl>();
    }

    /// <summary>
    /// Same panel, viewed through the component interface.
    /// </summary>
    [DispId(608)]
    public VallaRel.ComponentModel.IComponent AsIComponent() 
    {
      return _ToolStripPanel.Wrap<VallaRel.ComponentModel.IComponent>();
    }

    /// <summary>
    /// Same panel, viewed as IDisposable; disposing through it disposes the panel.
    /// </summary>
    [DispId(609)]
    public IDisposable AsIDisposable() 
    {
      return _ToolStripPanel.Wrap<IDisposable>();
    }

    /// <summary>
    /// Same panel, viewed as a drop target.
    /// </summary>
    [DispId(610)]
    public VallaRel.Windows.Forms.IDropTarget AsIDropTarget() 
    {
      return _ToolStripPanel.Wrap<VallaRel.Windows.Forms.IDropTarget>();
    }

    /// <summary>
    /// Same panel, viewed through the synchronized-invoke interface used by Invoke and BeginInvoke.
    /// </summary>
    [DispId(611)]
    public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() 
    {
      return _ToolStripPanel.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>();
    }

    /// <summary>
    /// Same panel, viewed as a window whose handle is Handle.
    /// </summary>
    [DispId(612)]
    public VallaRel.Windows.Forms.IWin32Window AsIWin32Window() 
    {
      return _ToolStripPanel.Wrap<VallaRel.Windows.Forms.IWin32Window>();
    }

    /// <summary>
    /// Same panel, viewed as a bindable component.
    /// </summary>
    [DispId(613)]
    public IBindableComponent AsIBindableComponent() 
    {
      return _ToolStripPanel.Wrap<IBindableComponent>();
    }

    /// <summary>
    /// Same panel, viewed as a container control.
    /// </summary>
    [DispId(614)]
    public VallaRel.Windows.Forms.IContainerControl AsIContainerControl() 
    {
      return _ToolStripPanel.Wrap<VallaRel.Windows.Forms.IContainerControl>();
    }

    /// <summary>
    /// Returns the type of the wrapped panel.
    /// </summary>
    [DispId(615)]
    public Type GetType() 
    {
      // Declared with the same name as object.GetType, so a caller holding this class sees the
      // panel's type, while a caller holding it as object sees the wrapper's.
      return _ToolStripPanel.GetType();
    }

    /// <summary>
    /// Calls the object GetType of this class directly, bypassing the GetType declared above.
    /// </summary>
    [DispId(616)]
    public Type GetWrappedType() 
    {
      // Returns this wrapper class's type, the opposite of what GetType returns here.
      return base.GetType();
    }

    /// <summary>
    /// Returns the wrapped panel itself, not a copy.
    /// </summary>
    [DispId(617)]
    public System.Object Unwrap() 
    {
      return _ToolStripPanel;
    }

    /// <summary>
    /// Converted from the panel, not from the wrapper.
    /// </summary>
    [DispId(618)]
    public IntPtr AsPointer() 
    {
      return _ToolStripPanel.AsPointer();
    }

    /// <summary>
    /// Converts the panel, not this wrapper, so the host receives the underlying control.
    /// </summary>
    [DispId(619)]
    public VallaRel.ClrObject AsClrObject() 
    {
      return _ToolStripPanel.AsClrObject();
    }


    #endregion

    #endregion
  }
}
