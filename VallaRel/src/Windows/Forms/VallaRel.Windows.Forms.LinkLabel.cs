/*
 * Exposes one Windows Forms LinkLabel to a late-bound host. Most properties and methods read or
 * write the single wrapped control and cast host-side types such as Color, Padding, Size and Image
 * to the framework types on the way in, and back on the way out. Implicit operators convert
 * between this wrapper, the framework control and the generic ClrObject handle, and the three
 * constructors adopt an existing control, build a new one, or recover one held as a Label. Each
 * event is offered three ways: as a typed handler passed through
 * ClrEventCallbacks.Instance.KeepHandler and TakeHandler, as a native object and function pointer,
 * and as a delegate, the last two registered under the event's name string and the control. The
 * fixed DispId on each member is the number a dispatch caller uses, so renumbering or reordering
 * them changes the interface the host sees.
 */
using System;
using VallaRel.Drawing;
using VallaRel.Common;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    using Size = VallaRel.Drawing.Size;
    /// <summary>
    /// Wraps one System.Windows.Forms.LinkLabel so a COM host can drive it through late-bound
    /// calls. Every member forwards to the wrapped control and converts arguments and results
    /// between the host's wrapper types and the framework types on the way.
    /// </summary>
    public class LinkLabel : IClrObject
    {
        /// <summary>
        /// This is the single framework control all members act on. None of the members shown
        /// reassigns it after construction.
        /// </summary>
        private System.Windows.Forms.LinkLabel _LinkLabel;

        /// <summary>
        /// Wraps an existing control instead of creating one. Two wrappers built over the same
        /// control share its state, its events and its lifetime.
        /// </summary>
        public LinkLabel(System.Windows.Forms.LinkLabel linkLabel)
            : base()
        {
            // The reference is stored without a copy. Anything done through this wrapper is
            // visible to every other holder of the same control.
            this._LinkLabel = linkLabel;
        }

        /// <summary>
        /// Creates and owns a fresh control for hosts that start from nothing. The control has no
        /// parent until Parent is set or it is added to a container's Controls.
        /// </summary>
        public LinkLabel()
            : base()
        {
            // The new control lives in the process's Windows Forms world. Its window handle is
            // created later, not here.
            this._LinkLabel = new System.Windows.Forms.LinkLabel();
        }

        /// <summary>
        /// Accepts the host's Label wrapper and unwraps it to a LinkLabel through ClrUtils.UnWrap.
        /// This lets a host that holds the control typed as its base class get the full LinkLabel
        /// surface back.
        /// </summary>
        public LinkLabel(Label label)
            : this(ClrUtils.UnWrap<System.Windows.Forms.LinkLabel>(label))
        {
        }

        /// <summary>
        /// Framework-to-wrapper conversion. A null control gives a null wrapper rather than a
        /// wrapper whose field is null, so callers can test the result for null.
        /// </summary>
        public static implicit operator LinkLabel(System.Windows.Forms.LinkLabel linkLabel)
        {
            // Testing for null before calling the wrapping constructor means this operator never
            // builds a wrapper around a null control. Such a wrapper would throw
            // NullReferenceException at its first member call, far from where the null came in.
            if (linkLabel != null)
            {
                // Each conversion allocates a new wrapper. Two conversions of the same control
                // give two distinct wrapper objects that share one control.
                return new LinkLabel(linkLabel);
            }
            // Returning null keeps an unset framework value as null on the host side, where it can
            // be tested directly instead of surfacing later as a broken wrapper.
            return null;
        }

        /// <summary>
        /// Wrapper-to-framework conversion used by the property setters and method arguments below.
        /// A null wrapper maps to null, so a host can pass null through to clear a reference-typed
        /// property.
        /// </summary>
        public static implicit operator System.Windows.Forms.LinkLabel(LinkLabel linkLabel)
        {
            // The test is needed because the body reads the private field. Dereferencing a null
            // wrapper would throw NullReferenceException inside the conversion instead of giving
            // the null that the setters pass through.
            if (linkLabel != null)
            {
                // Returns the very control instance, not a copy. Changes made through the result
                // show up through this wrapper.
                return linkLabel._LinkLabel;
            }
            return null;
        }

        /// <summary>
        /// Converts the host's generic ClrObject handle into a typed wrapper. The explicit cast
        /// throws InvalidCastException if the object inside is not a LinkLabel.
        /// </summary>
        public static implicit operator LinkLabel(ClrObject rObject)
        {
            // Null is handled before ClrUtils is called, so this operator never hands UnwrapObject
            // a null handle, and a null ClrObject becomes a null wrapper.
            if (rObject != null)
            {
                // The object is unwrapped first and then cast. A ClrObject carrying some other
                // control type fails here and not later.
                return new LinkLabel((System.Windows.Forms.LinkLabel)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Turns the wrapper back into the generic ClrObject form. It exposes the inner control,
        /// not this wrapper, to the host's generic object handling.
        /// </summary>
        public static implicit operator ClrObject(LinkLabel linkLabel)
        {
            // Checking here means this operator never calls ClrUtils.AsClrObject with a null
            // control. A null wrapper simply yields a null handle.
            if (linkLabel != null)
            {
                // The inner control is passed so that ClrUtils sees the framework object rather
                // than the wrapper class.
                return ClrUtils.AsClrObject(linkLabel._LinkLabel);
            }
            return null;
        }

        /// <summary>
        /// ActiveLinkColor is the color of a link while the mouse button is held down on it.
        /// Together with LinkColor, VisitedLinkColor and DisabledLinkColor it makes up the
        /// per-state link colors the control chooses from when it paints.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Color ActiveLinkColor
        {
            // Color here is the host-side Color type. The casts in the getter and setter convert
            // to and from System.Drawing.Color on every access, so the host never holds a live
            // reference to the control's color.
            get { return (Color)_LinkLabel.ActiveLinkColor; }
            set { _LinkLabel.ActiveLinkColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// DisabledLinkColor is used for links drawn while the control or the individual link is
        /// disabled. Text outside the links does not use it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Color DisabledLinkColor
        {
            get { return (Color)_LinkLabel.DisabledLinkColor; }
            set { _LinkLabel.DisabledLinkColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// Enum-typed members such as this one pass the framework enum straight through with no
        /// cast, because host and framework share the type. Only struct and class values need the
        /// conversions used elsewhere in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Windows.Forms.FlatStyle FlatStyle
        {
            get { return _LinkLabel.FlatStyle; }
            set { _LinkLabel.FlatStyle = value; }
        }

        /// <summary>
        /// LinkArea is converted to and from the framework struct on each access. Changing fields
        /// of the returned value does not change the control, so a modified area has to be assigned
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public LinkArea LinkArea
        {
            // The getter converts a copy of the framework LinkArea, which holds Start and Length
            // in characters. Over the text "Visit here", an area with Start 6 and Length 4 covers
            // the characters at indexes 6 to 9, so only the word "here" becomes the link.
            get { return (LinkArea)_LinkLabel.LinkArea; }
            // Setting LinkArea replaces the control's single-link setup with one link over the
            // given character range.
            set { _LinkLabel.LinkArea = (System.Windows.Forms.LinkArea)value; }
        }

        /// <summary>
        /// LinkBehavior sets when links are underlined: AlwaysUnderline, HoverUnderline,
        /// NeverUnderline, or SystemDefault, which follows the system setting. It changes only how
        /// links are drawn, not which text can be clicked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Windows.Forms.LinkBehavior LinkBehavior
        {
            get { return _LinkLabel.LinkBehavior; }
            set { _LinkLabel.LinkBehavior = value; }
        }

        /// <summary>
        /// LinkColor is the normal color of a link that is not active, visited or disabled. Text
        /// that is not part of a link keeps ForeColor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Color LinkColor
        {
            get { return (Color)_LinkLabel.LinkColor; }
            set { _LinkLabel.LinkColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// This property is read-only because the framework collection itself cannot be replaced.
        /// Links are added to or removed from the returned collection instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public LinkLabel_LinkCollection Links
        {
            // The cast wraps the live framework LinkCollection. Edits through it change the
            // control's links directly.
            get { return (LinkLabel_LinkCollection)_LinkLabel.Links; }
        }

        /// <summary>
        /// Setting LinkVisited true makes links draw in VisitedLinkColor from the next paint. The
        /// bool crosses the boundary unchanged because host and framework use the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool LinkVisited
        {
            get { return _LinkLabel.LinkVisited; }
            set { _LinkLabel.LinkVisited = value; }
        }

        /// <summary>
        /// TabStop decides whether Tab key navigation can land on the control, and with it whether
        /// keyboard users can reach and activate its links. A change raises TabStopChanged, the
        /// first event group below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool TabStop
        {
            get { return _LinkLabel.TabStop; }
            set { _LinkLabel.TabStop = value; }
        }

        /// <summary>
        /// Setting Text on a LinkLabel resets its links to the framework's default for the new
        /// text. Any link layout should be set after the text, not before.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public System.String Text
        {
            // Text comes back exactly as the control stores it, with any mnemonic ampersands still
            // present. UseMnemonic affects only how the text is drawn, not the stored string.
            get { return _LinkLabel.Text; }
            // Assigning null is accepted and passed straight through. The control's own Text
            // setter decides how it stores that value.
            set { _LinkLabel.Text = value; }
        }

        /// <summary>
        /// Padding is the space inside the control's bounds around its content. Margin, further
        /// down, is the space outside the bounds that layout containers read. With AutoSize on, a
        /// Padding of 5 on every side adds 10 to both the preferred width and the preferred height.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Padding Padding
        {
            get { return (Padding)_LinkLabel.Padding; }
            set { _LinkLabel.Padding = (System.Windows.Forms.Padding)value; }
        }

        /// <summary>
        /// VisitedLinkColor is used for links the control treats as visited, whether that state was
        /// set through LinkVisited or through a link's own Visited flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Color VisitedLinkColor
        {
            get { return (Color)_LinkLabel.VisitedLinkColor; }
            set { _LinkLabel.VisitedLinkColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// True draws text through the GDI+ Graphics path and false through the GDI TextRenderer
        /// path. The two measure strings differently, so switching can change PreferredWidth and,
        /// under AutoSize, the control's width. The (System.Boolean) cast here and in the other
        /// bool setters is an identity cast, because bool and System.Boolean are the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool UseCompatibleTextRendering
        {
            get { return _LinkLabel.UseCompatibleTextRendering; }
            set { _LinkLabel.UseCompatibleTextRendering = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool AutoSize
        {
            // With AutoSize true the control sizes itself from its text, font, padding and border,
            // so Width or Height written later can be replaced by the next layout. A change of
            // this flag raises AutoSizeChanged.
            get { return _LinkLabel.AutoSize; }
            set { _LinkLabel.AutoSize = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool AutoEllipsis
        {
            // AutoEllipsis ends text that does not fit with an ellipsis. It has a visible effect
            // only when the text is wider than the control, which AutoSize normally prevents.
            get { return _LinkLabel.AutoEllipsis; }
            set { _LinkLabel.AutoEllipsis = (System.Boolean)value; }
        }

        /// <summary>
        /// Image-typed members cross the boundary as host Image wrappers. Setting null clears the
        /// background image because the conversion passes null through.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Image BackgroundImage
        {
            get { return (Image)_LinkLabel.BackgroundImage; }
            set { _LinkLabel.BackgroundImage = (System.Drawing.Image)value; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            // BackgroundImageLayout says how BackgroundImage fills the client area: None, Tile,
            // Center, Stretch or Zoom. While no background image is set it has nothing to arrange.
            get { return _LinkLabel.BackgroundImageLayout; }
            set { _LinkLabel.BackgroundImageLayout = value; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            // BorderStyle is None, FixedSingle or Fixed3D. A border takes room from the client
            // area, so adding one shrinks ClientRectangle while Size stays the same.
            get { return _LinkLabel.BorderStyle; }
            set { _LinkLabel.BorderStyle = value; }
        }

        /// <summary>
        /// Image and ImageIndex/ImageKey with ImageList are alternative ways to choose the shown
        /// picture. The last one assigned is handed to the control, which decides which one wins.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Image Image
        {
            get { return (Image)_LinkLabel.Image; }
            set { _LinkLabel.Image = (System.Drawing.Image)value; }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public System.Int32 ImageIndex
        {
            // ImageIndex is -1 when no index is chosen; otherwise it picks an ImageList entry by
            // position. The framework clears ImageKey when an index is set and resets ImageIndex
            // to -1 when a key is set, so only the most recent of the two is in force.
            get { return _LinkLabel.ImageIndex; }
            set { _LinkLabel.ImageIndex = value; }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public System.String ImageKey
        {
            // ImageKey picks an ImageList entry by its key string rather than by position, so the
            // choice still holds if images are inserted ahead of it in the list.
            get { return _LinkLabel.ImageKey; }
            set { _LinkLabel.ImageKey = value; }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ImageList ImageList
        {
            // The control reads the image list only through ImageIndex or ImageKey. Assigning a
            // list shows no image until one of those two selects an entry.
            get { return (ImageList)_LinkLabel.ImageList; }
            set { _LinkLabel.ImageList = (System.Windows.Forms.ImageList)value; }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            // ImageAlign places the image at one of the nine ContentAlignment positions in the
            // client area. TextAlign, further down, places the text separately, so the two can
            // overlap if both use the same position.
            get { return _LinkLabel.ImageAlign; }
            set { _LinkLabel.ImageAlign = value; }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            // ImeMode sets the input method editor state used while the control has focus. It
            // matters for languages typed through an IME and shows nothing otherwise.
            get { return _LinkLabel.ImeMode; }
            set { _LinkLabel.ImeMode = value; }
        }

        /// <summary>
        /// PreferredHeight and PreferredWidth are computed by the control from its current text and
        /// font. They are read-only and change whenever Text or Font change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public System.Int32 PreferredHeight
        {
            get { return _LinkLabel.PreferredHeight; }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public System.Int32 PreferredWidth
        {
            // PreferredWidth is the width the control would take with AutoSize on, for its current
            // text, font, padding and border. It is read-only and cannot be used to set a width.
            get { return _LinkLabel.PreferredWidth; }
        }

        [System.Runtime.InteropServices.DispId(26)]
        public System.Drawing.ContentAlignment TextAlign
        {
            // TextAlign places the text at one of nine positions in the client area. With AutoSize
            // on, the control hugs its text, so the alignment shows little change until AutoSize
            // is off and the control is larger than its text.
            get { return _LinkLabel.TextAlign; }
            set { _LinkLabel.TextAlign = value; }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public System.Boolean UseMnemonic
        {
            // With UseMnemonic true, an ampersand in Text marks the next character as the access
            // key and is not drawn, and "&&" shows one literal ampersand. With it false, every
            // ampersand is drawn as typed.
            get { return _LinkLabel.UseMnemonic; }
            set { _LinkLabel.UseMnemonic = (System.Boolean)value; }
        }

        /// <summary>
        /// AccessibilityObject is created by the control on first access and then reused, so
        /// repeated reads return wrappers around the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public AccessibleObject AccessibilityObject
        {
            get { return (AccessibleObject)_LinkLabel.AccessibilityObject; }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public System.String AccessibleDefaultActionDescription
        {
            // The accessible strings are read by screen readers and other accessibility clients,
            // and none of them changes what is painted. The (System.String) casts in these setters
            // are identity casts.
            get { return _LinkLabel.AccessibleDefaultActionDescription; }
            set { _LinkLabel.AccessibleDefaultActionDescription = (System.String)value; }
        }

        [System.Runtime.InteropServices.DispId(30)]
        public System.String AccessibleDescription
        {
            // AccessibleDescription is the longer description that accessibility clients report in
            // addition to the name.
            get { return _LinkLabel.AccessibleDescription; }
            set { _LinkLabel.AccessibleDescription = (System.String)value; }
        }

        [System.Runtime.InteropServices.DispId(31)]
        public System.String AccessibleName
        {
            // AccessibleName sets the name accessibility clients announce for the control,
            // separately from the Text that is drawn.
            get { return _LinkLabel.AccessibleName; }
            set { _LinkLabel.AccessibleName = (System.String)value; }
        }

        [System.Runtime.InteropServices.DispId(32)]
        public System.Windows.Forms.AccessibleRole AccessibleRole
        {
            // AccessibleRole Default lets the control report its own role. Any other value
            // overrides the role that accessibility clients see.
            get { return _LinkLabel.AccessibleRole; }
            set { _LinkLabel.AccessibleRole = value; }
        }

        [System.Runtime.InteropServices.DispId(33)]
        public System.Boolean AllowDrop
        {
            // AllowDrop must be true for the control to receive DragEnter, DragOver, DragDrop and
            // DragLeave as a drop target. GiveFeedback and QueryContinueDrag belong to the drag
            // source and do not depend on it.
            get { return _LinkLabel.AllowDrop; }
            set { _LinkLabel.AllowDrop = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(34)]
        public System.Windows.Forms.AnchorStyles Anchor
        {
            // Anchor and Dock exclude each other in the framework, and whichever was set last is
            // in force. Setting an anchor after docking undoes the docking.
            get { return _LinkLabel.Anchor; }
            set { _LinkLabel.Anchor = value; }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public Point AutoScrollOffset
        {
            // AutoScrollOffset is the position a scrolling parent uses when it scrolls this
            // control into view. It does not move the control by itself.
            get { return (Point)_LinkLabel.AutoScrollOffset; }
            set { _LinkLabel.AutoScrollOffset = (System.Drawing.Point)value; }
        }

        /// <summary>
        /// The LayoutEngine is read-only and is returned as a wrapper around the control's engine.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return (VallaRel.Windows.Forms.Layout.LayoutEngine)_LinkLabel.LayoutEngine; }
        }

        [System.Runtime.InteropServices.DispId(37)]
        public Color BackColor
        {
            // BackColor is inherited from the parent until it is set here, which is why
            // BackColorChanged can fire without this setter. Labels accept Color.Transparent
            // because they support a transparent background.
            get { return (Color)_LinkLabel.BackColor; }
            set { _LinkLabel.BackColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// Reading BindingContext on an unparented control can return one the framework creates on
        /// demand. Setting it replaces the context inherited from the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public BindingContext BindingContext
        {
            get { return (BindingContext)_LinkLabel.BindingContext; }
            set { _LinkLabel.BindingContext = (System.Windows.Forms.BindingContext)value; }
        }

        [System.Runtime.InteropServices.DispId(39)]
        public System.Int32 Bottom
        {
            // Bottom is Top plus Height, in the parent's client coordinates. For a control at Top
            // 10 with Height 23 it reads 33. It is read-only here, so moving the bottom edge means
            // setting Top or Height.
            get { return _LinkLabel.Bottom; }
        }

        /// <summary>
        /// Bounds combines Location and Size into one assignment, which avoids an intermediate
        /// layout pass between separate Left/Top and Width/Height writes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public Rectangle Bounds
        {
            get { return (Rectangle)_LinkLabel.Bounds; }
            set { _LinkLabel.Bounds = (System.Drawing.Rectangle)value; }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public System.Boolean CanFocus
        {
            // CanFocus is true only when the control has a window handle and is both visible and
            // enabled, so it reads false before the handle exists even if focus would later be
            // possible.
            get { return _LinkLabel.CanFocus; }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public System.Boolean CanSelect
        {
            // CanSelect needs the Selectable control style and requires the control and all of its
            // parents to be visible and enabled.
            get { return _LinkLabel.CanSelect; }
        }

        [System.Runtime.InteropServices.DispId(43)]
        public System.Boolean Capture
        {
            // Setting Capture true sends all mouse input to this control, wherever the pointer is,
            // until capture is released. Losing capture raises MouseCaptureChanged.
            get { return _LinkLabel.Capture; }
            set { _LinkLabel.Capture = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(44)]
        public System.Boolean CausesValidation
        {
            // CausesValidation is read on the control that is receiving focus. When this control
            // is false, focus moving onto it from another control skips that other control's
            // Validating and Validated events.
            get { return _LinkLabel.CausesValidation; }
            set { _LinkLabel.CausesValidation = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(45)]
        public Rectangle ClientRectangle
        {
            // ClientRectangle always starts at (0, 0) and has the size of ClientSize. For a 100x23
            // control with no border it is (0, 0, 100, 23), and a border shrinks it on each side.
            get { return (Rectangle)_LinkLabel.ClientRectangle; }
        }

        [System.Runtime.InteropServices.DispId(46)]
        public Size ClientSize
        {
            // Setting ClientSize resizes the whole control so that the area inside the border
            // matches. With a 2-pixel border on each side, a ClientSize of 100x20 gives a Size of
            // 104x24.
            get { return (Size)_LinkLabel.ClientSize; }
            set { _LinkLabel.ClientSize = (System.Drawing.Size)value; }
        }

        /// <summary>
        /// CompanyName, ProductName and ProductVersion describe the assembly that defines the
        /// control's type, not the host application.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public System.String CompanyName
        {
            get { return _LinkLabel.CompanyName; }
        }

        [System.Runtime.InteropServices.DispId(48)]
        public System.Boolean ContainsFocus
        {
            // ContainsFocus is true when this control or any child of it has focus. Focused,
            // further down, is true only for the control itself.
            get { return _LinkLabel.ContainsFocus; }
        }

        [System.Runtime.InteropServices.DispId(49)]
        public ContextMenu ContextMenu
        {
            // The host ContextMenu wrapper is cast to the framework menu before it is stored. The
            // menu then appears when the user right-clicks the control.
            get { return (ContextMenu)_LinkLabel.ContextMenu; }
            set { _LinkLabel.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
        }

        [System.Runtime.InteropServices.DispId(50)]
        public ContextMenuStrip ContextMenuStrip
        {
            // ContextMenuStrip is the strip-based context menu. It is cast the same way, and
            // replacing it raises ContextMenuStripChanged.
            get { return (ContextMenuStrip)_LinkLabel.ContextMenuStrip; }
            set { _LinkLabel.ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value; }
        }

        /// <summary>
        /// The returned collection is the control's live child list. A LinkLabel normally has no
        /// children, but the collection is still exposed as on any control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public Control_ControlCollection Controls
        {
            get { return (Control_ControlCollection)_LinkLabel.Controls; }
        }

        [System.Runtime.InteropServices.DispId(52)]
        public System.Boolean Created
        {
            // Created tells whether the control's creation, as performed by CreateControl, has
            // completed. It is read-only here.
            get { return _LinkLabel.Created; }
        }

        [System.Runtime.InteropServices.DispId(53)]
        public Cursor Cursor
        {
            // Cursor is the mouse pointer shape shown over the control. UseWaitCursor, further
            // down, can override it with the wait cursor.
            get { return (Cursor)_LinkLabel.Cursor; }
            set { _LinkLabel.Cursor = (System.Windows.Forms.Cursor)value; }
        }

        [System.Runtime.InteropServices.DispId(54)]
        public ControlBindingsCollection DataBindings
        {
            // The returned collection is live. A Binding added through it ties a property such as
            // Text to a member of a data source, for example a customer record's Name, and
            // resolves through BindingContext.
            get { return (ControlBindingsCollection)_LinkLabel.DataBindings; }
        }

        [System.Runtime.InteropServices.DispId(55)]
        public Rectangle DisplayRectangle
        {
            // DisplayRectangle is the area children are laid out in. For a control that does not
            // scroll it equals ClientRectangle.
            get { return (Rectangle)_LinkLabel.DisplayRectangle; }
        }

        /// <summary>
        /// IsDisposed becomes true after Dispose. Most other members then throw
        /// ObjectDisposedException from the framework, so hosts should check this before touching a
        /// control they did not create.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public System.Boolean IsDisposed
        {
            get { return _LinkLabel.IsDisposed; }
        }

        [System.Runtime.InteropServices.DispId(57)]
        public System.Boolean Disposing
        {
            // Disposing is true only while Dispose is still running. IsDisposed turns true once it
            // has finished.
            get { return _LinkLabel.Disposing; }
        }

        [System.Runtime.InteropServices.DispId(58)]
        public System.Windows.Forms.DockStyle Dock
        {
            // Dock Fill makes the control take the parent's whole remaining client area, and Top
            // or Bottom stretch it across the parent's width. A change raises DockChanged.
            get { return _LinkLabel.Dock; }
            set { _LinkLabel.Dock = value; }
        }

        [System.Runtime.InteropServices.DispId(59)]
        public System.Boolean Enabled
        {
            // Disabling the control also stops its links from reacting to the mouse and draws them
            // in DisabledLinkColor. A parent's Enabled state also limits what this control
            // effectively shows.
            get { return _LinkLabel.Enabled; }
            set { _LinkLabel.Enabled = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(60)]
        public System.Boolean Focused
        {
            // Focused is true only when this control itself holds keyboard focus. A focused child
            // would not count.
            get { return _LinkLabel.Focused; }
        }

        [System.Runtime.InteropServices.DispId(61)]
        public Font Font
        {
            // Setting Font changes how the text is measured, so PreferredWidth, PreferredHeight
            // and, under AutoSize, Size all follow, and FontChanged is raised.
            get { return (Font)_LinkLabel.Font; }
            set { _LinkLabel.Font = (System.Drawing.Font)value; }
        }

        [System.Runtime.InteropServices.DispId(62)]
        public Color ForeColor
        {
            // ForeColor colors the text that is not part of a link. Links use the link color
            // properties above.
            get { return (Color)_LinkLabel.ForeColor; }
            set { _LinkLabel.ForeColor = (System.Drawing.Color)value; }
        }

        /// <summary>
        /// Reading Handle makes the control create its window if it does not yet have one. This can
        /// be the point where the window is first created, on the calling thread.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public IntPtr Handle
        {
            // The returned value is the raw window handle. It stays valid only until the control
            // destroys or recreates its window, so a host should not cache it across
            // RecreatingHandle or HandleDestroyed.
            get { return (IntPtr)_LinkLabel.Handle; }
        }

        /// <summary>
        /// HasChildren answers without building a child collection. It is false for a LinkLabel
        /// unless a host has added controls to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public System.Boolean HasChildren
        {
            get { return _LinkLabel.HasChildren; }
        }

        [System.Runtime.InteropServices.DispId(65)]
        public System.Int32 Height
        {
            // Height is the full outer height including any border. Writing it keeps Width and
            // Location, and AutoSize can override the result at the next layout.
            get { return _LinkLabel.Height; }
            set { _LinkLabel.Height = (System.Int32)value; }
        }

        [System.Runtime.InteropServices.DispId(66)]
        public System.Boolean IsHandleCreated
        {
            // IsHandleCreated lets a host test whether the window exists without creating it,
            // unlike reading Handle.
            get { return _LinkLabel.IsHandleCreated; }
        }

        /// <summary>
        /// InvokeRequired is true when the caller is not on the thread that owns the control's
        /// window. Other members should then be reached through Invoke or BeginInvoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public System.Boolean InvokeRequired
        {
            get { return _LinkLabel.InvokeRequired; }
        }

        [System.Runtime.InteropServices.DispId(68)]
        public System.Boolean IsAccessible
        {
            // IsAccessible tells whether the control is visible to accessibility applications.
            get { return _LinkLabel.IsAccessible; }
            set { _LinkLabel.IsAccessible = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(69)]
        public System.Boolean IsMirrored
        {
            // IsMirrored reports whether the control's window uses a mirrored, right-to-left
            // layout. It reflects the window's style and is read-only.
            get { return _LinkLabel.IsMirrored; }
        }

        [System.Runtime.InteropServices.DispId(70)]
        public System.Int32 Left
        {
            // Left is the x coordinate of the left edge in the parent's client coordinates.
            // Setting it moves the control without changing Width.
            get { return _LinkLabel.Left; }
            set { _LinkLabel.Left = (System.Int32)value; }
        }

        [System.Runtime.InteropServices.DispId(71)]
        public Point Location
        {
            // Location sets Left and Top in one assignment and raises Move and then
            // LocationChanged once, rather than once per coordinate.
            get { return (Point)_LinkLabel.Location; }
            set { _LinkLabel.Location = (System.Drawing.Point)value; }
        }

        [System.Runtime.InteropServices.DispId(72)]
        public Padding Margin
        {
            // The parent's layout engine reads Margin, so a change here triggers layout of the
            // parent, not of this control.
            get { return (Padding)_LinkLabel.Margin; }
            set { _LinkLabel.Margin = (System.Windows.Forms.Padding)value; }
        }

        [System.Runtime.InteropServices.DispId(73)]
        public Size MaximumSize
        {
            // A zero in a dimension of MaximumSize means no limit. A MaximumSize of (200, 0) caps
            // the width at 200 and leaves the height free, even under AutoSize.
            get { return (Size)_LinkLabel.MaximumSize; }
            set { _LinkLabel.MaximumSize = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(74)]
        public Size MinimumSize
        {
            // A MinimumSize of (0, 0) means no lower limit. A set minimum wins over a smaller
            // assigned Size or AutoSize result in that dimension.
            get { return (Size)_LinkLabel.MinimumSize; }
            set { _LinkLabel.MinimumSize = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(75)]
        public System.String Name
        {
            // Name is never drawn. The parent's Controls collection uses it as the key when a
            // child is looked up by string.
            get { return _LinkLabel.Name; }
            set { _LinkLabel.Name = (System.String)value; }
        }

        /// <summary>
        /// Setting Parent adds the control to the given control's child list. Setting it to null
        /// removes the control from its current parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public Control Parent
        {
            // The result is typed as the host Control wrapper, so a host that needs members of the
            // parent's own type has to convert it further.
            get { return (Control)_LinkLabel.Parent; }
            // The host Control wrapper is converted to the framework control. Null passes through
            // as null to detach the control.
            set { _LinkLabel.Parent = (System.Windows.Forms.Control)value; }
        }

        [System.Runtime.InteropServices.DispId(77)]
        public System.String ProductName
        {
            get { return _LinkLabel.ProductName; }
        }

        [System.Runtime.InteropServices.DispId(78)]
        public System.String ProductVersion
        {
            get { return _LinkLabel.ProductVersion; }
        }

        [System.Runtime.InteropServices.DispId(79)]
        public System.Boolean RecreatingHandle
        {
            // RecreatingHandle is true between the HandleDestroyed and HandleCreated that the
            // framework raises when it rebuilds the window. Handlers can test it to tell a rebuild
            // from a final teardown.
            get { return _LinkLabel.RecreatingHandle; }
        }

        [System.Runtime.InteropServices.DispId(80)]
        public Region Region
        {
            get { return (Region)_LinkLabel.Region; }
            set { _LinkLabel.Region = (System.Drawing.Region)value; }
        }

        [System.Runtime.InteropServices.DispId(81)]
        public System.Int32 Right
        {
            // Right is Left plus Width. For Left 12 and Width 80 it reads 92, and it cannot be set
            // directly.
            get { return _LinkLabel.Right; }
        }

        [System.Runtime.InteropServices.DispId(82)]
        public System.Windows.Forms.RightToLeft RightToLeft
        {
            // RightToLeft Inherit takes the parent's value, and Yes reverses reading order and
            // alignment. A change raises RightToLeftChanged.
            get { return _LinkLabel.RightToLeft; }
            set { _LinkLabel.RightToLeft = value; }
        }

        /// <summary>
        /// ISite is an interface, so it is converted with ClrUtils.Wrap and UnWrap rather than a
        /// cast operator as the struct and class wrappers use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public VallaRel.ComponentModel.ISite Site
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_LinkLabel.Site); }
            set { _LinkLabel.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [System.Runtime.InteropServices.DispId(84)]
        public Size Size
        {
            // Setting Size changes Width and Height together, so Resize and SizeChanged are raised
            // once for the pair.
            get { return (Size)_LinkLabel.Size; }
            set { _LinkLabel.Size = (System.Drawing.Size)value; }
        }

        [System.Runtime.InteropServices.DispId(85)]
        public System.Int32 TabIndex
        {
            // TabIndex orders Tab key navigation among siblings in the same parent, lowest first.
            // Controls with equal indexes fall back to their z-order.
            get { return _LinkLabel.TabIndex; }
            set { _LinkLabel.TabIndex = (System.Int32)value; }
        }

        /// <summary>
        /// Tag passes the object as it is, for hosts that already hold framework objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public System.Object Tag
        {
            // Tag returns whatever object was stored, whether it came in through this property or
            // through Tag_. The control itself never reads the value.
            get { return _LinkLabel.Tag; }
            set { _LinkLabel.Tag = (System.Object)value; }
        }

        /// <summary>
        /// Tag_ is the ClrObject form of Tag. Its getter wraps whatever is stored and its setter
        /// unwraps a ClrObject first, so both properties read and write the same single slot on the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public ClrObject Tag_
        {
            get { return ClrUtils.AsClrObject(_LinkLabel.Tag); }
            // Unwrapping before storing keeps the control's Tag a plain framework object, so Tag
            // and Tag_ stay interchangeable.
            set { _LinkLabel.Tag = (System.Object)ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(88)]
        public System.Int32 Top
        {
            // Top is the y coordinate of the top edge in the parent's client coordinates. Setting
            // it moves the control without changing Height.
            get { return _LinkLabel.Top; }
            set { _LinkLabel.Top = (System.Int32)value; }
        }

        [System.Runtime.InteropServices.DispId(89)]
        public Control TopLevelControl
        {
            // TopLevelControl walks up the parents to the first top-level control, normally the
            // form. It is null while the control sits inside no such control.
            get { return (Control)_LinkLabel.TopLevelControl; }
        }

        [System.Runtime.InteropServices.DispId(90)]
        public System.Boolean UseWaitCursor
        {
            // UseWaitCursor true shows the wait cursor over this control and its children,
            // whatever Cursor says.
            get { return _LinkLabel.UseWaitCursor; }
            set { _LinkLabel.UseWaitCursor = (System.Boolean)value; }
        }

        [System.Runtime.InteropServices.DispId(91)]
        public System.Boolean Visible
        {
            // Visible reads false whenever a parent is hidden, even after true was written here,
            // so reading it back right after setting it can give a different value.
            get { return _LinkLabel.Visible; }
            set { _LinkLabel.Visible = value; }
        }

        [System.Runtime.InteropServices.DispId(92)]
        public System.Int32 Width
        {
            // Width is the full outer width including any border. Setting it keeps Height and
            // Location unchanged.
            get { return _LinkLabel.Width; }
            set { _LinkLabel.Width = (System.Int32)value; }
        }

        /// <summary>
        /// WindowTarget replaces the control's message target. A host that sets it takes over
        /// message handling, so it should be changed only with care.
        /// </summary>
        [System.Runtime.InteropServices.DispId(93)]
        public IWindowTarget WindowTarget
        {
            get { return ClrUtils.Wrap<IWindowTarget>(_LinkLabel.WindowTarget); }
            set { _LinkLabel.WindowTarget = ClrUtils.UnWrap<System.Windows.Forms.IWindowTarget>(value); }
        }

        [System.Runtime.InteropServices.DispId(94)]
        public Size PreferredSize
        {
            // PreferredSize is the answer GetPreferredSize gives with no constraint. A width or
            // height limit needs GetPreferredSize near the end of the class.
            get { return (Size)_LinkLabel.PreferredSize; }
        }

        /// <summary>
        /// Container is the component container the control was sited in. It is read-only here and
        /// is wrapped with ClrUtils.Wrap because IContainer is an interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._LinkLabel.Container); }
        }

        #region Methods

        /// <summary>
        /// Each control event is exposed as six members in a fixed order: add and remove with a
        /// typed handler, add and remove with a native function pointer, and add and remove with a
        /// delegate. The DispIds follow that order for every event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            // A null handler is dropped here instead of being captured. The lambda below would
            // otherwise throw NullReferenceException the first time TabStopChanged fires.
            if (Event != null)
            {
                // The lambda captures the host handler, so the control keeps that handler alive
                // for as long as this subscription stays on the event.
                this._LinkLabel.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    // The sender is passed on unconverted, so the handler receives the framework
                    // control rather than this wrapper.
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Matches the add form above. Nothing happens for a null handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            // The null test mirrors the add form, so removing null neither builds a lambda nor
            // calls TakeHandler.
            if (Event != null)
            {
                // The lambda here is a new closure, and C# delegates compare equal only when
                // target and method match. The subscription therefore comes off only if
                // TakeHandler returns the delegate that KeepHandler handed to the event, because
                // the new lambda by itself matches nothing on the event.
                this._LinkLabel.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// The native form registers a host object pointer and a function pointer under the event's
        /// name string. ClrEventCallbacks ties the framework event to the native callback, so the
        /// name string must match the framework event's name exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(98)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is keyed by name, the control instance and the function pointer.
            // Registering the same pair on another control gives a separate subscription.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by the event name, the control and the function pointer only. The host
        /// object pointer is not needed to unregister.
        /// </summary>
        [System.Runtime.InteropServices.DispId(99)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            // Only the event name, the control and the function pointer reach
            // UnRegisterEventCallBack. Which registration is removed when one pointer was added
            // more than once is decided by that method.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._LinkLabel, FunctionPointer);
        }

        /// <summary>
        /// The delegate form lets the host supply a marshalled delegate in place of a raw function
        /// pointer. Registration and removal still go through ClrEventCallbacks under the same
        /// event name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // There is no null check on the delegate or the object pointer; both reach
            // RegisterEventCallBack as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate given here must be the same delegate that was registered for
        /// ClrEventCallbacks to match it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// LinkClicked is the event a link label exists for. Its args identify which Link was
        /// clicked and are converted to the host's LinkLabelLinkClickedEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public void Add_LinkClicked(LinkLabelLinkClickedEventHandler Event)
        {
            // As with every typed add in this class, a null handler returns without subscribing,
            // so no lambda around a null delegate ever reaches the event.
            if (Event != null)
            {
                // The framework does not mark the link as visited on its own. A handler that wants
                // the visited color sets LinkVisited or the link's Visited flag itself.
                this._LinkLabel.LinkClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LinkLabelLinkClickedEventHandler>("LinkClicked", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) =>
                {
                    // e.Link is the clicked entry of Links, with its Start, Length and LinkData. A
                    // handler usually reads LinkData, the object stored with the link when it was
                    // added, to decide what to open.
                    Event(sender, (LinkLabelLinkClickedEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(103)]
        public void Remove_LinkClicked(LinkLabelLinkClickedEventHandler Event)
        {
            if (Event != null)
            {
                // Removal depends on TakeHandler in the same way as for TabStopChanged, because
                // the new lambda built here cannot match an existing subscription on its own.
                this._LinkLabel.LinkClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LinkLabelLinkClickedEventHandler>("LinkClicked", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) =>
                {
                    Event(sender, (LinkLabelLinkClickedEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(104)]
        public void Add_LinkClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // For a native LinkClicked handler, how the link that was hit reaches the function
            // pointer is set by ClrEventCallbacks, since this method passes only the name, control
            // and pointers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LinkClicked", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_LinkClicked(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkClicked", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(106)]
        public void Add_LinkClicked(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LinkClicked", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_LinkClicked(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkClicked", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(108)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // AutoSizeChanged fires when the AutoSize flag itself changes, not when automatic
                // sizing alters the control's size. Those size changes arrive through Resize and
                // SizeChanged.
                this._LinkLabel.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(110)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host object pointer travels alongside the function pointer so the native side
            // can route the callback back to its own object. This class never reads either value.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(112)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(114)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // BackgroundImageChanged fires when a different image object is assigned,
                // including null. Drawing into the image already assigned does not raise it.
                this._LinkLabel.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(116)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(118)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(120)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // BackgroundImageLayoutChanged fires when the layout value changes, even while no
                // background image is set and nothing visible changes.
                this._LinkLabel.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(122)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(124)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(126)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ImeModeChanged fires when the ImeMode value actually changes, whether through
                // the setter above or through ResetImeMode near the end of the class.
                this._LinkLabel.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(128)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(130)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(132)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // Key events reach the control only while it has keyboard focus, which a LinkLabel
                // gets when TabStop lets Tab land on it or when Focus is called. KeyEventArgs
                // carries KeyCode and the modifier keys.
                this._LinkLabel.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) =>
                {
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) =>
                {
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(134)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The control is passed here rather than this wrapper, so a native KeyUp registration
            // follows the control and can be removed through any wrapper over it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(136)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(138)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                // KeyDown comes before KeyPress and KeyUp for one keystroke. Keys the framework
                // uses for navigation, such as Tab or the arrows, may never get here;
                // PreviewKeyDown, further down, can change that.
                this._LinkLabel.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) =>
                {
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.KeyEventArgs e) =>
                {
                    Event(sender, (KeyEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(140)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(142)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// KeyPress args carry a character and a Handled flag. The flag is seen by the framework
        /// only if the host args write through to the same event args instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                // KeyPress is raised only for keys that produce a character, so Shift or an arrow
                // key on its own gives KeyDown and KeyUp but no KeyPress.
                this._LinkLabel.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.KeyPressEventArgs e) =>
                {
                    Event(sender, (KeyPressEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.KeyPressEventArgs e) =>
                {
                    Event(sender, (KeyPressEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(146)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(148)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(150)]
        public void Add_TextAlignChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // TextAlignChanged fires only when TextAlign is set to a different value.
                // Assigning the current alignment again raises nothing.
                this._LinkLabel.TextAlignChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextAlignChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_TextAlignChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.TextAlignChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextAlignChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(152)]
        public void Add_TextAlignChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_TextAlignChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(154)]
        public void Add_TextAlignChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextAlignChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_TextAlignChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextAlignChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(156)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // BackColorChanged also fires when an inherited BackColor changes through the
                // parent, not only when the BackColor setter above is used.
                this._LinkLabel.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(158)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(160)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(162)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // BindingContextChanged also fires when the control joins a parent whose
                // BindingContext differs, because the context is inherited until it is set
                // explicitly.
                this._LinkLabel.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(164)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No check ties a native registration to a typed one. The same event can carry a typed
            // handler and native callbacks at once, and each form is removed through its own
            // Remove method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(166)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(168)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // CausesValidationChanged reports only that the flag changed. It does not mean any
                // validation ran.
                this._LinkLabel.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(170)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(172)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(174)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ClientSizeChanged follows changes of the area inside the border. An ordinary
                // resize raises it together with Resize and SizeChanged.
                this._LinkLabel.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(176)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(178)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(180)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ContextMenuChanged fires when a different ContextMenu is assigned, including
                // null. ContextMenuStrip assignments raise the separate event below.
                this._LinkLabel.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(182)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(184)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(186)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ContextMenuStripChanged fires only when the strip reference changes. Adding or
                // removing items on the strip itself does not raise it.
                this._LinkLabel.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(188)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(190)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(192)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // CursorChanged also fires when the parent's cursor changes while this control has
                // no cursor of its own.
                this._LinkLabel.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(194)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(196)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(198)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // DockChanged fires when Dock takes a new value. The resulting move and resize
                // also come through LocationChanged and SizeChanged.
                this._LinkLabel.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(200)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(202)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(204)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // EnabledChanged also fires when a parent's Enabled change alters this control's
                // effective enabled state, even though this control's own setter was not used.
                this._LinkLabel.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(206)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Both native registration overloads share the name Add_EnabledChanged. The dispatch
            // caller chooses between the pointer form and the delegate form only by DispId.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(208)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(210)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // FontChanged also fires when an inherited font changes through the parent. With
                // AutoSize on, a size change usually follows, because text measurement depends on
                // the font.
                this._LinkLabel.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(212)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(214)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(216)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ForeColorChanged also fires for inherited changes from the parent. Link colors
                // are separate properties and do not raise this event.
                this._LinkLabel.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(218)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(220)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // LocationChanged and Move both report a change of Location, and Move is raised
                // first. A handler usually needs only one of the two.
                this._LinkLabel.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(224)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(226)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // MarginChanged fires when Margin changes. The parent then lays out again, because
                // its layout engine is what reads Margin.
                this._LinkLabel.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(230)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(232)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // RegionChanged fires when a Region is assigned. Changes made to the same Region
                // object after assignment do not raise it.
                this._LinkLabel.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(236)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(238)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // RightToLeftChanged also fires when this control is set to Inherit and the
                // parent's value changes.
                this._LinkLabel.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(244)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Resize is raised just before SizeChanged for the same change of Size, so
                // handlers on both see one call each, in that order.
                this._LinkLabel.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(248)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(250)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // TabIndexChanged fires when TabIndex gets a new number. Sibling indexes are not
                // renumbered, so two siblings can end up with the same value.
                this._LinkLabel.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(256)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Setting Text to the value it already holds raises no TextChanged. Each real
                // change does, including one made by ResetText near the end of the class.
                this._LinkLabel.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(262)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // VisibleChanged also fires when a parent is shown or hidden and this control's
                // effective visibility changes with it.
                this._LinkLabel.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(268)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // Click is the general control click. A handler that needs to know which link was
                // hit belongs on LinkClicked, whose args carry the link.
                this._LinkLabel.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(271)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(272)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registration is stored under the string "Click", which differs from
            // "LinkClicked", so a native callback added here is not called for link clicks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(273)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(274)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // ControlAdded fires when a control is added to this control's own Controls
                // collection. For a LinkLabel that happens only when a host adds children
                // explicitly.
                this._LinkLabel.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(277)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(278)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(279)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // ControlRemoved fires when a child leaves this control's Controls, whether it was
                // removed directly or moved to another parent.
                this._LinkLabel.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(283)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                    Event(sender, (ControlEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(284)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(285)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(286)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(287)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// The drag events use the _Forms wrapper types so they stay apart from same-named types in
        /// other namespaces. They fire only when AllowDrop is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(288)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // DragDrop fires when the user releases over the control after DragEnter or
                // DragOver set an Effect other than None. e.Data holds the dropped data and
                // e.Effect the agreed operation.
                this._LinkLabel.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(289)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                this._LinkLabel.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(290)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Drag events registered natively still require AllowDrop to be true on the control;
            // registering a callback here does not turn it on.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(291)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(292)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(293)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(294)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // DragEnter is where a target sets e.Effect. Leaving it None shows the no-drop
                // cursor, and then no DragDrop follows over this control.
                this._LinkLabel.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(295)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                this._LinkLabel.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(296)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(297)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(298)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(299)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(300)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // DragOver repeats while the pointer moves over the control, so its handler should
                // stay quick. e.X and e.Y are screen coordinates, which PointToClient converts.
                this._LinkLabel.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(301)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                this._LinkLabel.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                    Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(302)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(303)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(304)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(305)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(306)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // DragLeave fires when a drag passes out of the control or is cancelled over it,
                // and it carries plain EventArgs with no data.
                this._LinkLabel.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(307)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(308)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(309)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(310)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(311)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// GiveFeedback and QueryContinueDrag are raised on the drag source during DoDragDrop, not
        /// on the drop target.
        /// </summary>
        [System.Runtime.InteropServices.DispId(312)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // GiveFeedback fires on the drag source while it is dragging. Setting
                // UseDefaultCursors false lets the handler show its own cursor for the current
                // e.Effect.
                this._LinkLabel.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) =>
                {
                    Event(sender, (GiveFeedbackEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(313)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                this._LinkLabel.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) =>
                {
                    Event(sender, (GiveFeedbackEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(314)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(315)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(316)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(317)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// HandleCreated can fire more than once during the control's life, because the framework
        /// recreates the window when certain style properties change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(318)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // A HandleCreated handler is the place to redo any setup that lives on the window
                // itself, because a rebuilt window starts without it.
                this._LinkLabel.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(319)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(320)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // A native HandleCreated callback registered before the window exists is still called
            // for the first creation, because the registration is tied to the control object, not
            // to a handle.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(321)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(322)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(323)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(324)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                // HandleDestroyed fires both on a final teardown and before a rebuild.
                // RecreatingHandle, above, tells the two apart inside the handler.
                this._LinkLabel.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(325)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(326)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(327)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(328)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(329)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// The framework names this handler parameter hlpevent. Setting Handled in the host args
        /// stops the help request from going on to the parent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(330)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                // HelpRequested fires when the user presses F1 while the control has focus.
                // hlpevent.MousePos gives the pointer location in screen coordinates.
                this._LinkLabel.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) =>
                {
                    Event(sender, (HelpEventArgs)hlpevent);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(331)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) =>
                {
                    Event(sender, (HelpEventArgs)hlpevent);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(332)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(333)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(334)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(335)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(336)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                // e.InvalidRect is the client area marked for repainting. The Paint that follows
                // covers at least that area.
                this._LinkLabel.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e) =>
                {
                    Event(sender, (InvalidateEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(337)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e) =>
                {
                    Event(sender, (InvalidateEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(338)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(339)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(340)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(341)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(342)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // PaddingChanged fires when Padding changes. With AutoSize on, a size change
                // usually follows, because padding is part of the preferred size.
                this._LinkLabel.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(343)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(344)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(345)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(346)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(347)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// The Graphics in PaintEventArgs is valid only during the callback. A host must not keep
        /// it after the handler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(348)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                // Paint handlers draw after the control's own painting, so anything drawn here
                // appears over the text and links.
                this._LinkLabel.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.PaintEventArgs e) =>
                {
                    Event(sender, (PaintEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(349)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.PaintEventArgs e) =>
                {
                    Event(sender, (PaintEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(350)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(351)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(352)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(353)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(354)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // QueryContinueDrag fires repeatedly on the source during DoDragDrop. Setting
                // e.Action to Cancel or Drop ends the drag, and e.EscapePressed is commonly
                // answered with Cancel.
                this._LinkLabel.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) =>
                {
                    Event(sender, (QueryContinueDragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(355)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                this._LinkLabel.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) =>
                {
                    Event(sender, (QueryContinueDragEventArgs_Forms)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(356)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with the other source-side drag events, this native callback fires only on the
            // control that started DoDragDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(357)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(358)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(359)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(360)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                // QueryAccessibilityHelp fires when an accessibility client asks for help. The
                // handler fills the help string, or a help file and keyword, in the args.
                this._LinkLabel.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) =>
                {
                    Event(sender, (QueryAccessibilityHelpEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(361)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) =>
                {
                    Event(sender, (QueryAccessibilityHelpEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(362)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(363)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(364)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(366)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                // DoubleClick carries plain EventArgs with no pointer position. MouseDoubleClick,
                // further down, carries the button and the location.
                this._LinkLabel.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(368)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(370)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(372)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                // For keyboard focus changes the framework raises Enter, GotFocus, Leave,
                // Validating, Validated and LostFocus in that order. Enter and Leave are the usual
                // hooks.
                this._LinkLabel.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(374)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(376)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(378)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // GotFocus and LostFocus are the low-level focus events. They sit between the
                // Enter and Leave events shown here in the sequence above.
                this._LinkLabel.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(380)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(382)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(384)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // e.AffectedControl and e.AffectedProperty name what started the layout, for
                // example the string "Bounds". PerformLayout with arguments, near the end of the
                // class, supplies those values.
                this._LinkLabel.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.LayoutEventArgs e) =>
                {
                    Event(sender, (LayoutEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.LayoutEventArgs e) =>
                {
                    Event(sender, (LayoutEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(386)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(388)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(390)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // Leave fires before validation of the control being left, so a handler here still
                // sees the values that Validating is about to check.
                this._LinkLabel.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(391)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(392)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(393)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(394)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(395)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(396)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // LostFocus comes after Validated in a keyboard focus change, so by this point any
                // validation of the control has finished.
                this._LinkLabel.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(397)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(398)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(400)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(402)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseClick carries Button, Clicks and a Location in client coordinates, and it
                // is raised only for mouse input.
                this._LinkLabel.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(404)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(406)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(408)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseDoubleClick carries the same MouseEventArgs as MouseClick, with Clicks set
                // to 2.
                this._LinkLabel.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(410)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(412)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(414)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // MouseCaptureChanged fires when the control loses capture, whether released by
                // code, by a button release or taken by another window.
                this._LinkLabel.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(416)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(418)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(420)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // e.Button tells which button went down, and e.Clicks counts quick successive
                // presses, with 2 for the second press of a double click.
                this._LinkLabel.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(422)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(424)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(426)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // MouseEnter fires once as the pointer crosses into the control and carries no
                // position.
                this._LinkLabel.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(427)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(428)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(429)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(430)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(431)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(432)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // MouseLeave fires once as the pointer leaves, and after it the next MouseEnter
                // can fire again.
                this._LinkLabel.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(433)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(434)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(435)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(436)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(437)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(438)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // MouseHover fires after the pointer has rested over the control for the system
                // hover time, not on every move.
                this._LinkLabel.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(439)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(440)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(441)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(442)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(443)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(444)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseMove fires for every pointer move over the control, so handlers should be
                // cheap. e.Location is in client coordinates.
                this._LinkLabel.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(445)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(446)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(447)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(448)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(449)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(450)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseUp goes to the control under the press while it holds capture, so it can
                // report a Location outside the client area.
                this._LinkLabel.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(451)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(452)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(453)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(454)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(455)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(456)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // e.Delta is a multiple of 120 per notch on a standard wheel, positive when the
                // wheel is rolled away from the user. A Delta of -240 means two notches toward the
                // user.
                this._LinkLabel.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(457)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.MouseEventArgs e) =>
                {
                    Event(sender, (MouseEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(458)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(459)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(460)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(461)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(462)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // Move reports the same change as LocationChanged and comes first. Its args carry
                // no coordinates, so the handler reads Location.
                this._LinkLabel.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(463)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(464)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(465)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(466)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(467)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(468)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Setting e.IsInputKey true makes the control treat a key such as Tab or an arrow
                // as input, so it goes on to KeyDown instead of being used for navigation.
                this._LinkLabel.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) =>
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(469)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) =>
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(470)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(471)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(472)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(473)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(474)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // Resize carries no sizes. Handlers read Size or ClientSize, which already hold
                // the new values when it fires.
                this._LinkLabel.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(475)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(476)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(477)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(478)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(479)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(480)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // ChangeUICues fires when focus cues or keyboard cues should be shown or hidden,
                // commonly after the user first presses a key. e.ShowFocus and e.ShowKeyboard
                // carry the new state.
                this._LinkLabel.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.UICuesEventArgs e) =>
                {
                    Event(sender, (UICuesEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(481)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._LinkLabel, Event, (System.Object sender, System.Windows.Forms.UICuesEventArgs e) =>
                {
                    Event(sender, (UICuesEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(482)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(483)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(484)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(485)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(486)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // StyleChanged fires when the control's styles are updated, for instance after a
                // property that maps onto a window style changes.
                this._LinkLabel.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(487)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(488)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(489)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(490)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(491)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(492)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // SystemColorsChanged fires after the user changes system colors. Colors that
                // follow system colors may then repaint differently without any property being
                // set.
                this._LinkLabel.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(493)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(494)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(495)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(496)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(497)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// Validating uses the host's CancelEventArgs. Setting Cancel there keeps focus on the
        /// control only if the cancellation reaches the framework args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(498)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // Validating runs only when the control receiving focus has CausesValidation true.
                // The args are converted to the host type before the handler runs.
                this._LinkLabel.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._LinkLabel, Event, (System.Object sender, System.ComponentModel.CancelEventArgs e) =>
                {
                    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(499)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._LinkLabel, Event, (System.Object sender, System.ComponentModel.CancelEventArgs e) =>
                {
                    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(500)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // A native Validating callback cancels only through whatever args ClrEventCallbacks
            // gives it. This method passes no args of its own.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(501)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(502)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(503)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(504)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                // Validated fires only after a Validating whose handlers left Cancel false. It
                // never fires for a cancelled validation.
                this._LinkLabel.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(505)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(506)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(507)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(508)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(509)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._LinkLabel, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(510)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ParentChanged fires when the control is added to a parent, moved between parents
                // or removed from one, including through the Parent setter above.
                this._LinkLabel.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(511)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(512)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(513)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(514)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(515)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// Disposed fires once, when the control is disposed. Handlers should not call members of
        /// the control afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(516)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // A Disposed handler runs while the control is being torn down, so it is the last
                // point at which a host hears from it.
                this._LinkLabel.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(517)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                this._LinkLabel.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._LinkLabel, Event, (System.Object sender, System.EventArgs e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(518)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native Disposed callbacks are registered on the control like the others. Whether the
            // registration itself is released when the control is disposed is up to
            // ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._LinkLabel, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(519)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._LinkLabel, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(520)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Because registrations are keyed by the control object, a host that creates and
            // disposes many LinkLabels adds one entry per control and event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._LinkLabel, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(521)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._LinkLabel, ADelegate);
        }

        /// <summary>
        /// The size passed in is a constraint, and the result is the size the control would like
        /// inside it. Zero in a dimension means that dimension is unconstrained.
        /// </summary>
        [System.Runtime.InteropServices.DispId(522)]
        public Size GetPreferredSize(Size proposedSize)
        {
            // The Size is cast to System.Drawing.Size on the way in and back to the host Size on
            // the way out. Passing (0, 0) gives the same answer as PreferredSize.
            return (Size)this._LinkLabel.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// ToString goes to base, which is object.ToString on this wrapper. It returns the
        /// wrapper's type name, not the control's text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(523)]
        public override System.String ToString()
        {
            return base.ToString();
        }

        [System.Runtime.InteropServices.DispId(524)]
        public void ResetBindings()
        {
            this._LinkLabel.ResetBindings();
        }

        /// <summary>
        /// BeginInvoke queues the delegate onto the control's UI thread and returns at once. The
        /// result is wrapped so that EndInvoke can take it back later.
        /// </summary>
        [System.Runtime.InteropServices.DispId(525)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The control must have a window handle, because BeginInvoke posts to the window's
            // message queue.
            return ClrUtils.Wrap<IAsyncResult>(this._LinkLabel.BeginInvoke((System.Delegate)method));
        }

        /// <summary>
        /// ObjectArray is cast to object[], and its elements become the delegate's arguments in
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(526)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // For a delegate that takes (string, int), an args array holding "x" and 3 calls it as
            // method("x", 3) on the UI thread. Its return value or exception comes back through
            // EndInvoke.
            return ClrUtils.Wrap<IAsyncResult>(this._LinkLabel.BeginInvoke((System.Delegate)method, (System.Object[])args));
        }

        [System.Runtime.InteropServices.DispId(527)]
        public void BringToFront()
        {
            // BringToFront moves the control to the top of its parent's z-order, so it draws over
            // overlapping siblings. For docked controls z-order also sets the order in which they
            // dock.
            this._LinkLabel.BringToFront();
        }

        [System.Runtime.InteropServices.DispId(528)]
        public System.Boolean Contains(Control ctl)
        {
            // Contains is true when ctl is a child, grandchild or deeper descendant of this
            // control. The control itself does not count as containing itself.
            return this._LinkLabel.Contains((System.Windows.Forms.Control)ctl);
        }

        [System.Runtime.InteropServices.DispId(529)]
        public Graphics CreateGraphics()
        {
            // CreateGraphics creates the window handle if needed and returns a Graphics for the
            // client area. The caller must dispose it, and anything drawn on it is lost at the
            // next Paint.
            return (Graphics)this._LinkLabel.CreateGraphics();
        }

        [System.Runtime.InteropServices.DispId(530)]
        public void CreateControl()
        {
            // CreateControl forces creation of the handle and of child controls when the control
            // is visible. It does nothing for a control that is already created.
            this._LinkLabel.CreateControl();
        }

        /// <summary>
        /// DoDragDrop blocks until the drag ends and returns the effect the target chose. The data
        /// is unwrapped first, so a ClrObject and a plain object produce the same payload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(531)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // Both DoDragDrop overloads send their data through ClrUtils.UnwrapObject, so the
            // host-side type of the argument decides only which DispId is called.
            return this._LinkLabel.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [System.Runtime.InteropServices.DispId(532)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // The ClrObject overload exists for hosts that hold the payload only as a generic
            // handle. The effects returned are those the drop target chose.
            return this._LinkLabel.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [System.Runtime.InteropServices.DispId(533)]
        public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            // DrawToBitmap paints the control into the bitmap at targetBounds. A 100x23 control
            // drawn at (0, 0, 100, 23) fills that corner, so the bitmap must be at least that
            // large.
            this._LinkLabel.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// EndInvoke unwraps the async result made by BeginInvoke and waits for that call to
        /// finish. It returns the delegate's return value or rethrows its exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(534)]
        public System.Object EndInvoke(IAsyncResult asyncResult)
        {
            return this._LinkLabel.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// EndInvoke_ is the same call with the result wrapped as a ClrObject for hosts that cannot
        /// take a bare object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(this._LinkLabel.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        [System.Runtime.InteropServices.DispId(536)]
        public Form FindForm()
        {
            // FindForm walks up the parent chain to the nearest Form. The answer comes back as the
            // host Form wrapper.
            return (Form)this._LinkLabel.FindForm();
        }

        [System.Runtime.InteropServices.DispId(537)]
        public System.Boolean Focus()
        {
            // Focus returns whether the control actually has focus afterwards. It returns false
            // when CanFocus is false, for example while the control is hidden or has no handle.
            return this._LinkLabel.Focus();
        }

        [System.Runtime.InteropServices.DispId(538)]
        public Control GetChildAtPoint(Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            // skipValue can leave out invisible, disabled or transparent children, so the same
            // point can find different children under different flags.
            return (Control)this._LinkLabel.GetChildAtPoint((System.Drawing.Point)pt, (System.Windows.Forms.GetChildAtPointSkip)skipValue);
        }

        [System.Runtime.InteropServices.DispId(539)]
        public Control GetChildAtPoint(Point pt)
        {
            // pt is in this control's client coordinates. Convert screen points with PointToClient
            // first.
            return (Control)this._LinkLabel.GetChildAtPoint((System.Drawing.Point)pt);
        }

        [System.Runtime.InteropServices.DispId(540)]
        public IContainerControl GetContainerControl()
        {
            // GetContainerControl walks up the parents to the nearest control acting as a
            // container control, usually the form, and wraps that interface for the host.
            return ClrUtils.Wrap<IContainerControl>(this._LinkLabel.GetContainerControl());
        }

        [System.Runtime.InteropServices.DispId(541)]
        public Control GetNextControl(Control ctl, System.Boolean forward)
        {
            // GetNextControl walks the tab order of this control's children starting from ctl,
            // forward or backward. It does not skip controls whose TabStop is false.
            return (Control)this._LinkLabel.GetNextControl((System.Windows.Forms.Control)ctl, (System.Boolean)forward);
        }

        [System.Runtime.InteropServices.DispId(542)]
        public void Hide()
        {
            // Hide has the same effect as setting Visible false, and it raises VisibleChanged when
            // visibility actually changes.
            this._LinkLabel.Hide();
        }

        [System.Runtime.InteropServices.DispId(543)]
        public void Invalidate(Region region)
        {
            // Only the part of the client area inside the region is marked for repaint. The Region
            // is cast to the framework type for this call.
            this._LinkLabel.Invalidate((System.Drawing.Region)region);
        }

        [System.Runtime.InteropServices.DispId(544)]
        public void Invalidate(Region region, System.Boolean invalidateChildren)
        {
            this._LinkLabel.Invalidate((System.Drawing.Region)region, (System.Boolean)invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(545)]
        public void Invalidate()
        {
            // Invalidate only marks the whole client area for repaint and returns. Painting
            // happens later when messages are processed, unlike Refresh and Update further down.
            this._LinkLabel.Invalidate();
        }

        [System.Runtime.InteropServices.DispId(546)]
        public void Invalidate(System.Boolean invalidateChildren)
        {
            // With invalidateChildren true the children's areas are marked as well. For a
            // LinkLabel without children the result equals plain Invalidate.
            this._LinkLabel.Invalidate((System.Boolean)invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(547)]
        public void Invalidate(Rectangle rc)
        {
            // Invalidating (0, 0, 50, 10) on a 100x23 control marks only the top-left 50 by 10
            // pixels, so a later Paint only has to redraw that piece.
            this._LinkLabel.Invalidate((System.Drawing.Rectangle)rc);
        }

        [System.Runtime.InteropServices.DispId(548)]
        public void Invalidate(Rectangle rc, System.Boolean invalidateChildren)
        {
            this._LinkLabel.Invalidate((System.Drawing.Rectangle)rc, (System.Boolean)invalidateChildren);
        }

        /// <summary>
        /// Invoke runs the delegate synchronously on the UI thread and blocks the caller until it
        /// returns. Calling it from a thread the UI thread is itself waiting on deadlocks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public System.Object Invoke(Delegate method)
        {
            // Invoke returns the delegate's return value, or null for a method that returns
            // nothing. An exception thrown on the UI thread comes back to the caller.
            return this._LinkLabel.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// The trailing-underscore variants return ClrObject. They exist because COM dispatch
        /// cannot tell overloads apart by return type alone, so each return shape needs its own
        /// name and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(this._LinkLabel.Invoke((System.Delegate)method));
        }

        [System.Runtime.InteropServices.DispId(551)]
        public System.Object Invoke(Delegate method, ObjectArray args)
        {
            // The args array is cast to object[] and its elements become the delegate's arguments
            // in order. Their count and types must match the delegate's parameters.
            return this._LinkLabel.Invoke((System.Delegate)method, (System.Object[])args);
        }

        [System.Runtime.InteropServices.DispId(552)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(this._LinkLabel.Invoke((System.Delegate)method, (System.Object[])args));
        }

        [System.Runtime.InteropServices.DispId(553)]
        public void PerformLayout()
        {
            // PerformLayout runs layout now, unless layout is suspended, in which case it stays
            // pending until ResumeLayout.
            this._LinkLabel.PerformLayout();
        }

        [System.Runtime.InteropServices.DispId(554)]
        public void PerformLayout(Control affectedControl, System.String affectedProperty)
        {
            // affectedControl and affectedProperty are passed to the Layout event as
            // AffectedControl and AffectedProperty, so handlers can see what changed.
            this._LinkLabel.PerformLayout((System.Windows.Forms.Control)affectedControl, (System.String)affectedProperty);
        }

        [System.Runtime.InteropServices.DispId(555)]
        public Point PointToClient(Point p)
        {
            // If the control's client origin is at screen point (300, 200), PointToClient turns
            // screen point (310, 215) into client point (10, 15).
            return (Point)this._LinkLabel.PointToClient((System.Drawing.Point)p);
        }

        [System.Runtime.InteropServices.DispId(556)]
        public Point PointToScreen(Point p)
        {
            // This is the reverse of PointToClient. With the client origin at screen point (300,
            // 200), client point (10, 15) becomes screen point (310, 215).
            return (Point)this._LinkLabel.PointToScreen((System.Drawing.Point)p);
        }

        /// <summary>
        /// Message is a struct passed by ref. It is converted to the framework struct, handed to
        /// the control and then copied back, so changes the control makes to the message reach the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(557)]
        public System.Boolean PreProcessMessage(ref Message msg)
        {
            // Without this local copy the framework could not write to the caller's message,
            // because the host type and the framework type are different structs.
            System.Windows.Forms.Message msgitem = (System.Windows.Forms.Message)msg;
            System.Boolean result = this._LinkLabel.PreProcessMessage(ref msgitem);
            // The copy back happens even when the call returns false, so the caller always sees
            // the control's final message state.
            msg = (Message)msgitem;
            return result;
        }

        [System.Runtime.InteropServices.DispId(558)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // Same round trip as PreProcessMessage. It returns the control's
            // PreProcessControlState and copies the possibly changed message back.
            System.Windows.Forms.Message msgitem = (System.Windows.Forms.Message)msg;
            System.Windows.Forms.PreProcessControlState result = this._LinkLabel.PreProcessControlMessage(ref msgitem);
            msg = (Message)msgitem;
            return result;
        }

        [System.Runtime.InteropServices.DispId(559)]
        public void ResetBackColor()
        {
            // ResetBackColor clears the color set on this control, so it again follows its parent.
            // BackColorChanged fires if the effective color differs.
            this._LinkLabel.ResetBackColor();
        }

        [System.Runtime.InteropServices.DispId(560)]
        public void ResetCursor()
        {
            // ResetCursor clears the control's own cursor, so it again shows the parent's or the
            // default cursor.
            this._LinkLabel.ResetCursor();
        }

        [System.Runtime.InteropServices.DispId(561)]
        public void ResetFont()
        {
            // ResetFont drops the font set on this control, so it inherits the parent's font again
            // and may resize under AutoSize.
            this._LinkLabel.ResetFont();
        }

        [System.Runtime.InteropServices.DispId(562)]
        public void ResetForeColor()
        {
            // ResetForeColor clears the text color set on this control. Link colors are not
            // affected.
            this._LinkLabel.ResetForeColor();
        }

        [System.Runtime.InteropServices.DispId(563)]
        public void ResetRightToLeft()
        {
            // ResetRightToLeft returns RightToLeft to Inherit, so the parent's value applies
            // again.
            this._LinkLabel.ResetRightToLeft();
        }

        [System.Runtime.InteropServices.DispId(564)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            // With the client origin at screen point (300, 200), RectangleToClient turns screen
            // rectangle (310, 215, 50, 10) into client rectangle (10, 15, 50, 10). Only the
            // position changes, not the size.
            return (Rectangle)this._LinkLabel.RectangleToClient((System.Drawing.Rectangle)r);
        }

        [System.Runtime.InteropServices.DispId(565)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            // With the client origin at screen point (300, 200), client rectangle (10, 15, 50, 10)
            // becomes screen rectangle (310, 215, 50, 10).
            return (Rectangle)this._LinkLabel.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        [System.Runtime.InteropServices.DispId(566)]
        public void Refresh()
        {
            // Refresh invalidates the control and its children and then repaints at once, so the
            // change is visible before the call returns.
            this._LinkLabel.Refresh();
        }

        [System.Runtime.InteropServices.DispId(567)]
        public void ResetText()
        {
            // ResetText sets Text to its default value through the same path as the Text setter,
            // so it raises TextChanged if the text changes.
            this._LinkLabel.ResetText();
        }

        /// <summary>
        /// ResumeLayout must pair with an earlier SuspendLayout. The overload without arguments
        /// also performs any layout that is pending.
        /// </summary>
        [System.Runtime.InteropServices.DispId(568)]
        public void ResumeLayout()
        {
            this._LinkLabel.ResumeLayout();
        }

        [System.Runtime.InteropServices.DispId(569)]
        public void ResumeLayout(System.Boolean performLayout)
        {
            // With performLayout false the suspended changes stay pending until the next layout
            // request. True applies them at once.
            this._LinkLabel.ResumeLayout((System.Boolean)performLayout);
        }

        /// <summary>
        /// Scale resizes the control and its location by the factor. A factor of (2, 2) doubles a
        /// 100x20 control to 200x40.
        /// </summary>
        [System.Runtime.InteropServices.DispId(570)]
        public void Scale(SizeF factor)
        {
            this._LinkLabel.Scale((System.Drawing.SizeF)factor);
        }

        [System.Runtime.InteropServices.DispId(571)]
        public void Select()
        {
            // Select activates the control in its container. Unlike Focus it returns nothing, so
            // the host has to check Focused to learn the outcome.
            this._LinkLabel.Select();
        }

        [System.Runtime.InteropServices.DispId(572)]
        public System.Boolean SelectNextControl(Control ctl, System.Boolean forward, System.Boolean tabStopOnly, System.Boolean nested, System.Boolean wrap)
        {
            // The search starts after ctl among this control's children and returns true if a
            // control was selected. wrap lets it restart from the first control when it reaches
            // the end.
            return this._LinkLabel.SelectNextControl((System.Windows.Forms.Control)ctl, (System.Boolean)forward, (System.Boolean)tabStopOnly, (System.Boolean)nested, (System.Boolean)wrap);
        }

        [System.Runtime.InteropServices.DispId(573)]
        public void SendToBack()
        {
            // SendToBack moves the control to the bottom of its parent's z-order, behind
            // overlapping siblings, and changes the docking order for docked controls.
            this._LinkLabel.SendToBack();
        }

        /// <summary>
        /// SetBounds without BoundsSpecified applies all four values. The overload with
        /// BoundsSpecified leaves unspecified values unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(574)]
        public void SetBounds(System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height)
        {
            // SetBounds(10, 20, 120, 23) moves the top-left corner to (10, 20) and sizes the
            // control to 120 by 23 in one step.
            this._LinkLabel.SetBounds((System.Int32)x, (System.Int32)y, (System.Int32)width, (System.Int32)height);
        }

        [System.Runtime.InteropServices.DispId(575)]
        public void SetBounds(System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height, System.Windows.Forms.BoundsSpecified specified)
        {
            // SetBounds(0, 0, 150, 0, BoundsSpecified.Width) changes only Width, to 150. The zeros
            // given for x, y and height are ignored.
            this._LinkLabel.SetBounds((System.Int32)x, (System.Int32)y, (System.Int32)width, (System.Int32)height, (System.Windows.Forms.BoundsSpecified)specified);
        }

        [System.Runtime.InteropServices.DispId(576)]
        public void Show()
        {
            // Show has the same effect as setting Visible true, but the control still appears only
            // if its parents are visible.
            this._LinkLabel.Show();
        }

        [System.Runtime.InteropServices.DispId(577)]
        public void SuspendLayout()
        {
            // SuspendLayout calls nest. Layout stays off until one ResumeLayout has been called
            // for each SuspendLayout.
            this._LinkLabel.SuspendLayout();
        }

        [System.Runtime.InteropServices.DispId(578)]
        public void Update()
        {
            // Update paints any area already invalidated right away without marking anything new,
            // so it repaints nothing if nothing was invalidated.
            this._LinkLabel.Update();
        }

        [System.Runtime.InteropServices.DispId(579)]
        public void ResetImeMode()
        {
            // ResetImeMode returns ImeMode to the control's default and raises ImeModeChanged if
            // the value differs.
            this._LinkLabel.ResetImeMode();
        }

        /// <summary>
        /// Disposes the wrapped control, so every wrapper over it then reports IsDisposed. Native
        /// callbacks are not unregistered by this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(580)]
        public void Dispose()
        {
            // Dispose releases the window and removes the control from its parent. The wrapper
            // keeps the reference, so later calls through it reach a disposed control.
            this._LinkLabel.Dispose();
        }

        /// <summary>
        /// The lifetime-service members forward the remoting lease calls on the control. Their
        /// _-suffixed versions return the same result as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(581)]
        public System.Object GetLifetimeService()
        {
            // The lease object from the framework is returned as a bare object. The variant below
            // wraps the same call for hosts that take only ClrObject.
            return this._LinkLabel.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(582)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._LinkLabel.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(583)]
        public System.Object InitializeLifetimeService()
        {
            // InitializeLifetimeService returns the lease object the control would use for
            // remoting, as a bare object.
            return this._LinkLabel.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(584)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._LinkLabel.InitializeLifetimeService());
        }

        /// <summary>
        /// Requests a remoting reference for the control and converts it to the host's ObjRef type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(585)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // requestedType is cast to System.Type before the call, and the framework ObjRef is
            // cast back to the host ObjRef type.
            return (VallaRel.Runtime.Remoting.ObjRef)this._LinkLabel.CreateObjRef((System.Type)requestedType);
        }

        /// <summary>
        /// Equals unwraps its argument first. A wrapper and the bare control it wraps therefore
        /// compare equal, and so do two different wrappers over one control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(586)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Control does not override Equals, so this is a reference comparison between the
            // inner control and whatever UnwrapObject returns for obj.
            return this._LinkLabel.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The ClrObject overload lets a host compare against a generic handle without converting
        /// it first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(587)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._LinkLabel.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash code comes from the wrapped control, in line with Equals, so equal wrappers
        /// give equal hashes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(588)]
        public override System.Int32 GetHashCode()
        {
            // Because Equals and GetHashCode both go to the inner control, wrappers can serve as
            // dictionary keys by control identity.
            return this._LinkLabel.GetHashCode();
        }

        /// <summary>
        /// The As methods re-wrap the same control as one of its base types or interfaces. They
        /// create no new control, and changes through the result affect this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(589)]
        public Label AsLabel()
        {
            // Label is the framework base class of LinkLabel. The result exposes only Label
            // members but still drives the same control.
            return ClrUtils.Wrap<Label>(this._LinkLabel);
        }

        [System.Runtime.InteropServices.DispId(590)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            // IComponent is implemented by every framework control, so this wrap always applies to
            // the inner LinkLabel.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._LinkLabel);
        }

        [System.Runtime.InteropServices.DispId(591)]
        public IDisposable AsIDisposable()
        {
            // Calling Dispose through the IDisposable view disposes this same control, exactly as
            // the Dispose method above does.
            return ClrUtils.Wrap<IDisposable>(this._LinkLabel);
        }

        [System.Runtime.InteropServices.DispId(592)]
        public IDropTarget AsIDropTarget()
        {
            // The IDropTarget view exposes the control's drop-target calls. They take effect only
            // while AllowDrop is true.
            return ClrUtils.Wrap<IDropTarget>(this._LinkLabel);
        }

        [System.Runtime.InteropServices.DispId(593)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            // The ISynchronizeInvoke view offers the same Invoke and BeginInvoke behavior as the
            // methods above, through the interface.
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(this._LinkLabel);
        }

        [System.Runtime.InteropServices.DispId(594)]
        public IWin32Window AsIWin32Window()
        {
            // The IWin32Window view exposes the window handle, so reading it can create the window
            // just as reading Handle does.
            return ClrUtils.Wrap<IWin32Window>(this._LinkLabel);
        }

        [System.Runtime.InteropServices.DispId(595)]
        public IBindableComponent AsIBindableComponent()
        {
            // The IBindableComponent view exposes DataBindings and BindingContext through the
            // interface instead of the members above.
            return ClrUtils.Wrap<IBindableComponent>(this._LinkLabel);
        }

        /// <summary>
        /// The framework LinkLabel implements IButtonControl, so it can act as a form's accept or
        /// cancel button.
        /// </summary>
        [System.Runtime.InteropServices.DispId(596)]
        public IButtonControl AsIButtonControl()
        {
            return ClrUtils.Wrap<IButtonControl>(this._LinkLabel);
        }

        /// <summary>
        /// GetType hides object.GetType on this class and reports the wrapped control's type.
        /// GetWrappedType below reports this wrapper class's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(597)]
        public Type GetType()
        {
            // object.GetType is not virtual, so this method hides it instead of overriding it. A
            // caller holding the wrapper as object still gets the wrapper's type, and only calls
            // through this class or its DispId reach this member.
            return (Type)this._LinkLabel.GetType();
        }

        /// <summary>
        /// base.GetType is the runtime type of this wrapper object, not of the inner control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(598)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap hands out the inner framework control itself for code that needs the real object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(599)]
        public System.Object Unwrap()
        {
            // This is the same reference the implicit conversion to the framework type returns, so
            // both routes share one control.
            return this._LinkLabel;
        }

        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer for the inner control. Its validity and
        /// lifetime follow ClrUtils's rules, not this class's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(600)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._LinkLabel);
        }

        [System.Runtime.InteropServices.DispId(601)]
        public ClrObject AsClrObject()
        {
            // For a non-null wrapper this gives the same result as the implicit conversion to
            // ClrObject. It is a method because a dispatch caller cannot call conversion
            // operators.
            return ClrUtils.AsClrObject(this._LinkLabel);
        }

        #endregion
    }
}
