/*
 * Exposes one Windows Forms NumericUpDown to a native host through numbered dispatch members, and
 * every member reads, writes, calls or subscribes on the single control held in _NumericUpDown.
 * Values cross the boundary through casts or ClrUtils wrap and unwrap calls, so the host works
 * with host-side types while the control only ever sees framework types. Events are bridged
 * through the shared ClrEventCallbacks registry, keyed by event name and control, in three add and
 * remove styles: typed handlers, native function pointers with a host object, and managed
 * delegates. A host builds a wrapper with a constructor or an implicit conversion, then drives the
 * control only through these members.
 */
using VallaRel.Common;
using System;
using System.Linq;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps one Windows Forms NumericUpDown so a native host can drive it through a dispatch
    /// interface. Every member forwards to the wrapped control, converting types at the boundary.
    /// </summary>
    public class NumericUpDown : IClrObject
    {
        /// <summary>
        /// The single control every member forwards to. No member checks it for null, so a wrapper
        /// built around null fails on first use.
        /// </summary>
        private System.Windows.Forms.NumericUpDown _NumericUpDown;

        /// <summary>
        /// Wraps an existing control and does not copy it. Changes made through this wrapper show
        /// up on that control, and the reverse.
        /// </summary>
        public NumericUpDown(System.Windows.Forms.NumericUpDown numericUpDown)
        {
            // Only stores the reference. No handle is created and no property is touched, so an
            // existing control can be wrapped before it has a parent or a window, and any number
            // of wrappers may share it.
            _NumericUpDown = numericUpDown;
        }

        /// <summary>
        /// Creates and owns a fresh control. Nothing here adds it to a parent, so the host must
        /// place it before it is shown.
        /// </summary>
        public NumericUpDown()
        {
            // A fresh control starts with the framework defaults: Minimum 0, Maximum 100,
            // Increment 1, Value 0 and DecimalPlaces 0. It has no window handle until it is shown
            // or Handle is read.
            _NumericUpDown = new System.Windows.Forms.NumericUpDown();
        }


        /// <summary>
        /// Unwraps the host-side UpDownBase to the underlying NumericUpDown and wraps that. This
        /// relies on the object behind updownbase actually being a NumericUpDown.
        /// </summary>
        public NumericUpDown(System.Windows.Forms.UpDownBase updownbase) : this(ClrUtils.UnWrap<System.Windows.Forms.NumericUpDown>(updownbase)) { }


        /// <summary>
        /// Null maps to null, not to a wrapper around null. Each conversion builds a new wrapper,
        /// so two conversions of one control give two distinct wrappers. Equals still treats them
        /// as equal.
        /// </summary>
        public static implicit operator NumericUpDown(System.Windows.Forms.NumericUpDown numericUpDown) => numericUpDown != null ? new NumericUpDown(numericUpDown) : null;
        /// <summary>
        /// The null-conditional lets a null wrapper convert to a null control instead of throwing.
        /// </summary>
        public static implicit operator System.Windows.Forms.NumericUpDown(NumericUpDown numericUpDown) => numericUpDown?._NumericUpDown;

        /// <summary>
        /// Null maps to null. The unwrapped object is cast directly, so a ClrObject holding
        /// anything other than a NumericUpDown throws InvalidCastException.
        /// </summary>
        public static implicit operator NumericUpDown(ClrObject rObject) => rObject != null ? new NumericUpDown((System.Windows.Forms.NumericUpDown)ClrUtils.UnwrapObject(rObject)) : null;
        /// <summary>
        /// Null maps to null. Otherwise the wrapped control, not this wrapper, is boxed into the
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(NumericUpDown numericUpDown) => numericUpDown != null ? ClrUtils.AsClrObject(numericUpDown._NumericUpDown) : null;

        /// <summary>
        /// The host binds members by these DispId numbers, not by name. Each number must stay fixed
        /// once the host depends on it, and no two members may share one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public NumericUpDownAccelerationCollection Accelerations => (NumericUpDownAccelerationCollection)_NumericUpDown.Accelerations;

        /// <summary>
        /// Counts the digits shown after the decimal separator. The framework accepts 0 through 99
        /// and throws ArgumentOutOfRangeException outside that range. With 2 places, a Value of
        /// 3.14159 is displayed as 3.14.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int DecimalPlaces
        {
            get => _NumericUpDown.DecimalPlaces;
            // Setting it reformats the edit text at once. The decimal held in Value is not rounded
            // by this property, only its display changes.
            set => _NumericUpDown.DecimalPlaces = value;
        }

        /// <summary>
        /// When true, the text shows Value in base 16 as a whole number, so 255 is displayed as FF.
        /// DecimalPlaces and ThousandsSeparator then have no effect on what is shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Hexadecimal
        {
            get => _NumericUpDown.Hexadecimal;
            // Switching between decimal and hexadecimal display only reformats the text. The
            // number stored in Value stays the same.
            set => _NumericUpDown.Hexadecimal = value;
        }

        /// <summary>
        /// Increment, Maximum, Minimum and Value all travel as decimal, so no precision is lost
        /// crossing the boundary. The control itself rejects out-of-range values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public decimal Increment
        {
            get => (decimal)_NumericUpDown.Increment;
            // The framework rejects a negative step with ArgumentOutOfRangeException, so stepping
            // down is done with DownButton and not with a negative Increment. With a step of 0.25,
            // one UpButton moves Value from 1.00 to 1.25.
            set => _NumericUpDown.Increment = (decimal)value;
        }

        /// <summary>
        /// Lowering Maximum below Minimum also lowers Minimum to match, and Value is pulled into
        /// the new range. Example: Minimum 10, Maximum 100, Value 50; setting Maximum to 5 leaves
        /// Minimum 5, Maximum 5 and Value 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public decimal Maximum
        {
            get => (decimal)_NumericUpDown.Maximum;
            set => _NumericUpDown.Maximum = (decimal)value;
        }

        /// <summary>
        /// Raising Minimum above Maximum also raises Maximum, and Value is pushed up into the new
        /// range. Example: Minimum 0, Maximum 100, Value 50; setting Minimum to 120 leaves all
        /// three at 120.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public decimal Minimum
        {
            get => (decimal)_NumericUpDown.Minimum;
            set => _NumericUpDown.Minimum = (decimal)value;
        }

        /// <summary>
        /// The framework Padding is a value type, so a value read here is a copy and editing one of
        /// its edges never reaches the control. To change one side, assign a complete new Padding
        /// through the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Padding Padding
        {
            get => (Padding)_NumericUpDown.Padding;
            set => _NumericUpDown.Padding = (System.Windows.Forms.Padding)value;
        }

        /// <summary>
        /// Text is the edit box string, formatted from Value with DecimalPlaces, Hexadecimal and
        /// ThousandsSeparator applied. With 2 places and separators on, Value 1234.5 reads as
        /// 1,234.50 under an English culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public string Text
        {
            // While the user is still typing, the string returned here can differ from the
            // formatted Value, because the edit has not been parsed back into Value yet.
            get => _NumericUpDown.Text;
            set => _NumericUpDown.Text = value;
        }

        /// <summary>
        /// Inserts the current culture's group separator into the displayed text only. It never
        /// changes Value, and hexadecimal display ignores it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool ThousandsSeparator
        {
            get => _NumericUpDown.ThousandsSeparator;
            set => _NumericUpDown.ThousandsSeparator = value;
        }

        /// <summary>
        /// The control enforces Minimum &lt;= Value &lt;= Maximum. A host setting the range and the
        /// value together should set the bounds first, or an in-range value can be rejected against
        /// the old bounds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public decimal Value
        {
            // The cast is to the same type. It is there only so every getter follows one pattern.
            get => (decimal)_NumericUpDown.Value;
            // Out-of-range input is not clamped here. The framework throws
            // ArgumentOutOfRangeException, so with Minimum 0 and Maximum 100 a host writing 150
            // gets an exception and Value keeps its old number.
            set => _NumericUpDown.Value = (decimal)value;
        }

        /// <summary>
        /// Comes from the scrollable-container layer this control inherits. When true, scroll bars
        /// appear if child content extends past the client area.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool AutoScroll
        {
            get => _NumericUpDown.AutoScroll;
            set => _NumericUpDown.AutoScroll = value;
        }

        /// <summary>
        /// This and the other Drawing.* properties convert in both directions through the project's
        /// explicit operators. Each get or set crosses a conversion, and for value types the host
        /// receives a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Drawing.Size AutoScrollMargin
        {
            // Each read converts the framework Size into a new host value. That copy does not
            // follow later changes to the control.
            get => (Drawing.Size)_NumericUpDown.AutoScrollMargin;
            // Sets the extra space AutoScroll keeps around the outermost children when it computes
            // the scrollable area. The framework refuses a negative width or height.
            set => _NumericUpDown.AutoScrollMargin = (System.Drawing.Size)value;
        }

        /// <summary>
        /// While AutoScroll is on, scroll bars appear whenever the client area is smaller than this
        /// size. A size of 0 by 0 sets no minimum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Drawing.Size AutoScrollMinSize
        {
            get => (Drawing.Size)_NumericUpDown.AutoScrollMinSize;
            set => _NumericUpDown.AutoScrollMinSize = (System.Drawing.Size)value;
        }

        /// <summary>
        /// When true, the layout engine sizes the control from its preferred size instead of
        /// keeping the Size it was given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool AutoSize
        {
            get => _NumericUpDown.AutoSize;
            set => _NumericUpDown.AutoSize = value;
        }

        /// <summary>
        /// An unset BackColor follows the parent's color. ResetBackColor returns the control to
        /// that inherited value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Drawing.Color BackColor
        {
            get => (Drawing.Color)_NumericUpDown.BackColor;
            set => _NumericUpDown.BackColor = (System.Drawing.Color)value;
        }

        /// <summary>
        /// Each get converts the control's image into a host-side Drawing.Image. Reading twice
        /// yields two host-side objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Drawing.Image BackgroundImage
        {
            get => (Drawing.Image)_NumericUpDown.BackgroundImage;
            // Assigning null clears the background image, provided the host-to-framework
            // conversion turns a null host image into null.
            set => _NumericUpDown.BackgroundImage = (System.Drawing.Image)value;
        }

        /// <summary>
        /// Enum-typed properties use the framework enums directly, so the host must pass the same
        /// numeric values the framework defines.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            // Tile, Center, Stretch and Zoom decide how BackgroundImage fills the client area. The
            // setting has no visible effect while BackgroundImage is null.
            get => _NumericUpDown.BackgroundImageLayout;
            set => _NumericUpDown.BackgroundImageLayout = value;
        }

        /// <summary>
        /// Choosing None, FixedSingle or Fixed3D changes the non-client border, so ClientSize and
        /// PreferredHeight shift with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get => _NumericUpDown.BorderStyle;
            set => _NumericUpDown.BorderStyle = value;
        }

        /// <summary>
        /// The host's ContextMenu is converted to the framework type on set. Assigning null clears
        /// the menu only if that conversion maps null to null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public ContextMenu ContextMenu
        {
            get => (ContextMenu)_NumericUpDown.ContextMenu;
            set => _NumericUpDown.ContextMenu = (System.Windows.Forms.ContextMenu)value;
        }

        /// <summary>
        /// If both ContextMenu and ContextMenuStrip are set, the framework shows ContextMenu on a
        /// right-click.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ContextMenuStrip ContextMenuStrip
        {
            get => (ContextMenuStrip)_NumericUpDown.ContextMenuStrip;
            // Assigning null detaches the strip from this control, provided the conversion passes
            // null through. The strip itself is not disposed by this assignment.
            set => _NumericUpDown.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }

        /// <summary>
        /// Read-only. Edits to the returned edges object reach the control only if the conversion
        /// keeps a link to the original.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public ScrollableControl_DockPaddingEdges DockPadding => (ScrollableControl_DockPaddingEdges)_NumericUpDown.DockPadding;

        /// <summary>
        /// True only while this control's own window holds keyboard focus. Use ContainsFocus when
        /// focus may sit in one of the control's inner parts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool Focused => _NumericUpDown.Focused;

        /// <summary>
        /// An unset ForeColor is inherited from the parent. It colors the displayed number text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Drawing.Color ForeColor
        {
            get => (Drawing.Color)_NumericUpDown.ForeColor;
            set => _NumericUpDown.ForeColor = (System.Drawing.Color)value;
        }

        /// <summary>
        /// When true, the Up and Down arrow keys act like UpButton and DownButton while the control
        /// has focus. With Increment 5, one Up press moves Value 10 to 15, still limited by
        /// Maximum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public bool InterceptArrowKeys
        {
            get => _NumericUpDown.InterceptArrowKeys;
            set => _NumericUpDown.InterceptArrowKeys = value;
        }

        /// <summary>
        /// A zero width or height means no upper limit in that direction. A Size of 200 by 0 caps
        /// only the width, at 200.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public Drawing.Size MaximumSize
        {
            get => (Drawing.Size)_NumericUpDown.MaximumSize;
            set => _NumericUpDown.MaximumSize = (System.Drawing.Size)value;
        }

        /// <summary>
        /// If this is larger than the current Size, the framework grows the control until it meets
        /// the minimum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Drawing.Size MinimumSize
        {
            get => (Drawing.Size)_NumericUpDown.MinimumSize;
            set => _NumericUpDown.MinimumSize = (System.Drawing.Size)value;
        }

        /// <summary>
        /// Read-only. The control computes it from its font and border, so it changes when Font or
        /// BorderStyle changes, and setting Size or Height does not affect it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public int PreferredHeight => _NumericUpDown.PreferredHeight;

        /// <summary>
        /// Blocks typing in the edit box only. The up and down buttons and the arrow keys can still
        /// change Value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool ReadOnly
        {
            get => _NumericUpDown.ReadOnly;
            set => _NumericUpDown.ReadOnly = value;
        }

        /// <summary>
        /// Aligns the number inside the edit box. It does not move the up and down buttons;
        /// UpDownAlign controls their side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get => _NumericUpDown.TextAlign;
            set => _NumericUpDown.TextAlign = value;
        }

        /// <summary>
        /// Places the up and down buttons on the left or right side of the edit box.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.Windows.Forms.LeftRightAlignment UpDownAlign
        {
            get => _NumericUpDown.UpDownAlign;
            set => _NumericUpDown.UpDownAlign = value;
        }

        /// <summary>
        /// The dimensions the layout was designed for. With AutoScaleMode Dpi and a value of 96 by
        /// 96, a current value of 144 by 144 scales sizes by 1.5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public Drawing.SizeF AutoScaleDimensions
        {
            get => (Drawing.SizeF)_NumericUpDown.AutoScaleDimensions;
            set => _NumericUpDown.AutoScaleDimensions = (System.Drawing.SizeF)value;
        }

        /// <summary>
        /// Chooses what CurrentAutoScaleDimensions measures: the font, the screen DPI, the parent's
        /// setting (Inherit) or nothing (None).
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public System.Windows.Forms.AutoScaleMode AutoScaleMode
        {
            get => _NumericUpDown.AutoScaleMode;
            set => _NumericUpDown.AutoScaleMode = value;
        }

        /// <summary>
        /// Decides whether losing focus triggers validation, and whether a cancelled validation
        /// keeps focus in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public System.Windows.Forms.AutoValidate AutoValidate
        {
            get => _NumericUpDown.AutoValidate;
            set => _NumericUpDown.AutoValidate = value;
        }

        /// <summary>
        /// When unset, this comes from the parent. DataBindings use it to find the currency manager
        /// for each data source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public BindingContext BindingContext
        {
            get => (BindingContext)_NumericUpDown.BindingContext;
            set => _NumericUpDown.BindingContext = (System.Windows.Forms.BindingContext)value;
        }

        /// <summary>
        /// Set converts the host Control to the framework Control. The framework requires that
        /// control to be a child of this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public Control ActiveControl
        {
            get => (Control)_NumericUpDown.ActiveControl;
            set => _NumericUpDown.ActiveControl = (System.Windows.Forms.Control)value;
        }

        /// <summary>
        /// Measured now from the current font or screen DPI, depending on AutoScaleMode. Dividing
        /// it by AutoScaleDimensions gives the scale factor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public Drawing.SizeF CurrentAutoScaleDimensions => (Drawing.SizeF)_NumericUpDown.CurrentAutoScaleDimensions;

        /// <summary>
        /// Walks up the parent chain to the containing Form, so it is available only once the
        /// control sits on a form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Form ParentForm => (Form)_NumericUpDown.ParentForm;

        /// <summary>
        /// When scrolled, the getter returns negative offsets but the setter takes positive ones.
        /// After scrolling 50 pixels down it reads 0, -50, while restoring that position means
        /// assigning 0, 50.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public Drawing.Point AutoScrollPosition
        {
            get => (Drawing.Point)_NumericUpDown.AutoScrollPosition;
            set => _NumericUpDown.AutoScrollPosition = (System.Drawing.Point)value;
        }

        /// <summary>
        /// The virtual area children are laid out in. When scrolled, it can be larger than
        /// ClientRectangle, and its origin is offset by the scroll position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public Drawing.Rectangle DisplayRectangle => (Drawing.Rectangle)_NumericUpDown.DisplayRectangle;

        /// <summary>
        /// Holds the horizontal scroll bar settings, such as Minimum, Maximum and Value, converted
        /// for the host on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public HScrollProperties HorizontalScroll => (HScrollProperties)_NumericUpDown.HorizontalScroll;

        /// <summary>
        /// The vertical counterpart of HorizontalScroll. Its settings take effect only while the
        /// vertical bar is enabled and visible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public VScrollProperties VerticalScroll => (VScrollProperties)_NumericUpDown.VerticalScroll;

        /// <summary>
        /// The framework creates this object on first access and reuses it afterwards, but each
        /// read here converts it again for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public AccessibleObject AccessibilityObject => (AccessibleObject)_NumericUpDown.AccessibilityObject;

        [System.Runtime.InteropServices.DispId(42)]
        public string AccessibleDefaultActionDescription
        {
            // Text that accessibility clients report for the default action. Null leaves the
            // framework's own description in place.
            get => _NumericUpDown.AccessibleDefaultActionDescription;
            set => _NumericUpDown.AccessibleDefaultActionDescription = value;
        }

        [System.Runtime.InteropServices.DispId(43)]
        public string AccessibleDescription
        {
            // A longer description for accessibility clients. It has no effect on the control's
            // display or behavior.
            get => _NumericUpDown.AccessibleDescription;
            set => _NumericUpDown.AccessibleDescription = value;
        }

        [System.Runtime.InteropServices.DispId(44)]
        public string AccessibleName
        {
            // The name accessibility clients report for this control. Null leaves the control
            // without an explicit accessible name.
            get => _NumericUpDown.AccessibleName;
            set => _NumericUpDown.AccessibleName = value;
        }

        [System.Runtime.InteropServices.DispId(45)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            // Default lets the framework choose the role that suits a spin control, and any other
            // value overrides it.
            get => _NumericUpDown.AccessibleRole;
            set => _NumericUpDown.AccessibleRole = value;
        }

        [System.Runtime.InteropServices.DispId(46)]
        public bool AllowDrop
        {
            // Must be true before DragEnter, DragOver and DragDrop are raised. Setting it
            // registers the window as a drop target, which the framework allows only on an STA
            // thread.
            get => _NumericUpDown.AllowDrop;
            set => _NumericUpDown.AllowDrop = value;
        }

        [System.Runtime.InteropServices.DispId(47)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            // Anchor and Dock exclude each other: a Dock other than None clears anchoring, and
            // setting Anchor resets Dock to None. With Top and Right, the right edge stays a fixed
            // distance from the parent's right edge.
            get => _NumericUpDown.Anchor;
            set => _NumericUpDown.Anchor = value;
        }

        [System.Runtime.InteropServices.DispId(48)]
        public Drawing.Point AutoScrollOffset
        {
            // The offset used when a scrolling parent scrolls this control into view. It is
            // converted for the host on each read.
            get => (Drawing.Point)_NumericUpDown.AutoScrollOffset;
            set => _NumericUpDown.AutoScrollOffset = (System.Drawing.Point)value;
        }

        /// <summary>
        /// Read-only. This engine lays out the control's own children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public Layout.LayoutEngine LayoutEngine => (Layout.LayoutEngine)_NumericUpDown.LayoutEngine;

        /// <summary>
        /// Top plus Height, in the parent's client coordinates. Top 20 with Height 23 gives 43.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public int Bottom => _NumericUpDown.Bottom;

        /// <summary>
        /// Location and Size combined, relative to the parent's client area. Setting it moves and
        /// resizes in one step, raising LocationChanged and SizeChanged only for the parts that
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public Drawing.Rectangle Bounds
        {
            get => (Drawing.Rectangle)_NumericUpDown.Bounds;
            set => _NumericUpDown.Bounds = (System.Drawing.Rectangle)value;
        }

        /// <summary>
        /// False while the control is hidden or disabled, or before it has a handle. Focus then
        /// does nothing and returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public bool CanFocus => _NumericUpDown.CanFocus;

        /// <summary>
        /// Also requires the control and every parent to be visible and enabled, so a hidden form
        /// makes this false for everything on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public bool CanSelect => _NumericUpDown.CanSelect;

        [System.Runtime.InteropServices.DispId(54)]
        public bool Capture
        {
            // While true, all mouse input goes to this control, even after the pointer leaves it,
            // until capture is released.
            get => _NumericUpDown.Capture;
            set => _NumericUpDown.Capture = value;
        }

        [System.Runtime.InteropServices.DispId(55)]
        public bool CausesValidation
        {
            // When false, moving focus onto this control does not run Validating and Validated on
            // the control being left.
            get => _NumericUpDown.CausesValidation;
            set => _NumericUpDown.CausesValidation = value;
        }

        /// <summary>
        /// Its location is always 0,0 and only its size varies. It excludes the border.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public Drawing.Rectangle ClientRectangle => (Drawing.Rectangle)_NumericUpDown.ClientRectangle;

        [System.Runtime.InteropServices.DispId(57)]
        public Drawing.Size ClientSize
        {
            get => (Drawing.Size)_NumericUpDown.ClientSize;
            // Setting it resizes the whole control so that the inner area matches, adding the
            // border size on top.
            set => _NumericUpDown.ClientSize = (System.Drawing.Size)value;
        }

        /// <summary>
        /// CompanyName, ProductName and ProductVersion come from the assembly that defines the
        /// control type, not from the host program.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public string CompanyName => _NumericUpDown.CompanyName;

        /// <summary>
        /// True when this control or any of its descendants has keyboard focus, which is the
        /// reliable check for a control with inner parts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public bool ContainsFocus => _NumericUpDown.ContainsFocus;

        /// <summary>
        /// A fresh control already holds its internal edit and button parts here, so this
        /// collection is not empty before the host adds anything.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public Control_ControlCollection Controls => (Control_ControlCollection)_NumericUpDown.Controls;

        /// <summary>
        /// Becomes true once the control and its handle are created, either through CreateControl
        /// or by being shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public bool Created => _NumericUpDown.Created;

        [System.Runtime.InteropServices.DispId(62)]
        public Cursor Cursor
        {
            // An unset Cursor follows the parent's cursor, and UseWaitCursor overrides it while
            // true.
            get => (Cursor)_NumericUpDown.Cursor;
            set => _NumericUpDown.Cursor = (System.Windows.Forms.Cursor)value;
        }

        /// <summary>
        /// Binding Value to a data source property keeps the two in step. Changes are written back
        /// to the source when the control validates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public ControlBindingsCollection DataBindings => (ControlBindingsCollection)_NumericUpDown.DataBindings;

        /// <summary>
        /// Stays true after disposal. From then on, most forwarded members throw
        /// ObjectDisposedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public bool IsDisposed => _NumericUpDown.IsDisposed;

        /// <summary>
        /// True only while the dispose call is running, unlike IsDisposed, which remains true
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public bool Disposing => _NumericUpDown.Disposing;

        /// <summary>
        /// Docking to an edge makes the parent's layout stretch the control along that edge. Fill
        /// stretches it over the remaining space and clears Anchor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public System.Windows.Forms.DockStyle Dock
        {
            get => _NumericUpDown.Dock;
            set => _NumericUpDown.Dock = value;
        }

        [System.Runtime.InteropServices.DispId(67)]
        public bool Enabled
        {
            // Reads false whenever a parent is disabled, even if this control's own setting is
            // true. Disabled controls take no input and are drawn greyed.
            get => _NumericUpDown.Enabled;
            set => _NumericUpDown.Enabled = value;
        }

        [System.Runtime.InteropServices.DispId(68)]
        public Drawing.Font Font
        {
            // An unset Font is inherited from the parent. Changing it changes PreferredHeight and,
            // with AutoSize on, the control's height.
            get => (Drawing.Font)_NumericUpDown.Font;
            set => _NumericUpDown.Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// Reading Handle forces the native window to be created if it does not exist yet. Check
        /// IsHandleCreated first to avoid that side effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public IntPtr Handle => (IntPtr)_NumericUpDown.Handle;

        /// <summary>
        /// True whenever Controls is not empty, which already covers this control's internal parts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public bool HasChildren => _NumericUpDown.HasChildren;

        [System.Runtime.InteropServices.DispId(71)]
        public int Height
        {
            // Changing it alters Size and raises SizeChanged. With AutoSize on, the layout can
            // replace the requested height.
            get => _NumericUpDown.Height;
            set => _NumericUpDown.Height = value;
        }

        /// <summary>
        /// Can turn false again when the window is destroyed and true again after it is recreated.
        /// RecreatingHandle is true in between.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public bool IsHandleCreated => _NumericUpDown.IsHandleCreated;

        /// <summary>
        /// True when the caller is not on the thread that created the handle. The host must then
        /// marshal through Invoke or BeginInvoke before touching other members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public bool InvokeRequired => _NumericUpDown.InvokeRequired;

        [System.Runtime.InteropServices.DispId(74)]
        public bool IsAccessible
        {
            // Reports whether the control is visible to accessibility clients. It has no effect on
            // normal display.
            get => _NumericUpDown.IsAccessible;
            set => _NumericUpDown.IsAccessible = value;
        }

        /// <summary>
        /// Reports whether the control's window is laid out mirrored for right-to-left display.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public bool IsMirrored => _NumericUpDown.IsMirrored;

        [System.Runtime.InteropServices.DispId(76)]
        public int Left
        {
            // The same value as Location.X. Setting it leaves Top and Size unchanged.
            get => _NumericUpDown.Left;
            set => _NumericUpDown.Left = value;
        }

        [System.Runtime.InteropServices.DispId(77)]
        public Drawing.Point Location
        {
            // Relative to the parent's client area. Each read converts the framework Point to a
            // new host value.
            get => (Drawing.Point)_NumericUpDown.Location;
            set => _NumericUpDown.Location = (System.Drawing.Point)value;
        }

        /// <summary>
        /// The space the parent's layout keeps around this control. Like Padding, it is a value
        /// type, so change one side by writing a complete new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public Padding Margin
        {
            get => (Padding)_NumericUpDown.Margin;
            set => _NumericUpDown.Margin = (System.Windows.Forms.Padding)value;
        }

        [System.Runtime.InteropServices.DispId(79)]
        public string Name
        {
            // The framework does not require names to be unique among siblings, and an empty name
            // is allowed.
            get => _NumericUpDown.Name;
            set => _NumericUpDown.Name = value;
        }

        [System.Runtime.InteropServices.DispId(80)]
        public Control Parent
        {
            // Setting a parent adds the control to that parent's Controls, and setting null
            // removes it. Location is then read relative to the new parent.
            get => (Control)_NumericUpDown.Parent;
            set => _NumericUpDown.Parent = (System.Windows.Forms.Control)value;
        }

        [System.Runtime.InteropServices.DispId(81)]
        public string ProductName => _NumericUpDown.ProductName;

        [System.Runtime.InteropServices.DispId(82)]
        public string ProductVersion => _NumericUpDown.ProductVersion;

        /// <summary>
        /// True only while the framework is destroying and recreating the window, for example after
        /// certain style properties change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public bool RecreatingHandle => _NumericUpDown.RecreatingHandle;

        [System.Runtime.InteropServices.DispId(84)]
        public Drawing.Region Region
        {
            // Clips the window to the given shape. Assigning null, if the conversion passes it
            // through, restores the normal rectangular window.
            get => (Drawing.Region)_NumericUpDown.Region;
            set => _NumericUpDown.Region = (System.Drawing.Region)value;
        }

        /// <summary>
        /// Left plus Width. Left 12 with Width 120 gives 132.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public int Right => _NumericUpDown.Right;

        [System.Runtime.InteropServices.DispId(86)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            // Inherit takes the parent's setting, and ResetRightToLeft returns the control to it.
            get => _NumericUpDown.RightToLeft;
            set => _NumericUpDown.RightToLeft = value;
        }

        /// <summary>
        /// Site crosses the boundary through ClrUtils.Wrap and UnWrap instead of a cast, since
        /// ISite is an interface and the host sees a wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public VallaRel.ComponentModel.ISite Site
        {
            get => ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_NumericUpDown.Site);
            set => _NumericUpDown.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
        }

        [System.Runtime.InteropServices.DispId(88)]
        public Drawing.Size Size
        {
            // Setting it raises SizeChanged and Resize. With AutoSize on, the layout can replace
            // the requested height.
            get => (Drawing.Size)_NumericUpDown.Size;
            set => _NumericUpDown.Size = (System.Drawing.Size)value;
        }

        [System.Runtime.InteropServices.DispId(89)]
        public int TabIndex
        {
            // Sets the order among siblings when tabbing. Siblings with equal values are ordered
            // by z-order.
            get => _NumericUpDown.TabIndex;
            set => _NumericUpDown.TabIndex = value;
        }

        [System.Runtime.InteropServices.DispId(90)]
        public bool TabStop
        {
            // When false, Tab skips this control, but a click or Focus can still give it focus.
            get => _NumericUpDown.TabStop;
            set => _NumericUpDown.TabStop = value;
        }

        /// <summary>
        /// Tag is exposed twice. Tag passes the raw object through, while Tag_ packs it into a
        /// ClrObject and unpacks it on set. A host that cannot hold arbitrary objects should use
        /// Tag_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        public object Tag
        {
            get => _NumericUpDown.Tag;
            set => _NumericUpDown.Tag = value;
        }

        /// <summary>
        /// The trailing underscore names the ClrObject variant. The same convention marks the other
        /// *_ members below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public ClrObject Tag_
        {
            // Both Tag members share the control's single Tag slot, so a value stored through one
            // is read through the other.
            get => ClrUtils.AsClrObject(_NumericUpDown.Tag);
            // The value is unwrapped before it is stored, so a host value packed as a ClrObject
            // lands in Tag as the underlying object.
            set => _NumericUpDown.Tag = ClrUtils.UnwrapObject(value);
        }

        [System.Runtime.InteropServices.DispId(93)]
        public int Top
        {
            // The same value as Location.Y. Setting it leaves Left and Size unchanged.
            get => _NumericUpDown.Top;
            set => _NumericUpDown.Top = value;
        }

        /// <summary>
        /// Walks the parent chain to the outermost container, usually the top-level form holding
        /// the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public Control TopLevelControl => (Control)_NumericUpDown.TopLevelControl;

        [System.Runtime.InteropServices.DispId(95)]
        public bool UseWaitCursor
        {
            // While true, the wait cursor shows over this control and its children regardless of
            // Cursor.
            get => _NumericUpDown.UseWaitCursor;
            set => _NumericUpDown.UseWaitCursor = value;
        }

        [System.Runtime.InteropServices.DispId(96)]
        public bool Visible
        {
            // Reads false while any parent is hidden, even after being set true. The stored
            // setting takes effect once the parents are shown.
            get => _NumericUpDown.Visible;
            set => _NumericUpDown.Visible = value;
        }

        [System.Runtime.InteropServices.DispId(97)]
        public int Width
        {
            // Changing it alters Size and raises SizeChanged, and Right moves with it.
            get => _NumericUpDown.Width;
            set => _NumericUpDown.Width = value;
        }

        /// <summary>
        /// Wrapped and unwrapped like Site, because IWindowTarget is an interface the host holds as
        /// a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(98)]
        public IWindowTarget WindowTarget
        {
            get => ClrUtils.Wrap<IWindowTarget>(_NumericUpDown.WindowTarget);
            set => _NumericUpDown.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value);
        }

        /// <summary>
        /// The size the control would choose for itself, computed from its font, border and
        /// contents. It is converted for the host on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public Drawing.Size PreferredSize => (Drawing.Size)_NumericUpDown.PreferredSize;

        [System.Runtime.InteropServices.DispId(100)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            // Controls the input method editor state while this control has focus. Inherit follows
            // the parent.
            get => _NumericUpDown.ImeMode;
            set => _NumericUpDown.ImeMode = value;
        }

        /// <summary>
        /// Holds a value only when the control was added to a component container, as
        /// designer-built forms do, and is wrapped for the host as an interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public VallaRel.ComponentModel.IContainer Container => ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_NumericUpDown.Container);

        /// <summary>
        /// Each event has six entry points in a fixed order: add and remove with a typed handler,
        /// with a host object plus function pointer, and with a host object plus Delegate. DispIds
        /// run consecutively in that order for every event that follows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public void Add_PaddingChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// A freshly built lambda never equals the one Add_PaddingChanged attached, so detaching
        /// depends on TakeHandler returning the delegate that KeepHandler stored for the same event
        /// name, control and host handler. A null handler is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(103)]
        public void Remove_PaddingChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// Registers a native callback for the event named by the string. That string must match
        /// the control's event name exactly, or the registry cannot attach it. DelphiObject is
        /// passed along so the callback can be routed to the right host instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        /// <summary>
        /// Native callbacks are looked up by event name, control and function pointer. The same
        /// pointer registered for another event or control is not affected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _NumericUpDown, FunctionPointer);

        /// <summary>
        /// Same as the function-pointer form, but takes a managed Delegate the registry will
        /// invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _NumericUpDown, DelphiObject, ADelegate);

        /// <summary>
        /// Matched by event name, control and delegate instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_PaddingChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised whenever the displayed string changes, including each keystroke in the edit box
        /// and each reformat after Value changes, so it can fire more often than ValueChanged. The
        /// sender passed on is the framework control itself, not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public void Add_TextChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// The typed pair goes through KeepHandler and TakeHandler, while the pointer and Delegate
        /// forms go through RegisterEventCallBack and UnRegisterEventCallBack. Remove a handler
        /// with the same style that added it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_TextChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// The routine behind FunctionPointer must remain callable for as long as it stays
        /// registered, because the registry may call it on any later text change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_TextChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(112)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_TextChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised after Value changes by any route: the setter, UpButton or DownButton, arrow keys,
        /// a parsed edit, or a bounds change that forces Value into range. Assigning the number
        /// Value already holds raises nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        public void Add_ValueChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// Removing a delegate that is not on the event is harmless in .NET, so calling this for a
        /// handler that was never added has no effect on the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_ValueChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// Registering the same native routine here and for TextChanged gives two separate
        /// registrations, because the registry keys each one by event name as well as control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public void Add_ValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_ValueChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(118)]
        public void Add_ValueChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ValueChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_ValueChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the AutoSize flag itself flips, not when the control's size changes as a
        /// result. Listen to SizeChanged for size changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public void Add_AutoSizeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// A null handler is skipped before TakeHandler is reached, so a host may call this with
        /// null without effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_AutoSizeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(122)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(124)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_AutoSizeChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when a different image object is assigned, including null. Drawing into the same
        /// image object does not raise it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public void Add_BackgroundImageChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// While attached, the typed handler stays reachable through the control's event list for
        /// as long as the control lives. Removing it releases that reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_BackgroundImageChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(128)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(130)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when Tile, Center, Stretch or Zoom is switched, even while no background image is
        /// set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(134)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(136)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the pointer moves onto the control. It comes before any MouseHover and pairs
        /// with a later MouseLeave.
        /// </summary>
        [System.Runtime.InteropServices.DispId(138)]
        public void Add_MouseEnter(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_MouseEnter(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(140)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_MouseEnter(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(142)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_MouseEnter(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the pointer leaves the control. Handlers that change appearance on
        /// MouseEnter usually undo it here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public void Add_MouseLeave(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// Pair this with the typed Add. A handler added through a function pointer is not found by
        /// this typed removal path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_MouseLeave(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(146)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_MouseLeave(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(148)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_MouseLeave(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised once after the pointer rests over the control for the system hover time. The
        /// pointer must leave and re-enter before it fires again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        public void Add_MouseHover(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_MouseHover(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(152)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_MouseHover(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(154)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_MouseHover(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _NumericUpDown, ADelegate);

        /// <summary>
        /// Mouse events pass MouseEventArgs converted to the host type, so the host sees button,
        /// position and wheel data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(156)]
        public void Add_MouseMove(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        /// <summary>
        /// The MouseMove removal uses the same framework handler type as the add,
        /// System.Windows.Forms.MouseEventHandler, so TakeHandler can return a delegate that
        /// matches the attached one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_MouseMove(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        /// <summary>
        /// MouseMove is raised for every pointer step, so a native routine registered here runs
        /// very often.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_MouseMove(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(160)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_MouseMove(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when AutoValidate is set to a different mode, before any validation that the new
        /// mode affects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(162)]
        public void Add_AutoValidateChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.AutoValidateChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoValidateChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_AutoValidateChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.AutoValidateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoValidateChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(164)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_AutoValidateChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(166)]
        public void Add_AutoValidateChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("AutoValidateChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_AutoValidateChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoValidateChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// The ScrollEventArgs cast is per event. Changes the host makes to the converted args
        /// reach the control only if the conversion keeps a link to the original.
        /// </summary>
        [System.Runtime.InteropServices.DispId(168)]
        public void Add_Scroll(ScrollEventHandler Event) { if (Event != null) { _NumericUpDown.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (ScrollEventArgs)e)); } }

        /// <summary>
        /// Scroll handlers receive converted ScrollEventArgs. Detaching goes through TakeHandler,
        /// keyed like every other typed removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_Scroll(ScrollEventHandler Event) { if (Event != null) { _NumericUpDown.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (ScrollEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(170)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_Scroll(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(172)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_Scroll(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _NumericUpDown, ADelegate);

        /// <summary>
        /// Also raised when the parent's BackColor changes and this control inherits it, not only
        /// when it is set locally.
        /// </summary>
        [System.Runtime.InteropServices.DispId(174)]
        public void Add_BackColorChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_BackColorChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(176)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(178)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_BackColorChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the binding context is assigned or inherited anew, for example after the
        /// control moves to another parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        public void Add_BindingContextChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_BindingContextChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(182)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(184)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_BindingContextChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when CausesValidation is toggled. It says nothing about whether validation has
        /// run.
        /// </summary>
        [System.Runtime.InteropServices.DispId(186)]
        public void Add_CausesValidationChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_CausesValidationChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(188)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(190)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_CausesValidationChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the inner area changes size, for example after Size or BorderStyle changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void Add_ClientSizeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_ClientSizeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(194)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(196)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_ClientSizeChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when a different ContextMenu is assigned, including null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(198)]
        public void Add_ContextMenuChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_ContextMenuChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(200)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(202)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_ContextMenuChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when a different ContextMenuStrip is assigned, including null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        public void Add_ContextMenuStripChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_ContextMenuStripChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(206)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(208)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Also raised when an inherited cursor changes through the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        public void Add_CursorChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_CursorChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(212)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_CursorChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(214)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_CursorChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when Dock changes. The resulting resize arrives separately through SizeChanged
        /// and Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        public void Add_DockChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_DockChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(218)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_DockChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(220)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_DockChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the effective Enabled value changes, which includes a parent being disabled
        /// or enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        public void Add_EnabledChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_EnabledChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(224)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(226)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_EnabledChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Also raised when an inherited font changes through the parent. PreferredHeight changes
        /// along with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(228)]
        public void Add_FontChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_FontChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(230)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_FontChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(232)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_FontChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Also raised when an inherited ForeColor changes through the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(234)]
        public void Add_ForeColorChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_ForeColorChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(236)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(238)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_ForeColorChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised after Location changes relative to the parent. Moving the parent itself does not
        /// raise it for this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(240)]
        public void Add_LocationChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_LocationChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(242)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_LocationChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(244)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_LocationChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when Margin changes. The parent's layout reacts to the new spacing separately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(246)]
        public void Add_MarginChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_MarginChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(248)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_MarginChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(250)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_MarginChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when a different Region is assigned, including a change back to null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(252)]
        public void Add_RegionChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_RegionChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(254)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_RegionChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(256)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_RegionChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the effective RightToLeft value changes, including one inherited from the
        /// parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(258)]
        public void Add_RightToLeftChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_RightToLeftChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(260)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(262)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_RightToLeftChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// The args carry no size. Read Size, Width or Height in the handler for the new
        /// dimensions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(264)]
        public void Add_SizeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_SizeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(266)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_SizeChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(268)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(269)]
        public void Remove_SizeChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when TabIndex changes. The tab order among siblings follows immediately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(270)]
        public void Add_TabIndexChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(271)]
        public void Remove_TabIndexChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(272)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(273)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(274)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(275)]
        public void Remove_TabIndexChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when TabStop is toggled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(276)]
        public void Add_TabStopChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(277)]
        public void Remove_TabStopChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(278)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(279)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(280)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(281)]
        public void Remove_TabStopChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the effective visibility changes, including a parent being shown or hidden.
        /// </summary>
        [System.Runtime.InteropServices.DispId(282)]
        public void Add_VisibleChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(283)]
        public void Remove_VisibleChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(284)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(285)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(286)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(287)]
        public void Remove_VisibleChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// The args carry no position or button. Use MouseClick when those details are needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(288)]
        public void Add_Click(EventHandler Event) { if (Event != null) { _NumericUpDown.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(289)]
        public void Remove_Click(EventHandler Event) { if (Event != null) { _NumericUpDown.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(290)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(291)]
        public void Remove_Click(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(292)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(293)]
        public void Remove_Click(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when a child joins Controls. The internal parts are added while the control is
        /// built, before any handler can be attached, so they never appear here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(294)]
        public void Add_ControlAdded(ControlEventHandler Event) { if (Event != null) { _NumericUpDown.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (ControlEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(295)]
        public void Remove_ControlAdded(ControlEventHandler Event) { if (Event != null) { _NumericUpDown.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (ControlEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(296)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(297)]
        public void Remove_ControlAdded(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(298)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(299)]
        public void Remove_ControlAdded(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised after a child leaves Controls. The args name the removed child, converted for the
        /// host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        public void Add_ControlRemoved(ControlEventHandler Event) { if (Event != null) { _NumericUpDown.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (ControlEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(301)]
        public void Remove_ControlRemoved(ControlEventHandler Event) { if (Event != null) { _NumericUpDown.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (ControlEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(302)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(303)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(304)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(305)]
        public void Remove_ControlRemoved(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _NumericUpDown, ADelegate);

        /// <summary>
        /// Drag events use the *_Forms host types, which keep them apart from types of the same
        /// name elsewhere. Effects set by the host must reach the original args to influence the
        /// drag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(306)]
        public void Add_DragDrop(DragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (DragEventArgs_Forms)e)); } }

        /// <summary>
        /// Detaches the DragDrop handler. DragEventHandler_Forms is the host delegate type, and the
        /// framework type passed to TakeHandler must match the one used on add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(307)]
        public void Remove_DragDrop(DragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (DragEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(308)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(309)]
        public void Remove_DragDrop(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(310)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(311)]
        public void Remove_DragDrop(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised only when AllowDrop is true and a drag first crosses into the control. The
        /// handler must set Effect to an allowed value, or DragDrop will not follow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(312)]
        public void Add_DragEnter(DragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (DragEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(313)]
        public void Remove_DragEnter(DragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (DragEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(314)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(315)]
        public void Remove_DragEnter(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(316)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(317)]
        public void Remove_DragEnter(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised repeatedly while a drag moves over the control. The Effect set here decides the
        /// cursor shown and whether a drop is accepted at this point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(318)]
        public void Add_DragOver(DragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (DragEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(319)]
        public void Remove_DragOver(DragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (DragEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(320)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(321)]
        public void Remove_DragOver(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(322)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(323)]
        public void Remove_DragOver(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when a drag leaves without dropping. It carries plain EventArgs, so no data or
        /// position is available.
        /// </summary>
        [System.Runtime.InteropServices.DispId(324)]
        public void Add_DragLeave(EventHandler Event) { if (Event != null) { _NumericUpDown.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(325)]
        public void Remove_DragLeave(EventHandler Event) { if (Event != null) { _NumericUpDown.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(326)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(327)]
        public void Remove_DragLeave(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(328)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(329)]
        public void Remove_DragLeave(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised on this control as the drag source while a DoDragDrop it started is running.
        /// Setting UseDefaultCursors to false lets the handler choose the cursor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(330)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(331)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (GiveFeedbackEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(332)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(333)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(334)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(335)]
        public void Remove_GiveFeedback(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _NumericUpDown, ADelegate);

        /// <summary>
        /// Can fire more than once, because the framework destroys and recreates the window when
        /// some style properties change. Per-window setup belongs in this handler rather than after
        /// construction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(336)]
        public void Add_HandleCreated(EventHandler Event) { if (Event != null) { _NumericUpDown.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(337)]
        public void Remove_HandleCreated(EventHandler Event) { if (Event != null) { _NumericUpDown.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(338)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(339)]
        public void Remove_HandleCreated(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(340)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(341)]
        public void Remove_HandleCreated(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised before the window goes away, both at disposal and during handle recreation. Check
        /// RecreatingHandle to tell the two apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(342)]
        public void Add_HandleDestroyed(EventHandler Event) { if (Event != null) { _NumericUpDown.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(343)]
        public void Remove_HandleDestroyed(EventHandler Event) { if (Event != null) { _NumericUpDown.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(344)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(345)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(346)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(347)]
        public void Remove_HandleDestroyed(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _NumericUpDown, ADelegate);

        /// <summary>
        /// The framework names this argument hlpevent. Setting Handled on the converted args
        /// matters only if it flows back to the original.
        /// </summary>
        [System.Runtime.InteropServices.DispId(348)]
        public void Add_HelpRequested(HelpEventHandler Event) { if (Event != null) { _NumericUpDown.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _NumericUpDown, Event, (sender, hlpevent) => Event.Invoke(sender, (HelpEventArgs)hlpevent)); } }

        /// <summary>
        /// Removing uses the same hlpevent lambda shape as adding. Only the delegate returned by
        /// TakeHandler decides what is detached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(349)]
        public void Remove_HelpRequested(HelpEventHandler Event) { if (Event != null) { _NumericUpDown.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _NumericUpDown, Event, (sender, hlpevent) => Event.Invoke(sender, (HelpEventArgs)hlpevent)); } }

        [System.Runtime.InteropServices.DispId(350)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(351)]
        public void Remove_HelpRequested(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(352)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(353)]
        public void Remove_HelpRequested(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _NumericUpDown, ADelegate);

        /// <summary>
        /// The args give the rectangle marked for repaint. Invalidate raises it before any painting
        /// happens.
        /// </summary>
        [System.Runtime.InteropServices.DispId(354)]
        public void Add_Invalidated(InvalidateEventHandler Event) { if (Event != null) { _NumericUpDown.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (InvalidateEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(355)]
        public void Remove_Invalidated(InvalidateEventHandler Event) { if (Event != null) { _NumericUpDown.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (InvalidateEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(356)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(357)]
        public void Remove_Invalidated(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(358)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(359)]
        public void Remove_Invalidated(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _NumericUpDown, ADelegate);

        /// <summary>
        /// The Graphics in the args is valid only during the handler, because the framework
        /// disposes it after painting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(360)]
        public void Add_Paint(PaintEventHandler Event) { if (Event != null) { _NumericUpDown.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (PaintEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(361)]
        public void Remove_Paint(PaintEventHandler Event) { if (Event != null) { _NumericUpDown.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (PaintEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(362)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(363)]
        public void Remove_Paint(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(364)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_Paint(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised on the drag source during DoDragDrop. Setting Action to Cancel ends the drag, and
        /// by default pressing Escape cancels it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(366)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) { if (Event != null) { _NumericUpDown.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs_Forms)e)); } }

        [System.Runtime.InteropServices.DispId(368)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(370)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_QueryContinueDrag(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when an accessibility client asks for help text. The handler fills in the help
        /// fields on the args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(372)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) { if (Event != null) { _NumericUpDown.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) { if (Event != null) { _NumericUpDown.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (QueryAccessibilityHelpEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(374)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(376)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _NumericUpDown, ADelegate);

        /// <summary>
        /// Plain EventArgs. MouseDoubleClick gives the button and position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(378)]
        public void Add_DoubleClick(EventHandler Event) { if (Event != null) { _NumericUpDown.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_DoubleClick(EventHandler Event) { if (Event != null) { _NumericUpDown.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(380)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_DoubleClick(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(382)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_DoubleClick(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when focus moves into this control from another. The full order is Enter and
        /// GotFocus on arrival, then Leave, Validating, Validated and LostFocus on departure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(384)]
        public void Add_Enter(EventHandler Event) { if (Event != null) { _NumericUpDown.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_Enter(EventHandler Event) { if (Event != null) { _NumericUpDown.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(386)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_Enter(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(388)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_Enter(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _NumericUpDown, ADelegate);

        /// <summary>
        /// Lower-level than Enter. It follows the window's own focus, so prefer Enter and Leave for
        /// logic that should run once per visit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(390)]
        public void Add_GotFocus(EventHandler Event) { if (Event != null) { _NumericUpDown.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(391)]
        public void Remove_GotFocus(EventHandler Event) { if (Event != null) { _NumericUpDown.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(392)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(393)]
        public void Remove_GotFocus(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(394)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(395)]
        public void Remove_GotFocus(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised first for every key, including arrows and other non-character keys. Setting
        /// Handled or SuppressKeyPress stops later processing only if the host's change reaches the
        /// framework args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(396)]
        public void Add_KeyDown(KeyEventHandler Event) { if (Event != null) { _NumericUpDown.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(397)]
        public void Remove_KeyDown(KeyEventHandler Event) { if (Event != null) { _NumericUpDown.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(398)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_KeyDown(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(400)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_KeyDown(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised only for keys that produce a character, after KeyDown. The args carry the
        /// character, so Shift+a reports 'A'.
        /// </summary>
        [System.Runtime.InteropServices.DispId(402)]
        public void Add_KeyPress(KeyPressEventHandler Event) { if (Event != null) { _NumericUpDown.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (KeyPressEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_KeyPress(KeyPressEventHandler Event) { if (Event != null) { _NumericUpDown.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (KeyPressEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(404)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_KeyPress(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(406)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_KeyPress(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the key is released, after KeyDown and any KeyPress for the same key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        public void Add_KeyUp(KeyEventHandler Event) { if (Event != null) { _NumericUpDown.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_KeyUp(KeyEventHandler Event) { if (Event != null) { _NumericUpDown.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (KeyEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(410)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_KeyUp(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(412)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_KeyUp(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _NumericUpDown, ADelegate);

        /// <summary>
        /// The args name the control and property that triggered the layout, and either may be
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        public void Add_Layout(LayoutEventHandler Event) { if (Event != null) { _NumericUpDown.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (LayoutEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_Layout(LayoutEventHandler Event) { if (Event != null) { _NumericUpDown.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (LayoutEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(416)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_Layout(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(418)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_Layout(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when focus leaves this control for another, before Validating runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        public void Add_Leave(EventHandler Event) { if (Event != null) { _NumericUpDown.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_Leave(EventHandler Event) { if (Event != null) { _NumericUpDown.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(422)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_Leave(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(424)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_Leave(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised last in a focus change, after Leave and any validation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        public void Add_LostFocus(EventHandler Event) { if (Event != null) { _NumericUpDown.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(427)]
        public void Remove_LostFocus(EventHandler Event) { if (Event != null) { _NumericUpDown.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(428)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(429)]
        public void Remove_LostFocus(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(430)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(431)]
        public void Remove_LostFocus(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised after a press and release over the control. The args give the button and client
        /// coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        public void Add_MouseClick(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(433)]
        public void Remove_MouseClick(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(434)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(435)]
        public void Remove_MouseClick(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(436)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(437)]
        public void Remove_MouseClick(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised on the second click of a double-click, with the button and position in the args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        public void Add_MouseDoubleClick(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(439)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(440)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(441)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(442)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(443)]
        public void Remove_MouseDoubleClick(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when this control loses mouse capture, for example when Capture is set false or
        /// another window takes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(444)]
        public void Add_MouseCaptureChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(445)]
        public void Remove_MouseCaptureChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(446)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(447)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(448)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(449)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised on button press with client coordinates. Releasing the button outside the control
        /// still reaches MouseUp here while capture holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(450)]
        public void Add_MouseDown(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(451)]
        public void Remove_MouseDown(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(452)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(453)]
        public void Remove_MouseDown(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(454)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(455)]
        public void Remove_MouseDown(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised on button release. For a simple click it comes before MouseClick.
        /// </summary>
        [System.Runtime.InteropServices.DispId(456)]
        public void Add_MouseUp(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(457)]
        public void Remove_MouseUp(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(458)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(459)]
        public void Remove_MouseUp(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(460)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(461)]
        public void Remove_MouseUp(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _NumericUpDown, ADelegate);

        /// <summary>
        /// Delta counts 120 per notch on a standard wheel, positive away from the user. One notch
        /// forward reports 120, one back -120.
        /// </summary>
        [System.Runtime.InteropServices.DispId(462)]
        public void Add_MouseWheel(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(463)]
        public void Remove_MouseWheel(MouseEventHandler Event) { if (Event != null) { _NumericUpDown.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (MouseEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(464)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(465)]
        public void Remove_MouseWheel(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(466)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(467)]
        public void Remove_MouseWheel(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised together with LocationChanged when the control moves within its parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(468)]
        public void Add_Move(EventHandler Event) { if (Event != null) { _NumericUpDown.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(469)]
        public void Remove_Move(EventHandler Event) { if (Event != null) { _NumericUpDown.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(470)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(471)]
        public void Remove_Move(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(472)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(473)]
        public void Remove_Move(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised before KeyDown. Setting IsInputKey makes keys that the framework would use for
        /// navigation, such as Tab, reach KeyDown instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(474)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event) { if (Event != null) { _NumericUpDown.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (PreviewKeyDownEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(475)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event) { if (Event != null) { _NumericUpDown.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (PreviewKeyDownEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(476)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(477)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(478)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(479)]
        public void Remove_PreviewKeyDown(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised as the size changes, together with SizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(480)]
        public void Add_Resize(EventHandler Event) { if (Event != null) { _NumericUpDown.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(481)]
        public void Remove_Resize(EventHandler Event) { if (Event != null) { _NumericUpDown.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(482)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(483)]
        public void Remove_Resize(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(484)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(485)]
        public void Remove_Resize(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the display of focus rectangles or keyboard cues changes, for example after
        /// the user presses Alt.
        /// </summary>
        [System.Runtime.InteropServices.DispId(486)]
        public void Add_ChangeUICues(UICuesEventHandler Event) { if (Event != null) { _NumericUpDown.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (UICuesEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(487)]
        public void Remove_ChangeUICues(UICuesEventHandler Event) { if (Event != null) { _NumericUpDown.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (UICuesEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(488)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(489)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(490)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(491)]
        public void Remove_ChangeUICues(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when the window's style bits change through the framework.
        /// </summary>
        [System.Runtime.InteropServices.DispId(492)]
        public void Add_StyleChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(493)]
        public void Remove_StyleChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(494)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(495)]
        public void Remove_StyleChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(496)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(497)]
        public void Remove_StyleChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when system colors change, for example after a theme switch. Colors taken from
        /// system defaults update afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(498)]
        public void Add_SystemColorsChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(499)]
        public void Remove_SystemColorsChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(500)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(501)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(502)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(503)]
        public void Remove_SystemColorsChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Validating can be cancelled. The host sets Cancel on the converted CancelEventArgs,
        /// which keeps focus only if that flag reaches the original args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event) { if (Event != null) { _NumericUpDown.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e)); } }

        /// <summary>
        /// Detaches through the same CancelEventHandler types as Add_Validating. A cancel flag set
        /// by a handler that is later removed is not undone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event) { if (Event != null) { _NumericUpDown.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(506)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(507)]
        public void Remove_Validating(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(508)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(509)]
        public void Remove_Validating(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised only after Validating completes without Cancel being set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(510)]
        public void Add_Validated(EventHandler Event) { if (Event != null) { _NumericUpDown.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(511)]
        public void Remove_Validated(EventHandler Event) { if (Event != null) { _NumericUpDown.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(512)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(513)]
        public void Remove_Validated(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(514)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(515)]
        public void Remove_Validated(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when Parent changes, including to null when the control is removed from its
        /// container.
        /// </summary>
        [System.Runtime.InteropServices.DispId(516)]
        public void Add_ParentChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(517)]
        public void Remove_ParentChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(518)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(519)]
        public void Remove_ParentChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(520)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(521)]
        public void Remove_ParentChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Raised when ImeMode is changed on this control or inherited anew.
        /// </summary>
        [System.Runtime.InteropServices.DispId(522)]
        public void Add_ImeModeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(523)]
        public void Remove_ImeModeChanged(EventHandler Event) { if (Event != null) { _NumericUpDown.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(524)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(525)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(526)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(527)]
        public void Remove_ImeModeChanged(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _NumericUpDown, ADelegate);

        /// <summary>
        /// Fires when the control is disposed. After that, most forwarded members throw
        /// ObjectDisposedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(528)]
        public void Add_Disposed(EventHandler Event) { if (Event != null) { _NumericUpDown.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        /// <summary>
        /// After the Disposed event has fired, removing the handler still reaches TakeHandler,
        /// which only looks up and detaches a delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(529)]
        public void Remove_Disposed(EventHandler Event) { if (Event != null) { _NumericUpDown.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _NumericUpDown, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e)); } }

        [System.Runtime.InteropServices.DispId(530)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _NumericUpDown, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(531)]
        public void Remove_Disposed(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _NumericUpDown, FunctionPointer);

        [System.Runtime.InteropServices.DispId(532)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _NumericUpDown, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(533)]
        public void Remove_Disposed(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _NumericUpDown, ADelegate);

        /// <summary>
        /// BeginInit and EndInit must be paired. Between them the control defers range checks, so
        /// Minimum, Maximum and Value can be set in any order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(534)]
        public void BeginInit() { _NumericUpDown.BeginInit(); }

        /// <summary>
        /// Subtracts Increment and stops at Minimum: with Value 0.5, Increment 1 and Minimum 0 the
        /// result is 0, not -0.5. ValueChanged fires only if Value actually moved.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public void DownButton() { _NumericUpDown.DownButton(); }

        /// <summary>
        /// Ends the deferred state. The control then forces Value into Minimum through Maximum, so
        /// a Value of 500 set during initialization with Maximum 100 becomes 100 instead of
        /// throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public void EndInit() { _NumericUpDown.EndInit(); }

        /// <summary>
        /// Returns this wrapper's own ToString, not the control's. It therefore does not show the
        /// current value the control would report.
        /// </summary>
        [System.Runtime.InteropServices.DispId(537)]
        public override string ToString() => base.ToString();

        /// <summary>
        /// Adds Increment and stops at Maximum: with Value 9.5, Increment 1 and Maximum 10 the sum
        /// 10.5 is limited to 10.
        /// </summary>
        [System.Runtime.InteropServices.DispId(538)]
        public void UpButton() { _NumericUpDown.UpButton(); }

        /// <summary>
        /// Selects characters in the edit portion, with start and length counted in characters of
        /// the displayed text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(539)]
        public void Select(int start, int length) { _NumericUpDown.Select(start, length); }

        /// <summary>
        /// Applies any pending scaling now, using AutoScaleMode and the ratio of current to
        /// designed dimensions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(540)]
        public void PerformAutoScale() { _NumericUpDown.PerformAutoScale(); }

        /// <summary>
        /// Validates the control that last held focus in this container. Returns false if a
        /// Validating handler cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(541)]
        public bool Validate() => _NumericUpDown.Validate();

        /// <summary>
        /// With checkAutoValidate true, the AutoValidate setting is taken into account. With false,
        /// validation runs regardless of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(542)]
        public bool Validate(bool checkAutoValidate) => _NumericUpDown.Validate(checkAutoValidate);

        /// <summary>
        /// Raises Validating and Validated on the child controls and returns false if any of them
        /// cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(543)]
        public bool ValidateChildren() => _NumericUpDown.ValidateChildren();

        /// <summary>
        /// The constraints limit which children are checked, for example only enabled, visible or
        /// tab-stop ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(544)]
        public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints) => _NumericUpDown.ValidateChildren(validationConstraints);

        /// <summary>
        /// Scrolls this container so the given child is visible. This has an effect only while
        /// AutoScroll is on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(545)]
        public void ScrollControlIntoView(Control activeControl) { _NumericUpDown.ScrollControlIntoView((System.Windows.Forms.Control)activeControl); }

        /// <summary>
        /// Sets AutoScrollMargin from two numbers. An x of 10 and a y of 5 keep 10 pixels beside
        /// and 5 below the outermost child.
        /// </summary>
        [System.Runtime.InteropServices.DispId(546)]
        public void SetAutoScrollMargin(int x, int y) { _NumericUpDown.SetAutoScrollMargin(x, y); }

        [System.Runtime.InteropServices.DispId(547)]
        public void ResetBindings() { _NumericUpDown.ResetBindings(); }

        /// <summary>
        /// A zero width or height in proposedSize means no limit in that direction. The result is
        /// the control's own choice, converted for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        public Drawing.Size GetPreferredSize(Drawing.Size proposedSize) => (Drawing.Size)_NumericUpDown.GetPreferredSize((System.Drawing.Size)proposedSize);

        /// <summary>
        /// The returned IAsyncResult is wrapped for the host. It must be passed back to EndInvoke,
        /// which unwraps it before calling the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public IAsyncResult BeginInvoke(Delegate method) => ClrUtils.Wrap<IAsyncResult>(_NumericUpDown.BeginInvoke((System.Delegate)method));

        /// <summary>
        /// The host's ObjectArray is converted to object[]. Its length and element types must match
        /// the delegate's parameters, or the call fails when it runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args) => ClrUtils.Wrap<IAsyncResult>(_NumericUpDown.BeginInvoke((System.Delegate)method, (object[])args));

        /// <summary>
        /// Moves the control to the front of its parent's z-order, which also changes the order in
        /// which docked siblings are laid out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        public void BringToFront() { _NumericUpDown.BringToFront(); }

        /// <summary>
        /// True when ctl is a descendant at any depth. It is false for this control itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(552)]
        public bool Contains(Control ctl) => _NumericUpDown.Contains((System.Windows.Forms.Control)ctl);

        /// <summary>
        /// Creates the handle if needed. The Graphics belongs to the caller, who must dispose it,
        /// and anything drawn with it is lost at the next repaint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(553)]
        public Drawing.Graphics CreateGraphics() => (Drawing.Graphics)_NumericUpDown.CreateGraphics();

        /// <summary>
        /// Creates the window and those of visible children. A hidden control gets no window from
        /// this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(554)]
        public void CreateControl() { _NumericUpDown.CreateControl(); }

        /// <summary>
        /// The data is unwrapped first, so a ClrObject-packed value reaches the drag as the real
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(555)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects) => _NumericUpDown.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);

        /// <summary>
        /// Blocks until the drag ends and returns the effect the drop target chose, or None when
        /// the drag was cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(556)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects) => _NumericUpDown.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);

        /// <summary>
        /// Paints the control into the bitmap at targetBounds. Anything falling outside the bitmap
        /// is clipped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(557)]
        public void DrawToBitmap(Drawing.Bitmap bitmap, Drawing.Rectangle targetBounds) { _NumericUpDown.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds); }

        /// <summary>
        /// EndInvoke blocks until the BeginInvoke call finishes and returns that call's result.
        /// EndInvoke_ returns the same result packed in a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(558)]
        public object EndInvoke(IAsyncResult asyncResult) => _NumericUpDown.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));

        /// <summary>
        /// Same unwrapping of asyncResult as EndInvoke. Only the return value is packed
        /// differently.
        /// </summary>
        [System.Runtime.InteropServices.DispId(559)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult) => ClrUtils.AsClrObject(_NumericUpDown.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));

        /// <summary>
        /// Walks the parent chain and returns the Form the control sits on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(560)]
        public Form FindForm() => (Form)_NumericUpDown.FindForm();

        /// <summary>
        /// Returns false at once when CanFocus is false. Otherwise it asks the window to take
        /// focus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(561)]
        public bool Focus() => _NumericUpDown.Focus();

        /// <summary>
        /// pt is in this control's client coordinates. The skip flags pass over invisible, disabled
        /// or transparent children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(562)]
        public Control GetChildAtPoint(Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue) => (Control)_NumericUpDown.GetChildAtPoint((System.Drawing.Point)pt, skipValue);

        /// <summary>
        /// Returns the topmost child under pt, searching only direct children.
        /// </summary>
        [System.Runtime.InteropServices.DispId(563)]
        public Control GetChildAtPoint(Drawing.Point pt) => (Control)_NumericUpDown.GetChildAtPoint((System.Drawing.Point)pt);

        /// <summary>
        /// Walks up to the nearest control that can manage an active control, wrapped for the host
        /// because the result is an interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(564)]
        public IContainerControl GetContainerControl() => ClrUtils.Wrap<IContainerControl>(_NumericUpDown.GetContainerControl());

        /// <summary>
        /// Follows tab order among the children of this control. With forward false, it walks
        /// backward from ctl.
        /// </summary>
        [System.Runtime.InteropServices.DispId(565)]
        public Control GetNextControl(Control ctl, bool forward) => (Control)_NumericUpDown.GetNextControl((System.Windows.Forms.Control)ctl, forward);

        /// <summary>
        /// Same as setting Visible false, and it raises VisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(566)]
        public void Hide() { _NumericUpDown.Hide(); }

        /// <summary>
        /// Marks only that region for repaint. Nothing is painted until the message loop runs or
        /// Update is called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(567)]
        public void Invalidate(Drawing.Region region) { _NumericUpDown.Invalidate((System.Drawing.Region)region); }

        /// <summary>
        /// With invalidateChildren true, child windows such as the inner edit part are marked as
        /// well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(568)]
        public void Invalidate(Drawing.Region region, bool invalidateChildren) { _NumericUpDown.Invalidate((System.Drawing.Region)region, invalidateChildren); }

        /// <summary>
        /// Marks the whole control for repaint without touching child windows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(569)]
        public void Invalidate() { _NumericUpDown.Invalidate(); }

        /// <summary>
        /// True also marks all child windows, so the inner edit and button parts repaint too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(570)]
        public void Invalidate(bool invalidateChildren) { _NumericUpDown.Invalidate(invalidateChildren); }

        /// <summary>
        /// rc is in client coordinates. A rectangle of 0, 0, 10, 10 repaints only the top-left 10
        /// by 10 pixel corner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(571)]
        public void Invalidate(Drawing.Rectangle rc) { _NumericUpDown.Invalidate((System.Drawing.Rectangle)rc); }

        /// <summary>
        /// Same rectangle as the overload above, with child windows included when
        /// invalidateChildren is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(572)]
        public void Invalidate(Drawing.Rectangle rc, bool invalidateChildren) { _NumericUpDown.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren); }

        /// <summary>
        /// Runs the delegate on the control's thread and blocks the caller until it returns.
        /// Calling it from that same thread runs the delegate directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(573)]
        public object Invoke(Delegate method) => _NumericUpDown.Invoke((System.Delegate)method);

        /// <summary>
        /// Same as Invoke, but packs the delegate's return value into a ClrObject for hosts that
        /// cannot hold plain objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(574)]
        public ClrObject Invoke_(Delegate method) => ClrUtils.AsClrObject(_NumericUpDown.Invoke((System.Delegate)method));

        /// <summary>
        /// args is converted to object[] and spread over the delegate's parameters. A delegate
        /// taking an int and a string needs a two-element array in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(575)]
        public object Invoke(Delegate method, ObjectArray args) => _NumericUpDown.Invoke((System.Delegate)method, (object[])args);

        /// <summary>
        /// Combines the argument spreading of the overload above with ClrObject packing of the
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(576)]
        public ClrObject Invoke_(Delegate method, ObjectArray args) => ClrUtils.AsClrObject(_NumericUpDown.Invoke((System.Delegate)method, (object[])args));

        /// <summary>
        /// Runs layout now, unless layout is suspended, in which case it waits for ResumeLayout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(577)]
        public void PerformLayout() { _NumericUpDown.PerformLayout(); }

        /// <summary>
        /// The affected control and property are passed on to the Layout event's args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(578)]
        public void PerformLayout(Control affectedControl, string affectedProperty) { _NumericUpDown.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty); }

        /// <summary>
        /// Converts a screen point to client coordinates. If the client origin sits at screen 200,
        /// 150, then screen 210, 160 becomes 10, 10.
        /// </summary>
        [System.Runtime.InteropServices.DispId(579)]
        public Drawing.Point PointToClient(Drawing.Point p) => (Drawing.Point)_NumericUpDown.PointToClient((System.Drawing.Point)p);

        /// <summary>
        /// The inverse of PointToClient. With the client origin at screen 200, 150, client 10, 10
        /// becomes 210, 160.
        /// </summary>
        [System.Runtime.InteropServices.DispId(580)]
        public Drawing.Point PointToScreen(Drawing.Point p) => (Drawing.Point)_NumericUpDown.PointToScreen((System.Drawing.Point)p);

        /// <summary>
        /// Message is a host-side copy. The value is converted in, the control may change it
        /// through ref, and then it is copied back so the host sees those changes. Dropping the
        /// copy-back would hide any edits the control makes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(581)]
        public bool PreProcessMessage(ref Message msg)
        {
            // Converts to the framework struct first, because the framework call needs a local
            // variable it can update by reference.
            System.Windows.Forms.Message systemMessage = (System.Windows.Forms.Message)msg;
            // True means the control handled the message and normal dispatch should stop.
            bool result = _NumericUpDown.PreProcessMessage(ref systemMessage);
            // Copies back unconditionally, so the host's msg reflects any field the control
            // rewrote even when result is false.
            msg = (Message)systemMessage;
            return result;            
        }

        /// <summary>
        /// Same round trip as PreProcessMessage. The returned state tells the host whether the
        /// control consumed the message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(582)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // The same conversion into a local framework struct that the call can update by
            // reference.
            System.Windows.Forms.Message systemMessage = (System.Windows.Forms.Message)msg;
            // The result is a framework enum, so it goes to the host without any conversion.
            System.Windows.Forms.PreProcessControlState result = _NumericUpDown.PreProcessControlMessage(ref systemMessage);
            // Copies the possibly changed message back before returning, whatever state was
            // reported.
            msg = (Message)systemMessage;
            return result; 
        }

        /// <summary>
        /// Clears the local BackColor so it is inherited from the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(583)]
        public void ResetBackColor() { _NumericUpDown.ResetBackColor(); }

        /// <summary>
        /// Clears the local Cursor so the parent's cursor applies again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(584)]
        public void ResetCursor() { _NumericUpDown.ResetCursor(); }

        /// <summary>
        /// Clears the local Font so it is inherited from the parent, which may change
        /// PreferredHeight.
        /// </summary>
        [System.Runtime.InteropServices.DispId(585)]
        public void ResetFont() { _NumericUpDown.ResetFont(); }

        /// <summary>
        /// Clears the local ForeColor so it is inherited from the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(586)]
        public void ResetForeColor() { _NumericUpDown.ResetForeColor(); }

        /// <summary>
        /// Returns RightToLeft to Inherit, so the parent's setting applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(587)]
        public void ResetRightToLeft() { _NumericUpDown.ResetRightToLeft(); }

        /// <summary>
        /// Converts a screen rectangle to client coordinates. With the client origin at screen 200,
        /// 150, the rectangle 210, 160, 50, 20 becomes 10, 10, 50, 20.
        /// </summary>
        [System.Runtime.InteropServices.DispId(588)]
        public Drawing.Rectangle RectangleToClient(Drawing.Rectangle r) => (Drawing.Rectangle)_NumericUpDown.RectangleToClient((System.Drawing.Rectangle)r);

        /// <summary>
        /// The inverse of RectangleToClient. Size is kept and only the location shifts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(589)]
        public Drawing.Rectangle RectangleToScreen(Drawing.Rectangle r) => (Drawing.Rectangle)_NumericUpDown.RectangleToScreen((System.Drawing.Rectangle)r);

        /// <summary>
        /// Invalidates the control and its children and paints them at once, while Invalidate alone
        /// waits for the message loop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(590)]
        public void Refresh() { _NumericUpDown.Refresh(); }

        /// <summary>
        /// ResumeLayout without an argument performs any pending layout. Pass false to resume
        /// without laying out immediately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(591)]
        public void ResetText() { _NumericUpDown.ResetText(); }

        /// <summary>
        /// Must balance an earlier SuspendLayout. Suspensions nest, so two SuspendLayout calls need
        /// two ResumeLayout calls before layout runs again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(592)]
        public void ResumeLayout() { _NumericUpDown.ResumeLayout(); }

        /// <summary>
        /// With false, layout stays pending until a later PerformLayout or ResumeLayout applies it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(593)]
        public void ResumeLayout(bool performLayout) { _NumericUpDown.ResumeLayout(performLayout); }

        /// <summary>
        /// Multiplies location and size by factor. A factor of 1.5 by 1.5 turns a 100 by 20 control
        /// at 10, 10 into 150 by 30 at 15, 15.
        /// </summary>
        [System.Runtime.InteropServices.DispId(594)]
        public void Scale(Drawing.SizeF factor) { _NumericUpDown.Scale((System.Drawing.SizeF)factor); }

        /// <summary>
        /// Activates the control and moves focus to it or into it, as its container would on a
        /// click.
        /// </summary>
        [System.Runtime.InteropServices.DispId(595)]
        public void Select() { _NumericUpDown.Select(); }

        /// <summary>
        /// Starting from ctl, picks the next child in tab order. With wrap true, it restarts from
        /// the first child at the end. Returns false if nothing was selected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(596)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) => _NumericUpDown.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);

        /// <summary>
        /// Moves the control to the back of its parent's z-order, behind its siblings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(597)]
        public void SendToBack() { _NumericUpDown.SendToBack(); }

        /// <summary>
        /// Moves and sizes in one call, relative to the parent's client area. LocationChanged and
        /// SizeChanged are raised only for parts that changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(598)]
        public void SetBounds(int x, int y, int width, int height) { _NumericUpDown.SetBounds(x, y, width, height); }

        /// <summary>
        /// Only the parts flagged in specified are applied. With Width flagged, a call with 0, 0,
        /// 200, 0 sets the width to 200 and leaves location and height as they were.
        /// </summary>
        [System.Runtime.InteropServices.DispId(599)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) { _NumericUpDown.SetBounds(x, y, width, height, specified); }

        /// <summary>
        /// Same as setting Visible true, which may create the window on first display.
        /// </summary>
        [System.Runtime.InteropServices.DispId(600)]
        public void Show() { _NumericUpDown.Show(); }

        /// <summary>
        /// Pairs with ResumeLayout. While layout is suspended, property changes that would trigger
        /// layout are queued.
        /// </summary>
        [System.Runtime.InteropServices.DispId(601)]
        public void SuspendLayout() { _NumericUpDown.SuspendLayout(); }

        /// <summary>
        /// Paints any region that is already invalid, synchronously. It does not invalidate
        /// anything itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(602)]
        public void Update() { _NumericUpDown.Update(); }

        /// <summary>
        /// Returns ImeMode to its default so it follows the parent again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(603)]
        public void ResetImeMode() { _NumericUpDown.ResetImeMode(); }

        /// <summary>
        /// Disposes the wrapped control, including one passed in by the caller. The wrapper keeps
        /// its reference, so later calls hit a disposed control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(604)]
        public void Dispose() { _NumericUpDown.Dispose(); }

        /// <summary>
        /// Remoting lifetime members are forwarded as-is. The *_ forms box the result into a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(605)]
        public object GetLifetimeService() => _NumericUpDown.GetLifetimeService();

        /// <summary>
        /// Same lifetime object as GetLifetimeService, packed into a ClrObject for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(606)]
        public ClrObject GetLifetimeService_() => ClrUtils.AsClrObject(_NumericUpDown.GetLifetimeService());

        /// <summary>
        /// Forwards the call as-is. The object it returns goes to the host without any conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(607)]
        public object InitializeLifetimeService() => _NumericUpDown.InitializeLifetimeService();

        /// <summary>
        /// Same call as InitializeLifetimeService, with the result packed into a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(608)]
        public ClrObject InitializeLifetimeService_() => ClrUtils.AsClrObject(_NumericUpDown.InitializeLifetimeService());

        /// <summary>
        /// The host's Type is cast to the framework Type before the call, and the returned ObjRef
        /// is converted back for the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(609)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) => (Runtime.Remoting.ObjRef)_NumericUpDown.CreateObjRef((System.Type)requestedType);

        /// <summary>
        /// Compares the wrapped controls, unwrapping the argument first. Two wrappers around one
        /// control are therefore equal, and a wrapper equals its own control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(610)]
        public override bool Equals(object obj) => _NumericUpDown.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Overload for host callers holding a ClrObject. It unwraps before comparing, so it agrees
        /// with the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(611)]
        public bool Equals(ClrObject obj) => _NumericUpDown.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Taken from the control, so it agrees with Equals across wrappers of one control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(612)]
        public override int GetHashCode() => _NumericUpDown.GetHashCode();

        /// <summary>
        /// The As* members hand the same control back under another interface or base type. No copy
        /// is made; the wrapper is new but the control is shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(613)]
        public System.Windows.Forms.UpDownBase AsUpDownBase() => ClrUtils.Wrap<System.Windows.Forms.UpDownBase>(_NumericUpDown);

        /// <summary>
        /// Exposes the same control through its up-down base type, so members declared there are
        /// reachable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(614)]
        public VallaRel.ComponentModel.IComponent AsIComponent() => ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_NumericUpDown);

        /// <summary>
        /// Disposing through this view disposes the shared control, exactly as Dispose on this
        /// wrapper does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(615)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_NumericUpDown);

        /// <summary>
        /// Exposes the control's drop-target interface. It takes part in drags only while AllowDrop
        /// is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(616)]
        public IDropTarget AsIDropTarget() => ClrUtils.Wrap<IDropTarget>(_NumericUpDown);

        /// <summary>
        /// Lets the host use the synchronizing interface for cross-thread calls without referring
        /// to this wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(617)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() => ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_NumericUpDown);

        /// <summary>
        /// The view's window handle is the same as Handle, so reading it can create the window.
        /// </summary>
        [System.Runtime.InteropServices.DispId(618)]
        public IWin32Window AsIWin32Window() => ClrUtils.Wrap<IWin32Window>(_NumericUpDown);

        /// <summary>
        /// Exposes the bindable-component view, giving access to DataBindings and BindingContext
        /// through an interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(619)]
        public IBindableComponent AsIBindableComponent() => ClrUtils.Wrap<IBindableComponent>(_NumericUpDown);

        /// <summary>
        /// Exposes the container-control view, through which the active child can be read or set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(620)]
        public IContainerControl AsIContainerControl() => ClrUtils.Wrap<IContainerControl>(_NumericUpDown);

        /// <summary>
        /// The initialization view. BeginInit and EndInit called through it affect the same control
        /// as the direct methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(621)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize() => ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_NumericUpDown);

        /// <summary>
        /// Hides object.GetType and returns the wrapped control's type. Code that needs this
        /// wrapper's own type must call GetWrappedType instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(622)]
        public Type GetType() => (Type)_NumericUpDown.GetType();

        /// <summary>
        /// base.GetType() is this wrapper's runtime type, not the control's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(623)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the control itself. Changes the caller makes to it bypass any conversion this
        /// wrapper would do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(624)]
        public object Unwrap() => _NumericUpDown;

        /// <summary>
        /// Gives the host a pointer for the control as ClrUtils defines it. The control must stay
        /// alive for as long as the host uses that pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(625)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_NumericUpDown);

        /// <summary>
        /// Packs the control, not this wrapper, so unwrapping the result later gives the control
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(626)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_NumericUpDown);

    }
}
