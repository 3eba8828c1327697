/*
 * Exposes one WinForms print preview control to a host that calls through numbered dispatch
 * members. Apart from ToString and GetWrappedType, each member forwards to the single control held
 * in the private field, and results rely on implicit conversions between library types and their
 * framework counterparts. Four implicit converters move between this wrapper, the bare framework
 * control and ClrObject. Each event has three add and remove pairs. Managed handlers go through
 * KeepHandler and TakeHandler on the control's event, while function pointers and delegates go to
 * the shared ClrEventCallbacks registry under the event's name string. The wrapper caches nothing,
 * so zoom, page layout and handlers live on the control or with the registry.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Delphi wrapper for the .NET PrintPreviewControl
    /// </summary>
    public class PrintPreviewControl : IClrObject
    {
        /// <summary>
        /// Every member of this wrapper forwards to this control. It is null only if the
        /// constructor was given null, and then every forwarding member throws
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.PrintPreviewControl _PrintPreviewControl;

        /// <summary>
        /// constructor based supplied PrintPreviewControl
        /// </summary>
        public PrintPreviewControl(System.Windows.Forms.PrintPreviewControl printPreviewControl)
        {
            // Keeps the caller's control by reference, so changes made through this wrapper show
            // on that same control and the reverse. Null is accepted here and fails only on first
            // use.
            _PrintPreviewControl = printPreviewControl;
        }
        /// <summary>
        /// constructor based on default new PrintPreviewControl
        /// </summary>
        public PrintPreviewControl()
        {
            // The new control has no Document, so the pane shows no pages until Document is set.
            _PrintPreviewControl = new System.Windows.Forms.PrintPreviewControl();
        }

        /// <summary>
        /// constructur from another Control
        /// </summary>
        /// <param name="control"></param>
        public PrintPreviewControl(Control control)
            : this(control.UnWrap<System.Windows.Forms.PrintPreviewControl>())
        {
        }

        /// <summary>
        /// Implicit converter to a PrintPreviewControl
        /// </summary>
        /// <param name="printPreviewControl"></param>
        public static implicit operator PrintPreviewControl(System.Windows.Forms.PrintPreviewControl printPreviewControl)
        {
            // Null maps to null so the host can tell "no control" apart from a wrapper around
            // nothing.
            if (printPreviewControl != null)
                return new PrintPreviewControl(printPreviewControl);
            // Reached only for a null argument, so this converter never builds a wrapper around
            // null, although the public constructor still allows one.
            return null;
        }

        /// <summary>
        /// Implicit converter to the wrapped PrintPreviewControl
        /// </summary>
        /// <param name="printPreviewControl"></param>
        public static implicit operator System.Windows.Forms.PrintPreviewControl(PrintPreviewControl printPreviewControl)
        {
            // Hands back the same control instance this wrapper holds, not a copy.
            if (printPreviewControl != null)
                return printPreviewControl._PrintPreviewControl;
            // Only a null wrapper reaches this line. A wrapper built around null takes the branch
            // above and also gives null, read straight from its field.
            return null;
        }
        /// <summary>
        /// Implicit converter from a ClrObject
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator PrintPreviewControl(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // PrintPreviewControl. A null ClrObject gives null instead.
            if (rObject != null)
                return new PrintPreviewControl((System.Windows.Forms.PrintPreviewControl)rObject.UnwrapObject());
            // Only a null ClrObject lands here. A ClrObject whose unwrapped value is null passes
            // the check, and casting null succeeds, so that case gives a wrapper holding null
            // instead of null.
            return null;
        }
        /// <summary>
        /// Implicit converter to a ClrObject
        /// </summary>
        /// <param name="printPreviewControl"></param>
        public static implicit operator ClrObject(PrintPreviewControl printPreviewControl)
        {
            // Null maps to null on the way out as well, matching the other three converters.
            if (printPreviewControl != null)
                return printPreviewControl._PrintPreviewControl.AsClrObject();
            // Only a null wrapper reaches this return. A non-null wrapper always goes through
            // AsClrObject on its field.
            return null;
        }
        /// <summary>
        /// The DispId numbers are what the host binds to, so renumbering or reordering members
        /// breaks hosts built against the current numbers. DispId 0 is the IDispatch default-value
        /// member, so a host reading the object's value without naming a member gets UseAntiAlias.
        /// </summary>
        [DispId(0)]
        public bool UseAntiAlias { get { return _PrintPreviewControl.UseAntiAlias; } set { _PrintPreviewControl.UseAntiAlias = value; } }
        /// <summary>
        /// While AutoZoom is true, WinForms recomputes Zoom to fit the pages into the client area.
        /// Setting Zoom turns AutoZoom off.
        /// </summary>
        [DispId(1)]
        public bool AutoZoom { get { return _PrintPreviewControl.AutoZoom; } set { _PrintPreviewControl.AutoZoom = value; } }
        /// <summary>
        /// Assigning a document resets the preview, so its pages are generated again on the next
        /// paint.
        /// </summary>
        [DispId(2)]
        public VallaRel.Drawing.Printing.PrintDocument Document { get { return _PrintPreviewControl.Document; } set { _PrintPreviewControl.Document = value; } }
        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException for values below 1. The same rule applies to
        /// Rows.
        /// </summary>
        [DispId(3)]
        public int Columns { get { return _PrintPreviewControl.Columns; } set { _PrintPreviewControl.Columns = value; } }
        /// <summary>
        /// Columns times Rows pages are laid out at once. With Columns 2 and Rows 3, six pages fill
        /// the view, beginning at StartPage.
        /// </summary>
        [DispId(4)]
        public int Rows { get { return _PrintPreviewControl.Rows; } set { _PrintPreviewControl.Rows = value; } }
        /// <summary>
        /// Takes Yes, No or Inherit, and Inherit follows the parent's setting. A change raises
        /// RightToLeftChanged, which the members at DispId 196 to 201 hook.
        /// </summary>
        [DispId(5)]
        public System.Windows.Forms.RightToLeft RightToLeft { get { return _PrintPreviewControl.RightToLeft; } set { _PrintPreviewControl.RightToLeft = value; } }
        /// <summary>
        /// Assigning a value that differs from the current one raises TextChanged, so handlers
        /// added through DispId 82 to 87 see each real change but not a repeat of the same string.
        /// </summary>
        [DispId(6)]
        public new string Text { get { return _PrintPreviewControl.Text; } set { _PrintPreviewControl.Text = value; } }
        /// <summary>
        /// StartPage is zero-based, and WinForms stores a negative value as 0.
        /// </summary>
        [DispId(7)]
        public int StartPage { get { return _PrintPreviewControl.StartPage; } set { _PrintPreviewControl.StartPage = value; } }
        /// <summary>
        /// WinForms throws ArgumentException for zero or negative values. 1.0 is full size, so 0.5
        /// draws each page at half size.
        /// </summary>
        [DispId(8)]
        public double Zoom { get { return _PrintPreviewControl.Zoom; } set { _PrintPreviewControl.Zoom = value; } }
        /// <summary>
        /// Read-only. The control creates its accessible object on first read and returns that same
        /// object afterwards, converted to the library type on the way out.
        /// </summary>
        [DispId(9)]
        public new VallaRel.Windows.Forms.AccessibleObject AccessibilityObject { get { return _PrintPreviewControl.AccessibilityObject; } }
        /// <summary>
        /// Null unless set. Assistive tools read it as the description of what the control's
        /// default action does.
        /// </summary>
        [DispId(10)]
        public new string AccessibleDefaultActionDescription { get { return _PrintPreviewControl.AccessibleDefaultActionDescription; } set { _PrintPreviewControl.AccessibleDefaultActionDescription = value; } }
        /// <summary>
        /// Null unless set. Assistive tools read it from the accessible object returned by
        /// AccessibilityObject.
        /// </summary>
        [DispId(11)]
        public new string AccessibleDescription { get { return _PrintPreviewControl.AccessibleDescription; } set { _PrintPreviewControl.AccessibleDescription = value; } }
        /// <summary>
        /// Null unless set. When it is null, the accessible object supplies its own name to screen
        /// readers.
        /// </summary>
        [DispId(12)]
        public new string AccessibleName { get { return _PrintPreviewControl.AccessibleName; } set { _PrintPreviewControl.AccessibleName = value; } }
        /// <summary>
        /// Default leaves the role to the accessible object, and any other value replaces the role
        /// reported to assistive tools.
        /// </summary>
        [DispId(13)]
        public new System.Windows.Forms.AccessibleRole AccessibleRole { get { return _PrintPreviewControl.AccessibleRole; } set { _PrintPreviewControl.AccessibleRole = value; } }
        /// <summary>
        /// Must be true before this control can act as a drop target. Without it, DragEnter,
        /// DragOver, DragDrop and DragLeave are not raised here.
        /// </summary>
        [DispId(14)]
        public new bool AllowDrop { get { return _PrintPreviewControl.AllowDrop; } set { _PrintPreviewControl.AllowDrop = value; } }
        /// <summary>
        /// Anchor and Dock exclude each other. Setting Anchor returns Dock to None, and setting
        /// Dock resets the anchoring, so the one set last decides the layout.
        /// </summary>
        [DispId(15)]
        public new System.Windows.Forms.AnchorStyles Anchor { get { return _PrintPreviewControl.Anchor; } set { _PrintPreviewControl.Anchor = value; } }
        /// <summary>
        /// A change in value raises AutoSizeChanged, wired at DispId 94 to 99.
        /// </summary>
        [DispId(16)]
        public new bool AutoSize { get { return _PrintPreviewControl.AutoSize; } set { _PrintPreviewControl.AutoSize = value; } }
        /// <summary>
        /// Used when a scrollable parent scrolls this control into view. It gives the position the
        /// control is brought to in that parent's client area.
        /// </summary>
        [DispId(17)]
        public new VallaRel.Drawing.Point AutoScrollOffset { get { return _PrintPreviewControl.AutoScrollOffset; } set { _PrintPreviewControl.AutoScrollOffset = value; } }
        /// <summary>
        /// Read-only. It arranges this control's children whenever layout runs, for example through
        /// PerformLayout.
        /// </summary>
        [DispId(18)]
        public new VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine { get { return _PrintPreviewControl.LayoutEngine; } }
        /// <summary>
        /// ResetBackColor at DispId 503 returns this to the control's default colour. Each
        /// effective change raises BackColorChanged.
        /// </summary>
        [DispId(19)]
        public new VallaRel.Drawing.Color BackColor { get { return _PrintPreviewControl.BackColor; } set { _PrintPreviewControl.BackColor = value; } }
        /// <summary>
        /// How the image is placed is set by BackgroundImageLayout, and each assignment of a
        /// different image raises BackgroundImageChanged.
        /// </summary>
        [DispId(20)]
        public new VallaRel.Drawing.Image BackgroundImage { get { return _PrintPreviewControl.BackgroundImage; } set { _PrintPreviewControl.BackgroundImage = value; } }
        /// <summary>
        /// Takes None, Tile, Center, Stretch or Zoom, and only matters once BackgroundImage is set.
        /// </summary>
        [DispId(21)]
        public new System.Windows.Forms.ImageLayout BackgroundImageLayout { get { return _PrintPreviewControl.BackgroundImageLayout; } set { _PrintPreviewControl.BackgroundImageLayout = value; } }
        /// <summary>
        /// When none is set here, the control uses its parent's context, so bindings in
        /// DataBindings resolve against the parent's binding managers.
        /// </summary>
        [DispId(22)]
        public new VallaRel.Windows.Forms.BindingContext BindingContext { get { return _PrintPreviewControl.BindingContext; } set { _PrintPreviewControl.BindingContext = value; } }
        /// <summary>
        /// Derived as Top plus Height, so Top 10 and Height 200 give Bottom 210. It is read-only,
        /// so move the control through Top or Location.
        /// </summary>
        [DispId(23)]
        public new int Bottom { get { return _PrintPreviewControl.Bottom; } }
        /// <summary>
        /// Applies position and size in one assignment. One write can therefore raise both the
        /// location events and the size events.
        /// </summary>
        [DispId(24)]
        public new VallaRel.Drawing.Rectangle Bounds { get { return _PrintPreviewControl.Bounds; } set { _PrintPreviewControl.Bounds = value; } }
        /// <summary>
        /// False until the window exists and is both visible and enabled. Focus at DispId 519
        /// returns false while this is false.
        /// </summary>
        [DispId(25)]
        public new bool CanFocus { get { return _PrintPreviewControl.CanFocus; } }
        /// <summary>
        /// Needs the control to be selectable, and it and all its parents to be visible and
        /// enabled.
        /// </summary>
        [DispId(26)]
        public new bool CanSelect { get { return _PrintPreviewControl.CanSelect; } }
        /// <summary>
        /// While true, mouse input goes to this control even when the pointer is outside its
        /// bounds. Losing capture raises MouseCaptureChanged.
        /// </summary>
        [DispId(27)]
        public new bool Capture { get { return _PrintPreviewControl.Capture; } set { _PrintPreviewControl.Capture = value; } }
        /// <summary>
        /// When true, moving focus into this control raises Validating and then Validated on the
        /// control that is losing focus. When false, that check is skipped.
        /// </summary>
        [DispId(28)]
        public new bool CausesValidation { get { return _PrintPreviewControl.CausesValidation; } set { _PrintPreviewControl.CausesValidation = value; } }
        /// <summary>
        /// The origin is always 0,0 and the size equals ClientSize, so the area leaves out borders
        /// and any scroll bars.
        /// </summary>
        [DispId(29)]
        public new VallaRel.Drawing.Rectangle ClientRectangle { get { return _PrintPreviewControl.ClientRectangle; } }
        /// <summary>
        /// Writing it resizes the outer Size so that the inner area matches. The change raises
        /// ClientSizeChanged.
        /// </summary>
        [DispId(30)]
        public new VallaRel.Drawing.Size ClientSize { get { return _PrintPreviewControl.ClientSize; } set { _PrintPreviewControl.ClientSize = value; } }
        /// <summary>
        /// Read from the attributes of the assembly that defines the held control's runtime type,
        /// not from the assembly of this wrapper.
        /// </summary>
        [DispId(31)]
        public new string CompanyName { get { return _PrintPreviewControl.CompanyName; } }
        /// <summary>
        /// True when this control or any descendant holds focus, unlike Focused, which looks at
        /// this control alone.
        /// </summary>
        [DispId(32)]
        public new bool ContainsFocus { get { return _PrintPreviewControl.ContainsFocus; } }
        /// <summary>
        /// A change raises ContextMenuChanged, wired at DispId 136 to 141.
        /// </summary>
        [DispId(33)]
        public new VallaRel.Windows.Forms.ContextMenu ContextMenu { get { return _PrintPreviewControl.ContextMenu; } set { _PrintPreviewControl.ContextMenu = value; } }
        /// <summary>
        /// A change raises ContextMenuStripChanged, wired at DispId 142 to 147.
        /// </summary>
        [DispId(34)]
        public new VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip { get { return _PrintPreviewControl.ContextMenuStrip; } set { _PrintPreviewControl.ContextMenuStrip = value; } }
        /// <summary>
        /// Read-only, but the collection itself can be changed. Adding raises ControlAdded and
        /// removing raises ControlRemoved on this control.
        /// </summary>
        [DispId(35)]
        public new VallaRel.Windows.Forms.Control_ControlCollection Controls { get { return _PrintPreviewControl.Controls; } }
        /// <summary>
        /// True once the window and its creation are complete. Before that, members that need a
        /// handle either create it or fail.
        /// </summary>
        [DispId(36)]
        public new bool Created { get { return _PrintPreviewControl.Created; } }
        /// <summary>
        /// When no cursor is set here, the parent's cursor applies. UseWaitCursor overrides this
        /// while it is true, and ResetCursor clears an explicit value.
        /// </summary>
        [DispId(37)]
        public new VallaRel.Windows.Forms.Cursor Cursor { get { return _PrintPreviewControl.Cursor; } set { _PrintPreviewControl.Cursor = value; } }
        /// <summary>
        /// Read-only. Each binding added to it ties a property of this control to a data member
        /// resolved through BindingContext.
        /// </summary>
        [DispId(38)]
        public new VallaRel.Windows.Forms.ControlBindingsCollection DataBindings { get { return _PrintPreviewControl.DataBindings; } }
        /// <summary>
        /// Read-only. Children are docked and anchored inside this area.
        /// </summary>
        [DispId(39)]
        public new VallaRel.Drawing.Rectangle DisplayRectangle { get { return _PrintPreviewControl.DisplayRectangle; } }
        /// <summary>
        /// True after Dispose at DispId 560. A disposed control cannot create a window handle
        /// again, so check this before Handle, Invoke or CreateControl.
        /// </summary>
        [DispId(40)]
        public new bool IsDisposed { get { return _PrintPreviewControl.IsDisposed; } }
        /// <summary>
        /// True only while disposal is under way. Once it finishes, IsDisposed reads true.
        /// </summary>
        [DispId(41)]
        public new bool Disposing { get { return _PrintPreviewControl.Disposing; } }
        /// <summary>
        /// Fill makes the preview take all of the parent's client area left over by other docked
        /// siblings. A change raises DockChanged.
        /// </summary>
        [DispId(42)]
        public new System.Windows.Forms.DockStyle Dock { get { return _PrintPreviewControl.Dock; } set { _PrintPreviewControl.Dock = value; } }
        /// <summary>
        /// A disabled control receives no mouse or keyboard input, and disabling a parent disables
        /// its children in effect. A change raises EnabledChanged.
        /// </summary>
        [DispId(43)]
        public new bool Enabled { get { return _PrintPreviewControl.Enabled; } set { _PrintPreviewControl.Enabled = value; } }
        /// <summary>
        /// Checks this control only. Use ContainsFocus to include children.
        /// </summary>
        [DispId(44)]
        public new bool Focused { get { return _PrintPreviewControl.Focused; } }
        /// <summary>
        /// An unset font follows the parent's. ResetFont at DispId 542 clears an explicit font, and
        /// an effective change raises FontChanged.
        /// </summary>
        [DispId(45)]
        public new VallaRel.Drawing.Font Font { get { return _PrintPreviewControl.Font; } set { _PrintPreviewControl.Font = value; } }
        /// <summary>
        /// An unset colour follows the parent's. ResetForeColor at DispId 504 returns to that, and
        /// an effective change raises ForeColorChanged.
        /// </summary>
        [DispId(46)]
        public new VallaRel.Drawing.Color ForeColor { get { return _PrintPreviewControl.ForeColor; } set { _PrintPreviewControl.ForeColor = value; } }
        /// <summary>
        /// Reading Handle creates the window handle if none exists yet. This is a side effect, so
        /// this getter is not a passive read.
        /// </summary>
        [DispId(47)]
        public new IntPtr Handle { get { return _PrintPreviewControl.Handle; } }
        /// <summary>
        /// True when Controls holds at least one child.
        /// </summary>
        [DispId(48)]
        public new bool HasChildren { get { return _PrintPreviewControl.HasChildren; } }
        /// <summary>
        /// Writing it keeps Top fixed and moves the bottom edge. MinimumSize and MaximumSize clamp
        /// the value first, and a real change raises the size events.
        /// </summary>
        [DispId(49)]
        public new int Height { get { return _PrintPreviewControl.Height; } set { _PrintPreviewControl.Height = value; } }
        /// <summary>
        /// Unlike Handle, reading this never creates the window. It is the check to make before
        /// Invoke or BeginInvoke, which need a handle to marshal onto.
        /// </summary>
        [DispId(50)]
        public new bool IsHandleCreated { get { return _PrintPreviewControl.IsHandleCreated; } }
        /// <summary>
        /// True when the caller is on a thread other than the one that owns the handle. The host
        /// then has to go through Invoke or BeginInvoke.
        /// </summary>
        [DispId(51)]
        public new bool InvokeRequired { get { return _PrintPreviewControl.InvokeRequired; } }
        /// <summary>
        /// Tells whether the control is reported to accessibility clients.
        /// </summary>
        [DispId(52)]
        public new bool IsAccessible { get { return _PrintPreviewControl.IsAccessible; } set { _PrintPreviewControl.IsAccessible = value; } }
        /// <summary>
        /// True when the window uses mirrored right-to-left layout, which depends on RightToLeft.
        /// </summary>
        [DispId(53)]
        public new bool IsMirrored { get { return _PrintPreviewControl.IsMirrored; } }

        /// <summary>
        /// Writing it keeps Top and the size and moves the control sideways. Right then follows as
        /// Left plus Width.
        /// </summary>
        [DispId(54)]
		public new int Left { get { return _PrintPreviewControl.Left; } set { _PrintPreviewControl.Left = value; } }

        /// <summary>
        /// The top-left corner in the parent's client coordinates. A change raises Move and
        /// LocationChanged.
        /// </summary>
        [DispId(55)]
		public new VallaRel.Drawing.Point Location { get { return _PrintPreviewControl.Location; } set { _PrintPreviewControl.Location = value; } }

        /// <summary>
        /// Space kept around the control by layout engines that use it. A change raises
        /// MarginChanged.
        /// </summary>
        [DispId(56)]
		public new VallaRel.Windows.Forms.Padding Margin { get { return _PrintPreviewControl.Margin; } set { _PrintPreviewControl.Margin = value; } }
        /// <summary>
        /// A zero width or height means no limit in that dimension. With MaximumSize 500 by 0, a
        /// Size of 800 by 900 is applied as 500 by 900.
        /// </summary>
        [DispId(57)]
		public new VallaRel.Drawing.Size MaximumSize { get { return _PrintPreviewControl.MaximumSize; } set { _PrintPreviewControl.MaximumSize = value; } }
        /// <summary>
        /// Size assignments smaller than this are raised to it. A zero dimension sets no floor.
        /// </summary>
        [DispId(58)]
		public new VallaRel.Drawing.Size MinimumSize { get { return _PrintPreviewControl.MinimumSize; } set { _PrintPreviewControl.MinimumSize = value; } }
        /// <summary>
        /// Empty unless set. Keyed lookups in the parent's Controls collection match against this
        /// name.
        /// </summary>
        [DispId(59)]
		public new string Name { get { return _PrintPreviewControl.Name; } set { _PrintPreviewControl.Name = value; } }
        /// <summary>
        /// Assigning a parent adds the control to that parent's Controls and raises ParentChanged.
        /// Assigning null takes it out of its current parent.
        /// </summary>
        [DispId(60)]
		public new VallaRel.Windows.Forms.Control Parent { get { return _PrintPreviewControl.Parent; } set { _PrintPreviewControl.Parent = value; } }
        /// <summary>
        /// Read from the same assembly attributes as CompanyName.
        /// </summary>
        [DispId(61)]
        public new string ProductName { get { return _PrintPreviewControl.ProductName; } }
        /// <summary>
        /// Read from the same assembly attributes as CompanyName and ProductName.
        /// </summary>
        [DispId(62)]
        public new string ProductVersion { get { return _PrintPreviewControl.ProductVersion; } }
        /// <summary>
        /// True while the window is being destroyed and rebuilt, so a HandleDestroyed handler can
        /// use it to tell a rebuild from a final teardown.
        /// </summary>
        [DispId(63)]
        public new bool RecreatingHandle { get { return _PrintPreviewControl.RecreatingHandle; } }
        /// <summary>
        /// Painting and mouse hits are clipped to this region, and null restores the full
        /// rectangle. A change raises RegionChanged.
        /// </summary>
        [DispId(64)]
		public new VallaRel.Drawing.Region Region { get { return _PrintPreviewControl.Region; } set { _PrintPreviewControl.Region = value; } }
        /// <summary>
        /// Derived as Left plus Width, so Left 30 and Width 400 give Right 430. Read-only.
        /// </summary>
        [DispId(65)]
		public new int Right { get { return _PrintPreviewControl.Right; } }
        /// <summary>
        /// The getter wraps the control's site for the host and the setter unwraps the host's
        /// value, so Site never exposes the raw framework object.
        /// </summary>
        [DispId(66)]
		public new VallaRel.ComponentModel.ISite Site { get { return _PrintPreviewControl.Site.Wrap<VallaRel.ComponentModel.ISite>(); } set { _PrintPreviewControl.Site = value.UnWrap<System.ComponentModel.ISite>(); } }
        /// <summary>
        /// Clamped by MinimumSize and MaximumSize before it is applied. A change raises SizeChanged
        /// and Resize.
        /// </summary>
        [DispId(67)]
		public new VallaRel.Drawing.Size Size { get { return _PrintPreviewControl.Size; } set { _PrintPreviewControl.Size = value; } }
        /// <summary>
        /// Sets the position in the parent's tab order. Equal indexes fall back to the order of the
        /// parent's Controls.
        /// </summary>
        [DispId(68)]
		public new int TabIndex { get { return _PrintPreviewControl.TabIndex; } set { _PrintPreviewControl.TabIndex = value; } }
        /// <summary>
        /// When false, the Tab key skips this control, but a click can still give it focus.
        /// </summary>
        [DispId(69)]
		public new bool TabStop { get { return _PrintPreviewControl.TabStop; } set { _PrintPreviewControl.TabStop = value; } }
        /// <summary>
        /// Stores any host value as given. WinForms keeps it for the caller and never interprets
        /// it.
        /// </summary>
        [DispId(70)]
		public new object Tag { get { return _PrintPreviewControl.Tag; } set { _PrintPreviewControl.Tag = value; } }
        /// <summary>
        /// Tag_ is the same Tag seen as a ClrObject for hosts that handle wrapped objects. Both
        /// members read and write one storage slot.
        /// </summary>
        [DispId(71)]
		public new ClrObject Tag_ { get { return _PrintPreviewControl.Tag.AsClrObject(); } set { _PrintPreviewControl.Tag = value.UnwrapObject(); } }
        /// <summary>
        /// Writing it keeps Left and the size and moves the control vertically. Bottom follows as
        /// Top plus Height.
        /// </summary>
        [DispId(72)]
		public new int Top { get { return _PrintPreviewControl.Top; } set { _PrintPreviewControl.Top = value; } }
        /// <summary>
        /// Walks up the parent chain to the top-level window. The result is null when the chain
        /// does not end in one.
        /// </summary>
        [DispId(73)]
		public new VallaRel.Windows.Forms.Control TopLevelControl { get { return _PrintPreviewControl.TopLevelControl; } }
        /// <summary>
        /// When true, the wait cursor shows over this control and all its children, whatever Cursor
        /// holds.
        /// </summary>
        [DispId(74)]
		public new bool UseWaitCursor { get { return _PrintPreviewControl.UseWaitCursor; } set { _PrintPreviewControl.UseWaitCursor = value; } }
        /// <summary>
        /// The getter reports effective visibility, so it reads false while a parent is hidden even
        /// after true was assigned here.
        /// </summary>
        [DispId(75)]
		public new bool Visible { get { return _PrintPreviewControl.Visible; } set { _PrintPreviewControl.Visible = value; } }
        /// <summary>
        /// Writing it keeps Left fixed and moves the right edge, so Right changes by the same
        /// amount.
        /// </summary>
        [DispId(76)]
		public new int Width { get { return _PrintPreviewControl.Width; } set { _PrintPreviewControl.Width = value; } }
        /// <summary>
        /// WindowTarget is wrapped and unwrapped the same way as Site.
        /// </summary>
        [DispId(77)]
		public new VallaRel.Windows.Forms.IWindowTarget WindowTarget { get { return _PrintPreviewControl.WindowTarget.Wrap<VallaRel.Windows.Forms.IWindowTarget>(); } set { _PrintPreviewControl.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>(); } }
        /// <summary>
        /// Recomputed on each read. It equals GetPreferredSize at DispId 506 called with an empty
        /// proposed size.
        /// </summary>
        [DispId(78)]
        public new VallaRel.Drawing.Size PreferredSize { get { return _PrintPreviewControl.PreferredSize; } }
        /// <summary>
        /// Space inside the control's edges that layout keeps clear of children. A change raises
        /// PaddingChanged.
        /// </summary>
        [DispId(79)]
		public new VallaRel.Windows.Forms.Padding Padding { get { return _PrintPreviewControl.Padding; } set { _PrintPreviewControl.Padding = value; } }
        /// <summary>
        /// The input method state applied while this control has focus. A change raises
        /// ImeModeChanged.
        /// </summary>
        [DispId(80)]
		public new System.Windows.Forms.ImeMode ImeMode { get { return _PrintPreviewControl.ImeMode; } set { _PrintPreviewControl.ImeMode = value; } }
        /// <summary>
        /// The container is wrapped on every read, so two reads give two wrapper objects.
        /// </summary>
        [DispId(81)]
		public new VallaRel.ComponentModel.IContainer Container { get { return _PrintPreviewControl.Container.Wrap<VallaRel.ComponentModel.IContainer>(); } }

        /// <summary>
        /// Each call attaches a new anonymous delegate that forwards to the handler. Adding the
        /// same handler twice makes it run twice per event. A null handler is ignored without
        /// error.
        /// </summary>
        [DispId(82)]
        public new void Add_TextChanged(EventHandler Event)
        {
			// The anonymous delegate captures Event and calls it with the sender and arguments
			// unchanged. Whatever KeepHandler returns is what the control's TextChanged receives.
			if (Event != null)
				_PrintPreviewControl.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removal passes the same event name, control and host handler that the add gave to
        /// KeepHandler. The delegate built here is a new instance, so the -= only removes something
        /// if TakeHandler returns a delegate equal to the one attached.
        /// </summary>
        [DispId(83)]
        public new void Remove_TextChanged(EventHandler Event)
        {
			// With a null handler the method does nothing, matching the add side, so an unmatched
			// null removal raises no error.
			if (Event != null)
				_PrintPreviewControl.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// The host registers a native function pointer together with its own object. The literal
        /// event name tells the callback registry which event of this control to hook, so it has to
        /// match the event named in the member.
        /// </summary>
        [DispId(84)]
        public new void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Unregistering goes by function pointer alone, without the host object that was given
        /// when adding.
        /// </summary>
        [DispId(85)]
        public new void Remove_TextChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// This overload takes a delegate in place of a raw function pointer. It is registered
        /// under the same event-name string.
        /// </summary>
        [DispId(86)]
        public new void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        /// <summary>
        /// Removal is keyed by the same delegate that was passed when adding.
        /// </summary>
        [DispId(87)]
        public new void Remove_TextChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// StartPageChanged is specific to the preview control. It is raised when the first shown
        /// page changes, whether by StartPage or by user scrolling.
        /// </summary>
        [DispId(88)]
        public new void Add_StartPageChanged(EventHandler Event)
        {
			// The sender the handler receives is the held framework control, not this wrapper. The
			// handler reads the new first page from StartPage.
			if (Event != null)
				_PrintPreviewControl.StartPageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StartPageChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Pass the same handler object that was given to Add_StartPageChanged, because it is part
        /// of the key handed to TakeHandler with the event name and control.
        /// </summary>
        [DispId(89)]
        public new void Remove_StartPageChanged(EventHandler Event)
        {
			// A null handler returns without touching the event.
			if (Event != null)
				_PrintPreviewControl.StartPageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StartPageChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with Remove_StartPageChanged at DispId 91, which needs only the function pointer
        /// given here.
        /// </summary>
        [DispId(90)]
        public new void Add_StartPageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("StartPageChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        /// <summary>
        /// The pointer must be the one registered at DispId 90 for this event name on this control.
        /// </summary>
        [DispId(91)]
        public new void Remove_StartPageChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("StartPageChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 93 and the same delegate. The pointer removal at DispId 91 is a
        /// separate registry call.
        /// </summary>
        [DispId(92)]
        public new void Add_StartPageChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("StartPageChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        /// <summary>
        /// Keyed by event name, control and delegate, like the add at DispId 92.
        /// </summary>
        [DispId(93)]
        public new void Remove_StartPageChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("StartPageChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the AutoSize property at DispId 16 changes value.
        /// </summary>
        [DispId(94)]
        public new void Add_AutoSizeChanged(EventHandler Event)
        {
			// The forwarding delegate is built only for a non-null handler.
			if (Event != null)
				_PrintPreviewControl.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Takes out a registration made at DispId 94 with the same handler.
        /// </summary>
        [DispId(95)]
        public new void Remove_AutoSizeChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// DelphiObject is passed through with the pointer untouched. This wrapper never reads
        /// either value.
        /// </summary>
        [DispId(96)]
        public new void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Undoes DispId 96. The event name string must match the add exactly.
        /// </summary>
        [DispId(97)]
        public new void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 99 to remove.
        /// </summary>
        [DispId(98)]
        public new void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(99)]
        public new void Remove_AutoSizeChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the effective colour from BackColor changes, which includes a ResetBackColor
        /// call that changes what BackColor reports.
        /// </summary>
        [DispId(100)]
        public new void Add_BackColorChanged(EventHandler Event)
        {
			// The event argument is plain EventArgs, so a handler reads the new colour from
			// BackColor at DispId 19.
			if (Event != null)
				_PrintPreviewControl.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the registration made at DispId 100 with the same handler object.
        /// </summary>
        [DispId(101)]
        public new void Remove_BackColorChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Remove with DispId 103 and the same pointer.
        /// </summary>
        [DispId(102)]
        public new void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(103)]
        public new void Remove_BackColorChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Remove with DispId 105 and the same delegate.
        /// </summary>
        [DispId(104)]
        public new void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(105)]
        public new void Remove_BackColorChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when a different image is assigned to BackgroundImage at DispId 20, including
        /// null.
        /// </summary>
        [DispId(106)]
        public new void Add_BackgroundImageChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Expects the handler that was given to Add_BackgroundImageChanged.
        /// </summary>
        [DispId(107)]
        public new void Remove_BackgroundImageChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// The matching removal is DispId 109, by function pointer only.
        /// </summary>
        [DispId(108)]
        public new void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(109)]
        public new void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// The matching removal is DispId 111, by the same delegate.
        /// </summary>
        [DispId(110)]
        public new void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(111)]
        public new void Remove_BackgroundImageChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when BackgroundImageLayout at DispId 21 changes to another layout value.
        /// </summary>
        [DispId(112)]
        public new void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 112.
        /// </summary>
        [DispId(113)]
        public new void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 115.
        /// </summary>
        [DispId(114)]
        public new void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(115)]
        public new void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 117.
        /// </summary>
        [DispId(116)]
        public new void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(117)]
        public new void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when BindingContext changes, including when a new parent supplies a different
        /// inherited context.
        /// </summary>
        [DispId(118)]
        public new void Add_BindingContextChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 118.
        /// </summary>
        [DispId(119)]
        public new void Remove_BindingContextChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 123's pointer counterpart, DispId 121.
        /// </summary>
        [DispId(120)]
        public new void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(121)]
        public new void Remove_BindingContextChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 123 and the same delegate.
        /// </summary>
        [DispId(122)]
        public new void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(123)]
        public new void Remove_BindingContextChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when CausesValidation at DispId 28 flips.
        /// </summary>
        [DispId(124)]
        public new void Add_CausesValidationChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 124.
        /// </summary>
        [DispId(125)]
        public new void Remove_CausesValidationChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Remove with DispId 127.
        /// </summary>
        [DispId(126)]
        public new void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(127)]
        public new void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Remove with DispId 129.
        /// </summary>
        [DispId(128)]
        public new void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(129)]
        public new void Remove_CausesValidationChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the inner area changes, whether through ClientSize, Size, Bounds or the
        /// preview's scroll bars appearing or going away.
        /// </summary>
        [DispId(130)]
        public new void Add_ClientSizeChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 130.
        /// </summary>
        [DispId(131)]
        public new void Remove_ClientSizeChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Remove with DispId 133 and the same pointer.
        /// </summary>
        [DispId(132)]
        public new void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(133)]
        public new void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Remove with DispId 135 and the same delegate.
        /// </summary>
        [DispId(134)]
        public new void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(135)]
        public new void Remove_ClientSizeChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when ContextMenu at DispId 33 is assigned a different menu.
        /// </summary>
        [DispId(136)]
        public new void Add_ContextMenuChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 136.
        /// </summary>
        [DispId(137)]
        public new void Remove_ContextMenuChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 139.
        /// </summary>
        [DispId(138)]
        public new void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(139)]
        public new void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 141.
        /// </summary>
        [DispId(140)]
        public new void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(141)]
        public new void Remove_ContextMenuChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when ContextMenuStrip at DispId 34 is assigned a different strip.
        /// </summary>
        [DispId(142)]
        public new void Add_ContextMenuStripChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 142.
        /// </summary>
        [DispId(143)]
        public new void Remove_ContextMenuStripChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 145.
        /// </summary>
        [DispId(144)]
        public new void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(145)]
        public new void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 147.
        /// </summary>
        [DispId(146)]
        public new void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(147)]
        public new void Remove_ContextMenuStripChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the cursor shown by the control changes, through Cursor or ResetCursor.
        /// </summary>
        [DispId(148)]
        public new void Add_CursorChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 148.
        /// </summary>
        [DispId(149)]
        public new void Remove_CursorChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 151.
        /// </summary>
        [DispId(150)]
        public new void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(151)]
        public new void Remove_CursorChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 153.
        /// </summary>
        [DispId(152)]
        public new void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(153)]
        public new void Remove_CursorChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when Dock at DispId 42 changes, including the reset to None that follows setting
        /// Anchor.
        /// </summary>
        [DispId(154)]
        public new void Add_DockChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 154.
        /// </summary>
        [DispId(155)]
        public new void Remove_DockChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 157.
        /// </summary>
        [DispId(156)]
        public new void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(157)]
        public new void Remove_DockChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 159.
        /// </summary>
        [DispId(158)]
        public new void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(159)]
        public new void Remove_DockChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the effective enabled state changes, which a parent being enabled or
        /// disabled can also cause.
        /// </summary>
        [DispId(160)]
        public new void Add_EnabledChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 160.
        /// </summary>
        [DispId(161)]
        public new void Remove_EnabledChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 163.
        /// </summary>
        [DispId(162)]
        public new void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(163)]
        public new void Remove_EnabledChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 165.
        /// </summary>
        [DispId(164)]
        public new void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(165)]
        public new void Remove_EnabledChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the effective font changes, including one inherited from a parent whose font
        /// changed.
        /// </summary>
        [DispId(166)]
        public new void Add_FontChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 166.
        /// </summary>
        [DispId(167)]
        public new void Remove_FontChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 169.
        /// </summary>
        [DispId(168)]
        public new void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(169)]
        public new void Remove_FontChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 171.
        /// </summary>
        [DispId(170)]
        public new void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(171)]
        public new void Remove_FontChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the effective foreground colour changes, whether set here or inherited.
        /// </summary>
        [DispId(172)]
        public new void Add_ForeColorChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 172.
        /// </summary>
        [DispId(173)]
        public new void Remove_ForeColorChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 175.
        /// </summary>
        [DispId(174)]
        public new void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(175)]
        public new void Remove_ForeColorChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 177.
        /// </summary>
        [DispId(176)]
        public new void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(177)]
        public new void Remove_ForeColorChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when Location changes through Left, Top, Location, Bounds or SetBounds. Move is
        /// raised for the same changes.
        /// </summary>
        [DispId(178)]
        public new void Add_LocationChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 178.
        /// </summary>
        [DispId(179)]
        public new void Remove_LocationChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 181.
        /// </summary>
        [DispId(180)]
        public new void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(181)]
        public new void Remove_LocationChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 183.
        /// </summary>
        [DispId(182)]
        public new void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(183)]
        public new void Remove_LocationChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when Margin at DispId 56 changes.
        /// </summary>
        [DispId(184)]
        public new void Add_MarginChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 184.
        /// </summary>
        [DispId(185)]
        public new void Remove_MarginChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 187.
        /// </summary>
        [DispId(186)]
        public new void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(187)]
        public new void Remove_MarginChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 189.
        /// </summary>
        [DispId(188)]
        public new void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(189)]
        public new void Remove_MarginChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when Region at DispId 64 is assigned a different region, including null.
        /// </summary>
        [DispId(190)]
        public new void Add_RegionChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 190.
        /// </summary>
        [DispId(191)]
        public new void Remove_RegionChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 193.
        /// </summary>
        [DispId(192)]
        public new void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(193)]
        public new void Remove_RegionChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 195.
        /// </summary>
        [DispId(194)]
        public new void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(195)]
        public new void Remove_RegionChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the effective RightToLeft changes, including an Inherit value that follows a
        /// changed parent.
        /// </summary>
        [DispId(196)]
        public new void Add_RightToLeftChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 196.
        /// </summary>
        [DispId(197)]
        public new void Remove_RightToLeftChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 199.
        /// </summary>
        [DispId(198)]
        public new void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(199)]
        public new void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 201.
        /// </summary>
        [DispId(200)]
        public new void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(201)]
        public new void Remove_RightToLeftChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when Size changes through Width, Height, Size, Bounds, ClientSize or Scale.
        /// Resize is raised for the same changes.
        /// </summary>
        [DispId(202)]
        public new void Add_SizeChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 202.
        /// </summary>
        [DispId(203)]
        public new void Remove_SizeChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 205.
        /// </summary>
        [DispId(204)]
        public new void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(205)]
        public new void Remove_SizeChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 207.
        /// </summary>
        [DispId(206)]
        public new void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(207)]
        public new void Remove_SizeChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when TabIndex at DispId 68 changes.
        /// </summary>
        [DispId(208)]
        public new void Add_TabIndexChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 208.
        /// </summary>
        [DispId(209)]
        public new void Remove_TabIndexChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 211.
        /// </summary>
        [DispId(210)]
        public new void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(211)]
        public new void Remove_TabIndexChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 213.
        /// </summary>
        [DispId(212)]
        public new void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(213)]
        public new void Remove_TabIndexChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when TabStop at DispId 69 flips.
        /// </summary>
        [DispId(214)]
        public new void Add_TabStopChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 214.
        /// </summary>
        [DispId(215)]
        public new void Remove_TabStopChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 217.
        /// </summary>
        [DispId(216)]
        public new void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(217)]
        public new void Remove_TabStopChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 219.
        /// </summary>
        [DispId(218)]
        public new void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(219)]
        public new void Remove_TabStopChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the effective visibility changes, through Visible, Show, Hide or a parent
        /// being shown or hidden.
        /// </summary>
        [DispId(220)]
        public new void Add_VisibleChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 220.
        /// </summary>
        [DispId(221)]
        public new void Remove_VisibleChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 223.
        /// </summary>
        [DispId(222)]
        public new void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(223)]
        public new void Remove_VisibleChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 225.
        /// </summary>
        [DispId(224)]
        public new void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(225)]
        public new void Remove_VisibleChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Gets plain EventArgs. For button and position, use MouseClick at DispId 376, which
        /// follows Click in the order MouseDown, Click, MouseClick, MouseUp.
        /// </summary>
        [DispId(226)]
        public new void Add_Click(EventHandler Event)
        {
			// Only non-null handlers get a forwarding delegate. The sender passed on is the
			// framework control.
			if (Event != null)
				_PrintPreviewControl.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 226.
        /// </summary>
        [DispId(227)]
        public new void Remove_Click(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 229.
        /// </summary>
        [DispId(228)]
        public new void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(229)]
        public new void Remove_Click(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 231.
        /// </summary>
        [DispId(230)]
        public new void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(231)]
        public new void Remove_Click(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// ControlAdded and ControlRemoved pass ControlEventArgs through, so the handler receives
        /// the child control that was added or removed.
        /// </summary>
        [DispId(232)]
        public new void Add_ControlAdded(ControlEventHandler Event)
        {
			// The argument's Control member holds the child that was just added to Controls.
			if (Event != null)
				_PrintPreviewControl.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 232.
        /// </summary>
        [DispId(233)]
        public new void Remove_ControlAdded(ControlEventHandler Event)
        {
			// The removal lambda has the ControlEventHandler shape too, so the type argument to
			// TakeHandler matches the one used by KeepHandler.
			if (Event != null)
				_PrintPreviewControl.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 235.
        /// </summary>
        [DispId(234)]
        public new void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(235)]
        public new void Remove_ControlAdded(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 237.
        /// </summary>
        [DispId(236)]
        public new void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(237)]
        public new void Remove_ControlAdded(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised after a child leaves Controls, whether by Remove or by assigning that child a
        /// different Parent.
        /// </summary>
        [DispId(238)]
        public new void Add_ControlRemoved(ControlEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 238.
        /// </summary>
        [DispId(239)]
        public new void Remove_ControlRemoved(ControlEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 241.
        /// </summary>
        [DispId(240)]
        public new void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(241)]
        public new void Remove_ControlRemoved(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 243.
        /// </summary>
        [DispId(242)]
        public new void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(243)]
        public new void Remove_ControlRemoved(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// The drag events pass DragEventArgs unchanged. Effect values the handler sets are seen by
        /// WinForms once the handler returns.
        /// </summary>
        [DispId(244)]
        public new void Add_DragDrop(DragEventHandler_Forms Event)
        {
			// Only raised while AllowDrop is true. X and Y in the arguments are screen
			// coordinates, so pass them through PointToClient at DispId 537 to get a position on
			// the control.
			if (Event != null)
				_PrintPreviewControl.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 244.
        /// </summary>
        [DispId(245)]
        public new void Remove_DragDrop(DragEventHandler_Forms Event)
        {
			if (Event != null)
				_PrintPreviewControl.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 247.
        /// </summary>
        [DispId(246)]
        public new void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(247)]
        public new void Remove_DragDrop(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 249.
        /// </summary>
        [DispId(248)]
        public new void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(249)]
        public new void Remove_DragDrop(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when a drag first crosses into the control. Setting Effect here decides which
        /// drop effects the pointer shows while over it.
        /// </summary>
        [DispId(250)]
        public new void Add_DragEnter(DragEventHandler_Forms Event)
        {
			if (Event != null)
				_PrintPreviewControl.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 250.
        /// </summary>
        [DispId(251)]
        public new void Remove_DragEnter(DragEventHandler_Forms Event)
        {
			if (Event != null)
				_PrintPreviewControl.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 253.
        /// </summary>
        [DispId(252)]
        public new void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(253)]
        public new void Remove_DragEnter(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 255.
        /// </summary>
        [DispId(254)]
        public new void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(255)]
        public new void Remove_DragEnter(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised repeatedly while a drag moves over the control, so keep the handler short. Effect
        /// can be changed from one call to the next.
        /// </summary>
        [DispId(256)]
        public new void Add_DragOver(DragEventHandler_Forms Event)
        {
			if (Event != null)
				_PrintPreviewControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 256.
        /// </summary>
        [DispId(257)]
        public new void Remove_DragOver(DragEventHandler_Forms Event)
        {
			if (Event != null)
				_PrintPreviewControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 259.
        /// </summary>
        [DispId(258)]
        public new void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(259)]
        public new void Remove_DragOver(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 261.
        /// </summary>
        [DispId(260)]
        public new void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(261)]
        public new void Remove_DragOver(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when a drag leaves the control without dropping. It carries plain EventArgs with
        /// no position.
        /// </summary>
        [DispId(262)]
        public new void Add_DragLeave(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 262.
        /// </summary>
        [DispId(263)]
        public new void Remove_DragLeave(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 265.
        /// </summary>
        [DispId(264)]
        public new void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(265)]
        public new void Remove_DragLeave(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 267.
        /// </summary>
        [DispId(266)]
        public new void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(267)]
        public new void Remove_DragLeave(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// A handler can change the GiveFeedback arguments, for example to turn off default
        /// cursors, and WinForms reads them after the call.
        /// </summary>
        [DispId(268)]
        public new void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
			// Raised on the drag source, so it fires during a DoDragDrop started from this
			// control, not when something is dragged over it.
			if (Event != null)
				_PrintPreviewControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 268.
        /// </summary>
        [DispId(269)]
        public new void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
			if (Event != null)
				_PrintPreviewControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 271.
        /// </summary>
        [DispId(270)]
        public new void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(271)]
        public new void Remove_GiveFeedback(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 273.
        /// </summary>
        [DispId(272)]
        public new void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(273)]
        public new void Remove_GiveFeedback(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// A handler added after the window exists never sees that earlier creation, so check
        /// IsHandleCreated as well when adding late.
        /// </summary>
        [DispId(274)]
        public new void Add_HandleCreated(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 274.
        /// </summary>
        [DispId(275)]
        public new void Remove_HandleCreated(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 277.
        /// </summary>
        [DispId(276)]
        public new void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(277)]
        public new void Remove_HandleCreated(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 279.
        /// </summary>
        [DispId(278)]
        public new void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(279)]
        public new void Remove_HandleCreated(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised before the window goes away, both on final teardown and on a rebuild.
        /// RecreatingHandle at DispId 63 tells them apart.
        /// </summary>
        [DispId(280)]
        public new void Add_HandleDestroyed(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 280.
        /// </summary>
        [DispId(281)]
        public new void Remove_HandleDestroyed(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 283.
        /// </summary>
        [DispId(282)]
        public new void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(283)]
        public new void Remove_HandleDestroyed(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 285.
        /// </summary>
        [DispId(284)]
        public new void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(285)]
        public new void Remove_HandleDestroyed(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// The HelpRequested arguments are named hlpevent. Setting Handled on them stops the
        /// request from passing to the parent.
        /// </summary>
        [DispId(286)]
        public new void Add_HelpRequested(HelpEventHandler Event)
        {
			// The forwarding delegate keeps the framework's argument name. MousePos in the
			// arguments gives the screen point where help was asked for.
			if (Event != null)
				_PrintPreviewControl.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
            { Event(sender, hlpevent); });
        }
        /// <summary>
        /// Expects the handler given at DispId 286.
        /// </summary>
        [DispId(287)]
        public new void Remove_HelpRequested(HelpEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
            { Event(sender, hlpevent); });
        }

        /// <summary>
        /// Pair with DispId 289.
        /// </summary>
        [DispId(288)]
        public new void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(289)]
        public new void Remove_HelpRequested(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 291.
        /// </summary>
        [DispId(290)]
        public new void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(291)]
        public new void Remove_HelpRequested(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised each time part of the control is marked for repainting. InvalidRect in the
        /// arguments gives the rectangle marked, and painting itself comes later.
        /// </summary>
        [DispId(292)]
        public new void Add_Invalidated(InvalidateEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 292.
        /// </summary>
        [DispId(293)]
        public new void Remove_Invalidated(InvalidateEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 295.
        /// </summary>
        [DispId(294)]
        public new void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(295)]
        public new void Remove_Invalidated(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 297.
        /// </summary>
        [DispId(296)]
        public new void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(297)]
        public new void Remove_Invalidated(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when Padding at DispId 79 changes.
        /// </summary>
        [DispId(298)]
        public new void Add_PaddingChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 298.
        /// </summary>
        [DispId(299)]
        public new void Remove_PaddingChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 301.
        /// </summary>
        [DispId(300)]
        public new void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(301)]
        public new void Remove_PaddingChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 303.
        /// </summary>
        [DispId(302)]
        public new void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(303)]
        public new void Remove_PaddingChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// The Paint arguments carry a Graphics that is valid only for the duration of the handler,
        /// so a host must not keep it.
        /// </summary>
        [DispId(304)]
        public new void Add_Paint(PaintEventHandler Event)
        {
			// ClipRectangle in the arguments bounds the area being repainted, so a handler can
			// skip work outside it.
			if (Event != null)
				_PrintPreviewControl.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 304.
        /// </summary>
        [DispId(305)]
        public new void Remove_Paint(PaintEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 307.
        /// </summary>
        [DispId(306)]
        public new void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(307)]
        public new void Remove_Paint(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 309.
        /// </summary>
        [DispId(308)]
        public new void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(309)]
        public new void Remove_Paint(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// A handler can set Action on the QueryContinueDrag arguments to continue, drop or cancel
        /// the drag.
        /// </summary>
        [DispId(310)]
        public new void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
			// Raised on the drag source during DoDragDrop. EscapePressed and KeyState in the
			// arguments show the current keyboard state.
			if (Event != null)
				_PrintPreviewControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 310.
        /// </summary>
        [DispId(311)]
        public new void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
			if (Event != null)
				_PrintPreviewControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 313.
        /// </summary>
        [DispId(312)]
        public new void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(313)]
        public new void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 315.
        /// </summary>
        [DispId(314)]
        public new void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(315)]
        public new void Remove_QueryContinueDrag(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when an accessibility client asks for help. A handler fills HelpNamespace,
        /// HelpKeyword or HelpString in the arguments.
        /// </summary>
        [DispId(316)]
        public new void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 316.
        /// </summary>
        [DispId(317)]
        public new void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 319.
        /// </summary>
        [DispId(318)]
        public new void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(319)]
        public new void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 321.
        /// </summary>
        [DispId(320)]
        public new void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(321)]
        public new void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// For a double press the order is MouseDown, Click, MouseClick, MouseUp, then MouseDown,
        /// DoubleClick, MouseDoubleClick, MouseUp.
        /// </summary>
        [DispId(322)]
        public new void Add_DoubleClick(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 322.
        /// </summary>
        [DispId(323)]
        public new void Remove_DoubleClick(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 325.
        /// </summary>
        [DispId(324)]
        public new void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(325)]
        public new void Remove_DoubleClick(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 327.
        /// </summary>
        [DispId(326)]
        public new void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(327)]
        public new void Remove_DoubleClick(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the control becomes the active control. For keyboard moves the focus events
        /// run Enter, GotFocus, Leave, Validating, Validated, LostFocus.
        /// </summary>
        [DispId(328)]
        public new void Add_Enter(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 328.
        /// </summary>
        [DispId(329)]
        public new void Remove_Enter(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 331.
        /// </summary>
        [DispId(330)]
        public new void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(331)]
        public new void Remove_Enter(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 333.
        /// </summary>
        [DispId(332)]
        public new void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(333)]
        public new void Remove_Enter(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// A lower-level focus event than Enter. It follows Enter when the control takes focus.
        /// </summary>
        [DispId(334)]
        public new void Add_GotFocus(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 334.
        /// </summary>
        [DispId(335)]
        public new void Remove_GotFocus(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 337.
        /// </summary>
        [DispId(336)]
        public new void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(337)]
        public new void Remove_GotFocus(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 339.
        /// </summary>
        [DispId(338)]
        public new void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(339)]
        public new void Remove_GotFocus(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// KeyDown, KeyPress and KeyUp pass their argument objects through, so setting Handled or
        /// SuppressKeyPress in the handler takes effect.
        /// </summary>
        [DispId(340)]
        public new void Add_KeyDown(KeyEventHandler Event)
        {
			// KeyCode and Modifiers in the arguments separate the key from Shift, Control and Alt.
			// KeyDown comes before KeyPress and KeyUp.
			if (Event != null)
				_PrintPreviewControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 340.
        /// </summary>
        [DispId(341)]
        public new void Remove_KeyDown(KeyEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 343.
        /// </summary>
        [DispId(342)]
        public new void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(343)]
        public new void Remove_KeyDown(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 345.
        /// </summary>
        [DispId(344)]
        public new void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(345)]
        public new void Remove_KeyDown(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised only for keys that produce a character. KeyChar in the arguments holds that
        /// character.
        /// </summary>
        [DispId(346)]
        public new void Add_KeyPress(KeyPressEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 346.
        /// </summary>
        [DispId(347)]
        public new void Remove_KeyPress(KeyPressEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 349.
        /// </summary>
        [DispId(348)]
        public new void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(349)]
        public new void Remove_KeyPress(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 351.
        /// </summary>
        [DispId(350)]
        public new void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(351)]
        public new void Remove_KeyPress(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the key is released, after KeyDown and any KeyPress.
        /// </summary>
        [DispId(352)]
        public new void Add_KeyUp(KeyEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 352.
        /// </summary>
        [DispId(353)]
        public new void Remove_KeyUp(KeyEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 355.
        /// </summary>
        [DispId(354)]
        public new void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(355)]
        public new void Remove_KeyUp(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 357.
        /// </summary>
        [DispId(356)]
        public new void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(357)]
        public new void Remove_KeyUp(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when layout runs on this control. AffectedControl and AffectedProperty in the
        /// arguments are the values passed to PerformLayout at DispId 536.
        /// </summary>
        [DispId(358)]
        public new void Add_Layout(LayoutEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 358.
        /// </summary>
        [DispId(359)]
        public new void Remove_Layout(LayoutEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 361.
        /// </summary>
        [DispId(360)]
        public new void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(361)]
        public new void Remove_Layout(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 363.
        /// </summary>
        [DispId(362)]
        public new void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(363)]
        public new void Remove_Layout(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the control stops being the active control. For keyboard moves it comes
        /// before Validating and Validated, ahead of LostFocus.
        /// </summary>
        [DispId(364)]
        public new void Add_Leave(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 364.
        /// </summary>
        [DispId(365)]
        public new void Remove_Leave(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 367.
        /// </summary>
        [DispId(366)]
        public new void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(367)]
        public new void Remove_Leave(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 369.
        /// </summary>
        [DispId(368)]
        public new void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(369)]
        public new void Remove_Leave(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// A lower-level focus event than Leave. For keyboard moves it is the last of the focus-out
        /// events.
        /// </summary>
        [DispId(370)]
        public new void Add_LostFocus(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 370.
        /// </summary>
        [DispId(371)]
        public new void Remove_LostFocus(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 373.
        /// </summary>
        [DispId(372)]
        public new void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(373)]
        public new void Remove_LostFocus(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 375.
        /// </summary>
        [DispId(374)]
        public new void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(375)]
        public new void Remove_LostFocus(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Unlike Click, it carries Button, Clicks and the client X and Y of the press.
        /// </summary>
        [DispId(376)]
        public new void Add_MouseClick(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 376.
        /// </summary>
        [DispId(377)]
        public new void Remove_MouseClick(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 379.
        /// </summary>
        [DispId(378)]
        public new void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(379)]
        public new void Remove_MouseClick(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 381.
        /// </summary>
        [DispId(380)]
        public new void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(381)]
        public new void Remove_MouseClick(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Follows DoubleClick for the second press, with the same mouse details MouseClick
        /// carries.
        /// </summary>
        [DispId(382)]
        public new void Add_MouseDoubleClick(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 382.
        /// </summary>
        [DispId(383)]
        public new void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 385.
        /// </summary>
        [DispId(384)]
        public new void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(385)]
        public new void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 387.
        /// </summary>
        [DispId(386)]
        public new void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(387)]
        public new void Remove_MouseDoubleClick(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the control loses mouse capture, whether by setting Capture false or because
        /// the system takes capture away.
        /// </summary>
        [DispId(388)]
        public new void Add_MouseCaptureChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 388.
        /// </summary>
        [DispId(389)]
        public new void Remove_MouseCaptureChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 391.
        /// </summary>
        [DispId(390)]
        public new void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(391)]
        public new void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 393.
        /// </summary>
        [DispId(392)]
        public new void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(393)]
        public new void Remove_MouseCaptureChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// X and Y in the arguments are client coordinates. Button names the pressed button.
        /// </summary>
        [DispId(394)]
        public new void Add_MouseDown(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 394.
        /// </summary>
        [DispId(395)]
        public new void Remove_MouseDown(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 397.
        /// </summary>
        [DispId(396)]
        public new void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(397)]
        public new void Remove_MouseDown(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 399.
        /// </summary>
        [DispId(398)]
        public new void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(399)]
        public new void Remove_MouseDown(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the pointer enters the control's area. It carries plain EventArgs.
        /// </summary>
        [DispId(400)]
        public new void Add_MouseEnter(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 400.
        /// </summary>
        [DispId(401)]
        public new void Remove_MouseEnter(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 403.
        /// </summary>
        [DispId(402)]
        public new void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(403)]
        public new void Remove_MouseEnter(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 405.
        /// </summary>
        [DispId(404)]
        public new void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(405)]
        public new void Remove_MouseEnter(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the pointer leaves the control's area, ending the stretch that began with
        /// MouseEnter.
        /// </summary>
        [DispId(406)]
        public new void Add_MouseLeave(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 406.
        /// </summary>
        [DispId(407)]
        public new void Remove_MouseLeave(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 409.
        /// </summary>
        [DispId(408)]
        public new void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(409)]
        public new void Remove_MouseLeave(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 411.
        /// </summary>
        [DispId(410)]
        public new void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(411)]
        public new void Remove_MouseLeave(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised after the pointer rests over the control. It does not repeat until the pointer
        /// has left and come back.
        /// </summary>
        [DispId(412)]
        public new void Add_MouseHover(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 412.
        /// </summary>
        [DispId(413)]
        public new void Remove_MouseHover(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 415.
        /// </summary>
        [DispId(414)]
        public new void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(415)]
        public new void Remove_MouseHover(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 417.
        /// </summary>
        [DispId(416)]
        public new void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(417)]
        public new void Remove_MouseHover(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised often while the pointer moves, so slow work here lags the preview. X and Y are
        /// client coordinates.
        /// </summary>
        [DispId(418)]
        public new void Add_MouseMove(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 418.
        /// </summary>
        [DispId(419)]
        public new void Remove_MouseMove(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 421.
        /// </summary>
        [DispId(420)]
        public new void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(421)]
        public new void Remove_MouseMove(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 423.
        /// </summary>
        [DispId(422)]
        public new void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(423)]
        public new void Remove_MouseMove(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised on release, and it comes after Click and MouseClick for the same press.
        /// </summary>
        [DispId(424)]
        public new void Add_MouseUp(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 424.
        /// </summary>
        [DispId(425)]
        public new void Remove_MouseUp(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 427.
        /// </summary>
        [DispId(426)]
        public new void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(427)]
        public new void Remove_MouseUp(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 429.
        /// </summary>
        [DispId(428)]
        public new void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(429)]
        public new void Remove_MouseUp(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Delta in the arguments holds the rotation, with 120 or -120 for one notch of a standard
        /// wheel. It is only raised while the control has focus.
        /// </summary>
        [DispId(430)]
        public new void Add_MouseWheel(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 430.
        /// </summary>
        [DispId(431)]
        public new void Remove_MouseWheel(MouseEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 433.
        /// </summary>
        [DispId(432)]
        public new void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(433)]
        public new void Remove_MouseWheel(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 435.
        /// </summary>
        [DispId(434)]
        public new void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(435)]
        public new void Remove_MouseWheel(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised alongside LocationChanged whenever the control's position changes.
        /// </summary>
        [DispId(436)]
        public new void Add_Move(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 436.
        /// </summary>
        [DispId(437)]
        public new void Remove_Move(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 439.
        /// </summary>
        [DispId(438)]
        public new void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(439)]
        public new void Remove_Move(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 441.
        /// </summary>
        [DispId(440)]
        public new void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(441)]
        public new void Remove_Move(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// PreviewKeyDown runs before KeyDown. Setting IsInputKey here lets keys such as arrows
        /// reach KeyDown.
        /// </summary>
        [DispId(442)]
        public new void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
			// KeyCode and Modifiers in the arguments describe the key before KeyDown sees it.
			if (Event != null)
				_PrintPreviewControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 442.
        /// </summary>
        [DispId(443)]
        public new void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 445.
        /// </summary>
        [DispId(444)]
        public new void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(445)]
        public new void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 447.
        /// </summary>
        [DispId(446)]
        public new void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(447)]
        public new void Remove_PreviewKeyDown(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised alongside SizeChanged whenever the control's size changes, including a resize of
        /// a docked parent that reflows it.
        /// </summary>
        [DispId(448)]
        public new void Add_Resize(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 448.
        /// </summary>
        [DispId(449)]
        public new void Remove_Resize(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 451.
        /// </summary>
        [DispId(450)]
        public new void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(451)]
        public new void Remove_Resize(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 453.
        /// </summary>
        [DispId(452)]
        public new void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(453)]
        public new void Remove_Resize(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when focus or keyboard cue display changes. ShowFocus and ShowKeyboard in the
        /// arguments report the new state.
        /// </summary>
        [DispId(454)]
        public new void Add_ChangeUICues(UICuesEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 454.
        /// </summary>
        [DispId(455)]
        public new void Remove_ChangeUICues(UICuesEventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _PrintPreviewControl, Event, delegate(object sender, System.Windows.Forms.UICuesEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 457.
        /// </summary>
        [DispId(456)]
        public new void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(457)]
        public new void Remove_ChangeUICues(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 459.
        /// </summary>
        [DispId(458)]
        public new void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(459)]
        public new void Remove_ChangeUICues(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when the control's style changes. It carries plain EventArgs.
        /// </summary>
        [DispId(460)]
        public new void Add_StyleChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 460.
        /// </summary>
        [DispId(461)]
        public new void Remove_StyleChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 463.
        /// </summary>
        [DispId(462)]
        public new void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(463)]
        public new void Remove_StyleChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 465.
        /// </summary>
        [DispId(464)]
        public new void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(465)]
        public new void Remove_StyleChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when system colours change, so unset colours that rely on them can be read again.
        /// </summary>
        [DispId(466)]
        public new void Add_SystemColorsChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 466.
        /// </summary>
        [DispId(467)]
        public new void Remove_SystemColorsChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 469.
        /// </summary>
        [DispId(468)]
        public new void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(469)]
        public new void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 471.
        /// </summary>
        [DispId(470)]
        public new void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(471)]
        public new void Remove_SystemColorsChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Setting Cancel in a Validating handler keeps focus on the control and stops Validated
        /// from being raised.
        /// </summary>
        [DispId(472)]
        public new void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
			// The host handler takes the library CancelEventHandler, while the forwarding delegate
			// has the framework signature. KeepHandler is given the framework type as its type
			// argument.
			if (Event != null)
				_PrintPreviewControl.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _PrintPreviewControl, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e)
            { Event(sender, e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 472.
        /// </summary>
        [DispId(473)]
        public new void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
			// The removal repeats the add's type argument and event name, so its key matches the
			// one built at DispId 472.
			if (Event != null)
				_PrintPreviewControl.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _PrintPreviewControl, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e)
            { Event(sender, e); });
        }

        /// <summary>
        /// Pair with DispId 475.
        /// </summary>
        [DispId(474)]
        public new void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(475)]
        public new void Remove_Validating(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 477.
        /// </summary>
        [DispId(476)]
        public new void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(477)]
        public new void Remove_Validating(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised after Validating when no handler set Cancel. It is only reached when the control
        /// gaining focus has CausesValidation true.
        /// </summary>
        [DispId(478)]
        public new void Add_Validated(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 478.
        /// </summary>
        [DispId(479)]
        public new void Remove_Validated(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 481.
        /// </summary>
        [DispId(480)]
        public new void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(481)]
        public new void Remove_Validated(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 483.
        /// </summary>
        [DispId(482)]
        public new void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(483)]
        public new void Remove_Validated(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when Parent changes, including to null. It carries plain EventArgs, so read the
        /// new value from Parent.
        /// </summary>
        [DispId(484)]
        public new void Add_ParentChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 484.
        /// </summary>
        [DispId(485)]
        public new void Remove_ParentChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 487.
        /// </summary>
        [DispId(486)]
        public new void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(487)]
        public new void Remove_ParentChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 489.
        /// </summary>
        [DispId(488)]
        public new void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(489)]
        public new void Remove_ParentChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Raised when ImeMode at DispId 80 changes.
        /// </summary>
        [DispId(490)]
        public new void Add_ImeModeChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Removes the handler attached at DispId 490.
        /// </summary>
        [DispId(491)]
        public new void Remove_ImeModeChanged(EventHandler Event)
        {
			if (Event != null)
				_PrintPreviewControl.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 493.
        /// </summary>
        [DispId(492)]
        public new void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(493)]
        public new void Remove_ImeModeChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 495.
        /// </summary>
        [DispId(494)]
        public new void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(495)]
        public new void Remove_ImeModeChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _PrintPreviewControl, ADelegate); }

        /// <summary>
        /// Disposed is raised once the wrapped control has been disposed, including disposal
        /// through the Dispose member below.
        /// </summary>
        [DispId(496)]
        public new void Add_Disposed(EventHandler Event)
        {
			// The disposed control is the sender, so a handler must not call members that need a
			// window handle on it.
			if (Event != null)
				_PrintPreviewControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }
        /// <summary>
        /// Expects the handler given at DispId 496.
        /// </summary>
        [DispId(497)]
        public new void Remove_Disposed(EventHandler Event)
        {
			// Once the control is disposed, removing is still allowed, since only the event list
			// and the callback registry are touched.
			if (Event != null)
				_PrintPreviewControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _PrintPreviewControl, Event, delegate(object sender, System.EventArgs e)
                { Event(sender,e); });
        }

        /// <summary>
        /// Pair with DispId 499.
        /// </summary>
        [DispId(498)]
        public new void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PrintPreviewControl, DelphiObject, FunctionPointer); }

        [DispId(499)]
        public new void Remove_Disposed(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PrintPreviewControl, FunctionPointer); }

        /// <summary>
        /// Pair with DispId 501.
        /// </summary>
        [DispId(500)]
        public new void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PrintPreviewControl, DelphiObject, ADelegate); }

        [DispId(501)]
        public new void Remove_Disposed(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _PrintPreviewControl, ADelegate); }


        /// <summary>
        /// Discards the cached page images so the document prints again into the preview on the
        /// next paint. Use it after the document's content changes while it stays assigned.
        /// </summary>
        [DispId(502)]
        public new void InvalidatePreview()
        { _PrintPreviewControl.InvalidatePreview(); }
        /// <summary>
        /// Clears an explicit colour so BackColor reports the control's default again.
        /// BackColorChanged fires only if the colour shown actually changes.
        /// </summary>
        [DispId(503)]
        public new void ResetBackColor()
        { _PrintPreviewControl.ResetBackColor(); }
        /// <summary>
        /// Clears an explicit colour so ForeColor follows its inherited value again.
        /// </summary>
        [DispId(504)]
        public new void ResetForeColor()
        { _PrintPreviewControl.ResetForeColor(); }
        [DispId(505)]
        public new void ResetBindings()
        { _PrintPreviewControl.ResetBindings(); }
        /// <summary>
        /// proposedSize is a hint that the control may ignore. The result arrives as the library
        /// Size through an implicit conversion.
        /// </summary>
        [DispId(506)]
        public new VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        { return _PrintPreviewControl.GetPreferredSize(proposedSize); }
        /// <summary>
        /// The IAsyncResult from WinForms is wrapped before it reaches the host. EndInvoke unwraps
        /// it again, so only a result from this wrapper's BeginInvoke belongs there.
        /// </summary>
        [DispId(507)]
        public new IAsyncResult BeginInvoke(Delegate method)
        { return _PrintPreviewControl.BeginInvoke(method).Wrap<IAsyncResult>(); }
        /// <summary>
        /// The args go to the method as its parameters, in order.
        /// </summary>
        [DispId(508)]
        public new IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        { return _PrintPreviewControl.BeginInvoke(method, args).Wrap<IAsyncResult>(); }
        /// <summary>
        /// Moves the control to the front of its parent's z-order, which is index 0 in the parent's
        /// Controls.
        /// </summary>
        [DispId(509)]
        public new void BringToFront()
        { _PrintPreviewControl.BringToFront(); }
        /// <summary>
        /// True when ctl sits below this control at any depth. The check walks up ctl's parents
        /// until it reaches this control or runs out.
        /// </summary>
        [DispId(510)]
        public new bool Contains(Control ctl)
        { return _PrintPreviewControl.Contains(ctl); }
        /// <summary>
        /// The caller owns the returned Graphics and has to dispose it. Anything drawn with it is
        /// lost on the next paint, so drawing that must stay belongs in a Paint handler.
        /// </summary>
        [DispId(511)]
		public new VallaRel.Drawing.Graphics CreateGraphics()
        { return _PrintPreviewControl.CreateGraphics(); }
        /// <summary>
        /// Creates the window and those of visible children only while Visible is true. For a
        /// hidden control the call creates nothing.
        /// </summary>
        [DispId(512)]
		public new void CreateControl()
        { _PrintPreviewControl.CreateControl();}
        /// <summary>
        /// The data is unwrapped before the drag starts, so the drop target receives the underlying
        /// object rather than its wrapper.
        /// </summary>
        [DispId(513)]
		public new System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        { return _PrintPreviewControl.DoDragDrop(data.UnwrapObject(), allowedEffects); }
        /// <summary>
        /// This is the ClrObject variant for hosts that hold wrapped data. It unwraps in the same
        /// way.
        /// </summary>
        [DispId(514)]
		public new System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        { return _PrintPreviewControl.DoDragDrop(data.UnwrapObject(), allowedEffects); }
        /// <summary>
        /// targetBounds is in the bitmap's own pixel coordinates. The control's whole image is
        /// drawn into that rectangle of the bitmap.
        /// </summary>
        [DispId(515)]
        public new void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        { _PrintPreviewControl.DrawToBitmap(bitmap, targetBounds); }
        /// <summary>
        /// Blocks until the BeginInvoke call completes and returns that method's return value. An
        /// exception thrown by the method is rethrown here.
        /// </summary>
        [DispId(516)]
        public new object EndInvoke(IAsyncResult asyncResult)
        { return _PrintPreviewControl.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()); }
        /// <summary>
        /// Same as EndInvoke, with the result wrapped as a ClrObject.
        /// </summary>
        [DispId(517)]
        public new ClrObject EndInvoke_(IAsyncResult asyncResult)
        { return _PrintPreviewControl.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject(); }
        /// <summary>
        /// Walks up the parent chain to the nearest Form. The result is null when no Form is
        /// reached.
        /// </summary>
        [DispId(518)]
        public new VallaRel.Windows.Forms.Form FindForm()
        { return _PrintPreviewControl.FindForm(); }
        /// <summary>
        /// Returns false and leaves focus where it was when CanFocus is false. Otherwise it tries
        /// to move focus and reports whether this control ended up with it.
        /// </summary>
        [DispId(519)]
        public new bool Focus()
        { return _PrintPreviewControl.Focus(); }
        /// <summary>
        /// pt is in this control's client coordinates. skipValue flags such as Invisible, Disabled
        /// or Transparent pass over children in those states, and null means no child was hit.
        /// </summary>
        [DispId(520)]
        public new Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        { return _PrintPreviewControl.GetChildAtPoint(pt, skipValue); }
        /// <summary>
        /// The same lookup with no flags set, so invisible or disabled children can be returned.
        /// </summary>
        [DispId(521)]
        public new Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        { return _PrintPreviewControl.GetChildAtPoint(pt); }
        /// <summary>
        /// Walks up the parents to the nearest one implementing IContainerControl and wraps it for
        /// the host. When none is found, the null result goes to Wrap as it is.
        /// </summary>
        [DispId(522)]
        public new VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        { return _PrintPreviewControl.GetContainerControl().Wrap<VallaRel.Windows.Forms.IContainerControl>(); }
        /// <summary>
        /// Steps through this control's descendants in tab order from ctl, forward or backward. The
        /// result is null past the last control in that direction.
        /// </summary>
        [DispId(523)]
        public new VallaRel.Windows.Forms.Control GetNextControl(Control ctl, bool forward)
        { return _PrintPreviewControl.GetNextControl(ctl, forward); }
        /// <summary>
        /// Same as setting Visible to false. VisibleChanged fires only if the control was visible.
        /// </summary>
        [DispId(524)]
        public new void Hide()
        { _PrintPreviewControl.Hide(); }
        /// <summary>
        /// Marks just the region for repainting. The paint waits for the message loop, or for
        /// Update at DispId 558.
        /// </summary>
        [DispId(525)]
        public new void Invalidate(VallaRel.Drawing.Region region)
        { _PrintPreviewControl.Invalidate(region); }
        /// <summary>
        /// With invalidateChildren true, child controls under the region are marked for repainting
        /// as well.
        /// </summary>
        [DispId(526)]
        public new void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        { _PrintPreviewControl.Invalidate(region, invalidateChildren); }
        /// <summary>
        /// Marks the whole client area but not child windows, so children keep their current
        /// pixels.
        /// </summary>
        [DispId(527)]
        public new void Invalidate()
        { _PrintPreviewControl.Invalidate(); }
        /// <summary>
        /// With true, children are repainted too. With false it is the same as the overload with no
        /// arguments.
        /// </summary>
        [DispId(528)]
        public new void Invalidate(bool invalidateChildren)
        { _PrintPreviewControl.Invalidate(invalidateChildren); }
        /// <summary>
        /// rc is in client coordinates. A rectangle of 0,0,100,50 repaints only the top-left 100 by
        /// 50 pixels.
        /// </summary>
        [DispId(529)]
        public new void Invalidate(VallaRel.Drawing.Rectangle rc)
        { _PrintPreviewControl.Invalidate(rc); }
        /// <summary>
        /// Same as the rectangle overload, with the choice to repaint children that overlap rc.
        /// </summary>
        [DispId(530)]
        public new void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        { _PrintPreviewControl.Invalidate(rc, invalidateChildren); }
        /// <summary>
        /// Runs the delegate on the thread that owns the control's handle and blocks until it
        /// returns. The control needs a handle for this.
        /// </summary>
        [DispId(531)]
        public new object Invoke(Delegate method)
        { return _PrintPreviewControl.Invoke(method); }
        /// <summary>
        /// The underscore variants return the result as a ClrObject for hosts that cannot take a
        /// plain object.
        /// </summary>
        [DispId(532)]
        public new ClrObject Invoke_(Delegate method)
        { return _PrintPreviewControl.Invoke(method).AsClrObject(); }
        /// <summary>
        /// args supply the delegate's parameters in order, so their number and types have to fit
        /// the delegate's signature or the call throws.
        /// </summary>
        [DispId(533)]
        public new object Invoke(Delegate method, ObjectArray args)
        { return _PrintPreviewControl.Invoke(method, args); }
        /// <summary>
        /// Blocks and passes args like the overload above, then wraps the return value as a
        /// ClrObject.
        /// </summary>
        [DispId(534)]
        public new ClrObject Invoke_(Delegate method, ObjectArray args)
        { return _PrintPreviewControl.Invoke(method, args).AsClrObject(); }

        /// <summary>
        /// Runs layout now unless SuspendLayout is in effect, and raises Layout with no affected
        /// control or property.
        /// </summary>
        [DispId(535)]
        public new void PerformLayout()
        { _PrintPreviewControl.PerformLayout(); }
        /// <summary>
        /// affectedControl and affectedProperty reach Layout handlers through LayoutEventArgs, so a
        /// handler can limit its work to that change.
        /// </summary>
        [DispId(536)]
        public new void PerformLayout(Control affectedControl, string affectedProperty)
        { _PrintPreviewControl.PerformLayout(affectedControl, affectedProperty); }
        /// <summary>
        /// Converts screen coordinates to client coordinates. With the client origin at screen
        /// 100,50, the screen point 130,70 becomes 30,20.
        /// </summary>
        [DispId(537)]
        public new VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        { return _PrintPreviewControl.PointToClient(p); }
        /// <summary>
        /// The reverse of PointToClient. With the same origin, the client point 30,20 becomes
        /// screen 130,70.
        /// </summary>
        [DispId(538)]
        public new VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        { return _PrintPreviewControl.PointToScreen(p); }
        /// <summary>
        /// The library's Message type and the WinForms Message type differ, so the message is
        /// copied into a WinForms Message, passed by ref, and copied back. The copy-back has to
        /// come after the call, or changes WinForms makes to the message never reach the host.
        /// </summary>
        [DispId(539)]
        public new bool PreProcessMessage(ref Message msg)
        {
            // Assigning to a framework Message relies on an implicit conversion from the library
            // type. The control only ever sees this copy.
            System.Windows.Forms.Message Intermediate = msg;
            // True means the control handled the message itself, so the caller should not dispatch
            // it further.
            bool result = _PrintPreviewControl.PreProcessMessage(ref Intermediate);
            // The reverse conversion overwrites msg whether result is true or false.
            msg = Intermediate;
            // The bool comes straight from the control. This wrapper adds no decision of its own.
            return result;
        }
        /// <summary>
        /// Uses the same copy in, call, copy back order as PreProcessMessage.
        /// </summary>
        [DispId(540)]
        public new System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same conversion into a framework Message as in PreProcessMessage.
            System.Windows.Forms.Message Intermediate = msg;
            // The result is Processed, InputKey or NotNeeded: the control handled the message,
            // wants it as ordinary input, or has no interest in it.
            System.Windows.Forms.PreProcessControlState result = _PrintPreviewControl.PreProcessControlMessage(ref Intermediate);
            // msg is replaced after the call whatever state came back.
            msg = Intermediate;
            // The enum value is returned as the control produced it.
            return result;
        }
        /// <summary>
        /// Clears an explicit Cursor so the inherited or default cursor applies again.
        /// </summary>
        [DispId(541)]
        public new void ResetCursor() { _PrintPreviewControl.ResetCursor(); }
        /// <summary>
        /// Clears an explicit font so Font follows the parent again. FontChanged fires if the
        /// effective font changes.
        /// </summary>
        [DispId(542)]
        public new void ResetFont() { _PrintPreviewControl.ResetFont(); }
        /// <summary>
        /// Returns RightToLeft to its unset state, in which it follows the parent.
        /// </summary>
        [DispId(543)]
        public new void ResetRightToLeft() { _PrintPreviewControl.ResetRightToLeft(); }
        /// <summary>
        /// Shifts only the position and keeps the size. With the client origin at screen 100,50,
        /// the rectangle 130,70,40,40 becomes 30,20,40,40.
        /// </summary>
        [DispId(544)]
        public new VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r) { return _PrintPreviewControl.RectangleToClient(r); }
        /// <summary>
        /// The reverse of RectangleToClient. With the same origin, client 30,20,40,40 becomes
        /// screen 130,70,40,40.
        /// </summary>
        [DispId(545)]
        public new VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r) { return _PrintPreviewControl.RectangleToScreen(r); }
        /// <summary>
        /// Invalidates the control and its children and repaints at once, without waiting for the
        /// message loop.
        /// </summary>
        [DispId(546)]
        public new void Refresh() { _PrintPreviewControl.Refresh(); }
        /// <summary>
        /// Sets Text back to an empty string, which raises TextChanged if Text held anything.
        /// </summary>
        [DispId(547)]
        public new void ResetText() { _PrintPreviewControl.ResetText(); }
        /// <summary>
        /// Pairs with SuspendLayout. Layout requests made in between are held back until the
        /// suspend count returns to zero.
        /// </summary>
        [DispId(548)]
        public new void ResumeLayout() { _PrintPreviewControl.ResumeLayout(); }
        /// <summary>
        /// With true, pending layout runs once the suspend count reaches zero. With false, nothing
        /// is laid out by this call.
        /// </summary>
        [DispId(549)]
        public new void ResumeLayout(bool performLayout) { _PrintPreviewControl.ResumeLayout(performLayout); }
        /// <summary>
        /// Scales the size and that of the children by the factor. A factor of 1.5 by 2 turns a 100
        /// by 50 control into 150 by 100.
        /// </summary>
        [DispId(550)]
        public new void Scale(VallaRel.Drawing.SizeF factor) { _PrintPreviewControl.Scale(factor); }
        /// <summary>
        /// Activates the control for keyboard input through its container. Nothing happens when
        /// CanSelect is false.
        /// </summary>
        [DispId(551)]
        public new void Select() { _PrintPreviewControl.Select(); }
        /// <summary>
        /// The explicit cast turns the library's Control into the WinForms Control the framework
        /// method expects.
        /// </summary>
        [DispId(552)]
        public new bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) { return _PrintPreviewControl.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap); }
        /// <summary>
        /// Moves the control to the back of its parent's z-order, the last position in the parent's
        /// Controls.
        /// </summary>
        [DispId(553)]
        public new void SendToBack() { _PrintPreviewControl.SendToBack(); }
        /// <summary>
        /// Same as assigning Bounds. MinimumSize and MaximumSize still clamp the width and height.
        /// </summary>
        [DispId(554)]
        public new void SetBounds(int x, int y, int width, int height) { _PrintPreviewControl.SetBounds(x, y, width, height); }
        /// <summary>
        /// specified limits which of the four values are applied. With Location, the current width
        /// and height are kept whatever is passed.
        /// </summary>
        [DispId(555)]
        public new void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) { _PrintPreviewControl.SetBounds(x, y, width, height, specified); }
        /// <summary>
        /// Same as setting Visible to true. A hidden parent still keeps the control from showing.
        /// </summary>
        [DispId(556)]
        public new void Show() { _PrintPreviewControl.Show(); }
        /// <summary>
        /// Each call raises the suspend count and ResumeLayout lowers it, so two suspends need two
        /// resumes before layout runs again.
        /// </summary>
        [DispId(557)]
        public new void SuspendLayout() { _PrintPreviewControl.SuspendLayout(); }
        /// <summary>
        /// Paints any invalidated area synchronously. When nothing is invalid it returns without
        /// painting.
        /// </summary>
        [DispId(558)]
        public new void Update() { _PrintPreviewControl.Update(); }
        /// <summary>
        /// Returns ImeMode to its default, following the parent. ImeModeChanged fires if the
        /// effective mode changes.
        /// </summary>
        [DispId(559)]
        public new void ResetImeMode() { _PrintPreviewControl.ResetImeMode(); }
        /// <summary>
        /// Disposes the wrapped control itself. This wrapper stays reachable, but later calls
        /// through it act on a disposed control.
        /// </summary>
        [DispId(560)]
        public new void Dispose() { _PrintPreviewControl.Dispose(); }
        /// <summary>
        /// Calls object.ToString on the wrapper, so the result is this wrapper's type name, not
        /// anything from the wrapped control.
        /// </summary>
        [DispId(561)]
        public override string ToString() { return base.ToString(); }
        /// <summary>
        /// Comes from the control's remoting base and concerns remote object lifetime only. The
        /// result is a plain object.
        /// </summary>
        [DispId(562)]
		public new object GetLifetimeService() { return _PrintPreviewControl.GetLifetimeService(); }
        /// <summary>
        /// The same lifetime object as DispId 562, wrapped for hosts that hold ClrObject values.
        /// </summary>
        [DispId(563)]
		public new ClrObject GetLifetimeService_() { return _PrintPreviewControl.GetLifetimeService().AsClrObject(); }
        /// <summary>
        /// Asks the control for its remoting lifetime object, returned as a plain object.
        /// </summary>
        [DispId(564)]
		public new object InitializeLifetimeService() { return _PrintPreviewControl.InitializeLifetimeService(); }
        /// <summary>
        /// The same result as DispId 564, wrapped as a ClrObject.
        /// </summary>
        [DispId(565)]
		public new ClrObject InitializeLifetimeService_() { return _PrintPreviewControl.InitializeLifetimeService().AsClrObject(); }
        /// <summary>
        /// Builds a remoting reference to the held control for requestedType. The result is
        /// converted to the library ObjRef type.
        /// </summary>
        [DispId(566)]
        public new VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) { return _PrintPreviewControl.CreateObjRef(requestedType); }
        /// <summary>
        /// The argument is unwrapped before comparing, so two wrappers around the same control are
        /// equal. GetHashCode comes from the wrapped control, which keeps it consistent with this.
        /// </summary>
        [DispId(567)]
        public override bool Equals(object obj) { return _PrintPreviewControl.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Unwraps the ClrObject and compares the held control with what comes out, so a ClrObject
        /// over the same control counts as equal.
        /// </summary>
        [DispId(568)]
        public new bool Equals(ClrObject obj) { return _PrintPreviewControl.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Two wrappers over one control hash alike, so a dictionary keyed by wrapper finds the
        /// entry through either.
        /// </summary>
        [DispId(569)]
        public override int GetHashCode() { return _PrintPreviewControl.GetHashCode(); }

        /// <summary>
        /// Hands the same control to the host under the general Control wrapper, which lacks the
        /// preview members such as Zoom, Rows and StartPage.
        /// </summary>
        [DispId(570)]
        public new VallaRel.Windows.Forms.Control AsControl() { return _PrintPreviewControl.Wrap<VallaRel.Windows.Forms.Control>(); }

        /// <summary>
        /// The same control seen through its component interface, for hosts that deal with
        /// components in general.
        /// </summary>
        [DispId(571)]
        public new VallaRel.ComponentModel.IComponent AsIComponent() { return _PrintPreviewControl.Wrap<VallaRel.ComponentModel.IComponent>(); }
        /// <summary>
        /// Lets a host dispose the control through the general IDisposable view, with the same
        /// effect as Dispose at DispId 560.
        /// </summary>
        [DispId(572)]
        public new IDisposable AsIDisposable() { return _PrintPreviewControl.Wrap<IDisposable>(); }
        /// <summary>
        /// The control as a drop-target interface. Drop events still depend on AllowDrop being
        /// true.
        /// </summary>
        [DispId(573)]
        public new VallaRel.Windows.Forms.IDropTarget AsIDropTarget() { return _PrintPreviewControl.Wrap<VallaRel.Windows.Forms.IDropTarget>(); }
        /// <summary>
        /// Gives the Invoke, BeginInvoke, EndInvoke and InvokeRequired members through the general
        /// synchronizing interface.
        /// </summary>
        [DispId(574)]
        public new VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() { return _PrintPreviewControl.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(); }
        /// <summary>
        /// The control as a window owner, for calls that take an owner window, such as showing a
        /// dialog over the preview.
        /// </summary>
        [DispId(575)]
        public new VallaRel.Windows.Forms.IWin32Window AsIWin32Window() { return _PrintPreviewControl.Wrap<VallaRel.Windows.Forms.IWin32Window>(); }
        /// <summary>
        /// The control as a bindable component, whose data bindings and binding context are those
        /// exposed by DataBindings and BindingContext.
        /// </summary>
        [DispId(576)]
        public new VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent() { return _PrintPreviewControl.Wrap<VallaRel.Windows.Forms.IBindableComponent>(); }

        /// <summary>
        /// Returns the wrapped control's type, not this wrapper's.
        /// </summary>
        [DispId(577)]
        public new Type GetType() { return _PrintPreviewControl.GetType(); }
        /// <summary>
        /// Returns this wrapper's own type through base.GetType, the reverse of GetType above.
        /// </summary>
        [DispId(578)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held control by reference, the same instance the implicit converter yields.
        /// </summary>
        [DispId(579)]
        public object Unwrap() { return _PrintPreviewControl; }
        /// <summary>
        /// Computed from the held control, not from this wrapper.
        /// </summary>
        [DispId(580)]
        public IntPtr AsPointer() { return _PrintPreviewControl.AsPointer(); }
        /// <summary>
        /// Wraps the held control, not this wrapper, so the ClrObject converter above gives the
        /// same result for a non-null wrapper.
        /// </summary>
        [DispId(581)]
        public ClrObject AsClrObject() { return _PrintPreviewControl.AsClrObject(); }
    }
}
