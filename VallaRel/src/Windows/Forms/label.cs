/*
 * Exposes one Windows Forms label to a host in another language through numbered members, nearly
 * all of which forward straight to that label. Properties and plain methods read or call the label
 * directly. Implicit conversions translate between this library's drawing and forms types and the
 * Windows Forms types. ClrUtils calls named Wrap, UnWrap, UnwrapObject and AsClrObject convert
 * interfaces, host objects and async results at the boundary. Events are bridged two ways: a
 * managed handler is adapted by a lambda, passed through ClrEventCallbacks and only then attached
 * to or detached from the label's event, while host callbacks are registered with that same
 * ClrEventCallbacks instance under the event's name. The wrapper itself holds nothing but the
 * label reference, so wrappers, bare labels and host objects can be converted into one another
 * freely.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using VallaRel.Windows.Forms.Layout;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    using Size = VallaRel.Drawing.Size;
    /// <summary>
    /// Wraps one Windows Forms label so a host in another language can drive it through numbered
    /// dispatch entries. Every member forwards to the wrapped label, so the label holds all the
    /// state. The DispId numbers are how the host finds each member. Renumbering or reusing one
    /// sends host calls to a different member.
    /// </summary>
    public class Label : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned, so every member acts on the same label
        /// for the wrapper's lifetime.
        /// </summary>
        private System.Windows.Forms.Label _Label;

        /// <summary>
        /// Adopts an existing label rather than copying it. Changes made through this wrapper show
        /// up on that label and on any other wrapper around it.
        /// </summary>
        public Label(System.Windows.Forms.Label label)
        {
            // The argument is stored without a null check. A wrapper built around null throws a
            // NullReferenceException from its first forwarded member, which is why each implicit
            // conversion below maps null to a null wrapper instead of reaching this constructor.
            _Label = label;
        }

        /// <summary>
        /// Creates a fresh label that this wrapper alone references until it is handed out through
        /// Unwrap, a conversion or a property such as Parent.
        /// </summary>
        public Label()
        {
            // The new label starts with the Windows Forms defaults, has no parent and has no
            // native window until something needs one, such as reading Handle, calling
            // CreateControl or placing the label on a form that is shown.
            _Label = new System.Windows.Forms.Label();
        }


        /// <summary>
        /// Accepts the generic control wrapper and unwraps it to a label.
        /// </summary>
        public Label(Control control):
            this(ClrUtils.UnWrap<System.Windows.Forms.Label>(control))
        {
        }


        /// <summary>
        /// A null label converts to a null wrapper instead of a wrapper around null. Each
        /// conversion builds a new wrapper, so two wrappers can share one label. Equals and
        /// GetHashCode forward to the label, which keeps such wrappers comparing equal.
        /// </summary>
        public static implicit operator Label(System.Windows.Forms.Label label)
        {
            // Example: converting the same label L twice yields two distinct wrapper objects. Both
            // forward to L, so Text set through one is read back through the other, and both
            // compare equal because Equals is decided by L.
            return label != null
                ? new Label(label)
                : null;
        }

        /// <summary>
        /// Hands back the wrapped label itself, so callers can change it directly and bypass this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Windows.Forms.Label(Label label)
        {
            // Mapping a null wrapper to null lets host code pass an absent wrapper wherever a
            // Windows Forms label is expected, without a dereference of the null wrapper's field.
            return label != null
                ? label._Label
                : null;
        }


        /// <summary>
        /// Checks for null first so a null host object gives a null wrapper. The cast then requires
        /// the host object to hold a label.
        /// </summary>
        public static implicit operator Label(ClrObject rObject)
        {
            // The early return keeps a null host object away from UnwrapObject and from the cast
            // on the next statement.
            if (rObject == null) return null;

            // The explicit cast throws InvalidCastException when the unwrapped object is some
            // other kind of object, for example a button or a string, so a host object handed in
            // here must really hold a label.
            return new Label((System.Windows.Forms.Label)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts a null wrapper to null. Otherwise the host-side object refers to the wrapped
        /// label, not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(Label label)
        {
            // The label, not this wrapper, goes to AsClrObject. Converting the result back through
            // the ClrObject conversion above therefore builds a fresh wrapper over the same label
            // rather than returning this instance.
            return label != null
                ? ClrUtils.AsClrObject(label._Label)
                : null;
        }


        /// <summary>
        /// Dispatch numbers run without gaps from 0 upward. A new member takes the next free number
        /// so the existing numbers keep meaning the same member.
        /// </summary>
        [DispId(0)]
        public bool AutoSize
        {
            // When true, the label resizes itself to fit its text, font and padding. A Width,
            // Height or Size written through this wrapper can then be replaced by the label's own
            // size, so the value read back may differ from the one written.
            get { return _Label.AutoSize; }
            set { _Label.AutoSize = value; }
        }

        /// <summary>
        /// When true, text that does not fit the label's bounds is cut short with an ellipsis
        /// instead of being clipped at the edge, which mainly matters when the label is not sizing
        /// itself to its text.
        /// </summary>
        [DispId(1)]
        public bool AutoEllipsis
        {
            get { return _Label.AutoEllipsis; }
            set { _Label.AutoEllipsis = value; }
        }

        /// <summary>
        /// Image here is not System.Drawing.Image, since that namespace is not imported, so both
        /// accessors depend on implicit conversions between this library's image type and the
        /// label's. BackgroundImageLayout decides how the picture fills the label.
        /// </summary>
        [DispId(2)]
        public Image BackgroundImage
        {
            get { return _Label.BackgroundImage; }
            set { _Label.BackgroundImage = value; }
        }

        /// <summary>
        /// The Windows Forms enum passes through unchanged. Values such as Tile, Center, Stretch
        /// and Zoom only change the look once BackgroundImage is set. An assignment that changes
        /// the value raises BackgroundImageLayoutChanged.
        /// </summary>
        [DispId(3)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get { return _Label.BackgroundImageLayout; }
            set { _Label.BackgroundImageLayout = value; }
        }

        /// <summary>
        /// A border other than None takes space from the client area. With FixedSingle, ClientSize
        /// becomes smaller than Size while Size itself stays as it was, so code that positions
        /// child content should read ClientSize.
        /// </summary>
        [DispId(4)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return _Label.BorderStyle; }
            set { _Label.BorderStyle = value; }
        }

        [DispId(5)]
        public System.Windows.Forms.FlatStyle FlatStyle
        {
            get { return _Label.FlatStyle; }
            set { _Label.FlatStyle = value; }
        }

        /// <summary>
        /// Converted the same way as BackgroundImage. ImageAlign below decides where the picture
        /// sits inside the label, independently of TextAlign for the text.
        /// </summary>
        [DispId(6)]
        public Image Image
        {
            get { return _Label.Image; }
            set { _Label.Image = value; }
        }

        /// <summary>
        /// This is an index into ImageList, and -1 means no image. Windows Forms treats ImageIndex
        /// and ImageKey as alternatives: setting one clears the other, so the host should drive
        /// only one of the two.
        /// </summary>
        [DispId(7)]
        public int ImageIndex
        {
            get { return _Label.ImageIndex; }
            set { _Label.ImageIndex = value; }
        }

        /// <summary>
        /// Selects the image from ImageList by key instead of by position. An empty key means no
        /// key, and assigning a key resets ImageIndex to -1.
        /// </summary>
        [DispId(8)]
        public string ImageKey
        {
            get { return _Label.ImageKey; }
            set { _Label.ImageKey = value; }
        }

        /// <summary>
        /// ImageList is resolved among this library's namespaces, not System.Windows.Forms, so both
        /// accessors convert implicitly. ImageIndex and ImageKey pick from whatever list is set
        /// here.
        /// </summary>
        [DispId(9)]
        public ImageList ImageList
        {
            get { return _Label.ImageList; }
            set { _Label.ImageList = value; }
        }

        /// <summary>
        /// Uses System.Drawing.ContentAlignment directly, so values such as TopLeft or MiddleCenter
        /// cross the boundary with no conversion.
        /// </summary>
        [DispId(10)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            get { return _Label.ImageAlign; }
            set { _Label.ImageAlign = value; }
        }

        /// <summary>
        /// Windows Forms enum for the input method editor. ResetImeMode near the end returns it to
        /// the default, and a change raises ImeModeChanged.
        /// </summary>
        [DispId(11)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get { return _Label.ImeMode; }
            set { _Label.ImeMode = value; }
        }

        [DispId(12)]
        public int PreferredHeight
        {
            // Read-only. The label computes it from its current text and font, so it can change
            // after Text or Font is set.
            get { return _Label.PreferredHeight; }
        }

        /// <summary>
        /// Read-only counterpart of PreferredHeight, also recomputed by the label from its current
        /// text and font. PreferredSize further down returns a full size computed by the label's
        /// general sizing.
        /// </summary>
        [DispId(13)]
        public int PreferredWidth
        {
            get { return _Label.PreferredWidth; }
        }

        /// <summary>
        /// A label is normally not a tab stop. With UseMnemonic, pressing its access key moves
        /// focus to the control that follows the label in tab order, which is how labels usually
        /// take part in keyboard navigation.
        /// </summary>
        [DispId(14)]
        public bool TabStop
        {
            get { return _Label.TabStop; }
            set { _Label.TabStop = value; }
        }

        /// <summary>
        /// Places the text inside the label, for example TopLeft or MiddleRight. It has a visible
        /// effect only when the label is larger than its text, as when AutoSize is false or Dock
        /// stretches it.
        /// </summary>
        [DispId(15)]
        public System.Drawing.ContentAlignment TextAlign
        {
            get { return _Label.TextAlign; }
            set { _Label.TextAlign = value; }
        }

        /// <summary>
        /// Assigning a different string raises TextChanged. With AutoSize true it also resizes the
        /// label, so SizeChanged, Resize and ClientSizeChanged handlers may run before this setter
        /// returns.
        /// </summary>
        [DispId(16)]
        public string Text
        {
            get { return _Label.Text; }
            set { _Label.Text = value; }
        }

        /// <summary>
        /// When true, text is drawn with GDI+ through Graphics, and when false with GDI through
        /// TextRenderer. The two measure text slightly differently, so PreferredWidth and
        /// auto-sized widths can change when this is switched.
        /// </summary>
        [DispId(17)]
        public bool UseCompatibleTextRendering
        {
            get { return _Label.UseCompatibleTextRendering; }
            set { _Label.UseCompatibleTextRendering = value; }
        }

        /// <summary>
        /// When true, an ampersand in Text marks the next character as the access key. For Text
        /// "&amp;Name" the label shows Name with N underlined, and "&amp;&amp;" shows a single
        /// ampersand.
        /// </summary>
        [DispId(18)]
        public bool UseMnemonic
        {
            get { return _Label.UseMnemonic; }
            set { _Label.UseMnemonic = value; }
        }

        [DispId(19)]
        public AccessibleObject AccessibilityObject
        {
            // Read-only. The label supplies the accessibility object.
            get { return _Label.AccessibilityObject; }
        }

        /// <summary>
        /// This string and the three accessibility members after it are stored on the label and
        /// read by accessibility clients. They do not change drawing or layout.
        /// </summary>
        [DispId(20)]
        public string AccessibleDefaultActionDescription
        {
            get { return _Label.AccessibleDefaultActionDescription; }
            set { _Label.AccessibleDefaultActionDescription = value; }
        }

        [DispId(21)]
        public string AccessibleDescription
        {
            get { return _Label.AccessibleDescription; }
            set { _Label.AccessibleDescription = value; }
        }

        [DispId(22)]
        public string AccessibleName
        {
            get { return _Label.AccessibleName; }
            set { _Label.AccessibleName = value; }
        }

        /// <summary>
        /// AccessibleRole.Default lets the label report its own standard role, and any other value
        /// replaces it for accessibility clients.
        /// </summary>
        [DispId(23)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            get { return _Label.AccessibleRole; }
            set { _Label.AccessibleRole = value; }
        }

        /// <summary>
        /// Must be true before DragEnter, DragOver and DragDrop fire on the label. With the default
        /// false, handlers subscribed through the drag methods further down are never called for
        /// drops onto this label.
        /// </summary>
        [DispId(24)]
        public bool AllowDrop
        {
            get { return _Label.AllowDrop; }
            set { _Label.AllowDrop = value; }
        }

        /// <summary>
        /// Anchor and Dock exclude each other. While Dock is anything but None, the parent lays the
        /// label out by docking and Anchor has no effect, and setting Anchor sets Dock back to
        /// None.
        /// </summary>
        [DispId(25)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return _Label.Anchor; }
            set { _Label.Anchor = value; }
        }

        /// <summary>
        /// Point is the alias declared at the top, the library's Point, so the getter and setter
        /// rely on implicit conversions to and from the Windows Forms point.
        /// </summary>
        [DispId(26)]
        public Point AutoScrollOffset
        {
            get { return _Label.AutoScrollOffset; }
            set { _Label.AutoScrollOffset = value; }
        }

        /// <summary>
        /// Read-only. The label's layout engine is returned as the LayoutEngine type imported from
        /// this library's Layout namespace.
        /// </summary>
        [DispId(27)]
        public LayoutEngine LayoutEngine
        {
            get { return _Label.LayoutEngine; }
        }

        /// <summary>
        /// Color converts implicitly both ways. BackColor is an ambient property: until it is set,
        /// the label shows its parent's color, and ResetBackColor near the end restores that
        /// inheritance.
        /// </summary>
        [DispId(28)]
        public Color BackColor
        {
            get { return _Label.BackColor; }
            set { _Label.BackColor = value; }
        }

        /// <summary>
        /// When not set, the label uses its parent's BindingContext. The bindings in DataBindings
        /// use it to find the data they track, and a change raises BindingContextChanged.
        /// </summary>
        [DispId(29)]
        public BindingContext BindingContext
        {
            get { return _Label.BindingContext; }
            set { _Label.BindingContext = value; }
        }

        /// <summary>
        /// Read-only, computed as Top plus Height. A label at Top 10 with Height 23 reports Bottom
        /// 33, so it changes whenever either of those does.
        /// </summary>
        [DispId(30)]
        public int Bottom
        {
            get { return _Label.Bottom; }
        }

        /// <summary>
        /// Location and Size in one rectangle, in the parent's client coordinates. Setting it moves
        /// and resizes in one step, so the label never passes through a state with the new position
        /// and the old size.
        /// </summary>
        [DispId(31)]
        public Rectangle Bounds
        {
            get { return _Label.Bounds; }
            set { _Label.Bounds = value; }
        }

        /// <summary>
        /// True only when the label has a native window and it and all its parents are visible and
        /// enabled. A label that was created but never shown reports false.
        /// </summary>
        [DispId(32)]
        public bool CanFocus
        {
            get { return _Label.CanFocus; }
        }

        /// <summary>
        /// Windows Forms marks labels as not selectable, so for a label this normally reads false,
        /// and Select and SelectNextControl do not land on the label itself.
        /// </summary>
        [DispId(33)]
        public bool CanSelect
        {
            get { return _Label.CanSelect; }
        }

        /// <summary>
        /// Setting true routes all mouse input to the label even after the pointer leaves it.
        /// Losing capture, whether by setting false or otherwise, raises MouseCaptureChanged.
        /// </summary>
        [DispId(34)]
        public bool Capture
        {
            get { return _Label.Capture; }
            set { _Label.Capture = value; }
        }

        /// <summary>
        /// Decides whether focus moving onto this control runs validation of the control being
        /// left. Validating and Validated are subscribed through the methods further down.
        /// </summary>
        [DispId(35)]
        public bool CausesValidation
        {
            get { return _Label.CausesValidation; }
            set { _Label.CausesValidation = value; }
        }

        /// <summary>
        /// Read-only. Its origin is always (0,0), and its size equals ClientSize, so it is the area
        /// that Paint handlers draw in.
        /// </summary>
        [DispId(36)]
        public Rectangle ClientRectangle
        {
            get { return _Label.ClientRectangle; }
        }

        /// <summary>
        /// Size minus borders. Example: with a one-pixel FixedSingle border, a label of Size 100 by
        /// 20 has a ClientSize of 98 by 18.
        /// </summary>
        [DispId(37)]
        public Size ClientSize
        {
            get { return _Label.ClientSize; }
            set { _Label.ClientSize = value; }
        }

        /// <summary>
        /// Read-only. This property and ProductName and ProductVersion further down come from
        /// assembly metadata, not from anything set on this label.
        /// </summary>
        [DispId(38)]
        public string CompanyName
        {
            get { return _Label.CompanyName; }
        }

        /// <summary>
        /// True when the label or any of its children has focus. Focused, further down, checks only
        /// the label itself.
        /// </summary>
        [DispId(39)]
        public bool ContainsFocus
        {
            get { return _Label.ContainsFocus; }
        }

        /// <summary>
        /// The older menu type. It and ContextMenuStrip are separate slots on the label, each with
        /// its own change event among the subscription methods below.
        /// </summary>
        [DispId(40)]
        public ContextMenu ContextMenu
        {
            get { return _Label.ContextMenu; }
            set { _Label.ContextMenu = value; }
        }

        [DispId(41)]
        public ContextMenuStrip ContextMenuStrip
        {
            get { return _Label.ContextMenuStrip; }
            set { _Label.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Returns the label's child collection converted implicitly to Control_ControlCollection.
        /// Adding a control to it raises ControlAdded on this label, and removing one raises
        /// ControlRemoved.
        /// </summary>
        [DispId(42)]
        public Control_ControlCollection Controls
        {
            get { return _Label.Controls; }
        }

        /// <summary>
        /// True once the label has gone through control creation, for example through
        /// CreateControl. IsHandleCreated, further down, reports only whether the native window
        /// exists.
        /// </summary>
        [DispId(43)]
        public bool Created
        {
            get { return _Label.Created; }
        }

        /// <summary>
        /// Ambient like BackColor: an unset cursor comes from the parent, and ResetCursor restores
        /// that. UseWaitCursor overrides it while true.
        /// </summary>
        [DispId(44)]
        public Cursor Cursor
        {
            get { return _Label.Cursor; }
            set { _Label.Cursor = value; }
        }

        /// <summary>
        /// Read-only. The collection of bindings is returned, and bindings added to it locate their
        /// data through BindingContext.
        /// </summary>
        [DispId(45)]
        public ControlBindingsCollection DataBindings
        {
            get { return _Label.DataBindings; }
        }

        [DispId(46)]
        public Rectangle DisplayRectangle
        {
            get { return _Label.DisplayRectangle; }
        }

        /// <summary>
        /// The host may check this before using a label whose lifetime is uncertain, since this
        /// wrapper does not track disposal itself and forwards every call regardless.
        /// </summary>
        [DispId(47)]
        public bool IsDisposed
        {
            get { return _Label.IsDisposed; }
        }

        /// <summary>
        /// Read-only. It is true only while disposal of the label is in progress.
        /// </summary>
        [DispId(48)]
        public bool Disposing
        {
            get { return _Label.Disposing; }
        }

        /// <summary>
        /// Dock.Fill stretches the label over its parent's remaining space. The parent's layout,
        /// not this setter, assigns the resulting bounds, so Bounds may change again when the
        /// parent resizes.
        /// </summary>
        [DispId(49)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return _Label.Dock; }
            set { _Label.Dock = value; }
        }

        /// <summary>
        /// The getter also returns false while a parent is disabled, even if true was assigned to
        /// the label. EnabledChanged fires for such inherited changes as well.
        /// </summary>
        [DispId(50)]
        public bool Enabled
        {
            get { return _Label.Enabled; }
            set { _Label.Enabled = value; }
        }

        /// <summary>
        /// True only while the label itself holds keyboard focus. ContainsFocus above also counts
        /// children.
        /// </summary>
        [DispId(51)]
        public bool Focused
        {
            get { return _Label.Focused; }
        }

        /// <summary>
        /// Font converts implicitly and is ambient, so an unset font follows the parent. A new font
        /// changes PreferredWidth and PreferredHeight and, with AutoSize on, the label's size.
        /// </summary>
        [DispId(52)]
        public Font Font
        {
            get { return _Label.Font; }
            set { _Label.Font = value; }
        }

        /// <summary>
        /// Ambient like BackColor. ResetForeColor near the end returns the text color to the
        /// parent's.
        /// </summary>
        [DispId(53)]
        public Color ForeColor
        {
            get { return _Label.ForeColor; }
            set { _Label.ForeColor = value; }
        }

        [DispId(54)]
        public IntPtr Handle
        {
            // Reading Handle makes Windows Forms create the native window if it does not exist
            // yet, so this getter has that side effect.
            get { return _Label.Handle; }
        }

        /// <summary>
        /// Cheaper than reading Controls through this wrapper, which converts the collection first.
        /// It reports whether the label has at least one child.
        /// </summary>
        [DispId(55)]
        public bool HasChildren
        {
            get { return _Label.HasChildren; }
        }

        /// <summary>
        /// A new height raises SizeChanged and Resize. With AutoSize true the label may set its own
        /// height again, so the value read back can differ.
        /// </summary>
        [DispId(56)]
        public int Height
        {
            get { return _Label.Height; }
            set { _Label.Height = value; }
        }

        /// <summary>
        /// Tests for the native window without creating it, unlike reading Handle. The host can
        /// check this first to avoid that side effect.
        /// </summary>
        [DispId(57)]
        public bool IsHandleCreated
        {
            get { return _Label.IsHandleCreated; }
        }

        [DispId(58)]
        public bool InvokeRequired
        {
            // True when the caller is on a thread other than the one that owns the label's window.
            // The host should then go through Invoke or BeginInvoke.
            get { return _Label.InvokeRequired; }
        }

        [DispId(59)]
        public bool IsAccessible
        {
            get { return _Label.IsAccessible; }
            set { _Label.IsAccessible = value; }
        }

        [DispId(60)]
        public bool IsMirrored
        {
            get { return _Label.IsMirrored; }
        }

        /// <summary>
        /// Same value as Location.X. Setting it moves the label and raises LocationChanged and
        /// Move.
        /// </summary>
        [DispId(61)]
        public int Left
        {
            get { return _Label.Left; }
            set { _Label.Left = value; }
        }

        /// <summary>
        /// Point converts as for AutoScrollOffset. Coordinates are in the parent's client area, so
        /// (0,0) places the label in the parent's top-left corner.
        /// </summary>
        [DispId(62)]
        public Point Location
        {
            get { return _Label.Location; }
            set { _Label.Location = value; }
        }

        /// <summary>
        /// Space that layout containers such as flow and table panels keep outside the label.
        /// Padding, further down, is space inside the label. Padding here is this library's type
        /// and converts implicitly.
        /// </summary>
        [DispId(63)]
        public Padding Margin
        {
            get { return _Label.Margin; }
            set { _Label.Margin = value; }
        }

        /// <summary>
        /// A zero width or height means no limit in that direction. Example: MaximumSize (200,0)
        /// with AutoSize true lets a long text wrap at 200 pixels while the height grows as needed.
        /// </summary>
        [DispId(64)]
        public Size MaximumSize
        {
            get { return _Label.MaximumSize; }
            set { _Label.MaximumSize = value; }
        }

        /// <summary>
        /// Size is the aliased library type and converts implicitly. A minimum larger than the
        /// current Size grows the label at once.
        /// </summary>
        [DispId(65)]
        public Size MinimumSize
        {
            get { return _Label.MinimumSize; }
            set { _Label.MinimumSize = value; }
        }

        /// <summary>
        /// A plain string on the label, empty for a label made by the parameterless constructor.
        /// Nothing in this wrapper looks members up by it.
        /// </summary>
        [DispId(66)]
        public string Name
        {
            get { return _Label.Name; }
            set { _Label.Name = value; }
        }

        /// <summary>
        /// Control is the wrapper type and converts implicitly both ways. Setting a parent adds the
        /// label to that parent's Controls, raising ParentChanged here and ControlAdded on the
        /// parent. Setting null takes it out again.
        /// </summary>
        [DispId(67)]
        public Control Parent
        {
            get { return _Label.Parent; }
            set { _Label.Parent = value; }
        }

        /// <summary>
        /// Read-only and taken from assembly metadata, like CompanyName. ProductVersion below works
        /// the same way.
        /// </summary>
        [DispId(68)]
        public string ProductName
        {
            get { return _Label.ProductName; }
        }

        [DispId(69)]
        public string ProductVersion
        {
            get { return _Label.ProductVersion; }
        }

        /// <summary>
        /// True while Windows Forms destroys and rebuilds the native window, as some style changes
        /// require. HandleDestroyed and then HandleCreated fire during that span.
        /// </summary>
        [DispId(70)]
        public bool RecreatingHandle
        {
            get { return _Label.RecreatingHandle; }
        }

        /// <summary>
        /// Clips the label's window to a possibly non-rectangular shape. Outside the region nothing
        /// is drawn and mouse input does not reach the label. A change raises RegionChanged.
        /// </summary>
        [DispId(71)]
        public Region Region
        {
            get { return _Label.Region; }
            set { _Label.Region = value; }
        }

        /// <summary>
        /// Read-only, computed as Left plus Width. A label at Left 12 with Width 100 reports Right
        /// 112.
        /// </summary>
        [DispId(72)]
        public int Right
        {
            get { return _Label.Right; }
        }

        /// <summary>
        /// Inherit, the default, takes the parent's setting. Yes mirrors text alignment, so text
        /// aligned TopLeft shows at the top right.
        /// </summary>
        [DispId(73)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return _Label.RightToLeft; }
            set { _Label.RightToLeft = value; }
        }

        [DispId(74)]
        public VallaRel.ComponentModel.ISite Site
        {
            // The site crosses the boundary in wrapped form. The getter wraps the label's site and
            // the setter unwraps the host's value before storing it.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Label.Site); }
            set { _Label.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        /// <summary>
        /// Size is the aliased library type, converted both ways. Writing it raises SizeChanged and
        /// Resize, and with AutoSize true the label can override it.
        /// </summary>
        [DispId(75)]
        public Size Size
        {
            get { return _Label.Size; }
            set { _Label.Size = value; }
        }

        /// <summary>
        /// Position in the parent's tab order. For a label it matters because its access key moves
        /// focus to the control that follows it in this order.
        /// </summary>
        [DispId(76)]
        public int TabIndex
        {
            get { return _Label.TabIndex; }
            set { _Label.TabIndex = value; }
        }

        [DispId(77)]
        public object Tag
        {
            // Holds any managed object as is. Tag_ reads and writes this same slot in host-object
            // form.
            get { return _Label.Tag; }
            set { _Label.Tag = value; }
        }

        [DispId(78)]
        public ClrObject Tag_
        {
            // Uses the same storage as Tag. The getter wraps the stored value as a host object,
            // and the setter unwraps a host object before storing it, so a value written through
            // one property can be read through the other.
            get { return ClrUtils.AsClrObject(_Label.Tag); }
            set { _Label.Tag = ClrUtils.UnwrapObject(value); }
        }

        /// <summary>
        /// Same as Location.Y. Setting it moves the label and raises LocationChanged and Move, like
        /// Left.
        /// </summary>
        [DispId(79)]
        public int Top
        {
            get { return _Label.Top; }
            set { _Label.Top = value; }
        }

        /// <summary>
        /// Walks up the parent chain to the outermost control, usually the form. The result
        /// converts implicitly to the wrapper Control type.
        /// </summary>
        [DispId(80)]
        public Control TopLevelControl
        {
            get { return _Label.TopLevelControl; }
        }

        /// <summary>
        /// While true the label shows the wait cursor whatever Cursor holds. Setting it back to
        /// false shows Cursor again.
        /// </summary>
        [DispId(81)]
        public bool UseWaitCursor
        {
            get { return _Label.UseWaitCursor; }
            set { _Label.UseWaitCursor = value; }
        }

        /// <summary>
        /// The getter reports false while any parent is hidden, even right after true was assigned.
        /// Show and Hide further down set this same property.
        /// </summary>
        [DispId(82)]
        public bool Visible
        {
            get { return _Label.Visible; }
            set { _Label.Visible = value; }
        }

        [DispId(83)]
        public int Width
        {
            get { return _Label.Width; }
            set { _Label.Width = value; }
        }

        [DispId(84)]
        public IWindowTarget WindowTarget
        {
            // Wrapped and unwrapped the same way as Site, so the host only ever sees the wrapper
            // interface.
            get { return ClrUtils.Wrap<IWindowTarget>(_Label.WindowTarget); }
            set { _Label.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        }

        /// <summary>
        /// Read-only. Windows Forms computes it as GetPreferredSize with an empty proposed size, so
        /// it matches calling GetPreferredSize further down with (0,0).
        /// </summary>
        [DispId(85)]
        public Size PreferredSize
        {
            get { return _Label.PreferredSize; }
        }

        /// <summary>
        /// Space inside the label between its edge and its text or image. An auto-sized label grows
        /// by the padding on each side, and a change raises PaddingChanged.
        /// </summary>
        [DispId(86)]
        public Padding Padding
        {
            get { return _Label.Padding; }
            set { _Label.Padding = value; }
        }

        [DispId(87)]
        public VallaRel.ComponentModel.IContainer Container
        {
            // Read-only. The label's container is wrapped before it is returned.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_Label.Container); }
        }


        /// <summary>
        /// Each event comes in three subscription forms: a managed delegate, a host object with a
        /// function pointer, and a host object with a delegate. A null managed handler is ignored,
        /// and the label is left unchanged.
        /// </summary>
        [DispId(88)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            if (Event == null) return;

            // The handler is wrapped in a new lambda, so the label calls the lambda and the lambda
            // forwards the sender and arguments unchanged.
            _Label.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(89)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            // A null handler returns early, the same as in the matching add method.
            if (Event == null) return;

            // The lambda built here is a new object, not the one attached by the add method. The
            // -= removes whatever TakeHandler returns for this event name, label and handler, so
            // removal depends on the host passing the same handler it added.
            _Label.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Registration is keyed by the event name string. The string must match the label's event
        /// name exactly, because it is the only link between this call and the event.
        /// </summary>
        [DispId(90)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The central callback registry holds the host object and function pointer for this
            // label and event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _Label, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by event name, label and function pointer only. The host object is not
        /// needed to remove the callback.
        /// </summary>
        [DispId(91)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _Label, FunctionPointer);
        }

        /// <summary>
        /// Same as the function-pointer form, except that the host supplies a delegate to call.
        /// </summary>
        [DispId(92)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _Label, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal matches on the delegate passed here. The host has to pass the same delegate it
        /// registered.
        /// </summary>
        [DispId(93)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Each event takes six consecutive dispatch numbers in a fixed order: managed add and
        /// remove, pointer add and remove, then delegate add and remove. BackgroundImageChanged
        /// therefore starts at 94, six after AutoSizeChanged at 88.
        /// </summary>
        [DispId(94)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event == null) return;

            // Fires when BackgroundImage is assigned a different image through the property above.
            // The handler gets the label as sender, not this wrapper, because the lambda passes
            // the label's own arguments.
            _Label.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(95)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(96)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This form never attaches to _Label.BackgroundImageChanged here. Any attachment to
            // the label's event happens inside RegisterEventCallBack, and neither pointer is
            // checked before it is passed on.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(97)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration to remove, together with the
            // event name and the label.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Label, FunctionPointer);
        }

        [DispId(98)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(99)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires after a new layout value is assigned through BackgroundImageLayout. Its three host
        /// forms follow at 102 to 105.
        /// </summary>
        [DispId(100)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(101)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(102)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(103)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Label, FunctionPointer);
        }

        [DispId(104)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(105)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when ImeMode changes, including through ResetImeMode near the end.
        /// </summary>
        [DispId(106)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(107)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(108)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(109)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Label, FunctionPointer);
        }

        [DispId(110)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(111)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Label, ADelegate);
        }

        /// <summary>
        /// KeyEventHandler here is resolved among this library's namespaces, while the label's
        /// event expects the Windows Forms KeyEventHandler. The lambda has the Windows Forms
        /// signature and calls the host's delegate, bridging two delegate types that a direct +=
        /// could not join.
        /// </summary>
        [DispId(112)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event == null) return;

            // The type argument names the Windows Forms delegate type, matching the lambda, so
            // what KeepHandler returns fits the KeyUp event.
            _Label.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(113)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event == null) return;

            // TakeHandler receives the same name, label and handler as KeepHandler in the add
            // method, which is the link between the two calls.
            _Label.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(114)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(115)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Label, FunctionPointer);
        }

        [DispId(116)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Label, DelphiObject, ADelegate);
        }

        [DispId(117)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Label, ADelegate);
        }

        /// <summary>
        /// For one keystroke the label raises PreviewKeyDown, then KeyDown, then KeyPress if a
        /// character results, then KeyUp, and only while it has focus.
        /// </summary>
        [DispId(118)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event == null) return;

            _Label.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(119)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event == null) return;

            _Label.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(120)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(121)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Label, FunctionPointer);
        }

        [DispId(122)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Label, DelphiObject, ADelegate);
        }

        [DispId(123)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Label, ADelegate);
        }

        /// <summary>
        /// Fires only for keys that produce a character. KeyPressEventHandler, like
        /// KeyEventHandler, is not the Windows Forms type and is adapted by the lambda.
        /// </summary>
        [DispId(124)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event == null) return;

            _Label.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(125)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event == null) return;

            _Label.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(126)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(127)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _Label, FunctionPointer);
        }

        [DispId(128)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _Label, DelphiObject, ADelegate);
        }

        [DispId(129)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when TabStop changes value. Dispatch numbers 130 to 135 cover its six forms.
        /// </summary>
        [DispId(130)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(131)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(132)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(133)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _Label, FunctionPointer);
        }

        [DispId(134)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(135)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when TextAlign changes value through the property above.
        /// </summary>
        [DispId(136)]
        public void Add_TextAlignChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TextAlignChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextAlignChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(137)]
        public void Remove_TextAlignChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TextAlignChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextAlignChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(138)]
        public void Add_TextAlignChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(139)]
        public void Remove_TextAlignChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", _Label, FunctionPointer);
        }

        [DispId(140)]
        public void Add_TextAlignChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(141)]
        public void Remove_TextAlignChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", _Label, ADelegate);
        }

        /// <summary>
        /// BackColor is ambient, so this fires both when the label's color is assigned and when an
        /// inherited parent color changes the color the label shows.
        /// </summary>
        [DispId(142)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(143)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(144)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(145)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _Label, FunctionPointer);
        }

        [DispId(146)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(147)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when BindingContext is assigned or when an inherited context changes, for example
        /// after the label gets a new parent.
        /// </summary>
        [DispId(148)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(149)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(150)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(151)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _Label, FunctionPointer);
        }

        [DispId(152)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(153)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when CausesValidation changes value.
        /// </summary>
        [DispId(154)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(155)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(156)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(157)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _Label, FunctionPointer);
        }

        [DispId(158)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(159)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the client area changes size, which follows Size changes and border changes
        /// through BorderStyle.
        /// </summary>
        [DispId(160)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(161)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(162)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(163)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _Label, FunctionPointer);
        }

        [DispId(164)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(165)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the older ContextMenu slot is assigned. ContextMenuStrip has its own event
        /// just below.
        /// </summary>
        [DispId(166)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(167)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(168)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(169)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _Label, FunctionPointer);
        }

        [DispId(170)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(171)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when ContextMenuStrip is assigned, independently of ContextMenuChanged above.
        /// </summary>
        [DispId(172)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(173)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(174)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(175)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _Label, FunctionPointer);
        }

        [DispId(176)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(177)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when Cursor changes, including inherited changes from the parent while the label
        /// has no cursor of its own.
        /// </summary>
        [DispId(178)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(179)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(180)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(181)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _Label, FunctionPointer);
        }

        [DispId(182)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(183)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when Dock changes value. The resulting bounds change raises LocationChanged or
        /// SizeChanged separately.
        /// </summary>
        [DispId(184)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(185)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(186)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(187)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _Label, FunctionPointer);
        }

        [DispId(188)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(189)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the label's effective Enabled value changes, including when a parent is
        /// enabled or disabled.
        /// </summary>
        [DispId(190)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(191)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(192)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(193)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Label, FunctionPointer);
        }

        [DispId(194)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(195)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Font is ambient, so this fires when the label's font is assigned or when an inherited
        /// parent font changes.
        /// </summary>
        [DispId(196)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(197)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(198)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(199)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _Label, FunctionPointer);
        }

        [DispId(200)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(201)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires for assigned and inherited text color changes alike, as ForeColor is ambient.
        /// </summary>
        [DispId(202)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(203)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(204)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(205)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _Label, FunctionPointer);
        }

        [DispId(206)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(207)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires together with Move whenever Location, Left, Top, Bounds or SetBounds moves the
        /// label.
        /// </summary>
        [DispId(208)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(209)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(210)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(211)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _Label, FunctionPointer);
        }

        [DispId(212)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(213)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when Margin changes value through the property above.
        /// </summary>
        [DispId(214)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(215)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(216)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(217)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _Label, FunctionPointer);
        }

        [DispId(218)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(219)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when Region is assigned a different region.
        /// </summary>
        [DispId(220)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(221)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(222)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(223)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _Label, FunctionPointer);
        }

        [DispId(224)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(225)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the effective RightToLeft value changes, including inherited changes while
        /// the label's own value is Inherit.
        /// </summary>
        [DispId(226)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(227)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(228)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(229)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _Label, FunctionPointer);
        }

        [DispId(230)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(231)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires alongside Resize whenever Size, Width, Height, Bounds or an AutoSize adjustment
        /// changes the label's size.
        /// </summary>
        [DispId(232)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(233)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(234)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(235)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Label, FunctionPointer);
        }

        [DispId(236)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(237)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when TabIndex changes value.
        /// </summary>
        [DispId(238)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(239)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(240)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(241)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _Label, FunctionPointer);
        }

        [DispId(242)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(243)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when Text receives a different string, including through ResetText near the end.
        /// </summary>
        [DispId(244)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(245)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(246)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(247)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _Label, FunctionPointer);
        }

        [DispId(248)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(249)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the effective visibility changes, which Visible, Show, Hide and a parent's
        /// visibility can all cause.
        /// </summary>
        [DispId(250)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(251)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(252)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(253)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _Label, FunctionPointer);
        }

        [DispId(254)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(255)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Plain System.EventHandler even though a mouse click usually causes it. MouseClick,
        /// further down, carries the button and position for the same click.
        /// </summary>
        [DispId(256)]
        public void Add_Click(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(257)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(258)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(259)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _Label, FunctionPointer);
        }

        [DispId(260)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _Label, DelphiObject, ADelegate);
        }

        [DispId(261)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _Label, ADelegate);
        }

        /// <summary>
        /// ControlEventHandler comes from this library's namespaces and is adapted by the lambda to
        /// the Windows Forms ControlEventHandler named in the type argument. It fires when a child
        /// is added to Controls.
        /// </summary>
        [DispId(262)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event == null) return;

            _Label.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(263)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event == null) return;

            _Label.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(264)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(265)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _Label, FunctionPointer);
        }

        [DispId(266)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _Label, DelphiObject, ADelegate);
        }

        [DispId(267)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when a child leaves Controls, including when that child's Parent is set to another
        /// control or to null.
        /// </summary>
        [DispId(268)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event == null) return;

            _Label.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(269)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event == null) return;

            _Label.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(270)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(271)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _Label, FunctionPointer);
        }

        [DispId(272)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _Label, DelphiObject, ADelegate);
        }

        [DispId(273)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _Label, ADelegate);
        }

        /// <summary>
        /// DragEventHandler_Forms is the host-side delegate, and the lambda adapts it to
        /// System.Windows.Forms.DragEventHandler. It fires on the drop itself, and only while
        /// AllowDrop is true.
        /// </summary>
        [DispId(274)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(275)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(276)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(277)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _Label, FunctionPointer);
        }

        [DispId(278)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _Label, DelphiObject, ADelegate);
        }

        [DispId(279)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when a drag first enters the label. Setting Effect in the event arguments to one
        /// of the allowed effects is what lets a drop follow.
        /// </summary>
        [DispId(280)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(281)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(282)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(283)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Label, FunctionPointer);
        }

        [DispId(284)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Label, DelphiObject, ADelegate);
        }

        [DispId(285)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Label, ADelegate);
        }

        /// <summary>
        /// Fires repeatedly while a drag moves over the label. Effect can be updated here, for
        /// example to refuse drops on part of the label.
        /// </summary>
        [DispId(286)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(287)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(288)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(289)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Label, FunctionPointer);
        }

        [DispId(290)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Label, DelphiObject, ADelegate);
        }

        [DispId(291)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Label, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler with no drag data. It fires when a drag leaves the label without
        /// dropping.
        /// </summary>
        [DispId(292)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event == null) return;

            _Label.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(293)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event == null) return;

            _Label.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(294)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(295)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Label, FunctionPointer);
        }

        [DispId(296)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Label, DelphiObject, ADelegate);
        }

        [DispId(297)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Label, ADelegate);
        }

        /// <summary>
        /// Fires on the drag source, so here only while a DoDragDrop started from this label is
        /// running. The arguments let the handler choose the cursor shown.
        /// </summary>
        [DispId(298)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(299)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(300)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(301)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Label, FunctionPointer);
        }

        [DispId(302)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Label, DelphiObject, ADelegate);
        }

        [DispId(303)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the native window is created, which reading Handle, calling CreateControl or
        /// showing the label on a form can trigger.
        /// </summary>
        [DispId(304)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event == null) return;

            _Label.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(305)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event == null) return;

            _Label.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(306)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(307)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _Label, FunctionPointer);
        }

        [DispId(308)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _Label, DelphiObject, ADelegate);
        }

        [DispId(309)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _Label, ADelegate);
        }

        /// <summary>
        /// Fires just before the native window goes away, for example during Dispose or while
        /// RecreatingHandle is true.
        /// </summary>
        [DispId(310)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event == null) return;

            _Label.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(311)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event == null) return;

            _Label.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(312)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(313)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _Label, FunctionPointer);
        }

        [DispId(314)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _Label, DelphiObject, ADelegate);
        }

        [DispId(315)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _Label, ADelegate);
        }

        /// <summary>
        /// HelpEventHandler is adapted by the lambda. It fires when help is requested for the
        /// label, as with F1 while it has focus.
        /// </summary>
        [DispId(316)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event == null) return;

            _Label.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(317)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event == null) return;

            _Label.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(318)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(319)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _Label, FunctionPointer);
        }

        [DispId(320)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _Label, DelphiObject, ADelegate);
        }

        [DispId(321)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _Label, ADelegate);
        }

        /// <summary>
        /// Fires from each Invalidate overload further down, with the invalidated rectangle in the
        /// arguments, before any repaint happens.
        /// </summary>
        [DispId(322)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event == null) return;

            _Label.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(323)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event == null) return;

            _Label.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(324)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(325)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _Label, FunctionPointer);
        }

        [DispId(326)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _Label, DelphiObject, ADelegate);
        }

        [DispId(327)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when Padding changes value.
        /// </summary>
        [DispId(328)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(329)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(330)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(331)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _Label, FunctionPointer);
        }

        [DispId(332)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(333)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Handlers draw through the Graphics in the event arguments during the call. Drawing done
        /// here survives repaints, unlike drawing through CreateGraphics.
        /// </summary>
        [DispId(334)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event == null) return;

            _Label.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(335)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event == null) return;

            _Label.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(336)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(337)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _Label, FunctionPointer);
        }

        [DispId(338)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _Label, DelphiObject, ADelegate);
        }

        [DispId(339)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _Label, ADelegate);
        }

        /// <summary>
        /// Like GiveFeedback, fires on the drag source during DoDragDrop. Setting Action in the
        /// arguments continues, drops or cancels the drag.
        /// </summary>
        [DispId(340)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(341)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event == null) return;

            _Label.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(342)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(343)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Label, FunctionPointer);
        }

        [DispId(344)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Label, DelphiObject, ADelegate);
        }

        [DispId(345)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when an accessibility client asks for help information about the label.
        /// </summary>
        [DispId(346)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event == null) return;

            _Label.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(347)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event == null) return;

            _Label.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(348)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(349)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _Label, FunctionPointer);
        }

        [DispId(350)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _Label, DelphiObject, ADelegate);
        }

        [DispId(351)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _Label, ADelegate);
        }

        /// <summary>
        /// Plain EventHandler. MouseDoubleClick, further down, carries the mouse details for the
        /// same gesture.
        /// </summary>
        [DispId(352)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event == null) return;

            _Label.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(353)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event == null) return;

            _Label.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(354)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(355)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _Label, FunctionPointer);
        }

        [DispId(356)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _Label, DelphiObject, ADelegate);
        }

        [DispId(357)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _Label, ADelegate);
        }

        /// <summary>
        /// For a focus change made with the keyboard, Enter fires before GotFocus, and Leave fires
        /// before Validating, Validated and LostFocus.
        /// </summary>
        [DispId(358)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(359)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(360)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(361)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _Label, FunctionPointer);
        }

        [DispId(362)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _Label, DelphiObject, ADelegate);
        }

        [DispId(363)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _Label, ADelegate);
        }

        /// <summary>
        /// Lower-level than Enter and fires after it. Labels seldom hold focus, so this is rare for
        /// them.
        /// </summary>
        [DispId(364)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event == null) return;

            _Label.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(365)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event == null) return;

            _Label.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(366)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(367)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Label, FunctionPointer);
        }

        [DispId(368)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Label, DelphiObject, ADelegate);
        }

        [DispId(369)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the label lays out its children, for example from PerformLayout or from
        /// ResumeLayout with layout pending.
        /// </summary>
        [DispId(370)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event == null) return;

            _Label.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(371)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event == null) return;

            _Label.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(372)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(373)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _Label, FunctionPointer);
        }

        [DispId(374)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _Label, DelphiObject, ADelegate);
        }

        [DispId(375)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when focus leaves the label or its children, before validation runs.
        /// </summary>
        [DispId(376)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(377)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(378)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(379)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _Label, FunctionPointer);
        }

        [DispId(380)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _Label, DelphiObject, ADelegate);
        }

        [DispId(381)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _Label, ADelegate);
        }

        /// <summary>
        /// Fires last in the focus-leaving sequence, after Leave and validation.
        /// </summary>
        [DispId(382)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event == null) return;

            _Label.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(383)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event == null) return;

            _Label.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(384)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(385)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Label, FunctionPointer);
        }

        [DispId(386)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Label, DelphiObject, ADelegate);
        }

        [DispId(387)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Label, ADelegate);
        }

        /// <summary>
        /// Carries the button and location. One click raises both Click and MouseClick.
        /// </summary>
        [DispId(388)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(389)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(390)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(391)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _Label, FunctionPointer);
        }

        [DispId(392)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _Label, DelphiObject, ADelegate);
        }

        [DispId(393)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _Label, ADelegate);
        }

        /// <summary>
        /// Carries mouse details for a double click. DoubleClick fires for the same gesture.
        /// </summary>
        [DispId(394)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(395)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(396)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(397)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _Label, FunctionPointer);
        }

        [DispId(398)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _Label, DelphiObject, ADelegate);
        }

        [DispId(399)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the label loses mouse capture, including when the host sets Capture to false.
        /// </summary>
        [DispId(400)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(401)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(402)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(403)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _Label, FunctionPointer);
        }

        [DispId(404)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(405)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _Label, ADelegate);
        }

        /// <summary>
        /// The arguments report which button went down and where, in the label's client
        /// coordinates.
        /// </summary>
        [DispId(406)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(407)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(408)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(409)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Label, FunctionPointer);
        }

        [DispId(410)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Label, DelphiObject, ADelegate);
        }

        [DispId(411)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Label, ADelegate);
        }

        /// <summary>
        /// Fires once when the pointer enters the label's bounds.
        /// </summary>
        [DispId(412)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(413)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(414)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(415)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Label, FunctionPointer);
        }

        [DispId(416)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Label, DelphiObject, ADelegate);
        }

        [DispId(417)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Label, ADelegate);
        }

        /// <summary>
        /// Fires once when the pointer leaves the label's bounds.
        /// </summary>
        [DispId(418)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(419)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(420)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(421)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Label, FunctionPointer);
        }

        [DispId(422)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Label, DelphiObject, ADelegate);
        }

        [DispId(423)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Label, ADelegate);
        }

        /// <summary>
        /// Fires once after the pointer rests over the label for the system hover time, and again
        /// only after it leaves and comes back.
        /// </summary>
        [DispId(424)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(425)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(426)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(427)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _Label, FunctionPointer);
        }

        [DispId(428)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _Label, DelphiObject, ADelegate);
        }

        [DispId(429)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _Label, ADelegate);
        }

        /// <summary>
        /// Fires for every pointer movement over the label, or anywhere while the label holds
        /// Capture.
        /// </summary>
        [DispId(430)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(431)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(432)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(433)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Label, FunctionPointer);
        }

        [DispId(434)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Label, DelphiObject, ADelegate);
        }

        [DispId(435)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Label, ADelegate);
        }

        /// <summary>
        /// Pairs with MouseDown. With Capture set, it arrives even when the button is released
        /// outside the label.
        /// </summary>
        [DispId(436)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(437)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(438)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(439)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Label, FunctionPointer);
        }

        [DispId(440)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Label, DelphiObject, ADelegate);
        }

        [DispId(441)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Label, ADelegate);
        }

        /// <summary>
        /// Delta in the arguments is a multiple of 120 per notch on a standard wheel, with the sign
        /// giving the direction.
        /// </summary>
        [DispId(442)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(443)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event == null) return;

            _Label.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(444)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(445)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Label, FunctionPointer);
        }

        [DispId(446)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Label, DelphiObject, ADelegate);
        }

        [DispId(447)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Label, ADelegate);
        }

        /// <summary>
        /// Fires with LocationChanged when the label moves.
        /// </summary>
        [DispId(448)]
        public void Add_Move(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(449)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(450)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(451)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _Label, FunctionPointer);
        }

        [DispId(452)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _Label, DelphiObject, ADelegate);
        }

        [DispId(453)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _Label, ADelegate);
        }

        /// <summary>
        /// Fires before KeyDown. A handler can set IsInputKey so that a key normally used for
        /// navigation reaches KeyDown instead.
        /// </summary>
        [DispId(454)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null) return;

            _Label.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(455)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event == null) return;

            _Label.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(456)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(457)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Label, FunctionPointer);
        }

        [DispId(458)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Label, DelphiObject, ADelegate);
        }

        [DispId(459)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Label, ADelegate);
        }

        /// <summary>
        /// Fires with SizeChanged when the label's size changes.
        /// </summary>
        [DispId(460)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(461)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(462)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(463)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _Label, FunctionPointer);
        }

        [DispId(464)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _Label, DelphiObject, ADelegate);
        }

        [DispId(465)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when focus or keyboard cue display changes, such as showing access-key underlines.
        /// </summary>
        [DispId(466)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event == null) return;

            _Label.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(467)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event == null) return;

            _Label.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(468)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(469)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _Label, FunctionPointer);
        }

        [DispId(470)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _Label, DelphiObject, ADelegate);
        }

        [DispId(471)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when the control's style bits change.
        /// </summary>
        [DispId(472)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(473)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(474)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(475)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _Label, FunctionPointer);
        }

        [DispId(476)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(477)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when system colors change, which can alter the colors of a label using default
        /// colors.
        /// </summary>
        [DispId(478)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(479)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(480)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(481)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Label, FunctionPointer);
        }

        [DispId(482)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(483)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Label, ADelegate);
        }

        /// <summary>
        /// The host's delegate type is VallaRel.ComponentModel.CancelEventHandler, while the label
        /// needs the System.ComponentModel one, so the lambda bridges them. Setting Cancel to true
        /// in the arguments keeps focus on the control being validated.
        /// </summary>
        [DispId(484)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null) return;

            _Label.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(485)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event == null) return;

            _Label.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(486)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(487)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Label, FunctionPointer);
        }

        [DispId(488)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Label, DelphiObject, ADelegate);
        }

        [DispId(489)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Label, ADelegate);
        }

        /// <summary>
        /// Fires after Validating completes without Cancel set.
        /// </summary>
        [DispId(490)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(491)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(492)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(493)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Label, FunctionPointer);
        }

        [DispId(494)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Label, DelphiObject, ADelegate);
        }

        [DispId(495)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Label, ADelegate);
        }

        /// <summary>
        /// Fires when Parent changes, including when it becomes null.
        /// </summary>
        [DispId(496)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(497)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event == null) return;

            _Label.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(498)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(499)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Label, FunctionPointer);
        }

        [DispId(500)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Label, DelphiObject, ADelegate);
        }

        [DispId(501)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Label, ADelegate);
        }

        /// <summary>
        /// Fires from the label's disposal, for example through Dispose near the end, and tells the
        /// host that further calls reach a disposed control.
        /// </summary>
        [DispId(502)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(503)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event == null) return;

            _Label.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Label, Event, (sender, e) => Event(sender, e));
        }

        [DispId(504)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Label, DelphiObject, FunctionPointer);
        }

        [DispId(505)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Label, FunctionPointer);
        }

        [DispId(506)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Label, DelphiObject, ADelegate);
        }

        [DispId(507)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Label, ADelegate);
        }


        /// <summary>
        /// Forwards the proposed size unchanged, so the label's own sizing rules decide the result.
        /// </summary>
        [DispId(508)]
        public Size GetPreferredSize(Size proposedSize)
        {
            // Size converts implicitly on the way in and on the way out, so the host passes and
            // receives this library's Size type.
            return _Label.GetPreferredSize(proposedSize);
        }


        /// <summary>
        /// Calls the base implementation on this wrapper, not ToString on the label. The result
        /// describes the wrapper type rather than the label's text.
        /// </summary>
        [DispId(509)]
        public override string ToString()
        {
            // Object.ToString uses the runtime type directly, unaffected by the hiding GetType
            // further down, so it yields VallaRel.Windows.Forms.Label whatever the label's Text
            // is.
            return base.ToString();
        }

        [DispId(510)]
        public void ResetBindings()
        {
            _Label.ResetBindings();
        }

        /// <summary>
        /// The async result is wrapped for the host. EndInvoke later unwraps it, so the host must
        /// pass back the wrapper it got from this call.
        /// </summary>
        [DispId(511)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // Queues the delegate to the thread that owns the label's window and returns at once.
            // Windows Forms throws when the label has no window handle yet.
            return ClrUtils.Wrap<IAsyncResult>(_Label.BeginInvoke(method));
        }

        /// <summary>
        /// The host's object array is cast to a plain object array before it reaches the label.
        /// </summary>
        [DispId(512)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // args must hold one element per parameter of the delegate, in order. A mismatch
            // surfaces as an exception when the delegate runs on the label's thread.
            return ClrUtils.Wrap<IAsyncResult>(_Label.BeginInvoke(method, (object[])args));
        }

        [DispId(513)]
        public void BringToFront()
        {
            // Moves the label to the front of its parent's z-order, which also makes it the first
            // entry in the parent's Controls.
            _Label.BringToFront();
        }

        [DispId(514)]
        public bool Contains(Control ctl)
        {
            // True when ctl is a child of the label or a child of one of its children. The label
            // itself does not count.
            return _Label.Contains(ctl);
        }

        [DispId(515)]
        public Graphics CreateGraphics()
        {
            // Each call creates a new Graphics for the label's window, which the caller has to
            // dispose. Anything drawn on it is lost at the next repaint, unlike drawing in a Paint
            // handler.
            return _Label.CreateGraphics();
        }

        [DispId(516)]
        public void CreateControl()
        {
            // Forces creation of the label and its visible children, including native windows,
            // which raises HandleCreated. A label that is not visible is not created.
            _Label.CreateControl();
        }

        /// <summary>
        /// Unwraps the data first, so a drag started with a host wrapper carries the underlying
        /// managed object.
        /// </summary>
        [DispId(517)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _Label.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Overload for data the host already holds as a host object. It unwraps the data the same
        /// way.
        /// </summary>
        [DispId(518)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _Label.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(519)]
        public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            // Renders the label into bitmap at targetBounds, for example a 100 by 20 label into a
            // 100 by 20 bitmap at (0,0). Bitmap and Rectangle convert implicitly.
            _Label.DrawToBitmap(bitmap, targetBounds);
        }

        /// <summary>
        /// Unwraps the host's async result to get the original result from BeginInvoke. The return
        /// value comes back as a plain object.
        /// </summary>
        [DispId(520)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return _Label.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Same as EndInvoke, but the return value is wrapped as a host object for callers that
        /// cannot take a raw managed object.
        /// </summary>
        [DispId(521)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(_Label.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// The label's form is converted to the Form wrapper type by a cast.
        /// </summary>
        [DispId(522)]
        public Form FindForm()
        {
            return (Form)_Label.FindForm();
        }

        [DispId(523)]
        public bool Focus()
        {
            // Returns whether the label has focus after the request, so it reads false when
            // CanFocus above is false.
            return _Label.Focus();
        }

        /// <summary>
        /// The child found at the point is converted to the Control wrapper type by a cast.
        /// </summary>
        [DispId(524)]
        public Control GetChildAtPoint(Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)_Label.GetChildAtPoint(pt, skipValue);
        }

        [DispId(525)]
        public Control GetChildAtPoint(Point pt)
        {
            // pt is in the label's client coordinates, so (0,0) is its top-left corner. Windows
            // Forms returns no child when none lies there.
            return (Control)_Label.GetChildAtPoint(pt);
        }

        /// <summary>
        /// The container control is wrapped as its interface for the host.
        /// </summary>
        [DispId(526)]
        public IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_Label.GetContainerControl());
        }

        [DispId(527)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            // Walks the tab order of the label's children starting at ctl, backward when forward
            // is false.
            return (Control)_Label.GetNextControl(ctl, forward);
        }

        [DispId(528)]
        public void Hide()
        {
            // Same as setting Visible to false, so VisibleChanged fires.
            _Label.Hide();
        }

        [DispId(529)]
        public void Invalidate(Region region)
        {
            // Marks only the region for repaint. Painting happens later, through the message loop,
            // unless Update is called.
            _Label.Invalidate(region);
        }

        [DispId(530)]
        public void Invalidate(Region region, bool invalidateChildren)
        {
            // With invalidateChildren true, child controls that overlap the region repaint as
            // well.
            _Label.Invalidate(region, invalidateChildren);
        }

        [DispId(531)]
        public void Invalidate()
        {
            // Marks the whole client area. The repaint waits for the message loop, which lets
            // several changes paint once.
            _Label.Invalidate();
        }

        [DispId(532)]
        public void Invalidate(bool invalidateChildren)
        {
            _Label.Invalidate(invalidateChildren);
        }

        [DispId(533)]
        public void Invalidate(Rectangle rc)
        {
            // rc is in client coordinates. For a 100 by 20 label, (0,0,50,20) repaints only the
            // left half.
            _Label.Invalidate(rc);
        }

        [DispId(534)]
        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            _Label.Invalidate(rc, invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate on the thread that owns the label's window and waits for it to finish.
        /// </summary>
        [DispId(535)]
        public object Invoke(Delegate method)
        {
            return _Label.Invoke(method);
        }

        /// <summary>
        /// Same as Invoke, but the delegate's return value is wrapped as a host object.
        /// </summary>
        [DispId(536)]
        public ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_Label.Invoke(method));
        }

        /// <summary>
        /// The host's object array is cast to a plain object array and passed as the delegate's
        /// arguments.
        /// </summary>
        [DispId(537)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _Label.Invoke(method, (object[])args);
        }

        [DispId(538)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            // Combines the argument array of Invoke with the host-object result of Invoke_.
            return ClrUtils.AsClrObject(_Label.Invoke(method, (object[])args));
        }

        [DispId(539)]
        public void PerformLayout()
        {
            // Runs layout now unless layout is suspended by SuspendLayout. In that case it waits
            // for the matching ResumeLayout.
            _Label.PerformLayout();
        }

        [DispId(540)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            // affectedControl and affectedProperty only describe the cause and reach Layout
            // handlers through the event arguments.
            _Label.PerformLayout(affectedControl, affectedProperty);
        }

        [DispId(541)]
        public Point PointToClient(Point p)
        {
            // Example: if the label's client origin is at screen point (100,200), the screen point
            // (130,210) maps to client point (30,10).
            return _Label.PointToClient(p);
        }

        [DispId(542)]
        public Point PointToScreen(Point p)
        {
            // Inverse of PointToClient. With the same origin, client point (30,10) maps to screen
            // point (130,210).
            return _Label.PointToScreen(p);
        }

        /// <summary>
        /// The message is copied into a local of the Windows Forms message type, because a ref
        /// argument cannot be converted between types.
        /// </summary>
        [DispId(543)]
        public bool PreProcessMessage(ref Message msg)
        {
            System.Windows.Forms.Message lmsg = msg;

            // True means the label consumed the message, so the caller should not dispatch it
            // further.
            bool result = _Label.PreProcessMessage(ref lmsg);

            // Copies the message back after the call, so any change the label made reaches the
            // caller's message.
            msg = lmsg;

            return result;
        }

        [DispId(544)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same copy-in and copy-out as in PreProcessMessage, for the same reason.
            System.Windows.Forms.Message lmsg = msg;

            // The result tells the caller whether the message was processed, still needs normal
            // processing or was not needed.
            System.Windows.Forms.PreProcessControlState result = _Label.PreProcessControlMessage(ref lmsg);

            // Writes the possibly changed message back to the caller's reference.
            msg = lmsg;

            return result;
        }

        [DispId(545)]
        public void ResetBackColor()
        {
            // Clears the explicit color so the ambient parent color shows again, raising
            // BackColorChanged if the visible color changes.
            _Label.ResetBackColor();
        }

        [DispId(546)]
        public void ResetCursor()
        {
            // Clears any cursor set on the label, so it falls back to the parent's cursor.
            _Label.ResetCursor();
        }

        [DispId(547)]
        public void ResetFont()
        {
            // Clears the label's own font, so the parent's font applies, and may resize an
            // auto-sized label.
            _Label.ResetFont();
        }

        [DispId(548)]
        public void ResetForeColor()
        {
            // Clears the label's text color, so the parent's color applies again.
            _Label.ResetForeColor();
        }

        [DispId(549)]
        public void ResetRightToLeft()
        {
            // Returns RightToLeft to Inherit.
            _Label.ResetRightToLeft();
        }

        [DispId(550)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            // Converts a screen rectangle to client coordinates. Only the location shifts, and the
            // size stays the same.
            return _Label.RectangleToClient(r);
        }

        [DispId(551)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            // Inverse of RectangleToClient, with the same origin shift applied the other way.
            return _Label.RectangleToScreen(r);
        }

        [DispId(552)]
        public void Refresh()
        {
            // Invalidates the label and its children and then paints at once, so the new look is
            // on screen when it returns.
            _Label.Refresh();
        }

        [DispId(553)]
        public void ResetText()
        {
            // Sets Text back to its default, an empty string for a label made here, raising
            // TextChanged if it had text.
            _Label.ResetText();
        }

        /// <summary>
        /// Suspend and resume calls pair up on the label. This form resumes and may run a pending
        /// layout.
        /// </summary>
        [DispId(554)]
        public void ResumeLayout()
        {
            _Label.ResumeLayout();
        }

        [DispId(555)]
        public void ResumeLayout(bool performLayout)
        {
            // Passing false resumes without running the pending layout, leaving it for the next
            // layout trigger.
            _Label.ResumeLayout(performLayout);
        }

        [DispId(556)]
        public void Scale(SizeF factor)
        {
            // Multiplies location and size. A factor of (2,1.5) turns a 100 by 20 label at (10,10)
            // into 200 by 30 at (20,15).
            _Label.Scale(factor);
        }

        [DispId(557)]
        public void Select()
        {
            _Label.Select();
        }

        [DispId(558)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // Searches the label's own children from ctl and returns whether one was selected.
            // With wrap true the search restarts at the first child after the last.
            return _Label.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        [DispId(559)]
        public void SendToBack()
        {
            // Opposite of BringToFront: the label moves to the back of its parent's z-order and to
            // the last entry in the parent's Controls.
            _Label.SendToBack();
        }

        [DispId(560)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Moves and sizes in one step, raising LocationChanged, Move, SizeChanged and Resize
            // as needed.
            _Label.SetBounds(x, y, width, height);
        }

        [DispId(561)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the parts flagged in specified are applied. With BoundsSpecified.Location,
            // width and height are ignored.
            _Label.SetBounds(x, y, width, height, specified);
        }

        [DispId(562)]
        public void Show()
        {
            // Same as setting Visible to true. The label still shows only if its parents are
            // visible.
            _Label.Show();
        }

        /// <summary>
        /// The host must match each call here with a ResumeLayout call, or layout stays suspended.
        /// </summary>
        [DispId(563)]
        public void SuspendLayout()
        {
            _Label.SuspendLayout();
        }

        [DispId(564)]
        public void Update()
        {
            // Paints any pending invalid area at once without invalidating anything new. After
            // Invalidate, it forces the repaint before returning.
            _Label.Update();
        }

        [DispId(565)]
        public void ResetImeMode()
        {
            // Returns ImeMode to its default and raises ImeModeChanged if the value changes.
            _Label.ResetImeMode();
        }

        /// <summary>
        /// Disposes the wrapped label, but this wrapper keeps its reference. Later calls reach a
        /// disposed control, and IsDisposed reports true.
        /// </summary>
        [DispId(566)]
        public void Dispose()
        {
            _Label.Dispose();
        }

        [DispId(567)]
        public object GetLifetimeService()
        {
            // Comes from MarshalByRefObject and concerns .NET Remoting lifetime, not how the host
            // reaches this wrapper.
            return _Label.GetLifetimeService();
        }

        [DispId(568)]
        public ClrObject GetLifetimeService_()
        {
            // Same lifetime object, wrapped as a host object for callers that cannot take a raw
            // managed object.
            return ClrUtils.AsClrObject(_Label.GetLifetimeService());
        }

        [DispId(569)]
        public object InitializeLifetimeService()
        {
            // Forwards the remoting lifetime setup to the label. The _ variant below wraps the
            // same result as a host object.
            return _Label.InitializeLifetimeService();
        }

        [DispId(570)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Label.InitializeLifetimeService());
        }

        /// <summary>
        /// The object reference from the label is cast to the ObjRef wrapper type.
        /// </summary>
        [DispId(571)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)_Label.CreateObjRef(requestedType);
        }


        /// <summary>
        /// Unwraps the argument first, so comparing with a wrapper or with the bare label both
        /// compare against the wrapped label.
        /// </summary>
        [DispId(572)]
        public override bool Equals(object obj)
        {
            return _Label.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for arguments that arrive as host objects. It compares the same way.
        /// </summary>
        [DispId(573)]
        public bool Equals(ClrObject obj)
        {
            return _Label.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the label's hash, so all wrappers around one label hash alike, in line with Equals.
        /// </summary>
        [DispId(574)]
        public override int GetHashCode()
        {
            return _Label.GetHashCode();
        }

        [DispId(575)]
        public Control AsControl()
        {
            // Wraps the same label as the generic Control wrapper. Changes through either wrapper
            // show up in both.
            return ClrUtils.Wrap<Control>(_Label);
        }

        [DispId(576)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // Exposes the label through its component interface. Dispose and the Disposed event
            // there act on this same label.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Label);
        }

        [DispId(577)]
        public IDisposable AsIDisposable()
        {
            // Disposing through this view disposes the label itself, just as Dispose above does.
            return ClrUtils.Wrap<IDisposable>(_Label);
        }

        [DispId(578)]
        public IDropTarget AsIDropTarget()
        {
            // Drop-target view of the label. Drops only arrive while AllowDrop is true.
            return ClrUtils.Wrap<IDropTarget>(_Label);
        }

        [DispId(579)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            // Offers Invoke, BeginInvoke, EndInvoke and InvokeRequired through an interface,
            // backed by the thread that owns the label's window.
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_Label);
        }

        [DispId(580)]
        public IWin32Window AsIWin32Window()
        {
            // Exposes the window handle, so the label can serve as an owner window. Reading that
            // handle creates the window, as Handle above does.
            return ClrUtils.Wrap<IWin32Window>(_Label);
        }

        [DispId(581)]
        public IBindableComponent AsIBindableComponent()
        {
            // Exposes the label's data-binding members, BindingContext and DataBindings, through
            // an interface.
            return ClrUtils.Wrap<IBindableComponent>(_Label);
        }

        /// <summary>
        /// Hides the inherited GetType. It returns the wrapped label's type, not this wrapper's
        /// type.
        /// </summary>
        [DispId(582)]
        public new Type GetType()
        {
            // Because this uses new rather than override, a caller holding the wrapper through an
            // object reference still gets the wrapper's type from Object.GetType.
            return _Label.GetType();
        }

        /// <summary>
        /// Returns the type of this wrapper class, which is the reverse of GetType above.
        /// </summary>
        [DispId(583)]
        public Type GetWrappedType()
        {
            // For this class the result is the type VallaRel.Windows.Forms.Label, while GetType
            // above gives System.Windows.Forms.Label.
            return base.GetType();
        }

        /// <summary>
        /// Returns the label object itself, not a copy.
        /// </summary>
        [DispId(584)]
        public object Unwrap()
        {
            return _Label;
        }

        /// <summary>
        /// Gives the host a pointer form of the wrapped label.
        /// </summary>
        [DispId(585)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Label);
        }

        /// <summary>
        /// Gives the host the label as a host object, the same result as the implicit conversion to
        /// ClrObject for a wrapper that is not null.
        /// </summary>
        [DispId(586)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Label);
        }

    }
}
