/*
 * Exposes a Windows Forms ButtonBase to a scripting or native host through a wrapper class in
 * which every member after the constructors and conversions carries a fixed DispId. Most
 * properties and methods pass straight through to the single control held in _ButtonBase. Where a
 * type crosses the host boundary, values are converted with Wrap, UnWrap, UnwrapObject or
 * AsClrObject. Each event is exposed as three Add_/Remove_ pairs. Managed handlers go through
 * ClrEventCallbacks.Instance.KeepHandler and TakeHandler and are attached to the control's event.
 * Native pointer and delegate registrations go to RegisterEventCallBack and
 * UnRegisterEventCallBack under the event's name. Apart from the control reference the wrapper
 * keeps no state, so several wrappers around one button share all of its state and subscriptions.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using VallaRel.ComponentModel;
using VallaRel.Windows.Forms.Layout;

namespace VallaRel.Windows.Forms
{
    using Point = VallaRel.Drawing.Point;
    using Size = VallaRel.Drawing.Size;
    /// <summary>
    /// This is a scripting-facing wrapper around a Windows Forms ButtonBase. Every property and
    /// method forwards to the wrapped control. Events can be delivered either to managed handlers
    /// or to native callbacks held in ClrEventCallbacks.
    /// </summary>
    public class ButtonBase : IClrObject
    {
        /// <summary>
        /// This is the wrapped control, and every member reads or writes it directly. It is set
        /// only by the constructor, so a wrapper built around null fails on its first member
        /// access.
        /// </summary>
        private System.Windows.Forms.ButtonBase _ButtonBase;

        /// <summary>
        /// The button is stored as given, not copied. Changes made through this wrapper are visible
        /// to everyone holding the same control.
        /// </summary>
        public ButtonBase(System.Windows.Forms.ButtonBase buttonBase)
        {
            // The field is written only here, so for the whole life of the wrapper every property,
            // event registration and method call targets this one control. Pointing at a different
            // button means building a new wrapper.
            _ButtonBase = buttonBase;
        }

        /// <summary>
        /// This accepts the library's own Control wrapper and unwraps it to the underlying
        /// ButtonBase. The control must really be a ButtonBase for the unwrap to succeed.
        /// </summary>
        public ButtonBase(Control control)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ButtonBase>(control))
        {
        }

        /// <summary>
        /// A null control converts to a null wrapper instead of a wrapper around null. Hosts can
        /// then test the result for null.
        /// </summary>
        public static implicit operator ButtonBase(System.Windows.Forms.ButtonBase buttonBase)
        {
            // Every conversion creates a new wrapper object, so converting the same button twice
            // yields two different wrappers. Compare them with Equals, which looks through to the
            // button, and not with reference equality.
            if (buttonBase != null)
                return new ButtonBase(buttonBase);
            else
                return null;
        }

        /// <summary>
        /// A null wrapper yields a null control, so the conversion never dereferences a missing
        /// wrapper.
        /// </summary>
        public static implicit operator System.Windows.Forms.ButtonBase(ButtonBase buttonBase)
        {
            // This is the inverse of the conversion above. Wrapping a non-null button and
            // converting back returns the very instance that was wrapped.
            if (buttonBase != null)
                return buttonBase._ButtonBase;
            else
                return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped and cast to ButtonBase. An object of any other type throws
        /// InvalidCastException here, while null yields null.
        /// </summary>
        public static implicit operator ButtonBase(ClrObject rObject)
        {
            // The cast runs before the constructor, so a mismatch fails before any wrapper exists.
            // A ClrObject holding a Button or a CheckBox passes because both derive from
            // ButtonBase, while one holding a TextBox throws.
            if (rObject != null)
                return new ButtonBase(((System.Windows.Forms.ButtonBase)ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }

        /// <summary>
        /// This converts to the host-neutral ClrObject form of the wrapped button, not of this
        /// wrapper. Null passes through as null.
        /// </summary>
        public static implicit operator ClrObject(ButtonBase buttonBase)
        {
            // The button itself is passed on, not this wrapper. A round trip from wrapper to
            // ClrObject and back therefore goes through the cast in the operator above and ends
            // with a new wrapper around the same button.
            if (buttonBase != null)
                return ClrUtils.AsClrObject(buttonBase._ButtonBase);
            else
                return null;
        }

        /// <summary>
        /// Each DispId is the dispatch identifier a scripting host uses to reach the member. Hosts
        /// may bind to these numbers, so existing ids must not be renumbered or reused when members
        /// are added, and new members take the next free number.
        /// </summary>
        [DispId(0)]
        public bool AutoEllipsis
        {
            // Each getter and setter in this block reads or writes the control at the moment of
            // the call. Nothing is cached in the wrapper, so a value read here reflects changes
            // made through any other reference to the same button.
            get { return _ButtonBase.AutoEllipsis; }
            set { _ButtonBase.AutoEllipsis = value; }
        }

        [DispId(1)]
        public bool AutoSize
        {
            get { return _ButtonBase.AutoSize; }
            // With AutoSize true the control works out its own size from Text, Image, Font and
            // Padding. Sizes assigned through Size, Width, Height or Bounds can then be overridden
            // by that computed size.
            set { _ButtonBase.AutoSize = value; }
        }

        [DispId(2)]
        public Color BackColor
        {
            // Color resolves through the imports to the VallaRel.Drawing type rather than the
            // platform one. Both directions therefore depend on that type converting to and from
            // the platform colour that the control stores.
            get { return _ButtonBase.BackColor; }
            set { _ButtonBase.BackColor = value; }
        }

        [DispId(3)]
        public FlatStyle FlatStyle
        {
            get { return _ButtonBase.FlatStyle; }
            // FlatAppearance, exposed below, is used mainly while FlatStyle is Flat. With the
            // other styles, the border and hover colours set on it have little or no visible
            // effect.
            set { _ButtonBase.FlatStyle = value; }
        }

        [DispId(4)]
        public FlatButtonAppearance FlatAppearance
        {
            // The returned appearance object belongs to the button. Changing its colours or border
            // changes the button directly, which is why no setter is needed.
            get { return _ButtonBase.FlatAppearance; }

        }

        [DispId(5)]
        public Image Image
        {
            get { return _ButtonBase.Image; }
            // The image object is handed over as given, and the wrapper neither copies nor
            // disposes it.
            set { _ButtonBase.Image = value; }
        }

        [DispId(6)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            get { return _ButtonBase.ImageAlign; }
            // ContentAlignment is written with its full namespace because the imports bring in
            // VallaRel.Drawing and not System.Drawing. The value then passes through with no
            // conversion.
            set { _ButtonBase.ImageAlign = value; }
        }

        [DispId(7)]
        public int ImageIndex
        {
            get { return _ButtonBase.ImageIndex; }
            // ImageIndex and ImageKey are two ways of picking an entry from ImageList, and setting
            // one clears the other. After ImageKey is assigned, ImageIndex reads -1, and assigning
            // ImageIndex 2 empties ImageKey again.
            set { _ButtonBase.ImageIndex = value; }
        }

        [DispId(8)]
        public string ImageKey
        {
            get { return _ButtonBase.ImageKey; }
            // A key that matches no entry in ImageList leaves the button without a list image, and
            // the assignment does not fail.
            set { _ButtonBase.ImageKey = value; }
        }

        [DispId(9)]
        public ImageList ImageList
        {
            get { return _ButtonBase.ImageList; }
            // ImageIndex and ImageKey are looked up only in this list. While it is null those two
            // select nothing, whereas Image still draws directly.
            set { _ButtonBase.ImageList = value; }
        }

        [DispId(10)]
        public System.Windows.Forms.ImeMode ImeMode
        {
            get { return _ButtonBase.ImeMode; }
            // ImeMode controls the input method editor state while the button has focus.
            // ResetImeMode further down returns it to its default.
            set { _ButtonBase.ImeMode = value; }
        }

        [DispId(11)]
        public string Text
        {
            get { return _ButtonBase.Text; }
            // With UseMnemonic true, an ampersand in Text marks the access key. "&Save" shows Save
            // with the S underlined and lets Alt+S press the button, and "&&" shows one literal
            // ampersand.
            set { _ButtonBase.Text = value; }
        }

        [DispId(12)]
        public System.Drawing.ContentAlignment TextAlign
        {
            get { return _ButtonBase.TextAlign; }
            // TextAlign positions the text inside the space TextImageRelation leaves for it. With
            // Overlay, text and image are each aligned over the whole button.
            set { _ButtonBase.TextAlign = value; }
        }

        [DispId(13)]
        public TextImageRelation TextImageRelation
        {
            get { return _ButtonBase.TextImageRelation; }
            // Overlay lets text and image overlap, each placed by its own alignment.
            // ImageBeforeText puts the image to the left of the text, so the two share one row and
            // AutoSize widens to fit both.
            set { _ButtonBase.TextImageRelation = value; }
        }

        [DispId(14)]
        public bool UseMnemonic
        {
            get { return _ButtonBase.UseMnemonic; }
            // When this is false, ampersands in Text are drawn literally and no access key is
            // created, so "&Save" appears on the button exactly as written.
            set { _ButtonBase.UseMnemonic = value; }
        }

        [DispId(15)]
        public bool UseCompatibleTextRendering
        {
            get { return _ButtonBase.UseCompatibleTextRendering; }
            // True draws text with GDI+, and false draws it with GDI through TextRenderer. The two
            // can measure the same string to slightly different widths, which changes the size
            // AutoSize arrives at.
            set { _ButtonBase.UseCompatibleTextRendering = value; }
        }

        [DispId(16)]
        public bool UseVisualStyleBackColor
        {
            get { return _ButtonBase.UseVisualStyleBackColor; }
            // When true and visual styles are active, the themed background is painted in place of
            // a plain BackColor fill.
            set { _ButtonBase.UseVisualStyleBackColor = value; }
        }

        [DispId(17)]
        public AccessibleObject AccessibilityObject
        {
            // There is only a getter, so a host can query the accessible object but cannot replace
            // it through this wrapper.
            get { return _ButtonBase.AccessibilityObject; }
        }

        [DispId(18)]
        public string AccessibleDefaultActionDescription
        {
            get { return _ButtonBase.AccessibleDefaultActionDescription; }
            set { _ButtonBase.AccessibleDefaultActionDescription = value; }
        }

        [DispId(19)]
        public string AccessibleDescription
        {
            get { return _ButtonBase.AccessibleDescription; }
            set { _ButtonBase.AccessibleDescription = value; }
        }

        [DispId(20)]
        public string AccessibleName
        {
            get { return _ButtonBase.AccessibleName; }
            // When AccessibleName is null, accessibility tools fall back to a name the control
            // derives itself, typically from Text.
            set { _ButtonBase.AccessibleName = value; }
        }

        [DispId(21)]
        public AccessibleRole AccessibleRole
        {
            get { return _ButtonBase.AccessibleRole; }
            set { _ButtonBase.AccessibleRole = value; }
        }

        [DispId(22)]
        public bool AllowDrop
        {
            get { return _ButtonBase.AllowDrop; }
            // This must be true before the DragEnter, DragOver, DragDrop and DragLeave handlers
            // registered below can fire for this button as a drop target.
            set { _ButtonBase.AllowDrop = value; }
        }

        [DispId(23)]
        public AnchorStyles Anchor
        {
            get { return _ButtonBase.Anchor; }
            // In Windows Forms, Anchor and Dock exclude each other. Assigning Anchor sets Dock
            // back to None, and a Dock other than None resets Anchor to Top and Left.
            set { _ButtonBase.Anchor = value; }
        }

        [DispId(24)]
        public Point AutoScrollOffset
        {
            get { return _ButtonBase.AutoScrollOffset; }
            set { _ButtonBase.AutoScrollOffset = value; }
        }

        [DispId(25)]
        public LayoutEngine LayoutEngine
        {
            // This is read-only. The engine arranges the button's own child controls and plays no
            // part in placing the button inside its parent.
            get { return _ButtonBase.LayoutEngine; }
        }

        [DispId(26)]
        public Image BackgroundImage
        {
            get { return _ButtonBase.BackgroundImage; }
            set { _ButtonBase.BackgroundImage = value; }
        }

        [DispId(27)]
        public ImageLayout BackgroundImageLayout
        {
            get { return _ButtonBase.BackgroundImageLayout; }
            // Tile is the default layout, so a small background image repeats across the button
            // unless the layout is changed to Center, Stretch or Zoom.
            set { _ButtonBase.BackgroundImageLayout = value; }
        }

        [DispId(28)]
        public BindingContext BindingContext
        {
            get { return _ButtonBase.BindingContext; }
            // When no BindingContext is set locally, the button uses its parent's. That is why
            // BindingContextChanged can fire without any call to this setter.
            set { _ButtonBase.BindingContext = value; }
        }

        [DispId(29)]
        public int Bottom
        {
            // Bottom is derived, not stored: it is Top plus Height. A button at Top 20 with Height
            // 30 reports Bottom 50. There is no setter, so move the button through Top, Location
            // or Bounds.
            get { return _ButtonBase.Bottom; }
        }

        [DispId(30)]
        public Rectangle Bounds
        {
            get { return _ButtonBase.Bounds; }
            // Assigning Bounds moves and resizes in one step. A single assignment can therefore
            // raise LocationChanged, Move, SizeChanged and Resize, the handlers for which are
            // registered below.
            set { _ButtonBase.Bounds = value; }
        }

        [DispId(31)]
        public bool CanFocus
        {
            // CanFocus is computed on each read. It is false before the window handle exists and
            // while the button or a parent is hidden or disabled.
            get { return _ButtonBase.CanFocus; }
        }

        [DispId(32)]
        public bool CanSelect
        {
            // CanSelect also requires the button's control style to allow selection and every
            // parent to be visible and enabled. It can therefore be false while Focused or
            // CanFocus would suggest otherwise.
            get { return _ButtonBase.CanSelect; }
        }

        [DispId(33)]
        public bool Capture
        {
            get { return _ButtonBase.Capture; }
            // Setting Capture to true sends all mouse input to the button even after the pointer
            // leaves it, until it is set to false or the system takes capture away.
            // MouseCaptureChanged below reports that loss.
            set { _ButtonBase.Capture = value; }
        }

        [DispId(34)]
        public bool CausesValidation
        {
            get { return _ButtonBase.CausesValidation; }
            // When focus moves to a control whose CausesValidation is true, the control losing
            // focus raises Validating and Validated. Setting this to false on the button lets the
            // user click it without validating the control they just left.
            set { _ButtonBase.CausesValidation = value; }
        }

        [DispId(35)]
        public Rectangle ClientRectangle
        {
            // The client rectangle always starts at (0, 0). Its size equals ClientSize, so a 100
            // by 30 client area reads as (0, 0, 100, 30).
            get { return _ButtonBase.ClientRectangle; }
        }

        [DispId(36)]
        public Size ClientSize
        {
            get { return _ButtonBase.ClientSize; }
            // Setting ClientSize changes Size by whatever non-client border the control has, and
            // it raises ClientSizeChanged and SizeChanged when the size actually changes.
            set { _ButtonBase.ClientSize = value; }
        }

        [DispId(37)]
        public string CompanyName
        {
            get { return _ButtonBase.CompanyName; }
        }

        [DispId(38)]
        public bool ContainsFocus
        {
            // ContainsFocus is true when the button or any of its child controls has focus.
            // Focused, further down, covers only the button itself.
            get { return _ButtonBase.ContainsFocus; }
        }

        [DispId(39)]
        public ContextMenu ContextMenu
        {
            get { return _ButtonBase.ContextMenu; }
            set { _ButtonBase.ContextMenu = value; }
        }

        [DispId(40)]
        public ContextMenuStrip ContextMenuStrip
        {
            // ContextMenuStrip and ContextMenu above are separate properties with separate change
            // events. Setting one does not clear the other.
            get { return _ButtonBase.ContextMenuStrip; }
            set { _ButtonBase.ContextMenuStrip = value; }
        }

        [DispId(41)]
        public Control_ControlCollection Controls
        {
            // The returned collection is live. Adding or removing children through it changes the
            // button directly and raises ControlAdded or ControlRemoved, registered below.
            get { return _ButtonBase.Controls; }
        }

        [DispId(42)]
        public Boolean Created
        {
            get { return _ButtonBase.Created; }
        }

        [DispId(43)]
        public Cursor Cursor
        {
            get { return _ButtonBase.Cursor; }
            // Cursor is ambient. If no cursor is set on the button, reading it returns the
            // parent's cursor. ResetCursor below clears the local value so that inheritance
            // applies again.
            set { _ButtonBase.Cursor = value; }
        }

        [DispId(44)]
        public ControlBindingsCollection DataBindings
        {
            // The property has no setter, but the collection it returns is mutable. Bindings added
            // to it take effect on the button at once.
            get { return _ButtonBase.DataBindings; }
        }

        [DispId(45)]
        public Rectangle DisplayRectangle
        {
            // For a plain button the display rectangle matches ClientRectangle. It is the area
            // that child layout uses.
            get { return _ButtonBase.DisplayRectangle; }
        }

        [DispId(46)]
        public Boolean IsDisposed
        {
            // IsDisposed turns true only once disposal has finished. Disposing, below, is true
            // only while disposal is under way, so the two are not true together.
            get { return _ButtonBase.IsDisposed; }
        }

        [DispId(47)]
        public Boolean Disposing
        {
            get { return _ButtonBase.Disposing; }
        }

        [DispId(48)]
        public DockStyle Dock
        {
            get { return _ButtonBase.Dock; }
            // Any value other than None resets Anchor to Top and Left, and the parent's layout
            // then sizes the button to fill its edge. With Fill, the button takes whatever space
            // the other docked controls leave.
            set { _ButtonBase.Dock = value; }
        }

        [DispId(49)]
        public bool Enabled
        {
            get { return _ButtonBase.Enabled; }
            // While Enabled is false, the button receives no clicks or focus, and CanFocus and
            // CanSelect read false. A disabled parent also disables the button in effect, even
            // while this property still reads true.
            set { _ButtonBase.Enabled = value; }
        }

        [DispId(50)]
        public bool Focused
        {
            // Focused covers only the button itself. Use ContainsFocus to include child controls.
            get { return _ButtonBase.Focused; }
        }

        [DispId(51)]
        public Font Font
        {
            get { return _ButtonBase.Font; }
            // Font is ambient. Without a font of its own the button reports and uses its parent's
            // font, and ResetFont below returns it to that state. A new font can change the size
            // AutoSize computes.
            set { _ButtonBase.Font = value; }
        }

        [DispId(52)]
        public Color ForeColor
        {
            get { return _ButtonBase.ForeColor; }
            // ForeColor is ambient in the same way as Font and BackColor. An unset value follows
            // the parent.
            set { _ButtonBase.ForeColor = value; }
        }

        [DispId(53)]
        public IntPtr Handle
        {
            // Reading Handle creates the native window if it does not exist yet, so this getter
            // can have side effects, including HandleCreated firing. IsHandleCreated tests for a
            // window without creating one.
            get { return _ButtonBase.Handle; }
        }

        [DispId(54)]
        public bool HasChildren
        {
            // HasChildren answers the same question as Controls.Count greater than zero, without
            // going through the collection.
            get { return _ButtonBase.HasChildren; }
        }

        [DispId(55)]
        public int Height
        {
            get { return _ButtonBase.Height; }
            set { _ButtonBase.Height = value; }
        }

        [DispId(56)]
        public bool IsHandleCreated
        {
            // IsHandleCreated is a side-effect-free check. It turns false again after the handle
            // is destroyed, and it is briefly false while the handle is being recreated.
            get { return _ButtonBase.IsHandleCreated; }
        }

        [DispId(57)]
        public bool InvokeRequired
        {
            // True when the calling thread is not the one that created the window handle. In that
            // case the button should be reached through Invoke or BeginInvoke further down instead
            // of through its properties.
            get { return _ButtonBase.InvokeRequired; }
        }

        [DispId(58)]
        public bool IsAccessible
        {
            get { return _ButtonBase.IsAccessible; }
            // IsAccessible is a flag on the control and does not change what AccessibilityObject
            // returns.
            set { _ButtonBase.IsAccessible = value; }
        }

        [DispId(59)]
        public bool IsMirrored
        {
            // This is read-only and reflects mirroring of the window layout. The RightToLeft value
            // on its own does not decide it.
            get { return _ButtonBase.IsMirrored; }
        }

        [DispId(60)]
        public int Left
        {
            get { return _ButtonBase.Left; }
            // Left, Top, Location, Bounds and SetBounds all write the same position, so whichever
            // runs last decides where the button sits.
            set { _ButtonBase.Left = value; }
        }

        [DispId(61)]
        public Point Location
        {
            get { return _ButtonBase.Location; }
            // Point is the VallaRel.Drawing alias declared at the top, so both directions depend
            // on its conversions to and from the platform point.
            set { _ButtonBase.Location = value; }
        }

        [DispId(62)]
        public Padding Margin
        {
            get { return _ButtonBase.Margin; }
            // Margin is space kept outside the button and is honoured by layout containers. The
            // button's own content is inset by Padding instead.
            set { _ButtonBase.Margin = value; }
        }

        [DispId(63)]
        public Size MaximumSize
        {
            get { return _ButtonBase.MaximumSize; }
            // A zero width or height in MaximumSize means no limit in that direction. (0, 40) caps
            // only the height, at 40, and Size.Empty removes the limit altogether.
            set { _ButtonBase.MaximumSize = value; }
        }

        [DispId(64)]
        public Size MinimumSize
        {
            get { return _ButtonBase.MinimumSize; }
            // Setting a MinimumSize larger than the current size grows the button at once. For
            // example, a 75 by 23 button given a minimum of 100 by 30 becomes 100 by 30.
            set { _ButtonBase.MinimumSize = value; }
        }

        [DispId(65)]
        public string Name
        {
            get { return _ButtonBase.Name; }
            // Names need not be unique. A search by name on the parent's Controls can return
            // several matches.
            set { _ButtonBase.Name = value; }
        }

        [DispId(66)]
        public Control Parent
        {
            get { return _ButtonBase.Parent; }
            // Assigning Parent removes the button from the old parent's Controls and adds it to
            // the new one. Null detaches it. Both steps raise ParentChanged on the button.
            set { _ButtonBase.Parent = value; }
        }

        [DispId(67)]
        public string ProductName
        {
            get { return _ButtonBase.ProductName; }
        }

        [DispId(68)]
        public string ProductVersion
        {
            get { return _ButtonBase.ProductVersion; }
        }

        [DispId(69)]
        public Boolean RecreatingHandle
        {
            // True only while the control destroys and recreates its window, for instance after
            // certain style changes. HandleDestroyed and HandleCreated handlers can read it to
            // tell a recreate from a real teardown.
            get { return _ButtonBase.RecreatingHandle; }
        }

        [DispId(70)]
        public Region Region
        {
            get { return _ButtonBase.Region; }
            // A non-null Region clips the button's window to that shape. Parts outside the region
            // are neither drawn nor clicked, and input there goes to whatever lies behind.
            set { _ButtonBase.Region = value; }
        }

        [DispId(71)]
        public int Right
        {
            // Right is Left plus Width, so a button at Left 10 with Width 100 reports Right 110.
            // Like Bottom, it has no setter.
            get { return _ButtonBase.Right; }
        }

        [DispId(72)]
        public RightToLeft RightToLeft
        {
            get { return _ButtonBase.RightToLeft; }
            // RightToLeft is ambient. Inherit, or an unset value, follows the parent, so a
            // parent's change can raise RightToLeftChanged here.
            set { _ButtonBase.RightToLeft = value; }
        }

        [DispId(73)]
        public ISite Site
        {
            // The site crosses the boundary in wrapped form. The getter wraps the control's site,
            // and the setter unwraps the host's site before assigning it.
            get { return _ButtonBase.Site.Wrap<ISite>(); }
            set { _ButtonBase.Site = value.UnWrap<System.ComponentModel.ISite>(); }
        }

        [DispId(74)]
        public Size Size
        {
            get { return _ButtonBase.Size; }
            // Size is the alias from the top of the file. Setting it raises SizeChanged and Resize
            // when either dimension actually changes.
            set { _ButtonBase.Size = value; }
        }

        [DispId(75)]
        public int TabIndex
        {
            get { return _ButtonBase.TabIndex; }
            // TabIndex orders controls only among siblings under the same parent. Equal values are
            // allowed, and z-order then breaks the tie.
            set { _ButtonBase.TabIndex = value; }
        }

        [DispId(76)]
        public bool TabStop
        {
            get { return _ButtonBase.TabStop; }
            // False removes the button from the Tab key cycle, but a mouse click or Focus below
            // can still give it focus.
            set { _ButtonBase.TabStop = value; }
        }

        [DispId(77)]
        public object Tag
        {
            get { return _ButtonBase.Tag; }
            // Tag keeps the object exactly as assigned, with no unwrapping. The Tag_ setter below
            // unwraps first.
            set { _ButtonBase.Tag = value; }
        }

        [DispId(78)]
        public ClrObject Tag_
        {
            // This gives the same Tag value as the Tag property, but as a ClrObject for hosts that
            // cannot take a raw object. The setter unwraps first, so the control always stores the
            // plain object.
            get { return ClrUtils.AsClrObject(((object)_ButtonBase.Tag)); }
            // Because of this unwrap, a value written through Tag_ reads back through Tag as the
            // plain object and not as a ClrObject.
            set { _ButtonBase.Tag = ClrUtils.UnwrapObject(value); }
        }

        [DispId(79)]
        public int Top
        {
            get { return _ButtonBase.Top; }
            // Top sets only the vertical position. Bottom follows it, because Bottom is Top plus
            // Height.
            set { _ButtonBase.Top = value; }
        }

        [DispId(80)]
        public Control TopLevelControl
        {
            // This walks up the parent chain and yields null when the button has no top-level
            // ancestor, for example before it is placed on a form.
            get { return _ButtonBase.TopLevelControl; }
        }

        [DispId(81)]
        public bool UseWaitCursor
        {
            get { return _ButtonBase.UseWaitCursor; }
            // While this is true, the wait cursor shows over the button and its children whatever
            // Cursor says. Setting it back to false restores the normal cursor.
            set { _ButtonBase.UseWaitCursor = value; }
        }

        [DispId(82)]
        public bool Visible
        {
            get { return _ButtonBase.Visible; }
            // Reading Visible reports whether the button is actually shown, parents included.
            // Setting it true on a button whose form is hidden therefore still reads false
            // afterwards.
            set { _ButtonBase.Visible = value; }
        }

        [DispId(83)]
        public int Width
        {
            get { return _ButtonBase.Width; }
            // Width alone can raise SizeChanged. Setting Width and then Height raises it twice,
            // where one SetBounds call raises it once.
            set { _ButtonBase.Width = value; }
        }

        [DispId(84)]
        public IWindowTarget WindowTarget
        {
            // The window target is wrapped on the way out and unwrapped on the way in. The control
            // therefore only ever holds the platform interface.
            get { return _ButtonBase.WindowTarget.Wrap<IWindowTarget>(); }
            set { _ButtonBase.WindowTarget = value.UnWrap<System.Windows.Forms.IWindowTarget>(); }
        }

        [DispId(85)]
        public Size PreferredSize
        {
            // PreferredSize asks the control for its natural size with no constraint. It is the
            // same as GetPreferredSize further down called with an empty proposal.
            get { return _ButtonBase.PreferredSize; }
        }

        [DispId(86)]
        public Padding Padding
        {
            get { return _ButtonBase.Padding; }
            // Padding insets the button's text and image from its edges, and AutoSize adds it to
            // the measured content. A Padding of 5 on every side adds 10 to both width and height.
            set { _ButtonBase.Padding = value; }
        }

        [DispId(87)]
        public IContainer Container
        {
            // The container is wrapped for the host. The underlying control's container is not
            // copied.
            get { return _ButtonBase.Container.Wrap<IContainer>(); }
        }

        /// <summary>
        /// Each event below gets six members on consecutive DispIds in a fixed order: managed add
        /// and remove, function-pointer add and remove, then delegate add and remove.
        /// AutoSizeChanged takes 88 to 93, ImeModeChanged 94 to 99, and so on.
        /// </summary>
        [DispId(88)]
        public void Add_AutoSizeChanged(EventHandler Event)
        {
            // Each call subscribes a new lambda that forwards to the given handler. Adding the
            // same handler twice makes it run twice per event. A null handler is ignored rather
            // than subscribed.
            if (Event != null)
                _ButtonBase.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        /// <summary>
        /// Remove builds its own new lambda, which is a different delegate instance from the one
        /// built in Add. The -= can therefore detach the subscription only if TakeHandler returns
        /// the instance that was kept for this event name, button and handler.
        /// </summary>
        [DispId(89)]
        public void Remove_AutoSizeChanged(EventHandler Event)
        {
            // As in Add_AutoSizeChanged, a null handler is skipped, so TakeHandler is never asked
            // to match one.
            if (Event != null)
                _ButtonBase.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(90)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callbacks are kept in the shared ClrEventCallbacks registry, keyed by the
            // event name and this button. The string must match the control's event name exactly,
            // because a misspelt name is not caught at compile time.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(91)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {
            // The native callback is identified only by its function pointer. It must be the same
            // pointer that was passed when the callback was added.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(92)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload registers a managed delegate together with the native object that owns
            // it. The matching Remove identifies the registration by that same delegate instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(93)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {
            // This only unregisters through UnRegisterEventCallBack. Handlers attached with += by
            // the EventHandler overload are detached by Remove_AutoSizeChanged(EventHandler), not
            // here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// ImeModeChanged fires when ImeMode takes a different value, whether through the ImeMode
        /// setter or ResetImeMode. The event name string here and in each of the five related
        /// members must stay identical.
        /// </summary>
        [DispId(94)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(95)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(96)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(97)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(98)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(99)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// This fires both when BackColor is set here and when an inherited back colour changes
        /// because the parent's did while the button has none of its own. A handler can therefore
        /// run with no call to the BackColor setter.
        /// </summary>
        [DispId(100)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(101)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(102)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(103)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(104)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(105)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// BackgroundImageChanged fires when BackgroundImage is set to a different image. Assigning
        /// the same instance again does not raise it.
        /// </summary>
        [DispId(106)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(107)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(108)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(109)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(110)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(111)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// This fires when BackgroundImageLayout changes, for example from Tile to Zoom. The image
        /// itself is not affected.
        /// </summary>
        [DispId(112)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(113)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(114)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(115)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(116)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(117)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// BindingContextChanged also fires when the parent's context changes and the button
        /// inherits it, not only through the BindingContext setter above.
        /// </summary>
        [DispId(118)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(119)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(120)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(121)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(122)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(123)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// This reports changes to the CausesValidation flag only. Validation itself is reported by
        /// Validating and Validated, further down.
        /// </summary>
        [DispId(124)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(125)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(126)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(127)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(128)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(129)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// This fires when the client area changes size, which for this button follows changes made
        /// through Size, Width, Height, Bounds, ClientSize or SetBounds.
        /// </summary>
        [DispId(130)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(131)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(132)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(133)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(134)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(135)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged covers only the ContextMenu property. ContextMenuStrip has its own
        /// event in the next group.
        /// </summary>
        [DispId(136)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(137)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(138)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(139)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(140)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(141)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// This fires when ContextMenuStrip is assigned a different strip, including null.
        /// </summary>
        [DispId(142)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(143)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(144)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(145)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(146)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(147)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Cursor is ambient, so a parent's cursor change can raise CursorChanged on a button that
        /// has no cursor of its own.
        /// </summary>
        [DispId(148)]
        public void Add_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(149)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(150)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(151)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(152)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(153)]
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Because Anchor and Dock reset each other, DockChanged can fire from an Anchor assignment
        /// as well as from Dock.
        /// </summary>
        [DispId(154)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(155)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(156)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(157)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(158)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(159)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// EnabledChanged also fires when a parent's Enabled changes and the button's effective
        /// state changes with it, even though its own Enabled property was never set.
        /// </summary>
        [DispId(160)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(161)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(162)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(163)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(164)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(165)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// FontChanged also fires for an inherited font change. With AutoSize on, a font change can
        /// then lead to SizeChanged as the button remeasures.
        /// </summary>
        [DispId(166)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(167)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(168)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(169)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(170)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(171)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// As with FontChanged, an inherited colour change from the parent also raises
        /// ForeColorChanged on the button.
        /// </summary>
        [DispId(172)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(173)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(174)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(175)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(176)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(177)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// LocationChanged fires whenever Left, Top, Location, Bounds or SetBounds moves the
        /// button. Move, further down, fires for the same moves, so subscribing to both runs two
        /// handlers per move.
        /// </summary>
        [DispId(178)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(179)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(180)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(181)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(182)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(183)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MarginChanged fires when Margin is set to a different value. The parent's layout usually
        /// runs afterwards.
        /// </summary>
        [DispId(184)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(185)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(186)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(187)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(188)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(189)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// RegionChanged fires when Region is replaced, including with null. Changing the existing
        /// Region object in place without assigning it again goes unreported here.
        /// </summary>
        [DispId(190)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(191)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(192)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(193)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(194)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(195)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// RightToLeft is ambient, so this event also fires when the parent's setting changes and
        /// the button inherits it.
        /// </summary>
        [DispId(196)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(197)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(198)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(199)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(200)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(201)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// SizeChanged fires once for each change through the control's bounds. SetBounds or Bounds
        /// changing width and height together raises it once, whereas setting Width and then Height
        /// raises it twice.
        /// </summary>
        [DispId(202)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(203)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(204)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(205)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(206)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(207)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// TabIndexChanged fires only for changes to this button's own TabIndex, not for changes to
        /// its siblings' values.
        /// </summary>
        [DispId(208)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(209)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(210)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(211)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(212)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(213)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// TabStopChanged fires when TabStop flips. It does not fire when focus moves by Tab.
        /// </summary>
        [DispId(214)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(215)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(216)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(217)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(218)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(219)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// TextChanged fires when Text gets a different string, including through ResetText further
        /// down if Text was not already empty.
        /// </summary>
        [DispId(220)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(221)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(222)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(223)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(224)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(225)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// VisibleChanged also fires when a parent is shown or hidden and the button's effective
        /// visibility follows, with no call to its own Visible setter.
        /// </summary>
        [DispId(226)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(227)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(228)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(229)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(230)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(231)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Click is raised by a mouse click, by Space or Enter while the button has focus, and by
        /// its access key. For the mouse, the order is MouseDown, Click, MouseClick, MouseUp.
        /// </summary>
        [DispId(232)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(233)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        /// <summary>
        /// The DelphiObject pointer is handed to the registry together with the function pointer.
        /// Remove_Click(IntPtr) below identifies the registration by the function pointer alone.
        /// </summary>
        [DispId(234)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(235)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ButtonBase, FunctionPointer);
        }

        [DispId(236)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(237)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// ControlAdded reports a child added to this button's own Controls collection. The child
        /// is given by e.Control, and the button itself is the sender.
        /// </summary>
        [DispId(238)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(239)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(240)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(241)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ButtonBase, FunctionPointer);
        }

        [DispId(242)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(243)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// A child that moves to a different parent also raises ControlRemoved here, because
        /// changing its Parent takes it out of this button's Controls first.
        /// </summary>
        [DispId(244)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(245)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(246)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(247)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ButtonBase, FunctionPointer);
        }

        [DispId(248)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(249)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// DragDrop needs AllowDrop to be true and an Effect other than None set in DragEnter or
        /// DragOver. The parameter uses the host-side DragEventHandler_Forms, and the lambda adapts
        /// it to the platform handler type.
        /// </summary>
        [DispId(250)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(251)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(252)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(253)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ButtonBase, FunctionPointer);
        }

        [DispId(254)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(255)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Set e.Effect in DragEnter to accept the drag. With the default Effect of None, the
        /// pointer shows the no-drop cursor and DragDrop is not raised.
        /// </summary>
        [DispId(256)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(257)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(258)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(259)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ButtonBase, FunctionPointer);
        }

        [DispId(260)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(261)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// DragOver is raised repeatedly while the pointer moves over the button during a drag. The
        /// effect can be changed on each call, for example to Copy or Move depending on e.KeyState.
        /// </summary>
        [DispId(262)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(263)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(264)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(265)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ButtonBase, FunctionPointer);
        }

        [DispId(266)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(267)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// DragLeave fires when a drag leaves the button without dropping or is cancelled over it.
        /// It carries plain EventArgs, so no data or effect is available here.
        /// </summary>
        [DispId(268)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(269)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(270)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(271)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ButtonBase, FunctionPointer);
        }

        [DispId(272)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(273)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// GiveFeedback is raised on the drag source, so it fires on this button only while its own
        /// DoDragDrop, further down, is running. Setting UseDefaultCursors to false lets a handler
        /// set its own cursor.
        /// </summary>
        [DispId(274)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(275)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(276)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(277)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ButtonBase, FunctionPointer);
        }

        [DispId(278)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(279)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// HandleCreated can fire more than once for one button, because the window may be
        /// recreated later. RecreatingHandle tells a recreate apart from the first creation.
        /// </summary>
        [DispId(280)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(281)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(282)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(283)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ButtonBase, FunctionPointer);
        }

        [DispId(284)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(285)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// HandleDestroyed fires before each handle recreation as well as on disposal. Reading
        /// RecreatingHandle here tells the two cases apart.
        /// </summary>
        [DispId(286)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(287)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(288)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(289)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ButtonBase, FunctionPointer);
        }

        [DispId(290)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(291)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// HelpRequested is typically raised by F1 while the button has focus. Setting e.Handled to
        /// true stops the request from passing on to the parent.
        /// </summary>
        [DispId(292)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(293)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(294)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(295)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ButtonBase, FunctionPointer);
        }

        [DispId(296)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(297)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Invalidated fires for each Invalidate call and carries the invalidated rectangle in
        /// client coordinates. It does not mean painting has happened yet; Paint reports that.
        /// </summary>
        [DispId(298)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(299)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(300)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(301)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ButtonBase, FunctionPointer);
        }

        [DispId(302)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(303)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// PaddingChanged fires when Padding changes. With AutoSize on, the button may resize right
        /// after.
        /// </summary>
        [DispId(304)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(305)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(306)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(307)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(308)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(309)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// The Graphics in the paint arguments is valid only during the handler, so it must not be
        /// kept. Paint runs after the control's own drawing, and a handler can draw on top of it.
        /// </summary>
        [DispId(310)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(311)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(312)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(313)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ButtonBase, FunctionPointer);
        }

        [DispId(314)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(315)]
        public void Remove_Paint(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag is raised on the drag source while its DoDragDrop runs. Setting
        /// e.Action to Cancel or Drop ends the drag, and pressing Escape is usually treated as
        /// Cancel.
        /// </summary>
        [DispId(316)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(317)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ButtonBase.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(318)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(319)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ButtonBase, FunctionPointer);
        }

        [DispId(320)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(321)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// QueryAccessibilityHelp is raised when accessibility tools ask for help text. A handler
        /// fills in the help fields on the event arguments.
        /// </summary>
        [DispId(322)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(323)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(324)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(325)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ButtonBase, FunctionPointer);
        }

        [DispId(326)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(327)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Button sets its control styles so that standard double clicks are not raised. Handlers
        /// registered here may therefore never run for a Button, even though DoubleClick is
        /// available on every ButtonBase.
        /// </summary>
        [DispId(328)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(329)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(330)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(331)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ButtonBase, FunctionPointer);
        }

        [DispId(332)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(333)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Enter fires when focus arrives at the button from another control. It is the focus event
        /// meant for application code, unlike the low-level GotFocus below.
        /// </summary>
        [DispId(334)]
        public void Add_Enter(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(335)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(336)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(337)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ButtonBase, FunctionPointer);
        }

        [DispId(338)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(339)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// GotFocus is the low-level counterpart of Enter and can fire again when the application
        /// window regains focus, without Enter being raised.
        /// </summary>
        [DispId(340)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(341)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(342)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(343)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ButtonBase, FunctionPointer);
        }

        [DispId(344)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(345)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// KeyDown fires before KeyPress and KeyUp. Arrow and Tab keys are handled as navigation
        /// unless PreviewKeyDown marks them as input keys, so they may not reach this handler.
        /// </summary>
        [DispId(346)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(347)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(348)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(349)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ButtonBase, FunctionPointer);
        }

        [DispId(350)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(351)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// KeyPress fires only for keys that produce a character. Shift or F1 on its own raises
        /// KeyDown and KeyUp but not KeyPress.
        /// </summary>
        [DispId(352)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(353)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(354)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(355)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ButtonBase, FunctionPointer);
        }

        [DispId(356)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(357)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// KeyUp ends the KeyDown, KeyPress, KeyUp sequence. Releasing Space on a focused button
        /// also raises Click.
        /// </summary>
        [DispId(358)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(359)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(360)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(361)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ButtonBase, FunctionPointer);
        }

        [DispId(362)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(363)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Layout fires when the button arranges its children, and the arguments name the control
        /// and property that caused it. SuspendLayout defers it until ResumeLayout.
        /// </summary>
        [DispId(364)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(365)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(366)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(367)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ButtonBase, FunctionPointer);
        }

        [DispId(368)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(369)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Leave pairs with Enter and fires before Validating and Validated when CausesValidation
        /// applies to the control receiving focus.
        /// </summary>
        [DispId(370)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(371)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(372)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(373)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ButtonBase, FunctionPointer);
        }

        [DispId(374)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(375)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// LostFocus is the low-level pair of GotFocus. Validation is tied to Leave, so validation
        /// logic belongs there or in Validating.
        /// </summary>
        [DispId(376)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(377)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(378)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(379)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ButtonBase, FunctionPointer);
        }

        [DispId(380)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(381)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseClick fires after Click for a mouse click only. Keyboard activation raises Click
        /// but not MouseClick, and the arguments give the button and position.
        /// </summary>
        [DispId(382)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(383)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(384)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(385)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ButtonBase, FunctionPointer);
        }

        [DispId(386)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(387)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick is subject to the same standard double-click style as DoubleClick, so
        /// it may not fire for every kind of ButtonBase.
        /// </summary>
        [DispId(388)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(389)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(390)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(391)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ButtonBase, FunctionPointer);
        }

        [DispId(392)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(393)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged fires when the button loses mouse capture, whether Capture was set
        /// to false or the system took capture away.
        /// </summary>
        [DispId(394)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(395)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(396)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(397)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(398)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(399)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseDown fires first in the mouse sequence. For the left button, the control also takes
        /// capture here so that MouseUp arrives even if the pointer leaves.
        /// </summary>
        [DispId(400)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(401)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(402)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(403)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ButtonBase, FunctionPointer);
        }

        [DispId(404)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(405)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseEnter fires once each time the pointer crosses into the button. A pointer that
        /// starts inside does not raise it until it leaves and comes back.
        /// </summary>
        [DispId(406)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(407)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(408)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(409)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ButtonBase, FunctionPointer);
        }

        [DispId(410)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(411)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseLeave pairs with MouseEnter. While the button has capture during a press, it may be
        /// delayed until the button is released.
        /// </summary>
        [DispId(412)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(413)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(414)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(415)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ButtonBase, FunctionPointer);
        }

        [DispId(416)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(417)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseHover fires at most once per entry, after the pointer has rested over the button
        /// for the system hover time. It can fire again only after MouseLeave and MouseEnter.
        /// </summary>
        [DispId(418)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(419)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(420)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(421)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ButtonBase, FunctionPointer);
        }

        [DispId(422)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(423)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseMove fires often while the pointer moves, so handlers should be quick. Coordinates
        /// are in client space, so (0, 0) is the button's top-left corner.
        /// </summary>
        [DispId(424)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(425)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(426)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(427)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ButtonBase, FunctionPointer);
        }

        [DispId(428)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(429)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// MouseUp ends the mouse sequence and follows Click and MouseClick when the release
        /// happens over the button.
        /// </summary>
        [DispId(430)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(431)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(432)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(433)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ButtonBase, FunctionPointer);
        }

        [DispId(434)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(435)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Delta is a signed multiple of 120 per notch on common wheels: positive when rotated away
        /// from the user, negative toward. The event generally reaches the button only while it has
        /// focus.
        /// </summary>
        [DispId(436)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(437)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(438)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(439)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ButtonBase, FunctionPointer);
        }

        [DispId(440)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(441)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Move fires for the same position changes as LocationChanged. Subscribe to one of them to
        /// avoid running two handlers per move.
        /// </summary>
        [DispId(442)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(443)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(444)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(445)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ButtonBase, FunctionPointer);
        }

        [DispId(446)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(447)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// PreviewKeyDown fires before KeyDown. Setting e.IsInputKey to true for keys such as the
        /// arrows makes them reach KeyDown instead of being used for navigation.
        /// </summary>
        [DispId(448)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(449)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(450)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(451)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ButtonBase, FunctionPointer);
        }

        [DispId(452)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(453)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Resize fires for the same size changes as SizeChanged, including those made through
        /// SetBounds and Bounds.
        /// </summary>
        [DispId(454)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(455)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(456)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(457)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ButtonBase, FunctionPointer);
        }

        [DispId(458)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(459)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// ChangeUICues fires when the focus or keyboard cues change, for example when Alt is
        /// pressed and access key underlines appear.
        /// </summary>
        [DispId(460)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(461)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(462)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(463)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ButtonBase, FunctionPointer);
        }

        [DispId(464)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(465)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// StyleChanged fires after the control's styles change. It is separate from FlatStyle
        /// changes to the button's look.
        /// </summary>
        [DispId(466)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(467)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(468)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(469)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(470)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(471)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged fires when the system colour scheme changes, on the button and on
        /// its children.
        /// </summary>
        [DispId(472)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(473)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(474)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(475)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(476)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(477)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// The parameter is the VallaRel CancelEventHandler while the event expects the
        /// System.ComponentModel one. The lambda bridges the two delegate types, passing sender and
        /// arguments through as received.
        /// </summary>
        [DispId(478)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(479)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(480)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(481)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ButtonBase, FunctionPointer);
        }

        [DispId(482)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(483)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Validated fires after Validating completes without being cancelled, so it is the point
        /// where the value can be taken as accepted.
        /// </summary>
        [DispId(484)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(485)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(486)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(487)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ButtonBase, FunctionPointer);
        }

        [DispId(488)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(489)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// ParentChanged fires when the button is added to a new parent, moved between parents, or
        /// detached with Parent set to null.
        /// </summary>
        [DispId(490)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(491)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(492)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(493)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ButtonBase, FunctionPointer);
        }

        [DispId(494)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(495)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// Disposed fires during Dispose, after which the button is no longer usable. Handlers
        /// still in the registry refer to a disposed control unless they are removed.
        /// </summary>
        [DispId(496)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(497)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _ButtonBase.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ButtonBase, Event, (sender, e) => Event.Invoke(sender, e));
        }

        [DispId(498)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ButtonBase, DelphiObject, FunctionPointer);
        }

        [DispId(499)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ButtonBase, FunctionPointer);
        }

        [DispId(500)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ButtonBase, DelphiObject, ADelegate);
        }

        [DispId(501)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ButtonBase, ADelegate);
        }

        /// <summary>
        /// A proposal of (0, 0) asks for the natural size with no constraint, which is what
        /// PreferredSize above returns.
        /// </summary>
        [DispId(502)]
        public Size GetPreferredSize(Size proposedSize)
        {
            // This forwards the proposed size unchanged and returns the control's answer without
            // adjustment.
            return _ButtonBase.GetPreferredSize(proposedSize);
        }

        [DispId(503)]
        public void ResetBindings()
        {
            // ResetBindings pushes values from the data source to each binding in DataBindings
            // again.
            _ButtonBase.ResetBindings();
        }

        /// <summary>
        /// BeginInvoke queues the delegate on the control's thread and returns at once. The window
        /// handle must already exist, or the control throws instead of queueing.
        /// </summary>
        [DispId(504)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The async result is wrapped for the host. EndInvoke unwraps it again, so the host
            // must pass back the object it received here.
            return _ButtonBase.BeginInvoke(method).Wrap<IAsyncResult>();
        }

        [DispId(505)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // ObjectArray is passed where the control expects an object array, so it relies on
            // that type converting to one. The values become the delegate's arguments in order.
            return _ButtonBase.BeginInvoke(method, args).Wrap<IAsyncResult>();
        }

        [DispId(506)]
        public void BringToFront()
        {
            // BringToFront moves the button to the front of its siblings' z-order, which also
            // decides docking order and hit testing among overlapping siblings.
            _ButtonBase.BringToFront();
        }

        [DispId(507)]
        public bool Contains(Control ctl)
        {
            // Contains is true for any descendant at any depth. It is false for the button itself
            // and for null.
            return _ButtonBase.Contains(ctl);
        }

        [DispId(508)]
        public Graphics CreateGraphics()
        {
            // The returned Graphics should be disposed by the caller. Anything drawn with it is
            // lost the next time the button repaints.
            return _ButtonBase.CreateGraphics();
        }

        [DispId(509)]
        public void CreateControl()
        {
            // CreateControl creates the window handle and child controls if the button is visible,
            // and HandleCreated fires as part of that.
            _ButtonBase.CreateControl();
        }

        /// <summary>
        /// The call blocks until the drag ends and returns the effect that was applied, or None if
        /// it was cancelled. GiveFeedback and QueryContinueDrag fire on this button meanwhile.
        /// </summary>
        [DispId(510)]
        public DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            // The data is unwrapped so that the drag carries the underlying object rather than a
            // wrapper. Drop targets then see the real payload.
            return _ButtonBase.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        [DispId(511)]
        public DragDropEffects DoDragDrop(ClrObject data, DragDropEffects allowedEffects)
        {
            // This overload accepts the ClrObject form of the payload. After unwrapping it behaves
            // the same as the object overload above.
            return _ButtonBase.DoDragDrop(data.UnwrapObject(), allowedEffects);
        }

        [DispId(512)]
        public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            // DrawToBitmap renders the button into the bitmap at targetBounds, given in bitmap
            // coordinates. The bitmap must be large enough to hold that rectangle.
            _ButtonBase.DrawToBitmap(bitmap, targetBounds);
        }

        /// <summary>
        /// EndInvoke blocks until the delegate queued by BeginInvoke has finished and then returns
        /// its result. An exception thrown by the delegate is raised again here.
        /// </summary>
        [DispId(513)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // The host's async result is unwrapped before it is handed to the control. That lets
            // the control match it to the call that BeginInvoke started.
            return _ButtonBase.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>());
        }

        [DispId(514)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            // This does the same as EndInvoke, but returns the delegate's result as a ClrObject
            // for hosts that cannot receive a raw object.
            return _ButtonBase.EndInvoke(asyncResult.UnWrap<System.IAsyncResult>()).AsClrObject();
        }

        /// <summary>
        /// FindForm walks up the parents and returns null when the button is not on a form.
        /// </summary>
        [DispId(515)]
        public Form FindForm()
        {
            return _ButtonBase.FindForm();
        }

        /// <summary>
        /// Focus returns false, without moving focus, when CanFocus is false, for example while the
        /// button is hidden, disabled or has no handle yet.
        /// </summary>
        [DispId(516)]
        public bool Focus()
        {
            return _ButtonBase.Focus();
        }

        /// <summary>
        /// The point is in client coordinates. The skip flags can ignore hidden, disabled or
        /// transparent children, and null means no child lies under the point.
        /// </summary>
        [DispId(517)]
        public Control GetChildAtPoint(Point pt, GetChildAtPointSkip skipValue)
        {
            return _ButtonBase.GetChildAtPoint(pt, skipValue);
        }

        /// <summary>
        /// Without skip flags, this overload considers every child at the point, including hidden
        /// and disabled ones.
        /// </summary>
        [DispId(518)]
        public Control GetChildAtPoint(Point pt)
        {
            return _ButtonBase.GetChildAtPoint(pt);
        }

        [DispId(519)]
        public IContainerControl GetContainerControl()
        {
            // The container control is wrapped for the host, as Container and Site are above.
            return _ButtonBase.GetContainerControl().Wrap<IContainerControl>();
        }

        /// <summary>
        /// GetNextControl follows tab order within this button's children. It returns null when
        /// there is no next control in the requested direction.
        /// </summary>
        [DispId(520)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return _ButtonBase.GetNextControl(ctl, forward);
        }

        /// <summary>
        /// Hide is the same as setting Visible to false and raises VisibleChanged if the button was
        /// shown.
        /// </summary>
        [DispId(521)]
        public void Hide()
        {
            _ButtonBase.Hide();
        }

        /// <summary>
        /// Region overloads invalidate only that shape. The invalidated area is repainted at the
        /// next paint pass, not during this call.
        /// </summary>
        [DispId(522)]
        public void Invalidate(Region region)
        {
            _ButtonBase.Invalidate(region);
        }

        [DispId(523)]
        public void Invalidate(Region region, bool invalidateChildren)
        {
            _ButtonBase.Invalidate(region, invalidateChildren);
        }

        /// <summary>
        /// Invalidate only marks the button for repainting. Update, below, forces the pending paint
        /// to happen now, and Refresh does both and includes children.
        /// </summary>
        [DispId(524)]
        public void Invalidate()
        {
            _ButtonBase.Invalidate();
        }

        /// <summary>
        /// Passing true also invalidates child controls, so they repaint in the same pass.
        /// </summary>
        [DispId(525)]
        public void Invalidate(bool invalidateChildren)
        {
            _ButtonBase.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// The rectangle is in client coordinates. Invalidating (0, 0, 10, 10) queues a repaint of
        /// the top-left ten by ten pixels.
        /// </summary>
        [DispId(526)]
        public void Invalidate(Rectangle rc)
        {
            _ButtonBase.Invalidate(rc);
        }

        [DispId(527)]
        public void Invalidate(Rectangle rc, bool invalidateChildren)
        {
            _ButtonBase.Invalidate(rc, invalidateChildren);
        }

        /// <summary>
        /// Invoke runs the delegate on the control's thread and blocks the caller until it returns.
        /// If that thread is itself waiting on the caller, the two deadlock.
        /// </summary>
        [DispId(528)]
        public object Invoke(Delegate method)
        {
            return _ButtonBase.Invoke(method);
        }

        [DispId(529)]
        public ClrObject Invoke_(Delegate method)
        {
            // This has the same semantics as Invoke: the call runs on the control's thread and
            // blocks until it completes. Only the return value is converted to a ClrObject.
            return _ButtonBase.Invoke(method).AsClrObject();
        }

        /// <summary>
        /// As with BeginInvoke, the ObjectArray supplies the delegate's arguments in order, and the
        /// call returns the delegate's result.
        /// </summary>
        [DispId(530)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _ButtonBase.Invoke(method, args);
        }

        [DispId(531)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return _ButtonBase.Invoke(method, args).AsClrObject();
        }

        /// <summary>
        /// PerformLayout runs a layout pass at once, even while layout is suspended. It raises the
        /// Layout event.
        /// </summary>
        [DispId(532)]
        public void PerformLayout()
        {
            _ButtonBase.PerformLayout();
        }

        /// <summary>
        /// The affected control and property are passed to Layout handlers through the event
        /// arguments, so they can limit their work to what changed.
        /// </summary>
        [DispId(533)]
        public void PerformLayout(Control affectedControl, String affectedProperty)
        {
            _ButtonBase.PerformLayout(affectedControl, affectedProperty);
        }

        /// <summary>
        /// If the button's client origin is at screen point (300, 200), PointToClient turns screen
        /// point (305, 205) into client point (5, 5).
        /// </summary>
        [DispId(534)]
        public Point PointToClient(Point p)
        {
            return _ButtonBase.PointToClient(p);
        }

        /// <summary>
        /// This is the reverse of PointToClient: with the same origin, client point (5, 5) becomes
        /// screen point (305, 205).
        /// </summary>
        [DispId(535)]
        public Point PointToScreen(Point p)
        {
            return _ButtonBase.PointToScreen(p);
        }

        [DispId(536)]
        public bool PreProcessMessage(ref Message msg)
        {
            // The host message is copied into the platform Message, because the control needs that
            // type by reference. Any changes the control makes are copied back to the caller
            // afterwards.
            System.Windows.Forms.Message message = msg;
            // True means the control handled the message during preprocessing, so the message loop
            // should not dispatch it any further.
            bool result = _ButtonBase.PreProcessMessage(ref message);
            // The copy back runs only after a normal return. If the control throws, msg keeps the
            // value the caller passed in.
            msg = message;
            return result;
        }

        [DispId(537)]
        public PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            // This uses the same copy-in, copy-out pattern as PreProcessMessage, so the caller
            // sees edits the control makes to the message.
            System.Windows.Forms.Message message = msg;
            // The returned state says whether the control processed the message, wants it as
            // input, or did not need it.
            PreProcessControlState result = _ButtonBase.PreProcessControlMessage(ref message);
            msg = message;
            return result;
        }

        [DispId(538)]
        public void ResetBackColor()
        {
            // ResetBackColor clears the local value, so the button again follows its parent's or
            // the default back colour. BackColorChanged fires if the effective colour changes.
            _ButtonBase.ResetBackColor();
        }

        [DispId(539)]
        public void ResetCursor()
        {
            // ResetCursor clears the local cursor so the ambient one applies again.
            _ButtonBase.ResetCursor();
        }

        [DispId(540)]
        public void ResetFont()
        {
            // ResetFont returns the button to its parent's font. FontChanged fires if the
            // effective font changes.
            _ButtonBase.ResetFont();
        }

        [DispId(541)]
        public void ResetForeColor()
        {
            // ResetForeColor clears the local fore colour so the inherited or default colour
            // applies again.
            _ButtonBase.ResetForeColor();
        }

        [DispId(542)]
        public void ResetRightToLeft()
        {
            // ResetRightToLeft returns the property to Inherit, so the parent's setting applies
            // again.
            _ButtonBase.ResetRightToLeft();
        }

        [DispId(543)]
        public Rectangle RectangleToClient(Rectangle r)
        {
            // The reverse of RectangleToScreen: with a client origin at screen (300, 200), the
            // screen rectangle (310, 210, 50, 20) becomes client (10, 10, 50, 20). Only the
            // position shifts; the size stays the same.
            return _ButtonBase.RectangleToClient(r);
        }

        [DispId(544)]
        public Rectangle RectangleToScreen(Rectangle r)
        {
            // Only the position changes. Client rectangle (10, 10, 50, 20) becomes screen
            // rectangle (310, 210, 50, 20) when the client origin is at (300, 200).
            return _ButtonBase.RectangleToScreen(r);
        }

        [DispId(545)]
        public void Refresh()
        {
            // Refresh invalidates the button and its children and then repaints them at once.
            _ButtonBase.Refresh();
        }

        [DispId(546)]
        public void ResetText()
        {
            // ResetText sets Text back to its default, the empty string, and raises TextChanged if
            // Text was not already empty.
            _ButtonBase.ResetText();
        }

        [DispId(547)]
        public void ResumeLayout()
        {
            // This is the same as ResumeLayout(true). Each SuspendLayout must be matched by one
            // ResumeLayout, because suspension nests. Two suspends need two resumes before layout
            // runs.
            _ButtonBase.ResumeLayout();
        }

        [DispId(548)]
        public void ResumeLayout(bool performLayout)
        {
            // Passing false resumes layout without running a pending layout pass at once.
            _ButtonBase.ResumeLayout(performLayout);
        }

        [DispId(549)]
        public void Scale(SizeF factor)
        {
            // Scale multiplies location and size by the factor. (1.5, 1.5) turns a 100 by 30
            // button at (10, 10) into a 150 by 45 button at (15, 15). Children are scaled too.
            _ButtonBase.Scale(factor);
        }

        [DispId(550)]
        public void Select()
        {
            // Select activates the button as part of focus handling in its container and does not
            // report success. Focus, above, returns a result.
            _ButtonBase.Select();
        }

        [DispId(551)]
        public Boolean SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // With wrap true, the search wraps around the end of the tab order. It returns true
            // only if some control was actually selected.
            return _ButtonBase.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        [DispId(552)]
        public void SendToBack()
        {
            // SendToBack moves the button to the back of its siblings' z-order, the opposite of
            // BringToFront.
            _ButtonBase.SendToBack();
        }

        [DispId(553)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // SetBounds moves and resizes in one step, so SizeChanged fires at most once even if
            // both width and height change.
            _ButtonBase.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// For example, SetBounds(0, 0, 120, 0, BoundsSpecified.Width) sets only the width, to 120.
        /// Location and height stay as they were.
        /// </summary>
        [DispId(554)]
        public void SetBounds(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Only the bounds named in specified are applied. The other coordinates passed in are
            // ignored by the control.
            _ButtonBase.SetBounds(x, y, width, height, specified);
        }

        [DispId(555)]
        public void Show()
        {
            // Show is the same as setting Visible to true. The button stays hidden on screen if a
            // parent is hidden.
            _ButtonBase.Show();
        }

        [DispId(556)]
        public void SuspendLayout()
        {
            // SuspendLayout defers layout passes and Layout events until the matching
            // ResumeLayout. Changing several bounds inside the pair then costs one layout instead
            // of many.
            _ButtonBase.SuspendLayout();
        }

        [DispId(557)]
        public void Update()
        {
            // Update paints any pending invalidated area immediately. If nothing is invalidated it
            // does nothing.
            _ButtonBase.Update();
        }

        [DispId(558)]
        public void ResetImeMode()
        {
            // ResetImeMode returns ImeMode to its default and raises ImeModeChanged if the value
            // changes.
            _ButtonBase.ResetImeMode();
        }

        [DispId(559)]
        public void Dispose()
        {
            // This disposes the wrapped button itself, not only the wrapper. Any other holder of
            // the same control sees it as disposed afterwards.
            _ButtonBase.Dispose();
        }

        [DispId(560)]
        public override string ToString()
        {
            // object.ToString is called on the wrapper, so this returns the wrapper's type name,
            // VallaRel.Windows.Forms.ButtonBase. It does not include the button's Text or the
            // control's own ToString.
            return base.ToString();
        }

        [DispId(561)]
		public object GetLifetimeService()
        {
            // This returns the remoting lease of the wrapped control, which the control inherits
            // through its MarshalByRefObject base. It is null when no lease exists.
            return _ButtonBase.GetLifetimeService();
        }

        [DispId(562)]
		public ClrObject GetLifetimeService_()
        {
            // Same lease as GetLifetimeService, converted to a ClrObject for hosts that cannot
            // take a raw object.
            return _ButtonBase.GetLifetimeService().AsClrObject();
        }

        [DispId(563)]
		public object InitializeLifetimeService()
        {
            // InitializeLifetimeService asks the control to create or return its lease, and the
            // wrapper returns that object without wrapping it.
            return _ButtonBase.InitializeLifetimeService();
        }

        [DispId(564)]
		public ClrObject InitializeLifetimeService_()
        {
            // Same result as InitializeLifetimeService, converted to a ClrObject.
            return _ButtonBase.InitializeLifetimeService().AsClrObject();
        }

        [DispId(565)]
		public ObjRef CreateObjRef(Type requestedType)
        {
            // The ObjRef describes the wrapped control for remoting, not this wrapper.
            return _ButtonBase.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Only calls made on the wrapper see through it. On the platform side, the button's own
        /// Equals with this wrapper as the argument compares against the wrapper object and does
        /// not unwrap it.
        /// </summary>
        [DispId(566)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped button, with the argument unwrapped first. Two
            // wrappers created around the same button therefore compare equal, even though each
            // conversion or constructor call makes a new wrapper object.
            return _ButtonBase.Equals(obj.UnwrapObject());
        }

        [DispId(567)]
        public bool Equals(ClrObject obj)
        {
            // This overload is for hosts that hold the other side as a ClrObject. It unwraps the
            // argument the same way as the object overload, so both give the same answer for the
            // same button.
            return _ButtonBase.Equals(obj.UnwrapObject());
        }

        [DispId(568)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped button so that it stays consistent with Equals.
            // Wrappers that compare equal must also hash equally when they are used as dictionary
            // keys.
            return _ButtonBase.GetHashCode();
        }

        /// <summary>
        /// The result refers to the same button, so any change made through it shows through this
        /// wrapper as well.
        /// </summary>
        [DispId(569)]
        public Control AsControl()
        {
            // Each As* method casts to one interface or base type and then wraps it. The result
            // refers to this same button and is not a copy.
            return ((System.Windows.Forms.Control)_ButtonBase).Wrap<Control>();
        }

        /// <summary>
        /// The component view exposes Site and Disposed for the same button as this wrapper.
        /// </summary>
        [DispId(570)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ((System.ComponentModel.IComponent)_ButtonBase).Wrap<VallaRel.ComponentModel.IComponent>();
        }

        /// <summary>
        /// Disposing through the returned interface disposes the button itself, exactly as Dispose
        /// above does.
        /// </summary>
        [DispId(571)]
        public IDisposable AsIDisposable()
        {
            return ((System.IDisposable)_ButtonBase).Wrap<IDisposable>();
        }

        /// <summary>
        /// The drop-target view lets a host drive the button's drag handlers, which then fire as
        /// for a real drop.
        /// </summary>
        [DispId(572)]
        public IDropTarget AsIDropTarget()
        {
            return ((System.Windows.Forms.IDropTarget)_ButtonBase).Wrap<IDropTarget>();
        }

        /// <summary>
        /// Invoke and BeginInvoke on the returned interface marshal to the same control thread as
        /// the methods above.
        /// </summary>
        [DispId(573)]
        public ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ((System.ComponentModel.ISynchronizeInvoke)_ButtonBase).Wrap<ISynchronizeInvoke>();
        }

        /// <summary>
        /// Its Handle is the same as Handle above, so reading it can also create the window.
        /// </summary>
        [DispId(574)]
        public IWin32Window AsIWin32Window()
        {
            return ((System.Windows.Forms.IWin32Window)_ButtonBase).Wrap<IWin32Window>();
        }

        /// <summary>
        /// The bindable view exposes the same DataBindings and BindingContext as this wrapper.
        /// </summary>
        [DispId(575)]
        public IBindableComponent AsIBindableComponent()
        {
            return ((System.Windows.Forms.IBindableComponent)_ButtonBase).Wrap<IBindableComponent>();
        }

        /// <summary>
        /// This method hides object.GetType instead of overriding it. A call through this class
        /// returns the control's type, but a call through an object-typed reference still returns
        /// the wrapper's own type.
        /// </summary>
        [DispId(576)]
        public Type GetType()
        {
            // This returns the runtime type of the wrapped control, not the type of this wrapper.
            return _ButtonBase.GetType();
        }

        /// <summary>
        /// base.GetType is object's method, so this returns the runtime type of this wrapper
        /// object. GetType above returns the wrapped control's type.
        /// </summary>
        [DispId(577)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The result is the same reference that the implicit conversion to the platform ButtonBase
        /// gives. It is returned as object, so callers cast it to the type they need.
        /// </summary>
        [DispId(578)]
        public object Unwrap()
        {
            // This returns the wrapped button itself, so callers can reach members the wrapper
            // does not expose.
            return _ButtonBase;
        }

        [DispId(579)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the wrapped control, not from this wrapper.
            return _ButtonBase.AsPointer();
        }

        [DispId(580)]
        public ClrObject AsClrObject()
        {
            // This yields the ClrObject form of the wrapped control, the same result as the
            // implicit conversion to ClrObject.
            return _ButtonBase.AsClrObject();
        }        
    }
}
